/*
 * Saves the offer held in the form's three grids to the SQLite save database, and recomputes the
 * totals row from the third grid. SaveRecord2 opens a frmSave dialog and writes one
 * tabulka_u_header row. It then writes one tabulka_u_data row per stored grid row, tagging each
 * with the header id and the grid number 1, 2 or 3. RecalculateTotals splits the '|'-separated
 * text in descriptionBox.Tag and may load tool and material factors from the database. From the
 * shape dimensions it derives weight per meter and perimeter, then fills per-row cost, weight and
 * mass cells in columnGrid and one totals row in gridTotals. currentRecord is shared state: its Id
 * decides between update and insert, and after a save it holds the dialog's values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace tpv_m
{
    public sealed partial class frmOptDel : Form
    {
        /// <summary>
        /// Stores the current grids as a saved offer. A new header is inserted and its id read back
        /// when saveAsNew is true or currentRecord.Id is -1. Otherwise the record's header and data
        /// rows are deleted and rewritten under the same id. Nothing is written unless the dialog
        /// returns OK.
        /// </summary>
        private void SaveRecord2(bool saveAsNew)
        {
            // All three grids being empty means there is nothing to store; a grid whose rows are
            // all blank still passes this check.
            if (gridFirst.Rows.Count == 0 && gridSecond.Rows.Count == 0 && columnGrid.Rows.Count == 0)
            {
                MessageBox.Show(Translate.LngM("Není zadáno nic k uložení", "Nothing entered to save"), "tpv", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            AdoSQLite ado = new AdoSQLite();
            ado.SetConnStringToSaveDb(false, false);
            frmSave saveForm;
            // A new offer uses the constructor without a record; an existing one passes
            // currentRecord to frmSave. Both receive the owner box colour as ARGB.
            if (saveAsNew)
            {
                saveForm = new frmSave(ownerNameBox.BackColor.ToArgb());
                saveForm.Text = Translate.LngM("[0] Uložení nabídky", "[0] Save offer");
                saveForm.mylblGradient1.Text = Translate.LngM("[0] Uložení nabídky", "[0] Save offer");
            }
            else
            {
                saveForm = new frmSave(currentRecord, ownerNameBox.BackColor.ToArgb());
                if (currentRecord.Id == -1)
                {
                    saveForm.Text = Translate.LngM("[0] Uložení nabídky", "[0] Save offer");
                    saveForm.mylblGradient1.Text = Translate.LngM("[0] Uložení nabídky", "[0] Save offer");
                }
                else
                {
                    // For a stored record the dialog title is extended with id, name and, when
                    // set, the drawing number, the same pattern applied to this form's title after
                    // saving.
                    saveForm.Text = saveForm.Text + " id: " + currentRecord.Id + " název: " + currentRecord.Nazev + (currentRecord.Cis_Vykr != string.Empty ? " číslo výkresu: " + currentRecord.Cis_Vykr : string.Empty) + " ]";
                    saveForm.mylblGradient1.Text = Translate.LngM("[0] Uložení nabídky", "[0] Save offer");
                }
            }
            saveForm.StartPosition = FormStartPosition.CenterParent;
            new Localization(saveForm, helpTooltip);
            // The dialog is modal, so the code below runs only after it closes. Any result other
            // than OK leaves the database and currentRecord untouched.
            DialogResult result = saveForm.ShowDialog();
            // Failures in the database steps below are caught and passed to ErrToLog instead of
            // propagating to the caller.
            try
            {
                if (result == DialogResult.OK)
                {
                    ado.SetConnStringToSaveDb(false, false);
                    if (saveAsNew)
                    {
                        // Save-as-new discards the loaded id, so the insert path runs and the
                        // offer that was loaded keeps its stored rows.
                        currentRecord.Id = -1;
                    }
                    // Updating keeps the id. The header and every data row with this tablename are
                    // deleted, and the header is reinserted with tablename bound explicitly to the
                    // old id, so the new data rows are written under the same key.
                    if (currentRecord.Id != -1)
                    {
                        ado.SetQuery = @"delete from tabulka_u_header where tablename = @1";
                        ado.AddParameter("@1", currentRecord.Id);
                        ado.ExecuteCommand();
                        ado.SetQuery = @"delete from tabulka_u_data where tablename = @1";
                        ado.AddParameter("@1", currentRecord.Id);
                        ado.ExecuteCommand();
                        ado.SetQuery = @"insert into tabulka_u_header(tablename, tablenumber, extract_date, cis_zak, cis_vykr, cis_op, nazev, poznamka, machine_name, user_name, login_name, update_date, single_tool, location) values (@1,@2,@3,@4,@5,@6,@7,@8,@9,@10,@11,@12,@13,@14)";
                        ado.AddParameter("@1", currentRecord.Id);
                    }
                    else
                    {
                        // Unless IsRegistryModule2 returns 2 for this form's title, at most five
                        // headers are allowed per moduleId. With five or more already stored, the
                        // save stops here with a message before anything is written.
                        int registryState = ValueHelpers.IsRegistryModule2(formTitle);
                        if (registryState != 2)
                        {
                            ado.SetQuery = @"select count(id) from tabulka_u_header where tablenumber = @1";
                            ado.AddParameter("@1", moduleId);
                            int recordCount = ado.ReturnIntOneValue();
                            if (recordCount >= 5)
                            {
                                MessageBox.Show(Translate.LngF("[0] Je překročen maximální počet záznamů pro tento tip tabulky. Není možné tento záznam uložit."), "tpv", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            // The header insert then runs on a new AdoSQLite rather than on the
                            // instance that executed the count.
                            ado = new AdoSQLite();
                            ado.SetConnStringToSaveDb(false, false);
                        }
                        // The new header leaves tablename out of its column list; the id is read
                        // back afterwards with max(tablename).
                        ado.SetQuery = @"insert into tabulka_u_header(extract_date, tablenumber, cis_zak, cis_vykr, cis_op, nazev, poznamka, machine_name, user_name, login_name, update_date, single_tool, location) values (@3,@2,@4,@5,@6,@7,@8,@9,@10,@11,@12,@13,@14)";
                    }
                    // These bindings serve both header inserts. extract_date gets an empty string
                    // and tablenumber the moduleId, and the text fields come from the dialog.
                    // Machine name, Windows user, application logon and current time record who
                    // saved the offer and when.
                    ado.AddParameter("@3", "");
                    ado.AddParameter("@2", moduleId);
                    ado.AddParameter("@4", saveForm.txtCisZak.Text);
                    ado.AddParameter("@5", saveForm.txtCisVykr.Text);
                    ado.AddParameter("@6", saveForm.txtCisOp.Text);
                    ado.AddParameter("@7", saveForm.txtNazev.Text);
                    ado.AddParameter("@8", saveForm.txtPozn.Text);
                    ado.AddParameter("@9", Environment.MachineName);
                    ado.AddParameter("@10", Environment.UserName);
                    ado.AddParameter("@11", App.LogonName);
                    ado.AddParameter("@12", DateTime.Now);
                    // single_tool and location store the radio button states as bool.ToString
                    // text, "True" or "False".
                    ado.AddParameter("@13", optionRadio.Checked.ToString());
                    ado.AddParameter("@14", radioModeTwo.Checked.ToString());
                    ado.AddParameterAsDouble("@15", countBox.Text);
                    ado.AddParameterAsDouble("@16", limitBox.Text);
                    ado.ExecuteCommand();
                    int recordId;
                    // For a new header the id is the largest tablename after the insert; for
                    // example it is 41 if the previous largest was 40. int.Parse throws into the
                    // catch if that value is not an integer.
                    if (currentRecord.Id == -1)
                    {
                        ado = new AdoSQLite();
                        ado.SetConnStringToSaveDb(false, false);
                        ado.SetQuery = "select max(tablename) from tabulka_u_header ";
                        recordId = int.Parse(ado.ReturnOneValue());
                    }
                    else
                    {
                        recordId = currentRecord.Id;
                    }
                    // One AdoSQLite serves every data insert of all three grids, each executed
                    // through ExcecuteCommandTransaction, and ConfirmTransaction is called on it
                    // once after the last grid.
                    ado = new AdoSQLite();
                    ado.SetConnStringToSaveDb(false, false);
                    string rowText;
                    int paramIndex;
                    // A row of the first grid is stored only when its formatted cells, joined
                    // together, give a non-empty string, so fully blank rows are skipped. Each
                    // cell is stored as column name, a pipe and its formatted text, for example
                    // "Name|12.5".
                    for (int i = 0; i < gridFirst.Rows.Count; i++)
                    {
                        rowText = string.Empty;
                        for (int k = 0; k < gridFirst.Columns.Count; k++)
                        {
                            rowText = rowText + gridFirst[k, i].FormattedValue.ToString();
                        }
                        if (rowText != string.Empty)
                        {
                            for (int k = 0; k < gridFirst.Columns.Count; k++)
                            {
                                paramIndex = k + 1;
                                // Grid column k is bound as @(k+1) and lands in Column(k+1) of
                                // tabulka_u_data; the insert lists slots Column1 to Column21 for
                                // grid cells.
                                ado.AddParameter("@" + paramIndex.ToString(), gridFirst.Columns[k].Name + "|" + gridFirst[k, i].FormattedValue.ToString());
                            }
                            // @22 links the row to its header, and @23 records which grid it came
                            // from: 1, 2 or 3.
                            ado.AddParameter("@22", recordId);
                            ado.AddParameter("@23", 1);
                            ado.SetQuery = @"insert into tabulka_u_data (Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12, Column13, Column14, Column15, Column16, Column17, Column18, Column19, Column20, Column21, tablename, sloupec2) values (@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16, @17, @18, @19, @20, @21, @22, @23)";
                            ado.ExcecuteCommandTransaction();
                        }
                    }
                    int secondParamIndex;
                    // The second grid follows the same blank-row rule and cell format as the
                    // first, with grid number 2.
                    for (int i = 0; i < gridSecond.Rows.Count; i++)
                    {
                        rowText = string.Empty;
                        for (int k = 0; k < gridSecond.Columns.Count; k++)
                        {
                            rowText = rowText + gridSecond[k, i].FormattedValue.ToString();
                        }
                        if (rowText != string.Empty)
                        {
                            for (int k = 0; k < gridSecond.Columns.Count; k++)
                            {
                                secondParamIndex = k + 1;
                                ado.AddParameter("@" + secondParamIndex.ToString(), gridSecond.Columns[k].Name + "|" + gridSecond[k, i].FormattedValue.ToString());
                            }
                            ado.AddParameter("@22", recordId);
                            ado.AddParameter("@23", 2);
                            ado.SetQuery = @"insert into tabulka_u_data (Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12, Column13, Column14, Column15, Column16, Column17, Column18, Column19, Column20, Column21, tablename, sloupec2) values (@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16, @17, @18, @19, @20, @21, @22, @23)";
                            ado.ExcecuteCommandTransaction();
                        }
                    }
                    int thirdParamIndex;
                    // Rows of columnGrid are stored with grid number 3. Unlike the first two
                    // grids, they skip the blank-row test, so every row is written.
                    for (int i = 0; i < columnGrid.Rows.Count; i++)
                    {
                        for (int k = 0; k < columnGrid.Columns.Count; k++)
                        {
                            thirdParamIndex = k + 1;
                            ado.AddParameter("@" + thirdParamIndex.ToString(), columnGrid.Columns[k].Name + "|" + columnGrid[k, i].FormattedValue.ToString());
                        }
                        ado.AddParameter("@22", recordId);
                        ado.AddParameter("@23", 3);
                        ado.SetQuery = @"insert into tabulka_u_data (Column1, Column2, Column3, Column4, Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12, Column13, Column14, Column15, Column16, Column17, Column18, Column19, Column20, Column21, tablename, sloupec2) values (@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16, @17, @18, @19, @20, @21, @22, @23)";
                        ado.ExcecuteCommandTransaction();
                    }
                    ado.ConfirmTransaction();
                    // After the writes, the in-memory record takes the dialog values, so the title
                    // shows them and the next save of this form updates them.
                    currentRecord.Cis_Vykr = saveForm.txtCisVykr.Text;
                    currentRecord.Cis_Zak = saveForm.txtCisZak.Text;
                    currentRecord.Nazev = saveForm.txtNazev.Text;
                    currentRecord.Poznamka = saveForm.txtPozn.Text;
                    currentRecord.Cis_Op = saveForm.txtCisOp.Text;
                    // Id is still -1 here only for a new offer, including save-as-new, which then
                    // adopts the id read back above.
                    if (currentRecord.Id != -1)
                    {
                        MessageBox.Show(string.Format(Translate.LngM("[0] Nabídka upravena se změnou id: {0} Název: {1}", "[0] Offer modified change id: {0} Title: {1}"), recordId.ToString(), currentRecord.Nazev), "tpv", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(Translate.LngM("[0] Nabídka uložena se změnou id: {0}.", "[0] Offer saved with changes id: {0}."), recordId.ToString()), "tpv", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        currentRecord.Id = recordId;
                    }
                    // The title is rebuilt from formTitle and then extended with the id, name and
                    // drawing number of the record just saved.
                    ValueHelpers.TitleForm(this, formTitle);
                    this.Text = this.Text + " id: " + currentRecord.Id + " název: " + currentRecord.Nazev + (currentRecord.Cis_Vykr != string.Empty ? " číslo výkresu: " + currentRecord.Cis_Vykr : string.Empty) + " ]";
                }
            }
            catch (Exception ex)
            {
                // The error is logged together with the window title; no rows are changed here.
                new ErrToLog("sqlite Batch Tabulky Ukládání prodej", ex, this.Text, true, "tpv");
            }
        }

        /// <summary>
        /// Window event handler that drops a maximized form back to normal size; any other window
        /// state is left alone.
        /// </summary>
        private void RestoreFromMaximized(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// Recomputes the cost, weight and mass cells of columnGrid and the single totals row in
        /// gridTotals. Tool and material factors come from the database only when checkCalculate is
        /// checked and descriptionBox.Tag holds text. Otherwise every factor keeps its start value,
        /// perimeter and weightPerMeter stay 0, and the weight and mass columns come out as zero.
        /// </summary>
        private void RecalculateTotals()
        {
            DateTime startTime = DateTime.Now;
            bool calculate = checkCalculate.Checked;
            // An empty Tag turns the database lookup off even when the checkbox is checked. In the
            // split below, parts[0] selects the query family and parts[1], parts[2] and the last
            // element feed the filters. Outside "Ro", parts[3] to parts[6] carry the shape code
            // and dimensions.
            if (string.IsNullOrEmpty(descriptionBox.Tag.ToString()))
            {
                calculate = false;
            }
            string query = string.Empty;
            double baseValue = 0;
            double diameter = 0;
            double width = 0;
            // Multiplicative factors start at 1 and base values at 0, so a factor not loaded
            // leaves the cost product unchanged. density starts at 7.85, the value the
            // weightPerMeter formulas below use.
            double techFactor = 1;
            double correctionFactor = 1;
            double bearingFactor = 1;
            double coolingFactor = 1;
            double weightPerMeter = 0;
            double density = 7.85;
            double perimeter = 0;
            promAkoef coefficients = new promAkoef();
            double tableFactor = 1;
            string[] parts = descriptionBox.Tag.ToString().Split('|');

            if (calculate)
            {
                AdoSQLite ado = new AdoSQLite();
                // "Ro" looks up a single_tool row by model parts[4], type parts[1] and ear
                // parts[2]. Every other value uses the indexable insert tables and computes
                // dimensions locally from the shape code in parts[3].
                if (parts[0] == "Ro")
                {
                    query = "select * from single_tool a inner join single_tool_type b on a.type_id = b.id inner join single_tool_model c on a.model=c.id inner join material d on a.material_id = d.id inner join single_tool_size e on a.type_id = e.type_id where a.model = @1 and a.type_id = @2 and a.ear = @3 ";
                    ado.AddParameter("@1", parts[4]);
                    ado.AddParameter("@2", parts[1]);
                    ado.AddParameter("@3", parts[2]);
                }
                else
                {
                    query = "select * from indexable_insert_solid_type a inner join  indexable_insert_solid_size b on a.id = b.type_id inner join indexable_plates_position c on a.id = c.type_id inner join indexable_plates_usage d on c.id = d.indexable_plates_position_id join indexable_insert_solid_model e on b.model_id = e.id inner join indexable_insert_solid_material f on f.id = a.material_id where a.type_id = @1 and e.id = @2 and a.corner = @3 ";
                    ado.AddParameter("@1", ValueHelpers.IsInteger2(parts[3], 0, true) + 1);
                    // Dimensions in the Tag are scaled by 100, so "2000" gives diameter 20; values
                    // bound as @1 multiply by 100 to return to the Tag's scale.
                    diameter = double.Parse(parts[4]) / 100;
                    // Each shape branch adds a filter on indexable_plates_usage id (2 for "Ro", 1
                    // for the others) and sets weightPerMeter and perimeter from the dimensions
                    // using density 7.85. For "Sq" with diameter 20: weightPerMeter =
                    // π/4·20²·10·7.85 ≈ 24661.5 and perimeter = π·20/10 ≈ 6.283.
                    if (parts[3] == "Ro")
                    {
                        query = query + "and d.id = 2 ";
                        width = double.Parse(parts[5]) / 100;
                        ado.AddParameter("@1", (diameter + width) / 2 * 100);
                        weightPerMeter = diameter * width * 10 * density;
                        perimeter = 2 * (diameter + width) / 10;
                    }
                    else if (parts[3] == "Tr")
                    {
                        query = query + "and d.id = 1 ";
                        width = double.Parse(parts[5]) / 100;
                        ado.AddParameter("@1", diameter * 100);
                        // "Tr" subtracts a circle of diameter minus twice width from the full
                        // circle, so width acts as a wall. Diameter 20 and width 2 give
                        // π/4·(400−256)·78.5 ≈ 8878.1.
                        weightPerMeter = System.Math.PI / 4 * Math.Pow(diameter, 2) * 10 * density - System.Math.PI / 4 * Math.Pow(diameter - (width * 2), 2) * 10 * density;
                        perimeter = System.Math.PI * diameter / 10;
                    }
                    else if (parts[3] == "Sq")
                    {
                        query = query + "and d.id = 1 ";
                        ado.AddParameter("@1", diameter * 100);
                        weightPerMeter = System.Math.PI / 4 * Math.Pow(diameter, 2) * 10 * density;
                        perimeter = System.Math.PI * diameter / 10;
                    }
                    else if (parts[3] == "Hc")
                    {
                        query = query + "and d.id = 1 ";
                        ado.AddParameter("@1", diameter * 100);
                        // "Hc" uses (d/2)²·3.4641 for the area and d/10/2·1.1547·6 for the
                        // perimeter; d = 20 gives 100·3.4641·78.5 ≈ 27193.2 and 6.9282.
                        weightPerMeter = Math.Pow(diameter / 2, 2) * 3.4641 * 10 * density;
                        perimeter = diameter / 10 / 2 * 1.1547 * 6;
                    }
                    else if (parts[3] == "Oc")
                    {
                        query = query + "and d.id = 1 ";
                        ado.AddParameter("@1", diameter * 100);
                        weightPerMeter = diameter * diameter * 10 * density;
                        perimeter = 4 * diameter / 10;
                    }
                    else if (parts[3] == "Sl")
                    {
                        width = double.Parse(parts[5]) / 100;
                        query = query + "and d.id = 1 ";
                        ado.AddParameter("@1", diameter * 100);
                        // "Sl" adds a diameter-by-width strip to a second strip shortened by the
                        // width; "Sh" does the same with the thickness taken from parts[6].
                        weightPerMeter = diameter * width * 10 * density + (diameter - width) * width * 10 * density;
                        perimeter = (diameter + diameter) * 2 / 10;
                    }
                    else if (parts[3] == "Sh")
                    {
                        width = double.Parse(parts[5]) / 100;
                        double thickness = double.Parse(parts[6]) / 100;
                        query = query + "and d.id = 1 ";
                        ado.AddParameter("@1", (diameter + width) / 2 * 100);
                        weightPerMeter = diameter * thickness * 10 * density + (width - thickness) * thickness * 10 * density;
                        perimeter = (diameter + width) * 2 / 10;
                    }
                    else if (parts[3] == "Sc")
                    {
                        width = double.Parse(parts[5]) / 100;
                        query = query + "and d.id = 1 ";
                        ado.AddParameter("@1", diameter * 100);
                        // "Sc" subtracts an inner square whose side is the diameter reduced by
                        // twice the width; "Scts" does the same on a diameter-by-width rectangle
                        // with the wall from parts[6].
                        weightPerMeter = diameter * diameter * 10 * density - (diameter - width * 2) * (diameter - width * 2) * 10 * density;
                        perimeter = 4 * diameter / 10;
                        perimeter = (diameter + diameter) * 2 / 10;
                    }
                    else if (parts[3] == "Scts")
                    {
                        width = double.Parse(parts[5]) / 100;
                        double wall = double.Parse(parts[6]) / 100;
                        query = query + "and d.id = 1 ";
                        ado.AddParameter("@1", (diameter + width) / 2 * 100);
                        weightPerMeter = diameter * width * 10 * density - (diameter - wall * 2) * (width - wall * 2) * 10 * density;
                        perimeter = 4 * diameter / 10;
                        perimeter = (diameter + width) * 2 / 10;
                    }
                    ado.AddParameter("@1", parts[3]);
                    ado.AddParameter("@2", parts[1]);
                    ado.AddParameter("@3", parts[2]);
                }
                // The last Tag element is matched with LIKE against nominal, so any % or _ in it
                // acts as a wildcard.
                query = query + "and nominal like @4";
                ado.AddParameter("@4", parts[parts.Length - 1]);
                ado.SetQuery = query;
                // The result is read by table position. Tables[0] and Tables[1] supply
                // coefficients, Tables[2] the size row, Tables[3] the base value, Tables[4] the
                // table factor and the last table the density. Nothing from the database is
                // applied unless Tables[2] has a row.
                DataSet data = ado.ReturnDataSet();
                if (data.Tables[2].Rows.Count > 0)
                {
                    if (parts[0] == "Ro")
                    {
                        // For "Ro", base value, weight per meter and perimeter come from columns
                        // 0, 1 and 2 of the size row, and diameter from its Diameter column scaled
                        // down by 100.
                        baseValue = double.Parse(data.Tables[2].Rows[0][0].ToString());
                        perimeter = double.Parse(data.Tables[2].Rows[0][2].ToString());
                        weightPerMeter = double.Parse(data.Tables[2].Rows[0][1].ToString());
                        diameter = double.Parse(data.Tables[2].Rows[0]["Diameter"].ToString()) / 100;
                        // A zero HoleDiameter makes width equal diameter. Then, as in
                        // SelectEffectiveValue, a ratio diameter/width above 3.5 with nominal
                        // weight under 65% of the stored weight per meter also sets width to
                        // diameter.
                        width = ValueHelpers.IsDouble2(data.Tables[2].Rows[0]["HoleDiameter"].ToString(), 0) / 100;
                        if (width == 0)
                            width = diameter;
                        double ratio = diameter / width;
                        double nominalWeight = diameter * width * 7.85 * 10;
                        double weightRatio = nominalWeight / ValueHelpers.IsDouble2(weightPerMeter.ToString(), 1);
                        if (ratio > 3.50 && weightRatio < 0.65)
                            width = diameter;
                    }
                    else
                    {
                        if (data.Tables[3].Rows.Count > 0)
                            baseValue = ValueHelpers.IsDouble2(data.Tables[3].Rows[0][0].ToString(), 0);
                        // This test runs before iDlePosuvu is read from FeedFormulaType further
                        // down, so it sees the value a new promAkoef starts with.
                        if (coefficients.iDlePosuvu == 0)
                            correctionFactor = ValueHelpers.IsDouble2(data.Tables[2].Rows[0]["CorrectionFactor"].ToString(), 1);
                    }
                    coefficients.KoefPily = double.Parse(data.Tables[0].Rows[0]["Saw_cut_K2"].ToString());
                    techFactor = double.Parse(data.Tables[1].Rows[0]["Etech_TB_K"].ToString());
                    bearingFactor = double.Parse(data.Tables[0].Rows[0]["Bearing_K"].ToString());
                    coolingFactor = double.Parse(data.Tables[0].Rows[0]["Cooling_K"].ToString());
                    ValueHelpers.NullSafeToString(data.Tables[0].Rows[0]["KPosuv"].ToString());
                    coefficients.vzorec1tA11 = ValueHelpers.NullSafeToString(data.Tables[0].Rows[0]["KPosuv"].ToString());
                    coefficients.vzorecPosuv = ValueHelpers.NullSafeToString(data.Tables[0].Rows[0]["positionFormula"].ToString());
                    coefficients.tNa = ValueHelpers.IsDouble2(data.Tables[0].Rows[0]["Time_start"].ToString(), 0);
                    coefficients.tPre = ValueHelpers.IsDouble2(data.Tables[0].Rows[0]["tPrej"].ToString(), 0);
                    coefficients.MaxPrS = ValueHelpers.IsDouble2(data.Tables[0].Rows[0]["Max_feed"].ToString(), 0);
                    coefficients.iDlePosuvu = ValueHelpers.IsInteger2(data.Tables[0].Rows[0]["FeedFormulaType"].ToString(), 0, true);
                    coefficients.PosuvX = ValueHelpers.IsDouble2(data.Tables[0].Rows[0]["PosuvX"].ToString(), 0);
                    // FeedFormulaType 1 resets KoefPily and the correction factor to 1. Type 2
                    // resets only the correction factor, and for "Ro" replaces the base value with
                    // minn from the first model_id 16 size whose diameter reaches the mean of
                    // diameter and width; for example, 30 and 20 give 2500.
                    if (coefficients.iDlePosuvu == 1)
                    {
                        coefficients.KoefPily = 1;
                        correctionFactor = 1;
                    }
                    if (coefficients.iDlePosuvu == 2)
                    {
                        correctionFactor = 1;
                        if (parts[0] == "Ro")
                        {
                            ado = new AdoSQLite();
                            ado.SetQuery = "select minn from indexable_insert_solid_size where diameter >= @1 and model_id = 16 limit 1";
                            ado.AddParameter("@1", (diameter * 100 + width * 100) / 2);
                            baseValue = ValueHelpers.IsDouble2(ado.ReturnOneValue(), 0);
                        }
                    }
                    bool densitySet = false;
                    // For "Tr", "Sc" and "Scts" with feed formula type 0, diameter and width are
                    // re-read from the Tag, and width/diameter picks the table factor. At 0.1 or
                    // above it takes column 1 of Tables[4], below 0.1 column 0; wall 4 on diameter
                    // 50 gives 0.08 and column 0. "Scts" first averages its two sides into
                    // diameter and takes the wall from parts[6].
                    if (parts[3] == "Tr" || parts[3] == "Sc" || parts[3] == "Scts")
                    {
                        if (coefficients.iDlePosuvu == 0)
                        {
                            diameter = double.Parse(parts[4]) / 100;
                            width = double.Parse(parts[5]) / 100;
                            if (parts[3] == "Scts")
                            {
                                if (width == 0)
                                    width = diameter;
                                diameter = (diameter + width) / 2;
                                width = ValueHelpers.IsDouble2(parts[6], 0) / 100;
                            }

                            if (width / diameter >= 0.1)
                            {
                                tableFactor = double.Parse(data.Tables[4].Rows[0][1].ToString());
                            }
                            else
                            {
                                tableFactor = double.Parse(data.Tables[4].Rows[0][0].ToString());
                            }
                            density = double.Parse(data.Tables[data.Tables.Count - 1].Rows[0][0].ToString());
                            // After the table factor is chosen, width is set to diameter, so the
                            // cost call below passes diameter for both dimensions.
                            width = diameter;
                            densitySet = true;
                        }
                    }
                    // Every other case still takes density from the last result table, so density
                    // is loaded whenever the size row was found.
                    if (!densitySet)
                    {
                        density = double.Parse(data.Tables[data.Tables.Count - 1].Rows[0][0].ToString());
                    }
                }
            }
            string cellText = string.Empty;

            // Each column of columnGrid is handled by its role, matched by index; a column
            // matching none of these roles keeps its gridTotals cell as it was.
            for (int i = 0; i < columnGrid.Columns.Count; i++)
            {
                // Summed columns add every non-empty cell, so 1.5, blank and 2.25 give "3.75".
                // double.Parse throws on text that is not a number, and nothing in this method
                // catches it.
                if (i == colQuantity.Index || i == colLength.Index || i == colArea.Index || i == colSubtotal.Index || i == colTotal.Index)
                {
                    double sum = 0;
                    for (int k = 0; k < columnGrid.Rows.Count; k++)
                    {
                        cellText = columnGrid.Rows[k].Cells[i].FormattedValue.ToString();
                        if (cellText != string.Empty)
                        {
                            sum = sum + double.Parse(cellText);
                        }
                    }
                    gridTotals.Rows[0].Cells[i].Value = sum.ToString("0.##");
                }
                else if (i == colCount.Index || i == colItemCount.Index)
                {
                    int filledCount = 0;
                    for (int k = 0; k < columnGrid.Rows.Count; k++)
                    {
                        cellText = columnGrid.Rows[k].Cells[i].FormattedValue.ToString();
                        if (cellText != string.Empty)
                        {
                            filledCount++;
                        }
                    }
                    gridTotals.Rows[0].Cells[i].Value = filledCount.ToString();
                }
                else if (i == colCost.Index)
                {
                    // Cost is computed only for rows with positive quantity; rows with zero or
                    // blank quantity keep their previous cost cell. Each row's time from
                    // ValueHelpers.CasRezani is multiplied by the product of all factors and
                    // written with up to four decimals, or left blank when it is zero.
                    double totalTime = 0;
                    for (int k = 0; k < columnGrid.Rows.Count; k++)
                    {
                        double quantity = ValueHelpers.IsDouble2(columnGrid[colQuantity.Name, k].FormattedValue.ToString(), 0);
                        if (quantity > 0)
                        {
                            // A width of 0 falls back to diameter before the call. Both are passed
                            // multiplied by 100, back to the Tag's scale.
                            if (width == 0)
                                width = diameter;
                            double cutTime = 0;
                            // With parts[0] "Tr", a parts[3] that reads as integer 1 to 5 or 7
                            // passes diameter in place of width.
                            if (parts[0] == "Tr")
                            {
                                int typeNumber = ValueHelpers.IsInteger2(parts[3], 0, true);
                                if ((typeNumber >= 1 && typeNumber <= 5) || typeNumber == 7)
                                {
                                    cutTime = ValueHelpers.CasRezani(baseValue, diameter * 100, diameter * 100, quantity, weightPerMeter, coefficients);
                                }
                                else
                                {
                                    cutTime = ValueHelpers.CasRezani(baseValue, diameter * 100, width * 100, quantity, weightPerMeter, coefficients);
                                }
                            }
                            else
                            {
                                cutTime = ValueHelpers.CasRezani(baseValue, diameter * 100, width * 100, quantity, weightPerMeter, coefficients);
                            }
                            cutTime = cutTime * (techFactor * coefficients.KoefPily * coolingFactor * bearingFactor * tableFactor * correctionFactor);
                            totalTime = totalTime + cutTime;
                            columnGrid[colCost.Name, k].Value = cutTime == 0 ? "" : cutTime.ToString("0.####");
                        }
                    }
                    gridTotals.Rows[0].Cells[i].Value = totalTime.ToString("0.##");
                }
                else if (i == colWeight.Index)
                {
                    // The weight column gets perimeter/1000 times quantity for every row, so
                    // perimeter 6.283 and quantity 500 give 3.1415. Rows without a quantity show
                    // 0.
                    double totalLength = 0;
                    for (int k = 0; k < columnGrid.Rows.Count; k++)
                    {
                        double quantity = ValueHelpers.IsDouble2(columnGrid[colQuantity.Name, k].FormattedValue.ToString(), 0);
                        double rowLength = (perimeter / 1000 * quantity);
                        totalLength = totalLength + rowLength;
                        columnGrid[colWeight.Name, k].Value = rowLength.ToString("0.####");
                    }
                    gridTotals.Rows[0].Cells[i].Value = totalLength.ToString("0.##");
                }
                else if (i == colMass.Index)
                {
                    // weightPerMeter was built with 7.85, so it is divided by 7.85 and multiplied
                    // by the loaded density. With density 2.7, 24661.5 becomes about 8482.3, and a
                    // quantity of 500 then gives about 4241.2 for that row.
                    double massPerMeter = weightPerMeter;
                    massPerMeter = (massPerMeter / 7.85) * density;
                    double totalMass = 0;
                    for (int k = 0; k < columnGrid.Rows.Count; k++)
                    {
                        double quantity = ValueHelpers.IsDouble2(columnGrid[colQuantity.Name, k].FormattedValue.ToString(), 0);
                        double rowMass = massPerMeter * (quantity / 1000);
                        totalMass = totalMass + rowMass;
                        columnGrid[colMass.Name, k].Value = rowMass.ToString("0.####");
                    }
                    gridTotals.Rows[0].Cells[i].Value = totalMass.ToString("0.##");
                }
                else if (i == colUnitValue.Index)
                {
                    // The unit value column is multiplied by the column right after it, row by
                    // row, and only rows with both cells filled count; 2 and 3.5 add 7. This
                    // requires colUnitValue not to be the grid's last column.
                    double total = 0;
                    string nextText = string.Empty;
                    for (int k = 0; k < columnGrid.Rows.Count; k++)
                    {
                        cellText = columnGrid.Rows[k].Cells[i].FormattedValue.ToString();
                        nextText = columnGrid.Rows[k].Cells[i + 1].FormattedValue.ToString();
                        if (cellText != string.Empty && nextText != string.Empty)
                        {
                            total = total + (double.Parse(cellText) * double.Parse(nextText));
                        }
                    }
                    gridTotals.Rows[0].Cells[i].Value = total.ToString("0.##");
                }
            }
            DateTime endTime = DateTime.Now;
            endTime.Subtract(startTime);
        }

        /// <summary>
        /// Returns the width to use for a section. A zero width returns diameter, and so does a
        /// ratio diameter/width above 3.5 with nominal weight (diameter·width·7.85·10) below 65% of
        /// weightPerMeter. Diameter 40, width 10 and weightPerMeter 60000 give ratio 4 and
        /// 31400/60000 ≈ 0.52, so 40 is returned; with weightPerMeter 40000 the weight ratio is
        /// 0.785 and 10 is returned.
        /// </summary>
        private double SelectEffectiveValue(double diameter, double width, double weightPerMeter)
        {
            if (width == 0)
                width = diameter;
            double ratio = diameter / width;
            double nominalWeight = diameter * width * 7.85 * 10;
            double weightRatio = nominalWeight / weightPerMeter;
            if (ratio > 3.50 && weightRatio < 0.65)
                width = diameter;
            return width;
        }
    }
}
