/*
 * Runs the calculation export and keeps the recent-calculations menu and image and file handling
 * of the calculation form. RunCalculation gathers options from a PageSelectionForm3 dialog, then
 * walks the sheet tabs of mainTabs and copies each qualifying operation row, with scaled
 * quantities and times, into a ModuleDetailForm grid shown modally. StartLoadingData runs LoadData
 * on a BackgroundWorker to fill the shared fields recentTable and namesTable. OnLoadDataCompleted
 * then rebuilds savedCalcsMenu and binds ModelComboBox from them. OnDbSaved reruns that load, and
 * OnRecentItemClick opens a listed record through OpenCalculation while isLoadingRecord is set.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using tpv;

#endregion

namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form
    {
        /// <summary>
        /// Shows the option dialog and builds the result grid from the chosen sheet tabs; query is
        /// a text prefix that receives the labels of the ticked types, and hlaskaNeexistujeOperace
        /// is inserted into the warning shown when no row qualifies. Any exception anywhere in the
        /// run is logged by the catch block, and no result window appears.
        /// </summary>
        private void RunCalculation(string query, string hlaskaNeexistujeOperace)
        {
            try
            {
                DateTime now = DateTime.Now;
                // Uppercased before the translated labels are appended, so only the caller's
                // prefix is affected.
                query = query.ToUpper();
                var odberat = new PageSelectionForm3(mainTabs, false, dataGrid, false, false, false, NameComboBox.Text, commentTextBox.Text, optionCheckBox.Checked);
                odberat.SetSaveSettings(true);
                // Offers one quantity per report tab, taken from the tab's Tag; a tab whose Tag
                // gives -1 adds nothing to the combo.
                for (int i = 0; i < ReportTabs.TabCount; i++)
                {
                    int maxKs = tpv.ValueHelpers.IsInteger2(ReportTabs.TabPages[i].Tag, 1, true);
                    if (maxKs != -1)
                    {
                        (odberat.NumberComboBox).Items.Add(maxKs);
                    }
                }
                // Needs at least one item from the loop above; with an empty combo, setting index
                // 0 throws and the run ends in the catch block.
                odberat.NumberComboBox.SelectedIndex = 0;
                new Localization(odberat, hintTip);
                DialogResult dr = odberat.ShowDialog();
                // Only the Yes result of the dialog continues; any other result leaves without
                // building anything.
                if (dr != DialogResult.Yes)
                {
                    return;
                }
                var operaceNaTyp = new List<string>(); // VL, VV, VK, VI or empty for no checked boxes
                if (odberat.ThirdOptionCheck.Checked)
                {
                    operaceNaTyp.Add("VL");
                    // Each ticked option appends its translated label followed by a quote and a
                    // comma, and records its type code so rows can be matched at the row filter
                    // further down.
                    query = query + Translate.LngM("VL", "70707") + "\",";
                }
                if (odberat.FirstOptionCheck.Checked)
                {
                    operaceNaTyp.Add("VV");
                    query = query + Translate.LngM("VV", "70711") + "\",";
                }
                if (odberat.FourthOptionCheck.Checked)
                {
                    operaceNaTyp.Add("VK");
                    query = query + Translate.LngM("VK", "70706") + "\",";
                }
                if (odberat.SecondOptionCheck.Checked)
                {
                    operaceNaTyp.Add("VI");
                    query = query + Translate.LngM("VI", "70708") + "\",";
                }
                // Drops the last two characters, the quote and comma after the final label; with
                // prefix "VL" and nothing ticked the length is 2, so the text stays "VL".
                if (query.Length > 3)
                {
                    query = query.Substring(0, query.Length - 2);
                }
                bool bIsSelectedPage = (((TabControl)odberat.PageTabs).SelectedIndex == 1); // Selected page TreeView
                // The filter text is passed to the result form with a translated "TYP IN ("
                // prefix, together with the calculation context, the run time and the number
                // format used for the values below.
                var planForm = new ModuleDetailForm(Translate.LngM("TYP IN (", "") + " " + query, CalcContext, now, mainTabs, NumberFormat);
                planForm.StartPosition = FormStartPosition.CenterParent;
                if (bIsSelectedPage)
                {
                    // flatNodes starts empty for this run; FlattenNodes is called for each root
                    // node of the dialog's tree before the tab loop scans flatNodes.
                    flatNodes = new List<TreeNode>();
                    foreach (TreeNode node in odberat.PageEditor.nodeTree.Nodes)
                    {
                        FlattenNodes(node);
                    }
                    ApplyTreeQuantities(odberat.PageEditor);
                    planForm.StatusLabel.Text = Translate.LngM("70712", "70713"); // strom
                }
                else
                {
                    planForm.StatusLabel.Text = Translate.LngM("105763", "105764"); // tabulka
                }
                // The batch multiplier Ks comes from the combo text; non-numeric text makes
                // int.Parse throw into the catch block.
                int Ks = (int.Parse(odberat.NumberComboBox.Text));
                planForm.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

                planForm.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // Every result column starts as AllCellsExceptHeader; columns also present in the
                // first included sheet grid are overwritten further down.
                for (int item = 0; item < planForm.dataGridView1.Columns.Count; item++)
                {
                    Console.WriteLine(planForm.dataGridView1.Columns[item].AutoSizeMode.ToString());
                    planForm.dataGridView1.Columns[item].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
                }
                // Ensures the column layout is copied only from the first sheet tab that gets
                // included.
                bool noWidthCheck = false;

                // Sheet tabs start at index 2; in table mode tab N maps to row N-2 of the dialog's
                // page grid, so tab 2 reads row 0.
                for (int tab = 2; tab < mainTabs.TabCount; tab++)
                {
                    bool insertToGrid = false;
                    if (!bIsSelectedPage)
                    {
                        // The first cell of that row is read as a boolean, false when it cannot be
                        // read, and decides whether the tab is included.
                        if (
                            tpv.ValueHelpers.ReturnBoolean(
                                ((DataGridView)odberat.PageGrid)[0, tab - 2].FormattedValue.ToString(), false))
                        {
                            insertToGrid = true;
                        }
                    }
                    else if (bIsSelectedPage)
                    {
                        // In tree mode insertToGrid becomes true for this tab when any flattened
                        // node's Tag equals the Tag of this sheet tab.
                        for (int j = 0; j < flatNodes.Count; j++)
                        {
                            var node = flatNodes[j];
                            for (int d = 2; d < mainTabs.TabPages.Count; d++)
                            {
                                if (d == tab && tpv.ValueHelpers.NullSafeToString(mainTabs.TabPages[d].Tag) ==
                                    tpv.ValueHelpers.NullSafeToString(node.Tag))
                                {
                                    insertToGrid = true;
                                }
                            }
                        }
                    }
                    if (insertToGrid)
                    {
                        // Each included tab must hold these named controls, found recursively; a
                        // missing one gives null and the next property access throws, ending the
                        // run in the catch block.
                        var ctrls =
                                mainTabs.TabPages[tab].Controls.Find("numMnozstviKs", true).
                                        FirstOrDefault();
                        var udMnozstviKs = ctrls as NumericUpDown;
                        var tbCisloVyrKomp =
                                mainTabs.TabPages[tab].Controls.Find("tbCisloVyrKomp", true).
                                        FirstOrDefault() as TextBox;
                        string CisloVyrKomp = tbCisloVyrKomp.Text;
                        var tbCisloOp = mainTabs.TabPages[tab].Controls.Find("tbCisloOp", true).FirstOrDefault() as TextBox;
                        string CisloOp = tbCisloOp.Text;
                        var tbNazevOp = mainTabs.TabPages[tab].Controls.Find("tbNazevOp", true).FirstOrDefault() as TextBox;
                        string NazevOp = tbNazevOp.Text;
                        var dtpDatum =
                                mainTabs.TabPages[tab].Controls.Find("dtpDatum", true).FirstOrDefault() as
                                        DateTimePicker;
                        var sGridKopie =
                                mainTabs.TabPages[tab].Controls.Find("dataGrid1", true).FirstOrDefault()
                                        as
                                        DataGridView;
                        if (noWidthCheck == false)
                        {
                            // Copies width, minimum width, fill weight, size mode and visibility
                            // for every column name the result grid also has.
                            for (int item = 0; item < sGridKopie.Columns.Count; item++)
                            { //Prvni nastaveni sirky bunek.
                                var colName = sGridKopie.Columns[item].Name;
                                if (planForm.dataGridView1.Columns.Contains(colName))
                                {
                                    planForm.dataGridView1.Columns[colName].Width = sGridKopie.Columns[item].Width;
                                    planForm.dataGridView1.Columns[colName].MinimumWidth =
                                            sGridKopie.Columns[item].MinimumWidth;
                                    planForm.dataGridView1.Columns[colName].FillWeight = sGridKopie.Columns[item].FillWeight;
                                    planForm.dataGridView1.Columns[colName].AutoSizeMode =
                                            sGridKopie.Columns[item].AutoSizeMode;
                                    planForm.dataGridView1.Columns[colName].Visible = sGridKopie.Columns[item].Visible;
                                }
                            }
                            noWidthCheck = true;
                        }
                        // The tab's piece count is truncated to an integer; in tree mode the
                        // process control's PocKsProKusovnik replaces it.
                        var mnozstviKs = (int)udMnozstviKs.Value;

                        if (bIsSelectedPage)
                        {
                            var ucPostup =
                                    mainTabs.TabPages[tab].Controls.Find("uc_techPostup", true).FirstOrDefault() as
                                            ucPostup;
                            mnozstviKs = (int)ucPostup.PocKsProKusovnik;
                        }

                        // Kept because the row loop overwrites mnozstviKs with a scaled value;
                        // each row restores it first, so scaling never compounds across rows.
                        var tempMnozstviKs = mnozstviKs;

                        // Only rows ticked in ChbPouzij pass, and a raw colTyp value of exactly
                        // lowercase "xxx" is skipped; other casings such as "Xxx" continue to the
                        // type lookup below.
                        for (int z = 0; z < sGridKopie.Rows.Count; z++)
                        {
                            // Ignorovat "N" a zaroven typ v radku = xxx
                            if (tpv.ValueHelpers.ReturnBoolean(sGridKopie["ChbPouzij", z].Value, false) && !((tpv.ValueHelpers.NullSafeToString(sGridKopie["colTyp", z].Value) == "xxx")))
                            {
                                mnozstviKs = tempMnozstviKs;
                                string typOper = sGridKopie["colTyp", z].FormattedValue.ToString().ToUpper();
                                // An uppercased placeholder type is replaced by a type derived
                                // from the row's colPracoviste and colMshKod values.
                                if (typOper == "XXX")
                                {
                                    //ziskej nove z vyrobniho postupu
                                    typOper = tpv.ValueHelpers.VLoperaceNaTyp(sGridKopie["colPracoviste", z].Value, sGridKopie["colMshKod", z].Value, false);
                                }
                                // Rows whose type is not among the ticked options are left out;
                                // with nothing ticked the list is empty, no row is added and the
                                // warning further down appears.
                                if (operaceNaTyp.Contains(typOper))
                                {
                                    planForm.dataGridView1.Rows.Add();
                                    int newdgvRowIndex = planForm.dataGridView1.Rows.Count - 1;
                                    bool Zilistprila = tpv.ValueHelpers.ReturnBoolean(sGridKopie["Zilistprilaha", z].Value, false);
                                    double pplh = 1;
                                    // When Zilistprilaha is set the count is split by Listprilaha
                                    // and rounded up: count 3, Ks 10 and Listprilaha 4 give
                                    // ceil(30 / 4) = 8; a Listprilaha of 0 or less gives 1.
                                    if (Zilistprila)
                                    {
                                        int Lh = tpv.ValueHelpers.IsInteger2(sGridKopie["Listprilaha", z].Value, 0, true);
                                        if (Lh > 0)
                                        {
                                            pplh = System.Math.Ceiling((double)mnozstviKs * Ks / Lh);
                                            mnozstviKs = (int)pplh; //Cas operace je na listprilaha
                                        }
                                        else
                                        {
                                            mnozstviKs = 1;
                                        }
                                    }
                                    else
                                    {
                                        // Without Zilistprilaha the count is simply multiplied by
                                        // the batch size, so 3 pieces and Ks 10 give 30.
                                        mnozstviKs = mnozstviKs * Ks;
                                    }
                                    planForm.dataGridView1["TabName", newdgvRowIndex].Value = mainTabs.TabPages[tab].Text;
                                    // TabId stores the source row index as text so each result row
                                    // can be traced back to its sheet row.
                                    planForm.dataGridView1["TabId", newdgvRowIndex].Value = z.ToString();
                                    planForm.dataGridView1["CisloVyrKomp", newdgvRowIndex].Value = CisloVyrKomp;
                                    planForm.dataGridView1["CisloOp", newdgvRowIndex].Value = CisloOp;
                                    planForm.dataGridView1["NazevOp", newdgvRowIndex].Value = NazevOp;
                                    planForm.dataGridView1["mnozstviKs", newdgvRowIndex].Value = mnozstviKs;
                                    planForm.dataGridView1["colTPZ", newdgvRowIndex].Value = sGridKopie["colTPZ", z].FormattedValue.ToString();
                                    planForm.dataGridView1["colMJ", newdgvRowIndex].Value = sGridKopie["colMJ", z].FormattedValue.ToString();
                                    planForm.dataGridView1["colNorma", newdgvRowIndex].Value = tpv.ValueHelpers.NullSafeToString(sGridKopie["colNorma", z].Value);
                                    planForm.dataGridView1["colTyp", newdgvRowIndex].Value = sGridKopie["colTyp", z].FormattedValue.ToString();
                                    planForm.dataGridView1["colMshKod", newdgvRowIndex].Value = sGridKopie["colMshKod", z].FormattedValue.ToString();
                                    planForm.dataGridView1["colOperace", newdgvRowIndex].Value = sGridKopie["colOperace", z].FormattedValue.ToString();
                                    // Listprilaha is re-read as a double and written as text in
                                    // NumberFormat.
                                    planForm.dataGridView1["Listprilaha", newdgvRowIndex].Value =
                                            tpv.ValueHelpers.IsDouble2(tpv.ValueHelpers.NullSafeToString(sGridKopie["Listprilaha", z].Value), 0).ToString(NumberFormat);
                                    planForm.dataGridView1["colCisArt", newdgvRowIndex].Value = tpv.ValueHelpers.NullSafeToString(sGridKopie["colCisArt", z].Value);
                                    planForm.dataGridView1["colTJ", newdgvRowIndex].Value = sGridKopie["colTJ", z].FormattedValue.ToString();
                                    planForm.dataGridView1["colPredvypocetPocot", newdgvRowIndex].Value =
                                            tpv.ValueHelpers.NullSafeToString(sGridKopie["colPredvypocetPocot", z].Value);
                                    planForm.dataGridView1["Zilistprilaha", newdgvRowIndex].Value =
                                            tpv.ValueHelpers.ReturnBoolean(sGridKopie["Zilistprilaha", z].Value, false);
                                    planForm.dataGridView1["ColListprilaha", newdgvRowIndex].Value = sGridKopie["ColListprilaha", z].Value;
                                    planForm.dataGridView1["Colzilistprila", newdgvRowIndex].Value = sGridKopie["Colzilistprila", z].Value;
                                    // Colzilistprila is treated as a percentage added on top of
                                    // the time.
                                    double Zmetka = tpv.ValueHelpers.IsDouble2(sGridKopie["Colzilistprila", z].Value, 0, false);
                                    // Time is count × colNorma × Listprilaha × colTJ, formatted
                                    // with NumberFormat and parsed back, so it is rounded to that
                                    // format before the percentage is applied: 8 × 2.5 × 4 × 1 =
                                    // 80, and 5 percent gives 84.
                                    double MnooProves =
                                            tpv.ValueHelpers.IsDouble2(
                                                    (mnozstviKs *
                                                            tpv.ValueHelpers.IsDouble2(sGridKopie["colNorma", z].Value, 0, false) *
                                                            tpv.ValueHelpers.IsDouble2(sGridKopie["Listprilaha", z].Value, 0, false) *
                                                            tpv.ValueHelpers.IsDouble2(sGridKopie["colTJ", z].Value, 1, false))
                                                            .ToString(NumberFormat), 0);
                                    MnooProves = MnooProves * (1d + Zmetka / 100d);
                                    // The value without the percentage leaves out colTJ as well
                                    // and is stored as formatted text, while WithMetka holds the
                                    // number.
                                    planForm.dataGridView1["WithoutMetka", newdgvRowIndex].Value = (mnozstviKs *
                                            tpv.ValueHelpers.IsDouble2(sGridKopie["colNorma", z].Value, 0, false) *
                                            tpv.ValueHelpers.IsDouble2(sGridKopie["Listprilaha", z].Value, 0, false)).ToString(NumberFormat);
                                    planForm.dataGridView1["WithMetka", newdgvRowIndex].Value = MnooProves;
                                }
                            }
                        }
                    }
                }
                // An empty result shows the warning with the caller's message in place of {0}, and
                // the result window is not opened.
                if (planForm.dataGridView1.Rows.Count == 0)
                {
                    MessageBox.Show(
                            string.Format(Translate.LngM("Nebyla nalezena žádná operace v postupu operací podle zvoleného filtru.|Technologický postup je stále ve stavu \"{0}\".", ""), hlaskaNeexistujeOperace),
                            "Technologický postup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The filled grid is converted to a table and given to the result form, and two
                // headers take the text of NameComboBox.
                DataTable dtGvNormy = tpv.ValueHelpers.DataGridViewToDataTableToDataPropertyName((DataGridView)planForm.dataGridView1, "Dgv", false);
                ((DataGridView)planForm.dataGridView1).Columns["colTJ"].HeaderText = Translate.LngM("Množství Ks", "200127") + " " + NameComboBox.Text;
                ((DataGridView)planForm.dataGridView1).Columns["WithMetka"].HeaderText = string.Format(Translate.LngM("Čas. normování {0} (s)", ""), NameComboBox.Text);
                planForm.Table = dtGvNormy;
                // Setting 1 sizes columns through setColumnsWidth, setting 2 sizes them from
                // displayed cells, and other values keep the widths set above.
                if (tpv.AppSettings.App_AutoWidthColCalc == 1)
                {
                    tpv.ValueHelpers.setColumnsWidth(((DataGridView)planForm.dataGridView1), true, 30, true, false);
                }
                else if (tpv.AppSettings.App_AutoWidthColCalc == 2)
                {
                    ((DataGridView)planForm.dataGridView1).AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader;
                }
                ((DataGridView)planForm.dataGridView1).AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
                planForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Logs the failure under this form's name, which also covers a cancelled or
                // incomplete dialog state raising an exception.
                new ErrToLog("21448", ex, this.Name, true, "Technologický postup");
            }
        }
        /// <summary>
        /// Runs the calculation with the "VL" prefix; the translated text becomes the {0} part of
        /// the warning shown when nothing matches.
        /// </summary>
        private void OnCalculateClick(object sender, EventArgs e)
        {
            //**NACITANI SLOZKY KALKULACE**//
            RunCalculation("VL", Translate.LngM(@"Není vybrán typ kalkulace o specifických parametrech,
tudíž nelze provést načtení složky kalkulace.
Parametry jsou nastaveny v menu
""Možnosti/Parametry pojmenovaných složek kalkulace v technologickém postupu""", "22232"));
        }
        /// <summary>
        /// With an empty prefix and message the filter holds only the ticked labels, and the
        /// no-match warning shows an empty {0}.
        /// </summary>
        private void OnCalculateAllClick(object sender, EventArgs e)
        {
            RunCalculation(string.Empty, string.Empty);
        }
        private void OnOpenInfoClick(object sender, EventArgs e)
        {
            var formu = new CalcEditForm();
            formu.ShowDialog();
        }
        /// <summary>
        /// LoadData runs on a worker thread; OnLoadDataCompleted, raised on the UI thread when the
        /// worker is started from it, updates the controls.
        /// </summary>
        protected void StartLoadingData()
        {
            var dw = new System.ComponentModel.BackgroundWorker();
            dw.DoWork += OnLoadDataWork;
            dw.RunWorkerCompleted += OnLoadDataCompleted;

            dw.RunWorkerAsync();
        }

        /// <summary>
        /// Fills recentTable with up to 10 saved calculations of the current user, one row per
        /// OppID, labelled by its earliest Datum and a truncated plan path and ordered by latest
        /// Datum first; the returned value is always true.
        /// </summary>
        private bool LoadData(bool loadAll)
        {
            var AdoSavedb = new AdoSQLiteSaveDb(false, false);
            AdoSavedb.SetConnStringToSaveDb(false, false);
            // In portable mode records are matched by user name only; otherwise they must also
            // come from this machine.
            if (tpv.AppSettings.App_IsPortable)
            {
                AdoSavedb.SetQuery = "SELECT OppID ID, MIN(Datum) AS [Uložená kalkulace],SUBSTR(OriginalPlanPath,0,80) Soubor "
                                + "FROM planovaniLV WHERE Uzivatel = :Uzivatel "
                                + "GROUP BY OppID ORDER BY max(Datum) DESC LIMIT :records";
            }
            else
            {
                AdoSavedb.SetQuery = "SELECT OppID ID, MIN(Datum) AS [Uložená kalkulace],SUBSTR(OriginalPlanPath,0,80) Soubor "
                                + "FROM planovaniLV WHERE PocitacJmeno=:PocitacJmeno and Uzivatel = :Uzivatel "
                                + "GROUP BY OppID ORDER BY max(Datum) DESC LIMIT :records";
                AdoSavedb.AddParameter("PocitacJmeno", Environment.MachineName);
            }

            AdoSavedb.AddParameter("Uzivatel", Environment.UserName);
            AdoSavedb.AddParameter("records", 10);
            recentTable = AdoSavedb.ReturnDataTable();
            // namesTable is loaded once and reused while it is non-null, so later refreshes reread
            // only the recent list.
            if (namesTable == null)
            {
                AdoSavedb.SetQuery = "SELECT Nazev,Jednotka FROM TPV WHERE KeyWord='POVPRIL' OR KeyWord='MJPRIL'";
                namesTable = AdoSavedb.ReturnDataTable();
            }
            return true;
        }
        private void OnLoadDataWork(object sender, DoWorkEventArgs e)
        {
            // The result of LoadData is stored in e.Cancel; the completion handler does not read
            // it.
            e.Cancel = LoadData(false);
        }

        private void OnLoadDataCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The menu is rebuilt from scratch on each load, and it is disabled when no saved
            // record exists.
            savedCalcsMenu.DropDownItems.Clear();
            if (recentTable.Rows.Count > 0)
            {
                savedCalcsMenu.Enabled = true;
                for (int j = 0; j < recentTable.Rows.Count; j++)
                {
                    var FormU = new ToolStripMenuItem(recentTable.Rows[j]["Soubor"].ToString());

                    // The tag holds the record ID from the first column and is parsed back into an
                    // integer when the item is clicked.
                    FormU.Tag = recentTable.Rows[j][0].ToString();
                    FormU.Click += OnRecentItemClick;
                    savedCalcsMenu.DropDownItems.Add(FormU);
                }
            }
            else
            {
                savedCalcsMenu.Enabled = false;
            }
            // The typed text is saved because binding a data source can change it, and it is
            // restored after binding.
            string cbTextState = ((Control)ModelComboBox).Text;
            // Binding and autocomplete are set up only the first time; later loads leave the
            // existing data source.
            if (ModelComboBox.DataSource == null)
            {
                var myarray = new List<string>();
                // suppressEvents is raised around the programmatic data source and text changes,
                // so code reading the flag can tell them from user edits.
                suppressEvents = true;
                ModelComboBox.DataSource = namesTable;

                ModelComboBox.DisplayMember = namesTable.Columns[0].ColumnName.ToString();
                suppressEvents = false;

                if (namesTable.Rows.Count > 0)
                {
                    for (int j = 0; j < namesTable.Rows.Count; j++)
                    {
                        string itm = namesTable.Rows[j][0].ToString();
                        // Empty names are left out of the suggestion list, and autocomplete is
                        // switched on only if at least one name remains.
                        if (!string.IsNullOrEmpty(itm))
                        {
                            myarray.Add(itm);
                        }
                    }
                    string[] dwStringArray = myarray.ToArray();
                    var customSource = new AutoCompleteStringCollection();
                    customSource.AddRange(dwStringArray);
                    if (customSource.Count > 0)
                    {
                        ModelComboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        ModelComboBox.AutoCompleteCustomSource = customSource;
                        ModelComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
                    }
                }
            }
            if (!string.IsNullOrEmpty(cbTextState))
            {
                suppressEvents = true;
                ((Control)ModelComboBox).Text = cbTextState;
                suppressEvents = false;
            }
        }

        /// <summary>
        /// Refreshes the recent list after a save, so the saved record appears in the menu.
        /// </summary>
        protected void OnDbSaved(AdoSQLiteSaveDb cnnSaveDb)
        {
            StartLoadingData();
        }

        private void OnRecentItemClick(object sender, EventArgs e)
        {
            var ctrl = (ToolStripMenuItem)sender;
            string tgValue = ctrl.Tag.ToString();
            // Non-integer tags are ignored; choosing the record already shown warns and does not
            // reload it.
            if (tpv.ValueHelpers.IsInteger(tgValue))
            {
                if (int.Parse(tgValue) == currentRecord.Id)
                {
                    MessageBox.Show(Translate.LngM("Není zvolena jiná kalkulace ukládání než ta, která již je aktuálně načtena v této kartě programu.|Není zvolena jiná karta programu než ta, která je aktuálně zobrazena.", ""), "Technologický postup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                try
                {
                    // isLoadingRecord stays set while OpenCalculation runs and is cleared on both
                    // the success and the failure path.
                    isLoadingRecord = true;
                    OpenCalculation(int.Parse(tgValue));
                    isLoadingRecord = false;
                }
                catch (Exception ex)
                {
                    isLoadingRecord = false;
                    new ErrToLog("nacti prechozi ulozeni", ex, true, "Technologický postup");
                }
            }
        }

        /// <summary>
        /// Needs edit permission before adding a file to FileGrid.
        /// </summary>
        private void OnAddFileClick(object sender, EventArgs e)
        {
            if (!tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Edit, 10, true))
            {
                return;
            }
            // DataChanged is set only when FileGrid.bZmena was already true before PridatSoubor
            // ran.
            bool bZmenaOrigState = FileGrid.bZmena;
            FileGrid.PridatSoubor(false);
            if (bZmenaOrigState)
            {
                DataChanged = true;
            }
        }

        /// <summary>
        /// Loads a drawing from PDF, DXF or a bitmap file into ImageBox after an edit permission
        /// check.
        /// </summary>
        private void OnOpenFileClick(object sender, EventArgs e)
        {
            if (!tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Edit, 10, true))
            {
                return;
            }
            try
            {
                var oFD = new OpenFileDialog();
                oFD.InitialDirectory = @"C:\";
                oFD.Title = Translate.LngM("Zvolte soubor s obrázkem do technologie", "28935");
                oFD.Filter = Translate.LngM("Všechny - podporované|*.PDF;*.DXF;*.png;*.jpeg;*.jpg;*.gif;*.tif;*.bmp|Bitmapa (*.bmp)|*.bmp|GIF (*.gif)|*.gif|JPEG (*.jpg)|*.jpg;*.jpeg|TIFF (*.tif)|*.tif;*.tiff|Všechny soubory (*.*)|*.*", "21445");
                DialogResult dr = oFD.ShowDialog();
                if (dr == DialogResult.OK && File.Exists(oFD.FileName))
                {
                    string fileExt = Path.GetExtension(oFD.FileName);
                    Image img = null;
                    var pdf = new PdfGetImage();
                    if (fileExt.ToUpper() == ".PDF")
                    {
                        img = pdf.GetImageFromPdf(oFD.FileName);
                    }
                    else if (fileExt.ToUpper() == ".DXF")
                    {
                        // A DXF is read into a 608 × 608 canvas and drawn at its larger dimension
                        // times the canvas scale.
                        var dxf = new DXF_Canvas();
                        dxf.pictureBox1.Size = new Size(608, 608);
                        dxf.ReadFromFile(oFD.FileName);
                        double mScale = dxf.mainScale;
                        double dRozmer = System.Math.Max(dxf.RozmerA(), dxf.RozmerB());
                        dRozmer *= mScale;
                        img = dxf.DrawToImage(dRozmer);
                    }
                    else
                    {
                        img = new Bitmap(oFD.FileName);
                    }
                    if (img == null)
                    {
                        MessageBox.Show(
                                Translate.LngF("Soubor nelze načíst. Jde o JPG, GIF, BMP, PNG nebo PDF (text jako vektory)?\r\nPDF dokument s texty skenovanými jako obrázek není možno tímto prostředkem otevřít."), "Technologický postup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The main image is fit into 1500 × 1500; a 700 × 700 preview is kept in
                    // ImageBox.Tag and previewBox is sized to it.
                    img = tpv.ValueHelpers.ScaleImage(img, 1500, 1500, true);
                    ImageBox.Image = img;
                    // Preview image
                    Image previewIimage = tpv.ValueHelpers.ScaleImage(img, 700, 700, true);
                    ImageBox.Tag = previewIimage;
                    previewBox.Size = new Size(previewIimage.Width, previewIimage.Height);
                    if (fileExt.ToUpper() == ".PDF")
                    {
                        // For a PDF the temporary file of PdfGetImage is deleted once both images
                        // exist.
                        pdf.DeleteTempFile();
                    }
                }
                // Reached on every path without an exception, including a cancelled dialog or a
                // file that no longer exists.
                DataChanged = true;
            }
            catch (Exception ex)
            {
                // One specific localized ArgumentException text, typically raised by the Bitmap
                // constructor for an unreadable image, gets a friendly warning in language 0 and
                // the raw message otherwise; any other exception is logged.
                if (ex.Message.Contains("System.ArgumentException: Parametr je neplatný."))
                {
                    if (tpv.App.Jazyk == 0)
                    {
                        MessageBox.Show(
                                "Soubor nelze načíst. Jde o JPG, GIF, BMP, PNG nebo PDF (text jako vektory)?\r\nPDF dokument s texty skenovanými jako obrázek není možno tímto prostředkem otevřít.",
                                "Technologický postup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show(ex.Message, "Technologický postup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    new ErrToLog("21448", ex, this.Name, true, "Technologický postup");
                }
            }
        }

        private void OnMarkChanged(object sender, EventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Lists every other open frmKalkulace among the MDI children of the top-level form; with
        /// none, it warns and stops.
        /// </summary>
        private void OnSelectWindowClick(object sender, EventArgs e)
        {
            var neplatna = new WindowSelectDialog();
            neplatna.StartPosition = FormStartPosition.CenterParent;
            int j = 0;
            var form = (Form)this.TopLevelControl;
            foreach (Form mdiChild in form.MdiChildren)
            {
                if (mdiChild is frmKalkulace && mdiChild != this)
                {
                    neplatna.setControl((frmKalkulace)mdiChild);
                    j++;
                }
            }
            if (j == 0)
            {
                MessageBox.Show(Translate.LngM("Není otevřený žádný jiný dokument pro komparaci, název taby se musí menit odlišně", ""), "Technologický postup", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            new Localization(neplatna, hintTip);
            DialogResult dr = neplatna.ShowDialog();
            if (dr != DialogResult.OK)
            {
                return;
            }
            // The form picked in the list and the row selected in the dialog grid are passed to
            // DuplicateTab.
            DuplicateTab(neplatna.Nakopirovat[((ListControl)neplatna.lvForms).SelectedIndex], tpv.ValueHelpers.SelectedRow((DataGridView)neplatna.dataGridView1), null);
        }

        /// <summary>
        /// Seconds since CalculationDate, with two decimals and a literal " s", so 3.456 seconds
        /// gives "3.46 s".
        /// </summary>
        private string GetElapsedSeconds()
        {
            return DateTime.Now.Subtract(CalculationDate).TotalSeconds.ToString("#0.00 s");
        }

        /// <summary>
        /// Opens the process form modally after activate(true).
        /// </summary>
        private void OnTechPostupClick(object sender, EventArgs e)
        {
            var frm = new frmTechPostup();
            frm.activate(true);
            frm.ShowDialog();
        }
    }
}
