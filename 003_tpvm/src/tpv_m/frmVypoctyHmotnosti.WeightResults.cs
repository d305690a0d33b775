/*
 * Works out material amount, removed weight, cutting time and total for one cross-section shape
 * and writes them into the form's result text boxes. Inputs come from the form controls, and
 * coefficients come from several SQLite lookup tables through a fresh `tpv.AdoSQLite` object for
 * each query. A shared set of locals (hardness offset, saw and shape coefficients, quantity,
 * format string) is filled first; a switch on `SectionComboBox.SelectedIndex` then runs one
 * geometry branch. After that, a description string is put together, shown, and the calculation is
 * saved. Any exception aborts the rest and is shown in a message box.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace tpv_m
{
    public sealed partial class frmVypoctyHmotnosti : Form
    {
        /// <summary>
        /// Lengths typed in the dimension boxes are divided by 100 before use and multiplied back
        /// by 100 when shown or passed on, so each branch mixes the two scales. Outputs are
        /// formatted with the `formatMJ` string from `tZnaceni`. A parse failure, an empty lookup
        /// table or a division by zero anywhere stops the calculation at that point. Text boxes
        /// already written keep their new values, while the description and the save are skipped.
        /// </summary>
        private void CalculateWeightResults()
        {
            try
            {
                tpv.AdoSQLite ado;
                // `popis` collects the HTML-like description (`<br>`, `<b>`, `<sup>`) that ends up
                // in `NameTextBox`; each step below only appends to it.
                string popis = string.Empty;

                ado = new tpv.AdoSQLite();
                ado.SetQuery = @"SELECT * FROM tPromers WHERE ID = @ID";
                ado.AddParameter(@"@ID", SteelGradeComboBox.SelectedValue);
                // The row for the selected steel grade is read by column position (0, 1 and 2) as
                // well as by name. `Rows[0]` throws when no row matches, which ends in the catch
                // block.
                DataTable tab = ado.ReturnDataTable();
                double promHust = double.Parse(tab.Rows[0][1].ToString());
                double promPoprTvar = double.Parse(tab.Rows[0][2].ToString());
                string popisProm = tpv.ValueHelpers.NullSafeToString(tab.Rows[0][@"A11"].ToString());
                // `ak` carries the saw and feed settings of the selected grade into every
                // `CasRezani` call below, so all branches see the same values.
                tpv.promAkoef ak = new tpv.promAkoef();
                ak.KoefPily = double.Parse(tab.Rows[0][0].ToString());
                ak.vzorec1tA11 = tpv.ValueHelpers.NullSafeToString(tab.Rows[0][@"A11"].ToString());
                ak.vzorecPosuv = tpv.ValueHelpers.NullSafeToString(tab.Rows[0][@"VzorecPosuv"].ToString());
                ak.tNa = tpv.ValueHelpers.IsDouble2(tab.Rows[0][@"tNa"].ToString(), 0);
                ak.tPre = tpv.ValueHelpers.IsDouble2(tab.Rows[0][@"tPre"].ToString(), 0);
                ak.MaxPrS = tpv.ValueHelpers.IsDouble2(tab.Rows[0][@"MaxPrS"].ToString(), 0);
                ak.iDlePosuvu = tpv.ValueHelpers.IsInteger2(tab.Rows[0][@"NevyuzitZvysovatPosuv"].ToString(), 0);
                ak.PosuvX = tpv.ValueHelpers.IsDouble2(tab.Rows[0][@"PosuvX"].ToString(), 0);
                // When the grade is flagged with `NevyuzitZvysovatPosuv` = 1, the saw coefficient
                // read from column 0 is overridden with 1. That flag also skips the feed
                // coefficient lookup and the diameter coefficient further down.
                if (ak.iDlePosuvu == 1) ak.KoefPily = 1;

                ado = new tpv.AdoSQLite();
                ado.SetQuery = @"SELECT kPily FROM tPily WHERE ID = @ID";
                ado.AddParameter(@"@ID", SizeComboBox.SelectedValue);
                // `koefPily` comes from the size selection and is a separate factor from
                // `ak.KoefPily`; both appear in the final time product.
                double koefPily = double.Parse(ado.ReturnOneValue());

                // Formatting the quantity with F2 and parsing it back rounds it to two decimals,
                // e.g. 3.456 becomes 3.46. `mmto` multiplies every per-piece result below.
                double mmto = double.Parse(QuantityNumericUpDown.Value.ToString(@"F2"));

                ado = new tpv.AdoSQLite();
                ado.SetQuery = @"SELECT promMn FROM tMaterialy WHERE ID = @ID";
                ado.AddParameter(@"@ID", ReferenceComboBox.SelectedValue);
                // `mat_prom_Mn` from the selected reference material scales every amount computed
                // by the branches. It is also printed in the description as the density.
                double mat_prom_Mn = double.Parse(ado.ReturnOneValue());

                ado = new tpv.AdoSQLite();
                ado.SetQuery = @"SELECT prHmot FROM tDenZeleza WHERE ID = @ID";
                ado.AddParameter(@"@ID", ProfileComboBox.SelectedValue);
                // `denZeleza` converts the removed weight into the total shown in
                // `Case2TotalTextBox`.
                double denZeleza = double.Parse(ado.ReturnOneValue());

                double Qkk = 0;
                // `pomLv` holds the raw first dimension here; the hardness lookup uses it
                // unscaled. Cases 0 and 4 divide it by 100 later, and the other cases overwrite
                // it.
                double pomLv = double.Parse(Dimension1TextBox.Text);
                double pomLv2 = 0;

                // The hardness offset `pomLv2` stays 0 unless the box is checked and `tPriloha4`
                // has an exact `hv` match. A value of 5 in `ody` gives `pomLv2` = 0.05, which the
                // branches add to the hole size and subtract again for display.
                if (HardnessCheckBox.Checked)
                {
                    ado = new tpv.AdoSQLite();
                    ado.SetQuery = @"SELECT ody FROM tPriloha4 WHERE hv = @hv";
                    ado.AddParameter(@"@hv", pomLv);
                    DataTable tOdpor = ado.ReturnDataTable();
                    if (tOdpor.Rows.Count > 0)
                    {
                        pomLv2 = double.Parse(tOdpor.Rows[0][0].ToString());
                        pomLv2 = pomLv2 / 100;
                    }
                }

                ado = new tpv.AdoSQLite();
                ado.SetQuery = @"SELECT formatMJ FROM tZnaceni WHERE ID = @ID";
                ado.AddParameter(@"@ID", MaterialComboBox.SelectedValue);
                // `decString` is the numeric format used for every result text box. Case 1 and
                // later parses some of those formatted texts back, so totals are based on the
                // rounded values.
                string decString = ado.ReturnOneValue();
                // In the code shown here, the radio button only selects the opening sentence of
                // the description.
                if (SecondOptionRadioButton.Checked)
                {
                    popis = @"Posuv bez závisloti na HV.<br>";
                }
                else
                {
                    popis = @"Posuv v závislosti na HV.<br>";
                }

                DataTable KoefPrumRychlosti = null;
                // `KoefPosuvu` starts at 1 so the final product is unchanged when the lookup below
                // is skipped because `ak.iDlePosuvu` is not 0.
                double KoefPosuvu = 1;
                if (ak.iDlePosuvu == 0)
                {
                    ado = new tpv.AdoSQLite();
                    ado.SetQuery = @"SELECT HodnotaKoeficientu FROM tKoefPosuvuOpracovani WHERE IDVerzeKoefPosuvu = @ID";
                    // The zero-based section index plus one is used as `IDVerzeKoefPosuvu`, so the
                    // first section reads version 1.
                    ado.AddParameter(@"@ID", SectionComboBox.SelectedIndex + 1);
                    KoefPosuvu = tpv.ValueHelpers.IsDouble2(ado.ReturnOneValue(), 1);
                }

                // Each case handles one section shape; cases 5/6 and 7/8 share code and differ by
                // the index checks inside. Any other index writes no results, but the description
                // is still built and the save still runs.
                switch (SectionComboBox.SelectedIndex)
                {
                    case 0:
                        // Example: dimensions 50, 30 and 20 become `pomLv` 0.5, `pomDM` 0.3 and
                        // `pomPro` 0.2.
                        pomLv = pomLv / 100;
                        double pomDM = double.Parse(Dimension2TextBox.Text) / 100;
                        double pomPro = double.Parse(Dimension3TextBox.Text) / 100;

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT rychMin,rychMax FROM tTab8 WHERE Prumer = @Prumer";
                        // The speed table is keyed by the mean of the two sides back in input
                        // units, e.g. ((0.5 + 0.3) / 2) * 100 = 40. Only an exact match returns a
                        // row.
                        ado.AddParameter(@"@Prumer", (((pomLv + pomDM) / 2) * 100));
                        tab = ado.ReturnDataTable();

                        // Amount = side × side × 10 × material factor, e.g. 0.5 × 0.3 × 10 = 1.5
                        // times `mat_prom_Mn`.
                        AmountTextBox.Text = ((pomLv * pomDM * 10 * mat_prom_Mn)).ToString(decString);

                        double Qp = 0;

                        // In area mode the third dimension is a hole area. `Qp` turns it into a
                        // percentage of the section, the hardness offset (scaled to percent) is
                        // subtracted for the shown value, and `pomPro` is rescaled from `Qp` for
                        // the later time and weight steps.
                        if (HoleAreaOption.Checked)
                        {
                            Qp = (pomPro / (pomLv * pomDM * mat_prom_Mn)) * 10000;
                            Case2ValueTextBox.Text = ((Qp - pomLv2 * 100) * mmto).ToString(decString);
                            pomPro = Qp / 100;
                            // Multiplying `pomLv` and `pomDM` by 100 restores the typed dimensions
                            // for the description, while the area is shown as the raw typed text.
                            popis += string.Format(tpv.Translate.LngM(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Délka trubeky={1} [mm]<br>Vnější průměr={2} [mm]<br>Zadaná plocha děr={3} [%]", @"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Délka trubeky={1} [mm]<br>Vnější průměr={2} [mm]<br>Zadaná plocha děr={3} [%]"), QuantityNumericUpDown.Value.ToString(), pomLv * 100, pomDM * 100, Dimension3TextBox.Text);
                        }
                        else
                        {
                            // In size mode the hardness offset is added to the hole size, e.g. 0.2
                            // + 0.05 = 0.25, so time and weight include it. The description
                            // subtracts it again, so (0.25 − 0.05) × 100 = 20 shows the typed
                            // value.
                            pomPro = pomPro + pomLv2;
                            Case2ValueTextBox.Text = ((pomLv * pomDM * pomPro * mat_prom_Mn) * mmto).ToString(decString);
                            popis += string.Format(tpv.Translate.LngM(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Délka trubeky={1} [mm]<br>Vnější průměr={2} [mm]<br>Zadaná velikost děr={3} [%]", @"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Délka trubeky={1} [mm]<br>Vnější průměr={2} [mm]<br>Zadaná velikost děr={3} [%]"), QuantityNumericUpDown.Value.ToString(@"F2"), pomLv * 100, pomDM * 100, (pomPro - pomLv2) * 100);
                        }

                        // With no speed row, `ak.id_Typ` decides between a zero time (shown as
                        // N/A) and `CasRezani` with 0 as its first argument. With a row, that
                        // row's first column, `rychMin`, is passed instead.
                        if (tab.Rows.Count == 0)
                        {
                            if (ak.id_Typ == 0)
                            {
                                Qkk = 0;
                            }
                            else
                            {
                                Qkk = tpv.ValueHelpers.CasRezani(0, pomLv * 100, pomDM * 100, pomPro * 100, pomLv * pomDM * 10 * 7.85, ak);
                            }
                        }
                        else
                        {
                            Qkk = tpv.ValueHelpers.CasRezani(double.Parse(tab.Rows[0][0].ToString()), pomLv * 100, pomDM * 100, pomPro * 100, pomLv * pomDM * 10 * 7.85, ak);
                        }

                        // The raw cutting time is scaled by the grade's saw coefficient, the size
                        // coefficient, the two grade values read from columns 1 and 2, and the
                        // feed coefficient.
                        Qkk *= ak.KoefPily * koefPily * promHust * promPoprTvar * KoefPosuvu;
                        // Removed weight = perimeter of the rectangle × hole size without the
                        // hardness offset / 100 × quantity. Example: (0.5 + 0.3) × 2 × (0.25 −
                        // 0.05) / 100 × 2 = 0.0064.
                        double Qc = (pomLv + pomDM) * 2 * (pomPro - pomLv2) / 100 * mmto;
                        Case2WeightTextBox.Text = Qc.ToString(decString);
                        // A time of exactly 0 is shown as N/A instead of a number; otherwise the
                        // per-piece time is multiplied by the quantity.
                        Case2TimeTextBox.Text = ((Qkk == 0) ? @"N/A" : (Qkk * mmto).ToString(decString));
                        Case2TotalTextBox.Text = (Qc * denZeleza).ToString(decString);
                        break;

                    case 1:
                        // Here the first dimension is the outer diameter and the second is the
                        // wall width; `pomPro` is reassigned from the third dimension.
                        double pomDM2 = double.Parse(Dimension1TextBox.Text) / 100;
                        double pomSt = (double.Parse(Dimension2TextBox.Text) / 100);
                        pomPro = (double.Parse(Dimension3TextBox.Text) / 100);

                        // A wall at least as wide as the diameter leaves no inner part, so the
                        // method returns after the warning. No result box has been written yet in
                        // this branch, and nothing is saved.
                        if (pomSt >= pomDM2)
                        {
                            MessageBox.Show(tpv.Translate.LngM(@"Pokud chcete pouze vypočítat délku a váhu vnitřní části, použijte raději šablonu 'Podélný otvor'.", @"Pokud chcete pouze vypočítat délku a váhu vnitřní části, použijte raději šablonu <br>'Podélný otvor'."), tpv.Translate.LngM(@"Chyba v zadání!", @"Chyba v zadání!"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT * FROM tTab9";
                        DataTable KoefPrumRychlosti2 = ado.ReturnDataTable();
                        double KoefPrumer;
                        // The wall/diameter ratio of the raw inputs picks the column of the first
                        // `tTab9` row: 5 / 40 = 0.125 ≥ 0.1 selects column 1, and 3 / 40 = 0.075
                        // selects column 0.
                        if ((double.Parse(Dimension2TextBox.Text) / double.Parse(Dimension1TextBox.Text)) >= 0.1)
                        {
                            KoefPrumer = double.Parse(KoefPrumRychlosti2.Rows[0][1].ToString());
                        }
                        else
                        {
                            KoefPrumer = double.Parse(KoefPrumRychlosti2.Rows[0][0].ToString());
                        }

                        // Inner diameter = outer minus two walls, e.g. 0.4 − 2 × 0.05 = 0.3.
                        double pomVD = (((pomDM2 - (pomSt * 2))));

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT rychMin,rychMax FROM tTab8 WHERE Prumer = @Prumer";
                        ado.AddParameter(@"@Prumer", (pomDM2 * 100));
                        tab = ado.ReturnDataTable();

                        // Amount is the area of the annulus, π/4 × (0.4² − 0.3²), times 10 and the
                        // material factor.
                        AmountTextBox.Text = ((((Math.PI / 4 * Math.Pow(pomDM2, 2)) * 10 * mat_prom_Mn) - ((Math.PI / 4 * Math.Pow(pomVD, 2)) * 10 * mat_prom_Mn))).ToString(decString);

                        if (HoleAreaOption.Checked)
                        {
                            // The area mode divides by the same annulus area (without the factor
                            // 10) to get the hole percentage.
                            Qp = (pomPro / (((Math.PI / 4 * Math.Pow(pomDM2, 2)) * mat_prom_Mn) - ((Math.PI / 4 * Math.Pow(pomVD, 2)) * mat_prom_Mn))) * 10000;
                            Case2ValueTextBox.Text = ((Qp - pomLv2 * 100) * mmto).ToString(decString);
                            pomPro = Qp / 100;
                            popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Vnější průměr={1} [mm]<br>Šířka stěny={2} [mm]<br>Zadaná plocha děr={3} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), pomDM2 * 100, pomSt * 100, Dimension3TextBox.Text);
                        }
                        else
                        {
                            pomPro = pomPro + pomLv2;
                            Case2ValueTextBox.Text = ((((Math.PI / 4 * Math.Pow(pomDM2, 2)) * pomPro * mat_prom_Mn) - ((Math.PI / 4 * Math.Pow(pomVD, 2)) * pomPro * mat_prom_Mn)) * mmto).ToString(decString);
                            popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Vnější průměr={1} [mm]<br>Šířka stěny={2} [mm]<br>Zadaná velikost děr={3} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), pomDM2 * 100, pomSt * 100, (pomPro - pomLv2) * 100);
                        }

                        if (tab.Rows.Count == 0)
                        {
                            if (ak.id_Typ == 0)
                            {
                                Qkk = 0;
                            }
                            else
                            {
                                // The outer diameter is passed for both dimension arguments of
                                // `CasRezani` because the section is round.
                                Qkk = tpv.ValueHelpers.CasRezani(0, pomDM2 * 100, pomDM2 * 100, pomPro * 100, (Math.PI / 4 * Math.Pow(pomDM2, 2)) * 10 * 7.85 - (Math.PI / 4 * Math.Pow(pomVD, 2)) * 10 * 7.85, ak);
                            }
                        }
                        else
                        {
                            Qkk = tpv.ValueHelpers.CasRezani(double.Parse(tab.Rows[0][0].ToString()), pomDM2 * 100, pomDM2 * 100, pomPro * 100, (Math.PI / 4 * Math.Pow(pomDM2, 2)) * 10 * 7.85 - (Math.PI / 4 * Math.Pow(pomVD, 2)) * 10 * 7.85, ak);
                        }

                        // The diameter-ratio coefficient applies only when the grade does not use
                        // the feed flag; it is multiplied in before the common coefficients.
                        if (ak.iDlePosuvu == 0)
                        {
                            Qkk = Qkk * KoefPrumer;
                        }
                        Qkk *= ak.KoefPily * koefPily * promHust * promPoprTvar * KoefPosuvu;
                        // The removed weight uses the circumference π × diameter; the total on the
                        // next lines parses this formatted text back.
                        Case2WeightTextBox.Text = ((Math.PI * pomDM2) * (pomPro - pomLv2) / 100 * mmto).ToString(decString);
                        Case2TimeTextBox.Text = ((Qkk == 0) ? @"N/A" : (Qkk * mmto).ToString(decString));
                        Case2TotalTextBox.Text = (double.Parse(Case2WeightTextBox.Text) * denZeleza).ToString(decString);
                        break;

                    case 2:
                        // Case 2 is a solid circle: the first dimension is the diameter and the
                        // second is the hole value.
                        pomPro = double.Parse(Dimension2TextBox.Text) / 100;
                        pomDM = double.Parse(Dimension1TextBox.Text) / 100;

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT rychMin,rychMax FROM tTab8 WHERE Prumer = @Prumer";
                        ado.AddParameter(@"@Prumer", (pomDM * 100));
                        tab = ado.ReturnDataTable();

                        // Amount = π/4 × d² × 10 × material factor; for d = 0.4 that is about
                        // 1.2566 times `mat_prom_Mn`.
                        AmountTextBox.Text = ((((Math.PI / 4 * Math.Pow(pomDM, 2)) * 10 * mat_prom_Mn))).ToString(decString);

                        if (HoleAreaOption.Checked)
                        {
                            Qp = (pomPro / ((Math.PI / 4 * Math.Pow(pomDM, 2)) * mat_prom_Mn)) * 10000;
                            Case2ValueTextBox.Text = ((Qp - pomLv2 * 100) * mmto).ToString(decString);
                            pomPro = Qp / 100;
                            popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Průměr={1} [mm]<br>Zadaná plocha děr={2} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), pomDM * 100, Dimension2TextBox.Text);
                        }
                        else
                        {
                            pomPro = pomPro + pomLv2;
                            Case2ValueTextBox.Text = ((((Math.PI / 4 * Math.Pow(pomDM, 2)) * pomPro * mat_prom_Mn)) * mmto).ToString(decString);
                            popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Průměr={1} [mm]<br>Zadaná velikost děr={2} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), pomDM * 100, (pomPro - pomLv2) * 100);
                        }

                        if (tab.Rows.Count == 0)
                        {
                            if (ak.id_Typ == 0)
                            {
                                Qkk = 0;
                            }
                            else
                            {
                                Qkk = tpv.ValueHelpers.CasRezani(0, pomDM * 100, pomDM * 100, pomPro * 100, (Math.PI / 4 * Math.Pow(pomDM, 2)) * 10 * 7.85, ak);
                            }
                        }
                        else
                        {
                            Qkk = tpv.ValueHelpers.CasRezani(double.Parse(tab.Rows[0][0].ToString()), pomDM * 100, pomDM * 100, pomPro * 100, (Math.PI / 4 * Math.Pow(pomDM, 2)) * 10 * 7.85, ak);
                        }

                        Qkk *= ak.KoefPily * koefPily * promHust * promPoprTvar * KoefPosuvu;
                        // Removed weight again follows the circumference, π × d × (hole size −
                        // offset) / 100 × quantity.
                        Qc = Math.PI * pomDM * (pomPro - pomLv2) / 100 * mmto;
                        Case2WeightTextBox.Text = Qc.ToString(decString);
                        Case2TimeTextBox.Text = ((Qkk == 0) ? @"N/A" : (Qkk * mmto).ToString(decString));
                        Case2TotalTextBox.Text = (Convert.ToDouble(Case2WeightTextBox.Text) * denZeleza).ToString(decString);
                        break;

                    case 3:
                        // The two fixed factors used by this shape are kept as literals; `pomSir`
                        // scales the area terms and `pomBok` scales the weight term.
                        double pomSir = 3.4641;
                        double pomBok = 1.1547;
                        pomDM = double.Parse(Dimension1TextBox.Text) / 100;
                        pomPro = (double.Parse(Dimension2TextBox.Text) / 100);

                        // `pomSt2` is the square of half the first dimension, e.g. (0.4 / 2)² =
                        // 0.04, and feeds both the amount and the area mode.
                        double pomSt2 = Math.Pow(pomDM / 2, 2);

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT rychMin,rychMax FROM tTab8 WHERE Prumer = @Prumer";
                        ado.AddParameter(@"@Prumer", (pomDM * 100));
                        tab = ado.ReturnDataTable();

                        AmountTextBox.Text = ((pomSt2 * pomSir * 10 * mat_prom_Mn)).ToString(decString);

                        if (HoleAreaOption.Checked)
                        {
                            Qp = (pomPro / (pomSt2 * pomSir * mat_prom_Mn)) * 10000;
                            Case2ValueTextBox.Text = ((Qp - pomLv2 * 100) * mmto).ToString(decString);
                            pomPro = Qp / 100;
                            popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka šestiúhelníku={1} [mm]<br>Zadaná plocha děr={2} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), pomDM * 100, Dimension2TextBox.Text);
                        }
                        else
                        {
                            pomPro = pomPro + pomLv2;
                            Case2ValueTextBox.Text = ((pomSt2 * pomSir * pomPro * mat_prom_Mn) * mmto).ToString(decString);
                            popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka šestiúhelníku={1} [mm]<br>Zadaná velikost děr={2} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), pomDM * 100, (pomPro - pomLv2) * 100);
                        }

                        if (tab.Rows.Count == 0)
                        {
                            if (ak.id_Typ == 0)
                            {
                                Qkk = 0;
                            }
                            else
                            {
                                Qkk = tpv.ValueHelpers.CasRezani(0, pomDM * 100, pomDM * 100, pomPro * 100, pomSt2 * pomSir * 10 * 7.85, ak);
                            }
                        }
                        else
                        {
                            Qkk = tpv.ValueHelpers.CasRezani(double.Parse(tab.Rows[0][0].ToString()), pomDM * 100, pomDM * 100, pomPro * 100, pomSt2 * pomSir * 10 * 7.85, ak);
                        }

                        Qkk *= ak.KoefPily * koefPily * promHust * promPoprTvar * KoefPosuvu;
                        // This weight formula divides by 10 twice instead of once by 100, and uses
                        // `pomBok` × 6 with half of `pomDM`.
                        Case2WeightTextBox.Text = ((pomDM / 10 / 2 * pomBok * 6 * (pomPro - pomLv2) / 10) * mmto).ToString(decString);
                        Case2TimeTextBox.Text = ((Qkk == 0) ? @"N/A" : (Qkk * mmto).ToString(decString));
                        Case2TotalTextBox.Text = (Convert.ToDouble(Case2WeightTextBox.Text) * denZeleza).ToString(decString);
                        break;

                    case 4:
                        // Case 4 is a square: `pomDM` copies the scaled first dimension, so both
                        // sides are equal and the speed key is simply that side × 100.
                        pomLv = pomLv / 100;
                        pomDM = pomLv;
                        pomPro = (double.Parse(Dimension2TextBox.Text) / 100);

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT rychMin,rychMax FROM tTab8 WHERE Prumer = @Prumer";
                        ado.AddParameter(@"@Prumer", ((pomLv + pomDM) / 2) * 100);
                        tab = ado.ReturnDataTable();

                        AmountTextBox.Text = ((pomLv * pomDM * 10 * mat_prom_Mn)).ToString(decString);

                        Qp = 0;

                        if (HoleAreaOption.Checked)
                        {
                            Qp = (pomPro / (pomLv * pomDM * mat_prom_Mn)) * 10000;
                            Case2ValueTextBox.Text = ((Qp - pomLv2 * 100) * mmto).ToString(decString);
                            pomPro = Qp / 100;
                            // The area-mode description shows `Dimension3TextBox`, although this
                            // branch reads the hole value from the second dimension box.
                            popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Délka stěny1={1} [mm]<br>Délka stěny2={2} [mm]<br>Zadaná plocha děr={3} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), pomLv * 100, pomDM * 100, Dimension3TextBox.Text);
                        }
                        else
                        {
                            pomPro = pomPro + pomLv2;
                            Case2ValueTextBox.Text = ((pomLv * pomDM * pomPro * mat_prom_Mn) * mmto).ToString(decString);
                            popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Délka stěny1={1} [mm]<br>Délka stěny2={2} [mm]<br>Zadaná velikost děr={3} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), pomLv * 100, pomDM * 100, (pomPro - pomLv2) * 100);
                        }
                        if (tab.Rows.Count == 0)
                        {
                            if (ak.id_Typ == 0)
                            {
                                Qkk = 0;
                            }
                            else
                            {
                                // The last argument here uses `pomLv` squared, which equals
                                // `pomLv` × `pomDM` because the sides were set equal.
                                Qkk = tpv.ValueHelpers.CasRezani(0, pomLv * 100, pomDM * 100, pomPro * 100, pomLv * pomLv * 10 * 7.85, ak);
                            }
                        }
                        else
                        {
                            Qkk = tpv.ValueHelpers.CasRezani(double.Parse(tab.Rows[0][0].ToString()), pomLv * 100, pomDM * 100, pomPro * 100, pomLv * pomLv * 10 * 7.85, ak);
                        }

                        Qkk *= ak.KoefPily * koefPily * promHust * promPoprTvar * KoefPosuvu;
                        Qc = (pomLv + pomDM) * 2 * (pomPro - pomLv2) / 100 * mmto;
                        Case2WeightTextBox.Text = Qc.ToString(decString);
                        Case2TimeTextBox.Text = ((Qkk == 0) ? @"N/A" : (Qkk * mmto).ToString(decString));
                        Case2TotalTextBox.Text = (Qc * denZeleza).ToString(decString);
                        break;

                    case 6:
                    case 5:
                        // In cases 5 and 6 the second dimension is the wall width `pomLv`, the
                        // first is `pomDM3`, and the optional fourth is `pomDM4`.
                        pomLv = double.Parse(Dimension2TextBox.Text) / 100;
                        pomPro = double.Parse(Dimension3TextBox.Text) / 100;

                        double pomDM3 = double.Parse(Dimension1TextBox.Text) / 100;
                        double pomDM4 = (tpv.ValueHelpers.IsDouble2(Dimension4TextBox.Text, 0) / 100);

                        // Index 5 always uses one outer dimension. For index 6 an empty or zero
                        // fourth box also falls back to the first, e.g. 60 and blank give `pomDM4`
                        // = `pomDM3` = 0.6.
                        if (SectionComboBox.SelectedIndex == 5) pomDM4 = pomDM3;

                        pomDM = pomLv;

                        if (pomDM4 == 0) pomDM4 = pomDM3;

                        // The speed query is only prepared here and runs later through the same
                        // `ado` object. No other query replaces it in between, so the later
                        // `ReturnDataTable` still uses this key.
                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT rychMin,rychMax FROM tTab8 WHERE Prumer = @Prumer";
                        ado.AddParameter(@"@Prumer", ((pomDM3 + pomDM4) / 2) * 100);

                        // Amount for this shape, e.g. `pomDM3` 0.6, `pomDM4` 0.6, wall 0.1: 0.6 ×
                        // 0.1 + 0.5 × 0.1 = 0.11, times 10 gives 1.1 times `mat_prom_Mn`.
                        double r1 = pomDM3 * pomLv * 10 * mat_prom_Mn + (pomDM4 - pomLv) * pomLv * 10 * mat_prom_Mn;
                        AmountTextBox.Text = r1.ToString(decString);
                        Qp = 0;

                        if (HoleAreaOption.Checked)
                        {
                            // `r1` / 10 removes the factor 10, giving the area the hole percentage
                            // is measured against.
                            Qp = (pomPro / (r1 / 10)) * 10000;
                            Case2ValueTextBox.Text = ((Qp - pomLv2 * 100) * mmto).ToString(decString);
                            pomPro = Qp / 100;

                            if (SectionComboBox.SelectedIndex == 5)
                            {
                                // The `Šířka otvoru` slot is filled with the selected section
                                // text.
                                popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka otvoru={1} [mm]<br>Vnější průměr={2} [mm]<br>Šířka stěny={3} [mm]<br>Zadaná plocha děr={4} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), SectionComboBox.Text, pomDM3 * 100, pomLv * 100, Dimension3TextBox.Text);
                            }
                            else
                            {
                                popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka otvoru={1} [mm]<br>Vnější průměr={2} [mm]<br>Vnější průměr 2={3} [mm]<br>Šířka stěny={4} [mm]<br>Zadaná plocha děr={5} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), SectionComboBox.Text, pomDM3 * 100, pomDM4 * 100, pomLv * 100, Dimension3TextBox.Text);
                            }
                        }
                        else
                        {
                            pomPro = pomPro + pomLv2;
                            Case2ValueTextBox.Text = ((r1 * pomPro / 10) * mmto).ToString(decString);

                            if (SectionComboBox.SelectedIndex == 5)
                            {
                                popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka otvoru={1} [mm]<br>Vnější průměr={2} [mm]<br>Šířka stěny={3} [mm]<br>Zadaná velikost děr={4} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), SectionComboBox.Text, pomDM3 * 100, pomLv * 100, (pomPro - pomLv2) * 100);
                            }
                            else
                            {
                                popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka otvoru={1} [mm]<br>Vnější průměr={2} [mm]<br>Vnější průměr 2={3} [mm]<br>Šířka stěny={4} [mm]<br>Zadaná velikost děr={5} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), SectionComboBox.Text, pomDM3 * 100, pomDM4 * 100, pomLv * 100, (pomPro - pomLv2) * 100);
                            }
                            // In size mode `Qp` takes the offset-adjusted hole size so the shared
                            // assignment below can pick it up.
                            Qp = pomPro;
                        }

                        // In the area mode Qp is rescaled to a per-unit fraction, and in the size
                        // mode it was set to pomPro, so after this line pomPro holds the value
                        // used for cutting time and removed weight in both modes.
                        pomPro = HoleAreaOption.Checked ? Qp / 100 : Qp;
                        tab = ado.ReturnDataTable();

                        if (tab.Rows.Count == 0)
                        {
                            // In cases 5 to 8, a missing speed row is handled by the feed flag
                            // instead of `ak.id_Typ`: only flag value 1 still calls `CasRezani`.
                            if (ak.iDlePosuvu != 1) Qkk = 0;
                            else Qkk = tpv.ValueHelpers.CasRezani(0, pomDM3 * 100, pomDM4 * 100, pomPro * 100, pomDM3 * pomLv * 10 * 7.85 + (pomDM4 - pomLv) * pomLv * 10 * 7.85, ak);
                        }
                        else
                        {
                            Qkk = tpv.ValueHelpers.CasRezani(double.Parse(tab.Rows[0][0].ToString()), pomDM3 * 100, pomDM4 * 100, pomPro * 100, pomDM3 * pomLv * 10 * 7.85 + (pomDM4 - pomLv) * pomLv * 10 * 7.85, ak);
                        }

                        Qkk *= ak.KoefPily * promHust * promPoprTvar * koefPily * KoefPosuvu;

                        // Removed weight follows the rectangle perimeter built from the two outer
                        // dimensions, without the wall width.
                        Qc = (pomDM3 + pomDM4) * 2 * (pomPro - pomLv2) / 100 * mmto;
                        Case2WeightTextBox.Text = Qc.ToString(decString);
                        Case2TimeTextBox.Text = ((Qkk == 0) ? @"N/A" : (Qkk * mmto).ToString(decString));
                        Case2TotalTextBox.Text = (Qc * denZeleza).ToString(decString);
                        break;

                    case 8:
                    case 7:
                        // Cases 7 and 8 read the same inputs as cases 5 and 6, but describe a
                        // hollow rectangle whose wall is `pomLv` on every side.
                        pomLv = double.Parse(Dimension2TextBox.Text) / 100;
                        pomPro = double.Parse(Dimension3TextBox.Text) / 100;

                        pomDM3 = (double.Parse(Dimension1TextBox.Text) / 100);
                        pomDM4 = (tpv.ValueHelpers.IsDouble2(Dimension4TextBox.Text, 0) / 100);

                        if (SectionComboBox.SelectedIndex == 7) pomDM4 = pomDM3;

                        pomDM = pomLv;

                        if (pomDM4 == 0) pomDM4 = pomDM3;

                        // A new `ado` is created for `tTab9` before the speed query is prepared.
                        // This keeps the deferred speed query on its own object.
                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT * FROM tTab9";
                        KoefPrumRychlosti = ado.ReturnDataTable();
                        // The ratio here is wall width over the mean outer dimension, e.g. 0.1 /
                        // 0.6 ≈ 0.167 ≥ 0.1, which selects column 1.
                        if ((pomDM / ((pomDM3 + pomDM4) / 2)) >= 0.1)
                        {
                            KoefPrumer = double.Parse(KoefPrumRychlosti.Rows[0][1].ToString());
                        }
                        else
                        {
                            KoefPrumer = double.Parse(KoefPrumRychlosti.Rows[0][0].ToString());
                        }

                        ado = new tpv.AdoSQLite();
                        ado.SetQuery = @"SELECT rychMin,rychMax FROM tTab8 WHERE Prumer = @Prumer";
                        ado.AddParameter(@"@Prumer", ((pomDM3 + pomDM4) / 2) * 100);

                        // Amount = outer rectangle minus inner rectangle, e.g. 0.6 × 0.6 − 0.4 ×
                        // 0.4 = 0.2, times 10 gives 2 times `mat_prom_Mn`.
                        r1 = pomDM3 * pomDM4 * 10 * mat_prom_Mn - (pomDM3 - pomLv * 2) * (pomDM4 - pomLv * 2) * 10 * mat_prom_Mn;
                        AmountTextBox.Text = r1.ToString(decString);
                        Qp = 0;

                        if (HoleAreaOption.Checked)
                        {
                            Qp = (pomPro / (r1 / 10)) * 10000;
                            Case2ValueTextBox.Text = ((Qp - pomLv2 * 100) * mmto).ToString(decString);
                            pomPro = Qp / 100;

                            // The index tested here is 5, which this case never receives, so the
                            // description with both outer dimensions is the one used.
                            if (SectionComboBox.SelectedIndex == 5)
                            {
                                popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka otvoru={1} [mm]<br>Vnější průměr={2} [mm]<br>Šířka stěny={3} [mm]<br>Zadaná plocha děr={4} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), SectionComboBox.Text, pomDM3 * 100, pomLv * 100, Dimension3TextBox.Text);
                            }
                            else
                            {
                                popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka otvoru={1} [mm]<br>Vnější průměr={2} [mm]<br>Vnější průměr 2={3} [mm]<br>Šířka stěny={4} [mm]<br>Zadaná plocha děr={5} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), SectionComboBox.Text, pomDM3 * 100, pomDM4 * 100, pomLv * 100, Dimension3TextBox.Text);
                            }
                        }
                        else
                        {
                            pomPro = pomPro + pomLv2;
                            Case2ValueTextBox.Text = ((r1 * pomPro / 10) * mmto).ToString(decString);

                            if (SectionComboBox.SelectedIndex == 5)
                            {
                                popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka otvoru={1} [mm]<br>Vnější průměr={2} [mm]<br>Šířka stěny={3} [mm]<br>Zadaná velikost děr={4} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), SectionComboBox.Text, pomDM3 * 100, pomLv * 100, (pomPro - pomLv2) * 100);
                            }
                            else
                            {
                                popis += string.Format(@"Vlastní vstupy<br>Množství materiálu={0} [kg]<br>Šířka otvoru={1} [mm]<br>Vnější průměr={2} [mm]<br>Vnější průměr 2={3} [mm]<br>Šířka stěny={4} [mm]<br>Zadaná velikost děr={5} [%]", QuantityNumericUpDown.Value.ToString(@"F2"), SectionComboBox.Text, pomDM3 * 100, pomDM4 * 100, pomLv * 100, (pomPro - pomLv2) * 100);
                            }
                            Qp = pomPro;
                        }

                        pomPro = HoleAreaOption.Checked ? Qp / 100 : Qp;
                        tab = ado.ReturnDataTable();

                        if (tab.Rows.Count == 0)
                        {
                            if (ak.iDlePosuvu != 1) Qkk = 0;
                            else Qkk = tpv.ValueHelpers.CasRezani(0, pomDM3 * 100, pomDM4 * 100, pomPro * 100, r1, ak);
                        }
                        else
                        {
                            Qkk = tpv.ValueHelpers.CasRezani(double.Parse(tab.Rows[0][0].ToString()), pomDM3 * 100, pomDM4 * 100, pomPro * 100, r1, ak);
                        }

                        // As in case 1, the diameter-ratio coefficient applies only without the
                        // feed flag.
                        if (ak.iDlePosuvu == 0)
                        {
                            Qkk = Qkk * KoefPrumer;
                        }
                        Qkk *= ak.KoefPily * promHust * promPoprTvar * koefPily * KoefPosuvu;

                        Qc = (pomDM3 + pomDM4) * 2 * (pomPro - pomLv2) / 100 * mmto;

                        Case2WeightTextBox.Text = Qc.ToString(decString);
                        Case2TimeTextBox.Text = ((Qkk == 0) ? @"N/A" : (Qkk * mmto).ToString(decString));
                        Case2TotalTextBox.Text = (Qc * denZeleza).ToString(decString);
                        if (pomDM4 == 0) pomDM4 = pomDM3;
                        break;
                    default:
                        break;
                }
                // The description closes with the saw coefficients, the material factor as
                // density, the material name and a sentence chosen by the speed-increase checkbox.
                // In this method that checkbox only affects the text.
                popis = popis + tpv.Translate.LngM(@"Tvarový koeficient", @"Tvarový koeficient") + @" = " + ak.KoefPily + @"<br>Koeficient pily = " + koefPily + @"<br>";
                popis += string.Format(tpv.Translate.LngM(@"Hustota vlastní = {0} [kg/m<sup>3</sup>]<br>", @"Hustota vlastní = {0} [kg/m<sup>3</sup>]<br>"), mat_prom_Mn);
                popis = popis + tpv.Translate.LngM(@"Použitý materiál", @"Použitý materiál") + @" = " + ProfileComboBox.Text + @"<br>";

                if (IgnoreSpeedIncreaseCheckBox.Checked) popis += tpv.Translate.LngM(@"Zvýšení rychlosti ze zadaných důvodů nebylo zohledněno.", @"Zvýšení rychlosti ze zadaných důvodů <b>nebylo</b> zohledněno.");
                else popis += tpv.Translate.LngM(@"Zvýšení rychlosti ze zadaných důvodů <b>bylo</b> zohledněno.", @"Zvýšení rychlosti ze zadaných důvodů <b>bylo</b> zohledněno.");
                // The full description reaches the form only after every branch step has
                // succeeded. The two calls after it therefore run only on a complete calculation.
                NameTextBox.Text = popis;
                ClearTabContent();
                SaveCalculationToDb();
            }
            catch (Exception ex)
            {
                // Any exception, whether from parsing, an empty table or a division, lands here.
                // The exception message is the body and a fixed translated title is the caption.
                MessageBox.Show(ex.Message, tpv.Translate.LngM(@"Zadaný text není složen ze správných znaků!", @"Zadaný text není složen ze správných znaků!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
