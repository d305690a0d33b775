/*
 * Manages the technology tabs of the calculation form. Each page from index 2 onward in mainTabs
 * holds one ucPostup control, and every loop here skips the first two pages. AddCalculationTab
 * builds a page, wires the control's five button events back to handlers in this form, places the
 * page by the option GetNewTabInfo returns, and applies the form's column visibility, number
 * format and width settings. DuplicateTab creates a page in this form, or in another frmKalkulace
 * through that form's AddCalculationTab, and copies the source control's child values across by
 * type and name. The filter handlers show or hide grid rows by each row's iSigla code, and a
 * page's colour travels in its AccessibleName as an ARGB number string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;
using System.IO;

using System.Web.Script.Serialization;

namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form 
    {

        #region prepočet

        /// <summary>
        /// Makes a right click on a data cell select that row alone, so a context action works on
        /// the clicked row. Left clicks, header clicks and clicks outside cells leave the selection
        /// as it is.
        /// </summary>
        private void SelectRowOnRightClick(object sender, MouseEventArgs e)
        {
            MyDataGridView grid = (MyDataGridView)sender;
            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y); 

            if (e.Button == MouseButtons.Right)
            {
                // Header clicks return early. Any other non-cell hit type also changes nothing,
                // because the next condition fails.
                if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    return;
                // RowIndex is -1 for hits outside any row, and that value cannot index Rows.
                if (hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex != -1)
                {
                    grid.ClearSelection();
                    grid.Rows[hit.RowIndex].Selected = true;
                }
            }
        }


        /// <summary>
        /// Adds a tab with an automatic name and no dialog. The helper form is then reloaded, so
        /// its page list already contains the new tab.
        /// </summary>
        private void OnTabsChanged(object sender, EventArgs e)
        {
            AddCalculationTab(true,false);
            if (helperForm != null && helperForm.Visible)  helperForm.ReloadPages(mainTabs, tabState);
        }

        /// <summary>
        /// Builds a new technology page and its ucPostup control and places it in mainTabs. It
        /// returns early, adding nothing, when permission or licence checks fail or when the name
        /// dialog is cancelled. DuplicateTab tells whether this method added a page by comparing
        /// the page count before and after the call.
        /// </summary>
        internal void AddCalculationTab(bool skipDialog, bool option)
        {

            #region verze a typ licence
            // The permission and licence checks run only when no record is being loaded. While
            // tabs are rebuilt from a loaded record, pages are added without them.
            if (!isLoadingRecord)
            {
                if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                {
                    return;
                }

                // Under the Start licence, adding is refused once mainTabs has more than five
                // pages, counting the two leading pages. With two leading pages and three
                // technology tabs, Count is 5 and a fourth tab is allowed. With four technology
                // tabs, Count is 6 and the message is shown.
                if (AppSettings.App_TypeOfLicence == clsVersion.Verze.Start.ToString() && mainTabs.TabPages.Count > 5)
                {
                    MessageBox.Show(Translate.LngM("'Start' verze", "'Start' version"), StringLookup.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            #endregion
            // tabInfo holds five strings: the name, the placement option, the name of the chosen
            // source field, the colour as an ARGB string, and the linked operation id. The last
            // three are empty unless the dialog was confirmed.
            string[] tabInfo = GetNewTabInfo(mainTabs, skipDialog, "Postup", false, false);           

            string tabName = tabInfo[0];
            // An empty name is GetNewTabInfo's signal that the dialog was cancelled.
            if (tabName == string.Empty) return;

            // Each of the control's button events is routed to a handler in this form, so actions
            // inside a tab can reach the tab collection and the form's calculation.
            ucPostup nova = new ucPostup(NameComboBox.Text, CalcContext, tabState, showAdvanced, ShowDetailsBox.Checked);
            nova.AddUserControlButtonClicked(new EventHandler(OnFilterTextChanged));
            nova.AddFilterClicked(new EventHandler(OnFilterButtonClicked));
            nova.AddHromZmenaClicked(new EventHandler(OnRecalcRequested));
            nova.AddStatClicked(new EventHandler(OnRowsChanged));
            nova.AddEditClicked(new EventHandler(OnTechPostupClicked));

            TabPage tp = new TabPage();                     
            nova.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            nova.Location = new System.Drawing.Point(0, 0);
            nova.Size = new System.Drawing.Size(tp.Size.Width, tp.Size.Height);
            // The same GUID string goes into the control's sGuid and the page's Tag, which ties
            // the page and its control together.
            nova.sGuid = Guid.NewGuid().ToString();
            tp.Tag = nova.sGuid;
            tp.Controls.Add(nova);

            tp.Text = tabName;

            int insertAt, insertAfter;
            // Both insert cases clamp the index to at least 2, so a new tab never lands before the
            // two leading pages. For example, with page 0 selected, "sibling" would give 1 and is
            // raised to 2. "replace" inserts at the selected index, which pushes the selected page
            // one place right; "sibling" inserts just after it. Any other value, including the
            // default "append", adds the page at the end.
            switch (tabInfo[1])
            {
                case "replace":
                    insertAt = Math.Max(2, mainTabs.SelectedIndex);
                    mainTabs.TabPages.Insert(insertAt, tp);
                    break;

                case "sibling":
                    insertAfter = Math.Max(2, mainTabs.SelectedIndex + 1);
                    mainTabs.TabPages.Insert(insertAfter, tp);
                    break;

                default:
                    mainTabs.TabPages.Add(tp);
                    break;
            }

            // The tab name is also written into the field whose name the dialog reported as the
            // source. When there was no dialog, tabInfo[2] is empty and neither field changes.
            if (tabInfo.Length >= 3) 
            {
                if (tabInfo[2] == "txtNazev")
                    nova.txtNazev.Text = tabInfo[0];
                else if (tabInfo[2] == "txtCisVykr")
                    nova.txtCisVykr.Text = tabInfo[0];
            }
            // The control's btnNova is shown in bold. DuplicateTab does the same for the tabs it
            // creates.
            nova.btnNova.Font = new System.Drawing.Font(nova.btnNova.Font.FontFamily, nova.btnNova.Font.SizeInPoints, FontStyle.Bold);

            // lblNazev is looked up by name through all nested controls, and its text pairs the
            // translated word with the current NameComboBox text.
            var lblNazev = nova.Controls.Find("lblNazev", true).FirstOrDefault() as Label;
            lblNazev.Text = Translate.LngF("Technologie") + " (" + NameComboBox.Text + ")";


            // The new page is selected before the grid columns are set up, so the user sees the
            // new tab right away.
            mainTabs.SelectedTab = tp;


            //barvy tabu
            if (tabInfo[3].Length >= 1)  tp.AccessibleName = tabInfo[3];

            #region sloupce a sirky
            // Nine form checkboxes control the visibility of nine optional grid columns.
            // DuplicateTab repeats the same mapping, so the two must be kept in step.
            DataGridView dgv = ValueHelpers.FindControl<DataGridView>(tp, "Dgv", true);
            dgv.Columns["rd"].Visible = ShowFirstColumnBox.Checked;
            dgv.Columns["ro"].Visible = ShowSecondColumnBox.Checked;
            dgv.Columns["Ctu"].Visible = ShowThirdColumnBox.Checked;
            dgv.Columns["HCas"].Visible = ShowFourthColumnBox.Checked;
            dgv.Columns["KZ"].Visible = ShowFifthColumnBox.Checked;
            dgv.Columns["dj"].Visible = ShowSixthColumnBox.Checked;
            dgv.Columns["TPostup"].Visible = ShowSeventhColumnBox.Checked;
            dgv.Columns["Cost"].Visible = ShowEighthColumnBox.Checked;
            dgv.Columns["CostHour"].Visible = ShowNinthColumnBox.Checked;

            //zaokrouhleni sloupcu
            dgv.Columns["Cas"].DefaultCellStyle.Format = NumberFormat;
            dgv.Columns["rd"].DefaultCellStyle.Format = NumberFormat;
            dgv.Columns["ro"].DefaultCellStyle.Format = NumberFormat; 
            dgv.Columns["KZ"].DefaultCellStyle.Format = NumberFormat;

            // The dimensions combo box is looked up now but set only after the width handling
            // below.
            MyComboBox cbxRozmery = ValueHelpers.FindControl<MyComboBox>(tp, "cbxRozmeryVyrobku", true);

            //sirky
            if (AppSettings.App_AutoWidthColCalc == 3)
            {
                // Mode 3 means fixed widths that the user can resize. Setting each column to
                // NotSet makes it inherit the grid's None mode, so the widths assigned below are
                // kept rather than recalculated.
                dgv.AllowUserToResizeColumns = true;
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                for (int index = 0; index < dgv.Columns.Count; index++)
                {
                    dgv.Columns[index].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                }
                // IndexOf returns -1 once templateTab has been removed from mainTabs, so only a
                // template that is still a technology page (index above 1) is copied. Widths are
                // copied by column position, which assumes the template grid has the same column
                // layout. The template's record of changed widths is then cleared.
                if (templateTab != null && mainTabs.TabPages.IndexOf(templateTab) > 1)
                {
                    var templatePostup = templateTab.Controls.Find("append_ucPostup", true).FirstOrDefault() as ucPostup;
                    if (templatePostup != null)
                    {
                        var templateDgv = templatePostup.Controls.Find("Dgv", true).FirstOrDefault() as DataGridView;
                        for (int index = 0; index < templateDgv.Columns.Count; index++)
                        {
                            dgv.Columns[index].Width = templateDgv.Columns[index].Width;
                        }
                        templatePostup.colWidthChanged.Clear();
                    }
                }
                else if (savedWidths.Count > 0)
                {
                    // Widths cached from an earlier tab are applied by column name, so no file is
                    // read again.
                    for (int i = 0; i < savedWidths.Count; i++)
                    {
                        dgv.Columns[savedWidths[i].col_Name].Width = savedWidths[i].col_Width;
                    }
                }
                else
                {
                    // On the first tab with no cache, widths are read from kalkColWid.txt in the
                    // path returned by pathToFile, as a JSON list of column name and width pairs,
                    // and kept in savedWidths.
                    string sFile = ValueHelpers.pathToFile();
                    sFile = Path.Combine(sFile, "kalkColWid.txt");    

                    if (File.Exists(sFile))
                    {
                        // Any exception, whether from reading, parsing, a JSON null or a column
                        // name the grid lacks, resets the cache to an empty list. Widths already
                        // applied stay, and the next new tab reads the file again. An empty list
                        // in the file also causes the file to be read again for each tab.
                        try
                        {
                                       
                            var serializer = new JavaScriptSerializer();                           
                            string json = File.ReadAllText(sFile);
                            savedWidths = serializer.Deserialize<List<colWidth>>(json);

                            for (int i = 0; i <savedWidths.Count; i++)
                            {
                                dgv.Columns[savedWidths[i].col_Name].Width = savedWidths[i].col_Width;
                            }                           
                        }
                        catch
                        {
                            savedWidths = new List<colWidth>();
                        }
                    }
                }
            }
            else if (AppSettings.App_AutoWidthColCalc > 0 )
            {
                // Modes 1 and 2: three columns inherit the grid's sizing mode and five keep fixed
                // widths that automatic sizing does not change. setColumnsWidth then sizes the
                // grid below.
                dgv.Columns[StringLookup.ResolveString(-1194123104)].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgv.Columns["iPoznamka"].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                dgv.Columns[StringLookup.ResolveString(-1193986593)].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;

                dgv.Columns["HCas"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgv.Columns[StringLookup.ResolveString(-1193985376)].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgv.Columns[StringLookup.ResolveString(-1193985711)].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgv.Columns[StringLookup.ResolveString(-1193985728)].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                dgv.Columns["TPostup"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;             
            }
            #endregion

            // savedComboIndex must be -1 or a valid item index, because ComboBox.SelectedIndex
            // throws for any other value.
            cbxRozmery.SelectedIndex = savedComboIndex;
            
            // Modes 1 and 2 both call setColumnsWidth and differ only in its fourth argument,
            // which is true for mode 1. Mode 3, zero and negative values skip this call.
            if (AppSettings.App_AutoWidthColCalc != 3 && AppSettings.App_AutoWidthColCalc > 0 )
            {
                ValueHelpers.setColumnsWidth(dgv, true, 25, AppSettings.App_AutoWidthColCalc == 1, false);
            }                
           

            DataChanged = true; //pripominutt zmeny

            //barvy tabu
            if (tabInfo[4].Length >= 1)
            {
                // When the dialog linked an existing operation, it is loaded into the new control.
                // Int32.Parse throws if the tag text is not an integer. The colour of txtCisVykr
                // is saved before loading. If txtNazev's colour differs from it afterwards, that
                // colour replaces the one chosen in the dialog as the page's AccessibleName.
                Color barvaTabu = nova.txtCisVykr.BackColor;
                nova.LoadOperation(Int32.Parse(tabInfo[4]), false, -1, string.Empty);
                if (nova.txtNazev.BackColor != barvaTabu) tp.AccessibleName = nova.txtNazev.BackColor.ToArgb().ToString();
            }

            nova = null;
            tp = null;
        }

        /// <summary>
        /// Bulk recalculation from a tab runs the form's whole calculation with null sender and
        /// arguments.
        /// </summary>
        private void OnRecalcRequested(object sender, EventArgs e)
        {
            ApplyCalculation(null, null);
        }

        /// <summary>
        /// Has no body, so the call from DuplicateTab on the target form changes nothing.
        /// </summary>
        public void ResetView()
        {
        }     

        /// <summary>
        /// Finds the index of the tab that holds the sending control and recalculates that tab
        /// using the piece count from its lblPocetKs text box.
        /// </summary>
        private void OnFilterTextChanged(object sender, EventArgs e)
        {
            ucPostup postup = (ucPostup)sender;
            Control parentTab = postup.Parent;
            // The explicit cast throws if the control's parent is not a TabPage. IndexOf gives -1
            // when that page is not in mainTabs. The loop then takes the first page from index 2
            // with exactly the same text. If none matches, -1 is passed on to RecalculateTab.
            int tabIndex = mainTabs.TabPages.IndexOf((TabPage)parentTab);

            if (tabIndex == -1)
            {
                for (int index = 2; index < mainTabs.TabPages.Count; index++)
                {
                    if (mainTabs.TabPages[index].Text == parentTab.Text)
                    {
                        tabIndex = index;
                        break;
                    }
                }
            }

            TextBox pocetKs = (TextBox)postup.Controls.Find("lblPocetKs", true).FirstOrDefault();
            RecalculateTab(true, tabIndex, pocetKs.Text,false);
        }

        /// <summary>
        /// Opens the filter dialog at the mouse pointer. Abort clears the filter and OK applies it,
        /// either to the sending tab alone or, when ModeRadioOne is not checked, to every
        /// technology tab of the TabControl that holds it. Any other result changes nothing,
        /// including keepFilterSetting.
        /// </summary>
        private void OnFilterButtonClicked(object sender, EventArgs e)
        {
            ucPostup postup = (ucPostup)sender;
            // The control's parent is its page, and the page's parent is the TabControl, so the
            // all-tabs mode works on whichever tab control the sender sits in.
            TabControl tabs = (TabControl)postup.Parent.Parent;

            CheckFilterDialog diag = new CheckFilterDialog(postup.FilterDV, keepFilterSetting);
            Localization loc = new Localization(diag, hintTip);
            // FormStartPosition.Manual is needed for the Top and Left values to be used, which
            // puts the dialog's top-left corner at the pointer.
            diag.StartPosition = FormStartPosition.Manual;
            Point cursorPos = Cursor.Position;
            Point pos = new Point(cursorPos.X, Cursor.Position.Y);
            diag.Top = pos.Y;
            diag.Left = pos.X;
            DialogResult result = diag.ShowDialog();

            if (result == DialogResult.Abort)
            {
                if (diag.ModeRadioOne.Checked)
                {
                    ClearFilter(postup);
                }
                else
                {
                    for (int index = 2; index < tabs.TabCount; index++)
                    {
                        ucPostup other = (ucPostup) tabs.TabPages[index].Controls.Find("append_ucPostup",true).FirstOrDefault();
                        ClearFilter(other);
                    }
                }
                // The choice of all-tabs mode is kept so the next dialog opens with the same
                // scope.
                keepFilterSetting = diag.ModeRadioTwo.Checked;                
                return;
            }
            else if (result == DialogResult.OK)
            {
                if (diag.ModeRadioOne.Checked)
                {
                    ApplyFilter(diag,postup);
                }
                else
                {
                    for (int index = 2; index < tabs.TabCount; index++)
                    {
                        ucPostup other = (ucPostup)tabs.TabPages[index].Controls.Find("append_ucPostup", true).FirstOrDefault();
                        ApplyFilter(diag, other);
                    }
                }
                keepFilterSetting = diag.ModeRadioTwo.Checked;
            }
        }

        /// <summary>
        /// The button routed here opens the form's tab editor and ignores the sender.
        /// </summary>
        private void OnRowsChanged(object sender, EventArgs e)
        {
            OpenTabEditor();
        }

        /// <summary>
        /// Opens the technology editor for the control on the selected tab, not on the sender.
        /// After a save, every tab showing the same technology id is reloaded with its own piece
        /// count and position text, so duplicated tabs stay in step.
        /// </summary>
        private void OnTechPostupClicked(object sender, EventArgs e)
        {
            TabPage selectedTab = mainTabs.SelectedTab;

            ucPostup postup = (ucPostup)selectedTab.Controls.Find("append_ucPostup", true).FirstOrDefault();
            if (postup == null)
            {
                MessageBox.Show(Translate.LngM("Prázdná technologie", "Empty technology"), StringLookup.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int postupId = postup.GetCurrentId();
            frmTechPostup techForm = new frmTechPostup(postupId);

            techForm.EnableEditMode(true); //souvisi s TPV upravy
            techForm.StartPosition = FormStartPosition.CenterParent;
            techForm.ShowDialog();
            if (techForm.DataSaved)
            {
                for (int index = 2; index < mainTabs.TabPages.Count; index++)
                {
                    ucPostup other = (ucPostup)mainTabs.TabPages[index].Controls.Find("append_ucPostup", true).FirstOrDefault();
                    int otherId = other.GetCurrentId();
                    if (otherId == postupId)
                    {
                        NumericUpDown pocKs = other.numPocKs;
                        var pocet = pocKs.Value;
                        other.LoadOperation(postupId, false, pocet, other.txtPozice.Text);
                    }
                }
            }
        }


        #endregion

        #region funkce pro samotné Tv 

        /// <summary>
        /// Makes every row of the tab's grid visible again and resets the tab's filter list and
        /// flag.
        /// </summary>
        private void ClearFilter(ucPostup postup)
        {
            DataGridView grid = postup.Controls.Find("Dgv", true).FirstOrDefault() as DataGridView;
            // When no filter is in use and the list is empty, nothing is hidden, so the row loop is skipped.
            if (postup.FilterDV.Count > 0 || postup.UseFilter)
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    grid.Rows[i].Visible = true;
                }
                postup.FilterDV.Clear();
                postup.UseFilter = false;
            }
        }

        /// <summary>
        /// Rebuilds the tab's filter list from the seven dialog options, one code letter per
        /// checked box. For example, with boxes 1 and 3 checked the list is {"x", "u"}, and a row
        /// whose iSigla shows "h" is hidden. When all seven are checked, the filter is switched off
        /// and every row is shown. When none are checked, the filter is on with an empty list and
        /// every row is hidden.
        /// </summary>
        private void ApplyFilter(CheckFilterDialog diag, ucPostup postup)
        {
                DataGridView grid = postup.Controls.Find("Dgv", true).FirstOrDefault() as DataGridView;
                postup.FilterDV.Clear();

                if (diag.OptionBox1.Checked)
                    postup.FilterDV.Add("x");

                if (diag.OptionBox2.Checked)
                    postup.FilterDV.Add("h");

                if (diag.OptionBox3.Checked)
                    postup.FilterDV.Add("u");

                if (diag.OptionBox4.Checked)
                    postup.FilterDV.Add("s");

                if (diag.OptionBox5.Checked)
                    postup.FilterDV.Add("p");

                if (diag.OptionBox6.Checked)
                    postup.FilterDV.Add("n");

                if (diag.OptionBox7.Checked)
                    postup.FilterDV.Add("o");

                if (postup.FilterDV.Count == 7)
                {
                    postup.UseFilter = false;
                    for (int i = 0; i < grid.Rows.Count; i++)
                    {
                        grid.Rows[i].Visible = true;
                    }
                    return;
                }
                postup.UseFilter = true;
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // The match uses the cell's formatted text and is case-sensitive, because
                    // List.Contains compares strings exactly.
                    string sigla = grid["iSigla", i].FormattedValue.ToString();
                    var result = postup.FilterDV.Contains(sigla);
                    grid.Rows[i].Visible = result;
                }
        }

        /// <summary>
        /// Produces the five-entry tab info array that AddCalculationTab and DuplicateTab read. The
        /// default number is the page count minus one, or 1 with startAtOne, placed straight after
        /// the translated word, in brackets when withBrackets is set. For example, with four pages
        /// and no brackets the first candidate ends in 3. If any page from index 2 already has that
        /// name in any letter case, 4 is tried next, and so on.
        /// </summary>
        private string[] GetNewTabInfo(TabControl tabs, bool skipDialog, string defaultText, bool startAtOne, bool withBrackets)
        {
            int tabNumber = tabs.TabPages.Count - 1;
            if (startAtOne) tabNumber = 1;
            string firstName = Translate.LngM("Technologie", defaultText) + ((withBrackets) ? " (" : string.Empty) + tabNumber.ToString() + ((withBrackets) ? ")" : string.Empty);

            string[] info = new string[5];
            info[0] = firstName;
            info[1] = "append";
            info[2] = string.Empty;
            info[3] = string.Empty;
            info[4] = string.Empty;

            while (IsTabNameTaken(tabs, info[0], -1))
            {
                tabNumber++;
                info[0] = Translate.LngM("Technologie", defaultText) + ((withBrackets) ? " (" : string.Empty) + tabNumber.ToString() + ((withBrackets) ? ")" : string.Empty);
            }

            // Without skipDialog, the user may change the name, placement, source field, colour
            // and linked operation. A cancelled dialog returns an empty name, which callers treat
            // as an abort.
            if (!skipDialog)
            {
                TabPageDialog form = new TabPageDialog(tabs);
                form.nameBox.Text = info[0];

                Localization loc = new Localization(form, hintTip);
                DialogResult result = form.ShowDialog();
                if (result == DialogResult.OK)
                {
                    info[0] = form.nameBox.Text;
                    info[1] = form.GetSelectedOption().ToString();
                    if (form.radioSourceA.Checked)
                        info[2] = form.radioSourceA.Name;
                    else if (form.radioSourceB.Checked)
                        info[2] = form.radioSourceB.Name;

                    // An ARGB value of -1 is opaque white, so a white name box means no colour is
                    // chosen and info[3] stays empty.
                    string barva = form.nameBox.BackColor.ToArgb().ToString();
                    if (barva != "-1") info[3] = barva;

                    info[4] = ValueHelpers.NullSafeToString(form.linkCheck.Tag);
                }
                else
                {
                    info[0] = string.Empty;
                    return info;
                }
            }  
            return info;
        }

        /// <summary>
        /// Compares names in upper case against pages from index 2 onward, so "Postup1" and
        /// "POSTUP1" count as the same. skipIndex leaves one page out of the check; callers here
        /// pass -1, which checks every page.
        /// </summary>
        private bool IsTabNameTaken(TabControl tabs, string name, int skipIndex)
        {
            string upperName = name.ToUpper();
            bool taken = false;
            for (int index = 2; index < tabs.TabCount; index++)
            {
                if (index != skipIndex)
                {
                    if (tabs.TabPages[index].Text.ToUpper() == upperName)
                    {
                        taken = true;
                        break;
                    }
                }
            }
            return taken;
        }

        /// <summary>
        /// Reports whether any technology page other than skipIndex holds a control whose current
        /// id equals postupId. Every such page must contain an append_ucPostup control, because its
        /// result is used without a null check.
        /// </summary>
        private bool IsPostupInUse(TabControl tabs, int postupId, int skipIndex)
        {
            bool used = false;
            for (int index = 2; index < tabs.TabCount; index++)
            {
                if (index != skipIndex)
                {
                    var postup = tabs.TabPages[index].Controls.Find("append_ucPostup",true).FirstOrDefault() as ucPostup;
                    if (postup.GetCurrentId() == postupId)
                    {
                        used = true;
                        break;
                    }
                }
            }
            return used;
        }

        /// <param name="target">cilovy formular, null = tento formular</param>
        /// <param name="position">kam vlozit zalozku</param>
        /// <param name="source">zdrojova zalozka</param>
        protected void DuplicateTab(frmKalkulace target, int position, TabPage source)
        {

            #region verze a typ licence
            // Duplicates a technology tab, the selected one or source, into this form or into
            // target. Unlike AddCalculationTab, the permission and licence checks here always run,
            // and the licence check counts this form's pages even when a different form is the
            // target.
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
            {
                return;
            }

            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.Start.ToString() && mainTabs.TabPages.Count > 5)
            {
                MessageBox.Show(Translate.LngM("'Start' verze", "'Start' version"), StringLookup.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            #endregion

            // The decrement and the later insert at position + 2 give a final index of position +
            // 1. For example, position 1 places the copy at index 2, the first technology slot.
            // Only the branch with a target form uses the position.
            if (position != -1)
                position--;

            CalculationDate = DateTime.Now;

            //tato cast zajistuje prirazeni aktualne vybrane zalozky tehdejsi technologii
            TabPage sourceTab = mainTabs.SelectedTab;
            if (source != null)
                sourceTab = source;

            // The source page must hold an append_ucPostup control; otherwise the user is warned
            // and nothing is created.
            ucPostup sourcePostup = (ucPostup)sourceTab.Controls.Find("append_ucPostup", true).FirstOrDefault();

            if (sourcePostup == null)
            {
                MessageBox.Show(Translate.LngM("Prázdná technologie", "Empty technology"), StringLookup.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            bool readOnlyCopy = false;
            #region kopie
            // Only a technology that already has an id (not -1) can be copied as a read-only copy
            // linked to it. If the question dialog is cancelled, the duplication still goes ahead
            // as an ordinary copy.
            if (sourcePostup.GetCurrentId() != -1)
            {
                ModeSelectionForm confirm = new ModeSelectionForm();
                DialogResult confirmResult = confirm.ShowDialog();

                if (confirmResult == DialogResult.OK)
                {
                    readOnlyCopy = confirm.OnRadioButton.Checked;
                }
            }
            #endregion

            ucPostup newPostup = null;
            TabPage newTab = new TabPage();
            newTab.Tag = Guid.NewGuid().ToString();
            // The page colour is carried over through AccessibleName.
            newTab.AccessibleName = sourceTab.AccessibleName;

            if (target == null)
            {
                #region obyc scenar pro add tab                
                // Names starting with "TECHNO" in any case, and longer than six characters, look
                // like generated names, so the copy gets a fresh generated name instead.
                string[] tabInfo = GetNewTabInfo(mainTabs, true, "Postup", false, false);
                if (sourceTab.Text.Length > 6 && sourceTab.Text.Substring(0, 6).ToUpper() == "TECHNO")
                {
                    newTab.Text = tabInfo[0];
                }
                else
                {
                    //zalozka uz existuje, priradim nazev - +1, +2
                    if (IsTabNameTaken(mainTabs, sourceTab.Text, -1))
                    {
                        int i = 2; //hodnoty i je vzdy +2, prvni je prvni zalozka, kdybych chtel zacit od +1 je treba odecist (-1)								
                        string sNow = sourceTab.Text;
                        while (true)
                        {
                            sNow = sourceTab.Text + " (" + i.ToString() + ")";
                            if (!IsTabNameTaken(mainTabs, sNow, -1))
                                break;
                            i++;
                        }
                        newTab.Text = sNow;
                    }
                    else
                    {
                        newTab.Text = sourceTab.Text;
                    }
                }

                // This branch adds the page at the end, ignores position, and builds the control
                // itself. It sets no column formats or widths, no sGuid and no label text; only
                // the column visibility below is applied.
                mainTabs.TabPages.Add(newTab);
                mainTabs.SelectedTab = newTab;
                newPostup = new ucPostup(NameComboBox.Text, this.CalcContext, tabState, this.showAdvanced, ShowDetailsBox.Checked);
                newPostup.AddUserControlButtonClicked(new EventHandler(OnFilterTextChanged));
                newPostup.AddFilterClicked(new EventHandler(OnFilterButtonClicked));
                newPostup.AddHromZmenaClicked(new EventHandler(OnRecalcRequested));
                newPostup.AddStatClicked(new EventHandler(OnRowsChanged));
                newPostup.AddEditClicked(new EventHandler(OnTechPostupClicked));

                newPostup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                newPostup.Location = new System.Drawing.Point(0, 0);
                newPostup.Size = new System.Drawing.Size(newTab.Size.Width, newTab.Size.Height);
                newTab.Controls.Add(newPostup);

                if (tabInfo.Length >= 3) {
                    if (tabInfo[2] == "txtNazev")
                        newPostup.txtNazev.Text = tabInfo[0];
                    else if (tabInfo[2] == "txtCisVykr")
                        newPostup.txtCisVykr.Text = tabInfo[0];
                }
                                
                #endregion 
            }
            else
            {             
                #region obyc scenar pro add tab
                // For another form, the page is created by that form's AddCalculationTab, which
                // runs that form's own checks and selects the new page. An unchanged page count
                // means it refused, and the duplication stops.
                target.Select();
                int pagesBefore = target.mainTabs.TabPages.Count;
                target.AddCalculationTab(true, false);
                if (target.mainTabs.TabPages.Count == pagesBefore) return;
                newTab = (TabPage)target.mainTabs.SelectedTab;
                newTab.AccessibleName = sourceTab.AccessibleName;
                TabControl targetTabs = (TabControl)newTab.Parent;

                // The free name is looked for among the target form's pages, with the same suffix
                // rule as above.
                if (IsTabNameTaken(targetTabs, sourceTab.Text, -1))
                {
                    int i = 2; //hodnoty i je vzdy +2, prvni je prvni zalozka, kdybych chtel zacit od +1 je treba odecist (-1)								
                    string sNow = sourceTab.Text;
                    while (true)
                    {
                        sNow = sourceTab.Text + " (" + i.ToString() + ")";
                        if (!IsTabNameTaken(targetTabs, sNow, -1))
                            break;
                        i++;
                    }
                    newTab.Text = sNow;
                }
                else
                {
                    newTab.Text = sourceTab.Text;
                }

                newTab.Tag = Guid.NewGuid().ToString();

                newPostup = newTab.Controls.Find("append_ucPostup", true).FirstOrDefault() as ucPostup;
                targetTabs.SelectedTab = newTab;
                target.ResetView();

                //vlozeni tabu na pozadovane misto
                if (position != -1)
                {
                    // The page is removed and reinserted at the requested index, then selected
                    // again, because removing the selected page changes the selection.
                    var objTable = newTab;
                    targetTabs.TabPages.Remove(objTable);
                    targetTabs.TabPages.Insert(position + 2, objTable);
                    targetTabs.SelectedTab = objTable;
                }

                #endregion 
            }

            // Column visibility comes from this form's checkboxes, even when the page belongs to
            // another form.
            DataGridView newDgv = newTab.Controls.Find("Dgv", true).FirstOrDefault() as DataGridView;
            newDgv.Columns["rd"].Visible = ShowFirstColumnBox.Checked;
            newDgv.Columns["ro"].Visible = ShowSecondColumnBox.Checked;
            newDgv.Columns["Ctu"].Visible = ShowThirdColumnBox.Checked;
            newDgv.Columns["HCas"].Visible = ShowFourthColumnBox.Checked;
            newDgv.Columns["KZ"].Visible = ShowFifthColumnBox.Checked;
            newDgv.Columns["dj"].Visible = ShowSixthColumnBox.Checked;
            newDgv.Columns["TPostup"].Visible = ShowSeventhColumnBox.Checked;
            newDgv.Columns["Cost"].Visible = ShowEighthColumnBox.Checked;
            newDgv.Columns["CostHour"].Visible = ShowNinthColumnBox.Checked;

            // Only direct children of the source control are copied. Each one is matched to a
            // direct child of the new control by type and Name: text, numeric values, grid cells,
            // dates, combo text and images.
            foreach (Control ctrl in sourcePostup.Controls)
            {
                if (ctrl is MyTextBox) //v slozce
                {
                    MyTextBox txtBox = (MyTextBox)ctrl;
                    foreach (object ctrl2 in newPostup.Controls)
                    {
                        if (ctrl2 is MyTextBox) //v nove lokaci
                        {
                            MyTextBox txtBox2 = (MyTextBox)ctrl2;
                            if (txtBox.Name == txtBox2.Name)
                            {
                                txtBox2.Text = txtBox.Text;
                            }
                        }
                    }
                }
                else if (ctrl is MyNumericUpDown) //v slozce
                {
                    MyNumericUpDown txtBox = (MyNumericUpDown)ctrl;
                    foreach (object ctrl2 in newPostup.Controls)
                    {
                        if (ctrl2 is MyNumericUpDown) //v nove lokaci
                        {
                            NumericUpDown txtBox2 = (NumericUpDown)ctrl2;
                            if (txtBox.Name == txtBox2.Name)
                            {
                                // NumericUpDown.Value throws when the value is outside the
                                // target's Minimum and Maximum, so both controls must have the
                                // same range.
                                txtBox2.Value = txtBox.Value;
                            }
                        }
                    }
                }
                else if (ctrl is MyDataGridView) //v slozce
                {
                    // Row auto-sizing is turned off while cells are filled and set to
                    // DisplayedCells afterwards, even when the source grid is empty.
                    newDgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                    MyDataGridView dgv = (MyDataGridView)ctrl;
                    if (dgv.Rows.Count > 0)
                    {
                        foreach (object ctrl2 in newPostup.Controls)
                        {
                            if (ctrl2 is MyDataGridView) //v nove lokaci
                            {
                                MyDataGridView dgv2 = (MyDataGridView)ctrl2;
                                if (dgv.Name == dgv2.Name)
                                {
                                    // Rows.Add(n) appends n empty rows, and values are written to
                                    // rows 0 to n-1, so they line up with the source only if the
                                    // new grid started empty. The last three columns are not
                                    // copied; with 12 columns, indices 0 to 8 are copied.
                                    dgv2.Rows.Add(dgv.Rows.Count);
                                    for (int i1 = 0; i1 < dgv.Rows.Count; i1++)
                                    {
                                        for (int i = 0; i < dgv.Columns.Count - 3; i++)
                                        {                                          
                                            dgv2[i, i1].Value = dgv[i, i1].Value;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    newDgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                }
                else if (ctrl is MyDateTimePicker) //v slozce
                {
                    MyDateTimePicker dtp = (MyDateTimePicker)ctrl;
                    foreach (object ctrl2 in newPostup.Controls)
                    {
                        if (ctrl2 is MyDateTimePicker) //v nove lokaci
                        {
                            MyDateTimePicker dtp2 = (MyDateTimePicker)ctrl2;
                            if (dtp.Name == dtp2.Name)
                            {
                                dtp2.Value = dtp.Value;
                            }
                        }
                    }
                }
                else if (ctrl is MyComboBox) //v slozce
                {
                    MyComboBox cbb = (MyComboBox)ctrl;
                    foreach (object ctrl2 in newPostup.Controls)
                    {
                        if (ctrl2 is MyComboBox) //v nove lokaci
                        {
                            MyComboBox cbb2 = (MyComboBox)ctrl2;
                            if (cbb.Name == cbb2.Name)
                            {
                                cbb2.Text = cbb.Text;
                            }
                        }
                    }
                }
                else if (ctrl is PictureBox) //v slozce
                {
                    PictureBox pbx = (PictureBox)ctrl;
                    foreach (object ctrl2 in newPostup.Controls)
                    {
                        if (ctrl2 is PictureBox) //v nove lokaci
                        {
                            PictureBox pbx2 = (PictureBox)ctrl2;
                            if (pbx.Name == pbx2.Name)
                            {
                                // The same Image object is assigned, so both picture boxes share
                                // one image instance.
                                pbx2.Image = pbx.Image;
                            }
                        }
                    }
                }
            }

            newPostup.btnNova.Font = new System.Drawing.Font(newPostup.btnNova.Font.FontFamily, newPostup.btnNova.Font.SizeInPoints, FontStyle.Bold);

            // A read-only copy takes the source's id and is locked. An ordinary copy keeps
            // whatever id its fresh control starts with, carrying only the copied values.
            if (readOnlyCopy)
            {
                newPostup.SetCurrentId(sourcePostup.GetCurrentId());
                newPostup.SetReadOnlyMode();
            }
            // DataChanged is set on this form even when the copy went to another form.
            DataChanged = true; //pripominutt zmeny
        }        

        #endregion

    }
}
