/*
 * Fills rows of the dgvOperace grid with operation data, and either writes machine-source values
 * into grid rows or accumulates them into SampleRecord entries. UpdateOperationRow writes one "DV"
 * row from a tpv.clsUkony object, adjusts its time value by the form's coefficient list and
 * computes the row total. RefreshOperationRows walks every table of a DataSet; the first row of
 * each table names one resource type. For each table it reads that type's value from the source
 * grid row. When records is non-empty the value goes into records[table index]; when it is empty a
 * grid row is added or inserted instead. Both methods set HasChanges, and per-division values are
 * added only for a deleni_id not yet held in TlPlechu, TlPlechuTRY or TlPlechuBROU, which persist
 * across calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace tpv_m.Kalkulace
{
   public sealed partial class ucPostup : UserControl
    {
        /// <summary>
        /// Overwrites the listed cells of the row at rowIndex and adds no row, so that row must
        /// already exist. When ukonIndex is below 0, the text and note come from sourceRow instead
        /// of the indexed operation. With setTbc false the TBC cell keeps its previous value, and
        /// that value still enters the total.
        /// </summary>
        public void UpdateOperationRow(tpv.frmBase form, int ukonIndex, int rowIndex, tpv.clsUkony ukony, DataGridViewRow sourceRow, bool setTbc, bool unusedFlag)
        {
            // These coefficients are applied in list order to the time value below.
            List<tpv.vlastniKoefModulu> koeficienty = form.VKM;

            // The operation number comes from GetNextOperationNumberUpToRow for this row index and
            // is stored as text.
            dgvOperace[col_cOp.Name, rowIndex].Value = GetNextOperationNumberUpToRow(rowIndex).ToString();
            dgvOperace[col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;

            KeyValuePair<string, double> textOperace;
            String poz = string.Empty;

            if (ukonIndex > -1)
            {
                textOperace = ukony.VratTextOperace2(form, ukonIndex, tpv.AppSettings.App_ShortDescription);
                poz = ukony.VratPoznamku(form, ukonIndex);
            }
            else
            {
                textOperace = ukony.VratTextOperace2(form, sourceRow, tpv.AppSettings.App_ShortDescription);
                poz = ukony.VratPoznamku(form, sourceRow);
            }

            // In short-description mode 3 with a non-empty TextOperace, the text keeps only what
            // precedes the first carriage return, followed by the literal suffix "; <ID DV label>:
            // 1". In every other case the computed text is used with its trailing "; " removed by
            // RemoveLastString.
            if (tpv.AppSettings.App_ShortDescription == 3 && ukony.TextOperace.Length > 0)
            {
                var radky = ukony.TextOperace.Split('\r');
                dgvOperace[col_textOp.Name, rowIndex].Value = radky[0] + @"; " + tpv.Translate.LngF(@"ID DV") + @": " + 1;
            }
            else
            {
                dgvOperace[col_textOp.Name, rowIndex].Value = tpv.ValueHelpers.RemoveLastString(textOperace.Key, @"; ");
            }

            // For unit "h" the returned value is divided by 60 before any coefficient is applied,
            // so 30 becomes 0.5.
            double dVykony = ukony.jednotka == @"h" ? textOperace.Value / 60 : textOperace.Value;
            double tbc = ukony.TBC;
            // Additive and multiplicative coefficients interleave, so their order changes the
            // result. Starting from 10, +2 then ×1.5 gives 18, while ×1.5 then +2 gives 17. A
            // multiplicative koefTA of 0 is skipped rather than zeroing the value.
            for (int i = 0; i < koeficienty.Count; i++)
            {
                if (koeficienty[i].pripocitatTA == true)
                {
                    dVykony += koeficienty[i].koefTA;
                }
                else
                {
                    if (koeficienty[i].koefTA != 0)
                    {
                        dVykony *= koeficienty[i].koefTA;
                    }
                }
            }

            // The value is rounded to 4 decimals for hours and to 3 otherwise; TBC below uses the
            // same rule.
            dgvOperace[col_VykonyTAC.Name, rowIndex].Value = Math.Round(dVykony, ukony.jednotka == @"h" ? 4 : 3);
            if (setTbc)
            {
                dgvOperace[col_VykonyTBC.Name, rowIndex].Value = Math.Round(tbc, ukony.jednotka == @"h" ? 4 : 3);
            }

            dgvOperace[col_Typ.Name, rowIndex].Value = @"DV";
            dgvOperace[col_Id.Name, rowIndex].Value = ukony.id_DV;
            dgvOperace[col_DV.Name, rowIndex].Value = ukony.kod_DV;
            dgvOperace[col_poznamka.Name, rowIndex].Value = poz;
            dgvOperace[col_Jedn.Name, rowIndex].Value = ukony.jednotka;
            dgvOperace[col_sazba.Name, rowIndex].Value = ukony.sazba;
            dgvOperace[col_Rozp.Name, rowIndex].Value = false;
            // Total = (ks × TAC + TBC), divided by 60 when PerformanceUnitBox index 0 is selected,
            // then multiplied by the rate. The cells are read back, and any unparsable value
            // counts as 0. Example: (5 × 2 + 10) / 60 × 120 = 40.
            dgvOperace[col_Celkem.Name, rowIndex].Value = ((tpv.ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, rowIndex].Value, 0, false) * tpv.ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, rowIndex].Value, 0, false) + tpv.ValueHelpers.IsDouble2(dgvOperace[col_VykonyTBC.Name, rowIndex].Value, 0, false)) / (PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1)) * tpv.ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, rowIndex].Value, 0, false);

            HasChanges = true;
        }
       
        /// <summary>
        /// Each table of sources is handled on its own. A table is skipped when its type's settings
        /// option is false or its computed value is not positive. The form must contain a Kop_Typ
        /// combo box for Kooperace tables, and must be a frmPlechy4 when the Stroj dialog path
        /// runs. The TBC paths need a table at index 5, and records needs a key for every table
        /// index that reaches aggregation. rowIndex is changed in place when a row is appended.
        /// </summary>
        public void RefreshOperationRows(tpv.frmBase form, System.Data.DataSet sources, int unusedIndex, int rowIndex, DataGridViewRow sourceRow, bool byDivision, bool unusedFlag, int divisor, double nStrojVykony, ref Dictionary<int, SampleRecord> records, int oonVysledek, UserSettings settings)
        {
              for (int intZdroj = 0; intZdroj < sources.Tables.Count; intZdroj++)
              {
                    System.Data.DataTable zdroj = sources.Tables[intZdroj];
               
                    string dgvColumnCelkem = string.Empty;
                    // op and the other source-row values are re-read for each table, so edits made
                    // to op for one type don't carry over to the next table.
                    string op = tpv.ValueHelpers.NullSafeToString(sourceRow.Cells[@"OP"].Value);
                    double NKSPrePlech = tpv.ValueHelpers.IsDouble2(sourceRow.Cells[StringLookup.ResolveString(-1194235124)].Value, 0, false);
                    // The type comes from the Zdroj column of the table's first row; an empty
                    // table fails here, outside the try block.
                    string zdrojTyp = zdroj.Rows[0][@"Zdroj"].ToString();
                    string celkemOp, strNazevStroje;

                    // Each known type picks the source-row column that holds its value and
                    // rewrites op. It adds an "N. " prefix when oonVysledek is not -1, and removes
                    // or replaces the translated operation-number label. An unknown type leaves
                    // dgvColumnCelkem empty, so the cell lookup below throws. The exception is
                    // caught and the table contributes nothing.
                    if(zdrojTyp == @"Kooperace")
                    {
                        if(settings.OptionOne == false) continue;
            
                    dgvColumnCelkem = @"Kop_ocenek";
                    // The label is the text of the Kop_Typ combo box, searched for anywhere under
                    // the form.
                    celkemOp = ((TpvControls.MyComboBox)form.Controls.Find(@"Kop_Typ", true).FirstOrDefault()).Text;
                    op = (oonVysledek != -1 ? oonVysledek + @". " : string.Empty) + op.Replace(tpv.Translate.LngM(@"název č. operace", @"uo_cislo") + @": ", string.Empty);
                    strNazevStroje = sourceRow.Cells[StringLookup.ResolveString(-1194285868)].FormattedValue.ToString();
                    // A machine name longer than two characters that starts with "!!" is treated
                    // as absent.
                    if (strNazevStroje.Length > 2 && strNazevStroje.Substring(0, 2) == @"!!") strNazevStroje = string.Empty;

                    // When aggregating, the type label is prefixed only if the record's
                    // accumulated TextThree does not contain it yet. With label X, op "5. A" and
                    // machine M, the first call gives "X; 5. A, M" and a later one gives "6. B,
                    // M". Without records, the label is joined with ": " and the machine with ";
                    // ".
                    if (records.Count > 0)
                    {
                        if (tpv.ValueHelpers.NullSafeToString(records[intZdroj].TextThree).Contains(celkemOp) == false)
                        {
                            op = celkemOp + @"; " + op;
                            if (strNazevStroje != string.Empty) op = op + @", " + strNazevStroje;
                        }
                        else
                        {
                            if (strNazevStroje != string.Empty) op = op + @", " + strNazevStroje;
                        }
                    }
                    else
                    {
                        op = celkemOp + @": " + op;
                        if (strNazevStroje != string.Empty) op = op + @"; " + strNazevStroje;
                    }
                }
                else if(zdrojTyp == @"CislicovyStroj") {
                        if(settings.OptionTwo == false) continue;
                        dgvColumnCelkem = @"Cs_ocenek";
                    op = (oonVysledek != -1 ? oonVysledek + @". " : string.Empty) + op.Replace(tpv.Translate.LngM(@"název č. operace", @"uo_cislo") + @": ", tpv.Translate.LngM(@"Minuty přep. OP", @"MINUTY_OP") + @"; ");
                }
                else if(zdrojTyp == @"Obrabeci") {
                        if(settings.OptionThree == false) continue;
                        dgvColumnCelkem = @"Ob_ocenek";
                    op = (oonVysledek != -1 ? oonVysledek + @". " : string.Empty) + op.Replace(tpv.Translate.LngM(@"název č. operace", @"uo_cislo") + @": ", tpv.Translate.LngM(@"ČD do ceny", @"ob_vysledek_ZOVCD") + @"; ");
                }
                else if(zdrojTyp == @"Subdodavatel") {
                        if(settings.OptionFour == false) continue;
                        dgvColumnCelkem = @"Sub_ocenek";
                    op = (oonVysledek != -1 ? oonVysledek + @". " : string.Empty) + op.Replace(tpv.Translate.LngM(@"název č. operace", @"uo_cislo") + @": ", string.Empty);
                }
                else if(zdrojTyp == @"Stroj") {
                        if(settings.OptionFive == false) continue;
                        dgvColumnCelkem = @"S_ocenek";
                    op = (oonVysledek != -1 ? oonVysledek + @". " : string.Empty) + op.Replace(tpv.Translate.LngM(@"název č. operace", @"uo_cislo") + @": ", string.Empty);
                    }

                // strojVykony stays 0 when the cell is not numeric or the lookup throws, and a
                // value of 0 skips both branches below.
                double strojVykony = 0;
                    double strojVykony2 = 0;

                    try
                    {
                        var mz = tpv.ValueHelpers.NullSafeToString(sourceRow.Cells[dgvColumnCelkem].Value);

                        mz = tpv.ValueHelpers.NullSafeToString(sourceRow.Cells[dgvColumnCelkem].Value);

                        if (tpv.ValueHelpers.IsDouble(mz))
                        {
                            // The value is divided by divisor and, for every table except index 4,
                            // also by NKSPrePlech. Example: 12 with divisor 2 and NKSPrePlech 3
                            // gives 2.
                            strojVykony = double.Parse(mz) / divisor;
                            if (intZdroj != 4)
                            {
                                strojVykony /= NKSPrePlech;
                            }
                        }


                        // Machining tables scale their Oc_CisStroj_TBC value the same way, add it
                        // to strojVykony and append the TBC label to op.
                        if (zdrojTyp == @"Obrabeci")
                        {
                            mz = tpv.ValueHelpers.NullSafeToString(sourceRow.Cells[@"Oc_CisStroj_TBC"].Value);

                            if (tpv.ValueHelpers.IsDouble(mz))
                            {
                                op = op + @", " + tpv.Translate.LngF(@"TBC");
                                strojVykony2 = double.Parse(mz) / divisor;
                                if (intZdroj != 4)
                                {
                                    strojVykony2 /= NKSPrePlech;
                                }
                                strojVykony += strojVykony2;
                            }
                        }
                    }
                    catch { }
                // A non-empty records collection means aggregation: values accumulate into
                // records[intZdroj] instead of creating a grid row.
                if (strojVykony > 0 && records.Count > 0)
                {
                    double deleniId;

                    // nStrojVykony is added only for the first table, only with byDivision, and
                    // only once per distinct deleni_id tracked in TlPlechu. Several source rows of
                    // one division therefore don't add it twice.
                    if (nStrojVykony != 0 && intZdroj == 0)
                    {
                        if (byDivision)
                        {
                            deleniId = tpv.ValueHelpers.IsDouble2(sourceRow.Cells[@"deleni_id"].FormattedValue.ToString(), 0);

                            if (TlPlechu.Contains(deleniId) == false)
                            {
                                records[intZdroj].ValueTwo += nStrojVykony;
                                TlPlechu.Add(deleniId);
                            }
                        }
                    }

                    double deleniTry, deleniBrou;

                    // Numeric-machine and machining types add a per-division TBC from the first
                    // row of table 5 (Tpv_TBC_TRY or Tpv_BROU_TBC). Each uses its own collection,
                    // so the TBC is added once per deleni_id.
                    if (zdrojTyp == @"CislicovyStroj" && byDivision != false)
                    {
                        deleniTry = tpv.ValueHelpers.IsDouble2(sourceRow.Cells[@"deleni_id"].FormattedValue.ToString(), 0);

                        if (TlPlechuTRY.Contains(deleniTry) == false)
                        {
                            TlPlechuTRY.Add(deleniTry);
                            records[intZdroj].ValueTwo += tpv.ValueHelpers.IsDouble2(sources.Tables[5].Rows[0][@"Tpv_TBC_TRY"].ToString(), 0);
                        }
                    }
                    else if (zdrojTyp == @"Obrabeci")
                    {
                        if (byDivision)
                        {
                            deleniBrou = tpv.ValueHelpers.IsDouble2(sourceRow.Cells[@"deleni_id"].FormattedValue.ToString(), 0);

                            if (TlPlechuBROU.Contains(deleniBrou) == false)
                            {
                                TlPlechuBROU.Add(deleniBrou);
                                records[intZdroj].ValueTwo += tpv.ValueHelpers.IsDouble2(sources.Tables[5].Rows[0][@"Tpv_BROU_TBC"].ToString(), 0);
                            }
                        }
                    }

                    // ValueOne multiplies back by the same NKSPrePlech cell. For tables other than
                    // index 4 it therefore accumulates the raw value divided by divisor: 2 × 3 = 6
                    // in the earlier example.
                    records[intZdroj].TextThree += op + @"; ";
                        records[intZdroj].ValueOne += strojVykony * tpv.ValueHelpers.IsDouble2(sourceRow.Cells[StringLookup.ResolveString(-1194235124)].Value, 0, false);
                        records[intZdroj].CountValue = 1;
                        // double.Parse runs outside the try block, so a non-numeric
                        // Id_Druha_Stroje throws to the caller.
                        double druhStroje = double.Parse(zdroj.Rows[0][@"Id_Druha_Stroje"].ToString());
                        records[intZdroj].ValueThree = druhStroje;
                     
                    records[intZdroj].TextOne = zdroj.Rows[0][@"Id_Zdroje"].ToString();
                    records[intZdroj].TextTwo = zdroj.Rows[0][@"Id_Stroje"].ToString();

                    // For Stroj with a positive Id_Stroje, TextFour is the set name, or the
                    // translated no-box text when the name is empty. Otherwise TextFour is the
                    // no-box text. In that case, when sMena differs from the form's nmo text or
                    // the kind is -1, ItemPickerDialog opens and a confirmed pick replaces
                    // ValueThree.
                    if (zdrojTyp == @"Stroj")
                            {
                                var idStroje = tpv.ValueHelpers.IsInteger2(zdroj.Rows[0][@"Id_Stroje"].ToString(), 0, true);
                                if (idStroje > 0)
                                {
                            if (tpv.ValueHelpers.NullSafeToString(zdroj.Rows[0][@"Nazev_sady"].ToString()) != string.Empty)
                            {
                                    records[intZdroj].TextFour = zdroj.Rows[0][@"Nazev_sady"].ToString();
                            }
                            else
                            {
                                    string tmp = tpv.Translate.LngM(@"bez pouzdra", @"no_box");
                                records[intZdroj].TextFour = tmp;
                            }
                                }
                                else
                                {
                                if (sMena != ((frmPlechy4)form).nmo.Text || druhStroje == -1) { 
                                    var f_pouzdro = new ItemPickerDialog(sMena, @""); new tpv.Localization(f_pouzdro, toolTip1);
                                    var fp = f_pouzdro.ShowDialog();
                                    if (fp == DialogResult.OK) {
                                        f_pouzdro.LoadSelection();
                                        records[intZdroj].ValueThree = f_pouzdro.GetSelectedNumber();
                                    }
                                }
                                    string tmp = tpv.Translate.LngM(@"bez pouzdra", @"no_box");
                                    records[intZdroj].TextFour = tmp;
                        }

                        records[intZdroj].TextTwo = zdroj.Rows[0][@"Id_Stroje"].ToString();
            }
                            else
                            {
                                records[intZdroj].TextFour = zdroj.Rows[0][@"Nazev_stroje"].ToString();
                            }

                            // A KU_typ of "M", in any letter case, takes the unit from
                            // PerformanceUnitBox; any other KU_typ is used as the unit text
                            // itself.
                            if(zdroj.Rows[0][@"KU_typ"].ToString().ToUpper() == @"M")
                                {
                        records[intZdroj].TextFive = PerformanceUnitBox.Text;
                            }
                            else {
                        records[intZdroj].TextFive = zdroj.Rows[0][@"KU_typ"].ToString();
                }

            }
                else if (strojVykony > 0)
                {
                    // With rowIndex -1 or bCopyToEnd set, the row is appended and rowIndex then
                    // points to it. Otherwise a row is inserted at rowIndex, pushing the existing
                    // rows down. Unless bCopyToEnd is set, a later table in the same call is
                    // inserted at that same index, above the earlier row.
                    if (rowIndex == -1 || tpv.App.bCopyToEnd ==  true)
                    {
                        dgvOperace.Rows.Add();
                        HasChanges = true;
                        rowIndex = dgvOperace.Rows.Count-1;
                    }
                    else {
                        dgvOperace.Rows.Insert(rowIndex);
                        HasChanges = true;
                    }
                    double deleniId;

                    // The same once-per-deleni_id checks as in aggregation fill the TBC cell here.
                    // The table-5 values for numeric-machine and machining types overwrite the
                    // cell rather than adding to it.
                    if (nStrojVykony != 0 && intZdroj == 0)
                    {
                        if (byDivision)
                        {
                            deleniId = tpv.ValueHelpers.IsDouble2(sourceRow.Cells[@"deleni_id"].FormattedValue.ToString(), 0);

                            if (TlPlechu.Contains(deleniId) == false)
                            {
                                dgvOperace[col_VykonyTBC.Name, rowIndex].Value = nStrojVykony;
                                TlPlechu.Add(deleniId);
                            }
                        }
                    }

                    double deleniTry, deleniBrou;

                    if (zdrojTyp == @"CislicovyStroj" && byDivision != false)
                    {
                        deleniTry = tpv.ValueHelpers.IsDouble2(sourceRow.Cells[@"deleni_id"].FormattedValue.ToString(), 0);

                        if (TlPlechuTRY.Contains(deleniTry) == false)
                        {
                            TlPlechuTRY.Add(deleniTry);
                            dgvOperace[col_VykonyTBC.Name, rowIndex].Value = tpv.ValueHelpers.IsDouble2(sources.Tables[5].Rows[0][@"Tpv_TBC_TRY"].ToString(), 0);
                        }
                    }
                    else if (zdrojTyp == @"Obrabeci")
                    {
                        if (byDivision)
                        {
                            deleniBrou = tpv.ValueHelpers.IsDouble2(sourceRow.Cells[@"deleni_id"].FormattedValue.ToString(), 0);

                            if (TlPlechuBROU.Contains(deleniBrou) == false)
                            {
                                TlPlechuBROU.Add(deleniBrou);
                                dgvOperace[col_VykonyTBC.Name, rowIndex].Value = tpv.ValueHelpers.IsDouble2(sources.Tables[5].Rows[0][@"Tpv_BROU_TBC"].ToString(), 0);
                            }
                        }
                    }

                    dgvOperace[col_cOp.Name, rowIndex].Value = GetNextOperationNumberUpToRow(rowIndex).ToString();
                        dgvOperace[col_textOp.Name, rowIndex].Value = op;
                        dgvOperace[col_VykonyTAC.Name, rowIndex].Value = strojVykony;
                        // ks is stored as text; the total formulas below parse it back.
                        dgvOperace[col_ks_sestava.Name, rowIndex].Value = tpv.ValueHelpers.NullSafeToString(sourceRow.Cells[StringLookup.ResolveString(-1194235124)].Value);

                    dgvOperace[col_Typ.Name, rowIndex].Value = zdroj.Rows[0][@"Id_Zdroje"].ToString();
                    dgvOperace[col_Id.Name, rowIndex].Value = zdroj.Rows[0][@"Id_Stroje"].ToString();

                        // Id_Druha_Stroje serves as the rate, with -1 becoming 0; on the Stroj
                        // dialog path a confirmed pick replaces it.
                        double dsazba = double.Parse(zdroj.Rows[0][@"Id_Druha_Stroje"].ToString());
                    dgvOperace[col_sazba.Name, rowIndex].Value = dsazba == -1 ? 0 : dsazba;

                    // A Stroj row gets DV from the set name or the no-box text. Its text is the
                    // machine name followed by op without its trailing "; ", and Id2 is set to
                    // Id_Stroje. Its total is ks × TAC × rate with no TBC and no division by 60: 4
                    // × 2.5 × 100 = 1000.
                    if (zdrojTyp == @"Stroj")
                        {
                            var idStroje = tpv.ValueHelpers.IsInteger2(zdroj.Rows[0][@"Id_Stroje"].ToString(), 0, true);
                            if(idStroje > 0)
                            {
                            if (tpv.ValueHelpers.NullSafeToString(zdroj.Rows[0][@"Nazev_sady"].ToString()) != string.Empty)
                            {
                                dgvOperace[col_DV.Name, rowIndex].Value = zdroj.Rows[0][@"Nazev_sady"].ToString();
                            }
                            else
                            {
                                    string tmp = tpv.Translate.LngM(@"bez pouzdra", @"no_box");
                                    dgvOperace[col_DV.Name, rowIndex].Value = tmp;
                                }

                                dgvOperace[col_textOp.Name, rowIndex].Value = zdroj.Rows[0][@"Nazev_stroje"].ToString() + @"; " + tpv.ValueHelpers.RemoveLastString(op, @"; ");
                            }
                        else
                        {
                            if (sMena != ((frmPlechy4)form).nmo.Text || dsazba == -1) { 
                                var f_pouzdro = new ItemPickerDialog(sMena, @""); new tpv.Localization(f_pouzdro, toolTip1);
                                var fp = f_pouzdro.ShowDialog();
                                if (fp == DialogResult.OK) {
                            f_pouzdro.LoadSelection();
                            dgvOperace[col_sazba.Name, rowIndex].Value = f_pouzdro.GetSelectedNumber();
                                }
                            }
    
                                string tmp = tpv.Translate.LngM(@"bez pouzdra", @"no_box");
                                dgvOperace[col_DV.Name, rowIndex].Value = tmp;

                                dgvOperace[col_textOp.Name, rowIndex].Value = zdroj.Rows[0][@"Nazev_stroje"].ToString() + @"; " + tpv.ValueHelpers.RemoveLastString(op, @"; ");
                        }

                                dgvOperace[col_Id2.Name, rowIndex].Value = zdroj.Rows[0][@"Id_Stroje"].ToString();
                                dgvOperace[col_Celkem.Name, rowIndex].Value = ((tpv.ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, rowIndex].Value, 0, false) * tpv.ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, rowIndex].Value, 0, false) * tpv.ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, rowIndex].Value, 0, false)));
                            }
                            else
                            {
                                dgvOperace[col_DV.Name, rowIndex].Value = zdroj.Rows[0][@"Nazev_stroje"].ToString();
                            }

                            if(zdroj.Rows[0][@"KU_typ"].ToString().ToUpper() == @"M")
                                {
                                    dgvOperace[col_Jedn.Name, rowIndex].Value = PerformanceUnitBox.Text;
                            }
                            else
                            {
                                dgvOperace[col_Jedn.Name, rowIndex].Value = zdroj.Rows[0][@"KU_typ"].ToString();
                            }

                        dgvOperace[col_Rozp.Name, rowIndex].Value = false;

                        // Other types use the same total formula as UpdateOperationRow. With
                        // PerformanceUnitBox index 0: (4 × 2.5 + 20) / 60 × 100 = 50.
                        if (zdrojTyp != @"Stroj")
                        {
                            dgvOperace[col_Celkem.Name, rowIndex].Value = ((tpv.ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, rowIndex].Value, 0, false) * tpv.ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, rowIndex].Value, 0, false) + tpv.ValueHelpers.IsDouble2(dgvOperace[col_VykonyTBC.Name, rowIndex].Value, 0, false)) / (PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1)) * tpv.ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, rowIndex].Value, 0, false);
                        }

                        // The note copies the formatted text of the looked-up source column.
                        dgvOperace[col_poznamka.Name, rowIndex].Value = sourceRow.Cells[StringLookup.ResolveString(-1194234918)].FormattedValue.ToString();

                        dgvOperace.Rows[rowIndex].Selected = true;
                    }
                   
              }
        }
    }
}
