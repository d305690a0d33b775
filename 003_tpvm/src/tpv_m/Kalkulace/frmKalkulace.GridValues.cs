/*
 * Builds and fills the calculation grid, copies it for further tabs, writes values into it and
 * handles the tab-page commands of the calculation form. LoadGrid creates the main grid, adds one
 * row per record of tr_kalkulace_def, hides rows according to two flag columns and collects the
 * keys of bold rows. CreateGridCopy derives the grids of the other tabs from that main grid. The
 * value setters find a row by key in the main grid and write into one or several grids, choosing
 * plain text or right-aligned numeric formatting from the row's label. The tab handlers remove,
 * rename and refresh tabs, set DataChanged and reload the helper form's pages when it is visible;
 * tabs 0 and 1 can't be removed and are skipped by the right-click menu and by link navigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using tpv;
using SD = System.Drawing;
using SC = System.Collections;
using SW = System.Windows.Forms;
using SDD = System.Data;

namespace tpv_m.Kalkulace
    {
    public sealed partial class frmKalkulace : Form
        {
        //Metody spravy zalozek
        private void RemoveTab()
            {
            // The write-permission check with code 10 runs before any dialog, so a user without
            // that right gets no confirmation prompt and no change.
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, 10, true))
                return;
            int nActPageIndex;
            nActPageIndex = mainTabs.SelectedIndex;
            // Indices 0 and 1 are the fixed tabs; every tab from index 2 on can be deleted.
            if (mainTabs.SelectedIndex < 2)
                {
                MessageBox.Show(Translate.LngM("Tato zálložka je uzamknuta a nelze ji smazat.", "Záložka smazána."), MainForm.SystemInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
                }
            DialogResult result;
            result = MessageBox.Show(string.Format(Translate.LngM("Opravdu chcete smazat vybranou záložku\n{0}?", "Přejete si odstranit výřez/y filtru tabulky materiálů způsobující vaši poslední aplikaci textu do poznámky."),
                mainTabs.TabPages[nActPageIndex].Text), MainForm.SystemInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;
            if (nActPageIndex < 2)
                return;
            mainTabs.TabPages.Remove(mainTabs.TabPages[nActPageIndex]);
            // Selects the tab to the left of the removed one; because the removed index is at
            // least 2, the new index is at least 1 (removing tab 3 selects tab 2).
            mainTabs.SelectedIndex = nActPageIndex - 1;
            DataChanged = true;
            }
        private void LoadGrid()
            {
            // Each call creates a new grid and five new column objects and assigns them to the
            // form fields, so earlier column references no longer point into the current grid.
            dataGrid = new TpvControls.MyDataGridView();
            keyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            labelColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            itemColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            flagColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            extraColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();

            keyColumn.Name = "vel";
            labelColumn.Name = "neVel";
            itemColumn.Name = "jedVel";
            flagColumn.Name = "VypoctyCenaJedVel";
            extraColumn.Name = "nazVel";            

            dataGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            dataGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
            dataGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
            //
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            //
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Arial", 8.25F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGrid.DefaultCellStyle = cellStyle;
            //
            dataGrid.Columns.AddRange(new DataGridViewColumn[] { keyColumn, labelColumn, itemColumn, flagColumn, extraColumn });
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dgvCena";
            dataGrid.ReadOnly = true;
            dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new System.Drawing.Size(921, 533);
            dataGrid.UseBorderSelectedCell = false;
            dataGrid.UseBorderSelectedRow = true;
            dataGrid.UseClearSelection = false;
            dataGrid.UseCustomSelection = false;
            dataGrid.Visible = true;
            //
            dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGrid.Dock = DockStyle.Fill;
            gridTabPage.Controls.Add(dataGrid);
            ReportTabs.Visible = true;
            ReportTabs.Invalidate();


            // Columns of tr_kalkulace_def are read by position: 0 key, 1 label, 2 item text, 3 and
            // 4 visibility flags, 5 bold flag.
            AdoSQLite pAdo = new AdoSQLite();
            pAdo.SetQuery = "SELECT * FROM tr_kalkulace_def";
            DataTable pTbl = pAdo.ReturnDataTable();
            // Clearing first stops a repeated load from adding duplicate names.
            boldItemNames.Clear();

            for (int i = 0; i < pTbl.Rows.Count; i++)
                {
                // Rows are added one per table record, so grid row i always matches record i.
                dataGrid.Rows.Add();
                dataGrid[0, i].Value = pTbl.Rows[i][0].ToString();
                dataGrid[1, i].Value = pTbl.Rows[i][1].ToString();
                dataGrid[2, i].Value = pTbl.Rows[i][2].ToString();
                // A row stays visible only when column 3 is true and column 4 is false; for
                // example (true, false) is shown, while (true, true) or (false, false) is hidden.
                // bool.Parse throws a FormatException on any text other than true or false, which
                // stops the load.
                if (!(bool.Parse(pTbl.Rows[i][3].ToString())) || bool.Parse(pTbl.Rows[i][4].ToString()))
                    dataGrid.Rows[i].Visible = false;
                if (bool.Parse(pTbl.Rows[i][5].ToString()))
                 boldItemNames.Add(pTbl.Rows[i][0].ToString());
                }
            // Only the item text column stays visible, at a width of 180; the hidden columns still
            // hold the key and label used by the lookups.
            keyColumn.Visible = false;
            labelColumn.Visible = false;
            flagColumn.Visible = false;
            extraColumn.Visible = false;
            itemColumn.Width = 180;

            ValueHelpers.DisableDataGridViewSorting(dataGrid);

            // The handler acts only on link cells: it compares the cell text, ignoring case, with
            // tab titles from index 2 on, selects the first match and otherwise shows a warning
            // with the cell text.
            dataGrid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler((s, e) =>
                {
                // Clicks on row or column headers arrive with index -1 and are ignored.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                    return;
                if (dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex] is System.Windows.Forms.DataGridViewLinkCell)
                    {
                    string tabName = ValueHelpers.NullSafeToString(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).ToUpper();
                    for (int i = 2; i < mainTabs.TabCount; i++)
                        if (mainTabs.TabPages[i].Text.ToUpper() == tabName)
                            {
                            mainTabs.SelectedIndex = i;
                            return;
                            }
                    MessageBox.Show(string.Format(Translate.LngM("V této kalkulaci zvolená velikost ({0}) není definována.\nProveďte aktualizaci kalkulace dle typové kalkulace.", "Kalkulace A4 - leták "),
                        ValueHelpers.NullSafeToString(dataGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)), MainForm.SystemInfo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                });
            }
        /// <summary>
        /// Every row whose key shows as empty text is hidden and painted black in all its columns.
        /// </summary>
        private void HideEmptyRows()
            {
            for (int i = 0; i < dataGrid.Rows.Count; i++)
                if (dataGrid[0, i].FormattedValue.ToString() == string.Empty)
                    {
                    DataGridViewRow drow;
                    drow = dataGrid.Rows[i];
                    drow.Visible = false;
                    for (int j = 0; j < dataGrid.Columns.Count; j++)
                        dataGrid[j, i].Style.BackColor = SD.Color.Black;
                    }
            }

        /// <summary>
        /// This returns the index of the first row whose key column matches key, ignoring case, or -1
        /// if none matches. The column index is taken from the main grid's keyColumn, even when
        /// another grid is passed.
        /// </summary>
        private int FindRowIndex(string key, TpvControls.MyDataGridView dgv = null)
            {
            if (dgv == null)
                dgv = dataGrid;
            // The key is upper-cased once here and each row's key once per comparison; a null key
            // throws at this call.
            key = key.ToUpper();
            int row = -1;
            for (int i = 0; i < dgv.Rows.Count; i++)
                if (ValueHelpers.NullSafeToString(dgv[keyColumn.Index, i].Value).ToUpper() == key)
                    {
                    row = i;
                    break;
                    }
            return row;
            }

        /// <summary>
        /// The row is looked up by key in the main grid; an unknown key leaves everything
        /// unchanged, and nCol = -1 means the last column.
        /// </summary>
        private void SetCellValue(string jVel, int nCol, string val)
            {
            int row = FindRowIndex(jVel, null);
            if (row == -1)
                return;
            if (nCol == -1)
                nCol = dataGrid.Columns.Count - 1;
            dataGrid[nCol, row].Value = val;
            }
        private void SetCellValueOnGrids(string jVel, int nCol, string val, List<TpvControls.MyDataGridView> list)
            {
            // The row index comes from the main grid and is used as-is in every grid of the list,
            // so each of them must have its rows in the same order as the main grid.
            int row = FindRowIndex(jVel, null);
            if (row == -1)
                return;
            // The -1 column default is taken from the main grid's column count, not from the grids
            // in the list.
            if (nCol == -1)
                nCol = dataGrid.Columns.Count - 1;
            for (int i = 0; i < list.Count; i++)
                list[i][nCol, row].Value = val;
            }
        /// <summary>
        /// The label in column 1 picks the format: "Popisné údaje" or "Název FP" store plain text;
        /// a label starting with "$" gets a right-aligned NumberFormat style; any other label
        /// leaves the cell unchanged.
        /// </summary>
        private void SetFormattedValue(string jVel, int nCol, object val, TpvControls.MyDataGridView dgv = null)
            {
            if (dgv == null)
                dgv = dataGrid;
            // The row is searched in the main grid even when another grid is passed, and that
            // index is then used in dgv.
            int row = FindRowIndex(jVel, null);
            if (row == -1)
                return;
            if (nCol == -1)
                nCol = dgv.Columns.Count - 1;

            string mat = ValueHelpers.NullSafeToString(dgv[1, row].Value); // nazev materialu
            if (mat == "Popisné údaje" || mat == "Název FP")
                {
                dgv[nCol, row].Value = val.ToString();
                return;
                }
            else if (mat.Substring(0, 1) == "$")
                {
                DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
                cellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
                cellStyle2.Format = NumberFormat;
                if (ValueHelpers.IsDouble(val.ToString()))
                    {
                    // Numeric text is passed through ValueHelpers.ValueToInsert2 before storing;
                    // the other setters store the parsed double directly.
                    dgv[nCol, row].Value = ValueHelpers.ValueToInsert2(double.Parse(val.ToString()));
                    dgv[nCol, row].Style = cellStyle2;
                    }
                else
                    {
                    dgv[nCol, row].Value = val.ToString();
                    dgv[nCol, row].Style = cellStyle2;
                    }
                }
            }
        /// <summary>
        /// The list must hold at least one grid, because both the -1 column default and the label
        /// are read from list[0].
        /// </summary>
        private void SetFormattedValueOnGrids(string jVel, int nCol, object val, List<TpvControls.MyDataGridView> list)
            {
            int row = FindRowIndex(jVel, null);
            if (row == -1)
                return;
            if (nCol == -1)
                nCol = list[0].Columns.Count - 1;

            string mat = ValueHelpers.NullSafeToString(list[0][1, row].Value); // nazev materialu
            if (mat == "Popisné údaje" || mat == "Název FP")
                {
                for (int i = 0; i < list.Count; i++)
                    list[i][nCol, row].Value = val.ToString();
                return;
                }
            else if (mat.Substring(0, 1) == "$")
                {
                DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
                cellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
                cellStyle2.Format = NumberFormat;
                for (int i = 0; i < list.Count; i++)
                    {
                    if (ValueHelpers.IsDouble(val.ToString()))
                        {
                        // The parsed double is stored so the cell style's Format string can format
                        // it; text that isn't a number is stored as it is and gets the same style.
                        list[i][nCol, row].Value = double.Parse(val.ToString());
                        list[i][nCol, row].Style = cellStyle2;
                        }
                    else
                        {
                        list[i][nCol, row].Value = val.ToString();
                        list[i][nCol, row].Style = cellStyle2;
                        }
                    }
                }
            }
        /// <summary>
        /// This is SetFormattedValue with the row index given directly, so no key lookup happens
        /// and an index outside dgv throws.
        /// </summary>
        private void SetFormattedValueAt(int row, int nCol, object val, TpvControls.MyDataGridView dgv = null)
            {
            if (dgv == null)
                dgv = dataGrid;
            if (nCol == -1)
                nCol = dgv.Columns.Count - 1;

            string mat = ValueHelpers.NullSafeToString(dgv[1, row].Value); // nazev materialu
            if (mat == "Popisné údaje" || mat == "Název FP")
                {
                dgv[nCol, row].Value = val.ToString();
                return;
                }
            else if (mat.Substring(0, 1) == "$")
                {
                DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
                cellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
                cellStyle2.Format = NumberFormat;
                if (ValueHelpers.IsDouble(val.ToString()))
                    {
                    dgv[nCol, row].Value = double.Parse(val.ToString());
                    dgv[nCol, row].Style = cellStyle2;
                    }
                else
                    {
                    dgv[nCol, row].Value = val.ToString();
                    dgv[nCol, row].Style = cellStyle2;
                    }
                }
            }
        /// <summary>
        /// The caller supplies the label instead of reading it from column 1, so the format can be
        /// chosen before the row holds its label.
        /// </summary>
        private void SetFormattedValueByType(int row, int nCol, object val, string matERial, TpvControls.MyDataGridView dgv = null)
            {
            if (dgv == null)
                dgv = dataGrid;
            if (nCol == -1)
                nCol = dgv.Columns.Count - 1;

            string mat = matERial;
            if (mat == "Popisné údaje" || mat == "Název FP")
                {
                dgv[nCol, row].Value = val.ToString();
                return;
                }
            else if (mat.Substring(0, 1) == "$")
                {
                DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
                cellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
                cellStyle2.Format = NumberFormat;
                if (ValueHelpers.IsDouble(val.ToString()))
                    {
                    dgv[nCol, row].Value = double.Parse(val.ToString());
                    dgv[nCol, row].Style = cellStyle2;
                    }
                else
                    {
                    dgv[nCol, row].Value = val.ToString();
                    dgv[nCol, row].Style = cellStyle2;
                    }
                }
            }
        //
        private void OnSettingsChanged(object sender, EventArgs e)
            {
            // The calculation tab is rebuilt first; the helper form reloads its pages only when it
            // exists and is visible.
            AddCalculationTab(true, false);
            if (helperForm != null)
                if (helperForm.Visible)
                    helperForm.ReloadPages(mainTabs, tabState);
            }
        private void OnTabsMouseDown(object sender, MouseEventArgs e)
            {
            try
                {
                // Only right-clicks count; the click point is tested against each tab header with
                // GetTabRect, and tabs 0 and 1 never open the menu.
                if (e.Button == MouseButtons.Right)
                    {
                    for (int i = 0; i < mainTabs.TabCount; i++)
                        if (mainTabs.GetTabRect(i).Contains(e.Location) && i > 1)
                            {
                            mainTabs.SelectTab(i);
                            // Menu item texts are passed through Translate.LngF each time the menu
                            // opens, before it is shown at the click point.
                            for (int j = 0; j < tabContextMenu.Items.Count; j++)
                                if (tabContextMenu.Items[j] is ToolStripMenuItem)
                                    tabContextMenu.Items[j].Text = Translate.LngF(tabContextMenu.Items[j].Text);
                            tabContextMenu.Show(mainTabs, e.Location);
                            }
                    }
                }
            catch (Exception ex)
                {
                // Errors are logged and not rethrown, so a failing menu doesn't end the mouse
                // event.
                new ErrToLog(StringLookup.ResolveString(-1193985864), ex, true, MainForm.SystemInfo);
                }
            }
        private void RenameTab(int nTabIndex)
            {
            // Prompts until the user cancels or gives a name that IsTabNameTaken accepts; a taken
            // name shows a warning and the prompt opens again with the current title.
            while (true)
                {
                InputBoxResult result = InputBox.Show(Translate.LngM(StringLookup.ResolveString(-1193984154), StringLookup.ResolveString(-1193984237)), MainForm.SystemInfo, mainTabs.TabPages[nTabIndex].Text);
                if (result.ReturnCode != DialogResult.OK)
                    break;
                if (!IsTabNameTaken(mainTabs, result.Text, nTabIndex))
                    {
                    mainTabs.TabPages[nTabIndex].Text = result.Text;
                    DataChanged = true;
                    return;
                    }
                MessageBox.Show(string.Format(Translate.LngM(StringLookup.ResolveString(-1194221986), StringLookup.ResolveString(-1194222005)), result.Text),
                    Translate.LngM(StringLookup.ResolveString(-1194110708), StringLookup.ResolveString(-1194110663)), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        private void OnExitClick(object sender, EventArgs e)
            {
            Close();
            }
        private void OnRefreshClick(object sender, EventArgs e)
            {
            // Refresh calls DuplicateTab with null, -1 and null, then reloads the visible helper
            // form so its page list matches the tabs.
            DuplicateTab(null, -1, null);
            if (helperForm != null)
                if (helperForm.Visible)
                    helperForm.ReloadPages(mainTabs, tabState);
            }
        private void OnRemoveTabClick(object sender, EventArgs e)
            {
            RemoveTab();
            if (helperForm != null)
                if (helperForm.Visible)
                    helperForm.ReloadPages(mainTabs, tabState);
            }

        private void OnUncheckAllClick(object sender, EventArgs e)
            {
            try
                {
                // Nothing happens unless autoRefreshCheckBox is checked; then every row is changed
                // (index -1, empty key, byAll true) and the form is marked as changed.
                if (autoRefreshCheckBox.Checked)
                    {
                    SetAllChecked(false, -1, string.Empty, true);
                    DataChanged = true;
                    }
                }
            catch (Exception ex)
                {
                new ErrToLog("tsmiTabDelete_Click", ex, this.Name, true, MainForm.SystemInfo);
                }
            }
        private void OnCheckAllClick(object sender, EventArgs e)
            {
            try
                {
                // Same as OnUncheckAllClick with true, so all rows are shown instead of hidden.
                if (autoRefreshCheckBox.Checked)
                    {
                    SetAllChecked(true, -1, string.Empty, true);
                    DataChanged = true;
                    }
                }
            catch (Exception ex)
                {
                new ErrToLog("tsmiTabDelete_Click", ex, this.Name, true, MainForm.SystemInfo);
                }
            }
        private void SetAllChecked(bool byZobrazit, int nRowIndex, string sVel, bool byAll)
            {
            // Only forwards to ShowOrHideCenaRow with the same arguments.
            ShowOrHideCenaRow(byZobrazit, nRowIndex, sVel, byAll);
            }
        private TpvControls.MyDataGridView CreateGridCopy()
            {
            // The copy's layout and rows come from the main grid, so LoadGrid must have run before
            // this call.
            TpvControls.MyDataGridView dgv = (TpvControls.MyDataGridView)ValueHelpers.CopyMyDataGridView(dataGrid);
            dgv.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            dgv.CustomSelectionBackColor = System.Drawing.Color.Silver;
            dgv.CustomSelectionForeColor = System.Drawing.Color.Black;
            // Copies hide their column headers and get the same colours and default cell style as
            // the main grid.
            dgv.ColumnHeadersVisible = false;
            //
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Arial", 8.25F);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            dgv.DefaultCellStyle = cellStyle;
            //
            dgv.Location = new System.Drawing.Point(0, 0);
            dgv.MultiSelect = false;
            dgv.ReadOnly = true;
            dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgv.UseBorderSelectedCell = false;
            dgv.UseBorderSelectedRow = true;
            dgv.UseClearSelection = false;
            dgv.UseCustomSelection = false;
            dgv.Visible = true;
            dgv.Dock = DockStyle.Fill;
            // Each copy gets gridContextMenu and its own subscription to SelectRowOnRightClick, so
            // every new copy subscribes once more.
            dgv.ContextMenuStrip = gridContextMenu;
            dgv.MouseDown += new MouseEventHandler(SelectRowOnRightClick);
            return dgv;
            }
        }
    }
