/*
 * Handles the calculation form's keyboard shortcuts, menu and window actions, tab drag-and-drop,
 * and the conversion of grid contents to DataTables. Tabs at index 0 and 1 are not calculation
 * pages, so most handlers return or warn when the selected index is below 2, and tab moves only
 * land at positions above 1. Copy and paste of process rows go through
 * StaticClass.RadkyPostupuNaKopirovani and StaticClass.RowToCopyWithClipBoard, which the ucPostup
 * control on each page reads in PasteCopiedRows and FillOperations. Tab dragging uses draggedPage,
 * set in TabMouseDown, and dropTargetPage, set elsewhere in the form before TabDragDrop runs.
 * After the tab set or order changes, the floating tab list in helperForm is reloaded if it is
 * visible so that it matches mainTabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using tpv;
using System.Drawing;
using System.Diagnostics;
using TpvControls;

namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form
    {
        #region kontroly na formulari
        /// <summary>
        /// Returns the first MyDataGridView among the tab's direct children, or null; nested
        /// controls are not searched, unlike the Controls.Find(..., true) lookups elsewhere in this
        /// class.
        /// </summary>
        private MyDataGridView FindGrid(TabPage tab)
        {
            foreach (Control ctrl in tab.Controls)
                if (ctrl is MyDataGridView)
                    return (MyDataGridView)ctrl;
            return null;
        }
        #endregion

        /// <summary>
        /// Makes every column and then every row of dataGrid visible again; nothing is reloaded or
        /// removed.
        /// </summary>
        private void ShowAllRows(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGrid.Columns.Count; i++)
                dataGrid.Columns[i].Visible = true;

            for (int i = 0; i < dataGrid.Rows.Count; i++)
                dataGrid.Rows[i].Visible = true;
        }

        /// <summary>
        /// Handles Ctrl+N, Ctrl+V, Ctrl+C, Ctrl+Z and Ctrl+Y for the selected calculation tab. The
        /// page's controls are located by name with a recursive Controls.Find, so the names
        /// "btnNovyPostup", "ucPostup" and "dgwPostup" must stay as they are.
        /// </summary>
        private void HandleKeyDown(object sender, KeyEventArgs e)
        {
            //CTRL+N pridani operace
            int index = mainTabs.SelectedIndex;
            // Indexes 0 and 1 are the non-calculation tabs, so no shortcut applies there.
            if (mainTabs.SelectedIndex <= 1)
                return;

            // KeyData compares the whole key combination, so only plain Ctrl+N matches;
            // Ctrl+Shift+N does not.
            if (e.KeyData == (Keys.N | Keys.Control) )
            { 
                MyButton btn = mainTabs.TabPages[index].Controls.Find("btnNovyPostup", true).FirstOrDefault() as MyButton;
                btn.PerformClick();
            }

            if (mainTabs.SelectedIndex <= 1)
                return;
            //CTRL+V vlozit radek z schranky bud jako novy nebo do radku pod zamerkem
            if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
            {
                // The form's ActiveControl shows whether focus is on the tab strip itself or on
                // the process control.
                Control ctrl = this.ActiveControl;

                // When the tab strip has focus, the paste goes to the ucPostup of the selected
                // page, but only if no control inside it is active.
                if (ctrl is TabControl)
                {
                    ucPostup ucPostup = mainTabs.TabPages[index].Controls.Find("ucPostup", true).FirstOrDefault() as ucPostup;
                    Control ctrlInPost = ucPostup.ActiveControl;
                    if (ctrlInPost == null)
                    {
                        // A multi-row copy made with Ctrl+C takes priority: if that list has any
                        // rows they are pasted and the single clipboard row is ignored.
                        if ((StaticClass.RadkyPostupuNaKopirovani != null)
                         && (StaticClass.RadkyPostupuNaKopirovani.Count > 0))
                        {
                            ucPostup.PasteCopiedRows();
                            return;
                        }
                        if (StaticClass.RowToCopyWithClipBoard != null)
                        {
                            // The index passed to FillOperations is -1 when App_NewOperToEnd is 0
                            // or no row is selected. Otherwise it is the row after the selection:
                            // if row 3 is selected, 4 is passed.
                            int actualRowIndex = -1;
                            if (AppSettings.App_NewOperToEnd == 0)
                                actualRowIndex = -1;
                            else
                            {
                                DataGridView dgv = ValueHelpers.GetControlByName<DataGridView>(ucPostup, "dgwPostup", false);
                                actualRowIndex = ValueHelpers.SelectedRow(dgv);
                                if (actualRowIndex != -1)
                                    actualRowIndex++;
                            }
                            ucPostup.FillOperations(StaticClass.RowToCopyWithClipBoard, actualRowIndex, true);
                            return;
                        }
                    }
                }
                // Runs the same paste logic when the process control itself has focus; in this
                // case its own ActiveControl is not checked.
                if (ctrl is ucPostup)
                {
                    ucPostup ucPostup = (ucPostup)ctrl;
                    if ((StaticClass.RadkyPostupuNaKopirovani != null) 
                                        && (StaticClass.RadkyPostupuNaKopirovani.Count > 0))
                    {
                        ucPostup.PasteCopiedRows();
                        return;
                    }
                    if (StaticClass.RowToCopyWithClipBoard != null)
                    {
                        int actualRowIndex = -1;
                        if (AppSettings.App_NewOperToEnd == 0)
                            actualRowIndex = -1;
                        else
                        {
                            DataGridView dgv = ValueHelpers.GetControlByName<DataGridView>(ucPostup, "dgwPostup", false);
                            actualRowIndex = ValueHelpers.SelectedRow(dgv);
                            if (actualRowIndex != -1)
                                actualRowIndex++;
                        }
                        ucPostup.FillOperations(StaticClass.RowToCopyWithClipBoard, actualRowIndex, true);
                        return;
                    }
                }
            }

            // Rows are collected only when focus is on the tab strip and nothing inside ucPostup
            // is active. Otherwise the key is left to the focused control.
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                Control ctrl = this.ActiveControl;
                if (ctrl is TabControl)
                {
                    ucPostup ucPostup = mainTabs.TabPages[index].Controls.Find("ucPostup", true).FirstOrDefault() as ucPostup;
                    Control ctrlInPost = ucPostup.ActiveControl;
                    if (ctrlInPost == null)
                    {
                        // The shared list is cleared first, so each copy replaces the previous one
                        // instead of adding to it.
                        StaticClass.RadkyPostupuNaKopirovani.Clear();
                        DataGridView dgv = ucPostup.Controls.Find("dgwPostup", true).FirstOrDefault() as DataGridView;
                        // Rows are scanned top to bottom, so the list holds the selected rows in
                        // grid order whatever order they were clicked in.
                        for (int i = 0; i < dgv.Rows.Count; i++)
                        {
                            if (dgv.Rows[i].Selected)
                                StaticClass.RadkyPostupuNaKopirovani.Add(dgv.Rows[i]);
                        }
                    }
                }
            }

            //CTRL+Z UNDO, CRTL+Y REDO
            if (e.KeyCode == Keys.Z && e.Modifiers == Keys.Control)
            {
                // Undo and redo go to the selected page's ucPostup whichever control has focus,
                // and they end the handler.
                ucPostup dgvPost = mainTabs.TabPages[index].Controls.Find("ucPostup", true).FirstOrDefault() as ucPostup;
                dgvPost.OnUndoClick(null, null);
                return;
            }
            if (e.KeyCode == Keys.Y && e.Modifiers == Keys.Control)
            {
                ucPostup dgvPost = mainTabs.TabPages[index].Controls.Find("ucPostup", true).FirstOrDefault() as ucPostup;
                dgvPost.OnRedoClick(null, null);
                return;
            }
        }

        /// <summary>
        /// Checks write permission for calculation edits, then renames the selected tab if it is a
        /// calculation tab. Exceptions are logged through ErrToLog and not rethrown.
        /// </summary>
        private void RunAction(Object sender, EventArgs e)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, App.Nadrizeny.KalkulaceUpravyKalk, true))
                return;
            try
            {
                int index = mainTabs.SelectedIndex;
                if (mainTabs.SelectedIndex < 2)
                {
                    MessageBox.Show(Translate.LngM("Zalozka není kalkulace !", "Zalozka není kalkulace !"), App.ProductName,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                RenameTab(mainTabs.SelectedIndex);

            }
            catch (Exception ex)
            {
                // Creating the ErrToLog records the error; the object is not used afterwards.
                ErrToLog err = new ErrToLog("btnNovaK_Click - ", ex, this.Name, true, App.ProductName);
            }
        }

        private void OpenWebsite(object sender, EventArgs e)
        {
            // Process.Start opens App.ChmPath with the shell handler registered for that file
            // type.
            Process.Start(App.ChmPath);
        }

        /// <summary>
        /// Returns the top-level menu item whose Bounds contain the cursor, converted to form
        /// client coordinates, or null. Submenu items are not checked.
        /// </summary>
        private ToolStripMenuItem FindMenuAtMouse()
        {
            foreach (ToolStripMenuItem item in mainMenu.Items)
            {
                if (item.Bounds.Contains(PointToClient(Control.MousePosition)))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Resizes only when the click did not land on a top-level menu header, so clicking a
        /// header opens its menu without toggling the window. A minimized window matches neither
        /// branch and stays minimized.
        /// </summary>
        private void ToggleMaximizeOnClick(object sender, EventArgs e)
        {
            ToolStripMenuItem headerItem = FindMenuAtMouse();
            if (headerItem != null)
                return;

            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }

        }
        /// <summary>
        /// Same toggle without the menu check; a minimized window is left unchanged.
        /// </summary>
        private void ToggleMaximize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Both menu items are shown only while the form is maximized; in the Normal and Minimized
        /// states they are hidden.
        /// </summary>
        private void UpdateWindowControls(object sender, System.EventArgs e)
        {
            systemMenuItem.Visible = WindowState == FormWindowState.Maximized;
            windowMenuItem.Visible = WindowState == FormWindowState.Maximized;
        }

        /// <summary>
        /// Runs four guards in order: write permission, a calculation tab selected, an editable
        /// grid, and at least one row. Only then is the grid passed to GridFiller.FillWithStep, and
        /// each failed guard stops with a warning.
        /// </summary>
        private void ExportGridClick(object sender, EventArgs e)
        {
            if (!ValueHelpers.CheckPermission(App.TypOpravneni.Zapis, App.Nadrizeny.KalkulaceUpravyKalk, true))
                return;

            int index = mainTabs.SelectedIndex;
            if (mainTabs.SelectedIndex < 2)
            {
                MessageBox.Show(Translate.LngM("Zalozka není kalkulace !", "Zalozka není kalkulace !"), App.ProductName,MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataGridView dgv = mainTabs.TabPages[index].Controls.Find("dgwPostup", true).FirstOrDefault() as DataGridView;
            // A read-only grid is refused with a warning before the row count is checked.
            if (dgv.ReadOnly)
            {
                MessageBox.Show(Translate.LngF("Nelze vkládat operace do uzavřené kalkulace !"), App.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show(Translate.LngM("Minimální počet operací v kalkulace je jedna ! Kopie nelze provést !", "Minimální počet operací v kalkulace je jedna ! Kopie nelze provést !"), App.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            GridFiller.FillWithStep(dgv);
        }

        /// <summary>
        /// Calls DuplicateTab with no sender, index -1 and no page, then reloads the floating tab
        /// list so it shows the changed page set.
        /// </summary>
        private void RefreshBoundForm(object sender, EventArgs e)
        {
            DuplicateTab(null, -1, null);
            if (helperForm != null && helperForm.Visible)
                helperForm.ReloadPages(mainTabs, tabState);
        }

        /// <summary>
        /// Keeps at most one tab-list panel. An existing panel is closed and its row-selected
        /// handler detached before a new FloatingPanel is built over mainTabs and tabState,
        /// localized and shown.
        /// </summary>
        private void ShowTabList(object sender, EventArgs e)
        {
            if (helperForm != null)
            {
                helperForm.Close();
                helperForm.RemoveRowSelected(new EventHandler(SelectTabFromList));
            }
            helperForm = new FloatingPanel(mainTabs, tabState);
            helperForm.AddRowSelected(new EventHandler(SelectTabFromList));
            new tpv.Localization(helperForm, hintTip);
            helperForm.Show();
        }
        /// <summary>
        /// The panel passes the chosen tab index as the sender, so sender must be a boxed int or
        /// the cast throws. After the tab is selected, OnSelectWindowClick runs.
        /// </summary>
        private void SelectTabFromList(object sender, EventArgs e)
        {
            int index = (int)sender;
            mainTabs.SelectedIndex = index;
            OnSelectWindowClick(null, null);
        }

        /// <summary>
        /// Adds a calculation tab with both flags false, then reloads the tab list and repaints the
        /// tab strip.
        /// </summary>
        private void RefreshTabs(object sender, EventArgs e)
        {
            AddCalculationTab(false, false);
            
            if (helperForm != null && helperForm.Visible)
                helperForm.ReloadPages(mainTabs, tabState);
            mainTabs.Invalidate();
        }

        /// <summary>
        /// On a left click, records the selected tab as draggedPage only if it is a calculation tab
        /// (index above 1), so the first two tabs are never recorded. Errors are logged.
        /// </summary>
        private void TabMouseDown(object sender, MouseEventArgs e)
        {
            //drag & drop
            try
            {
                if (e.Button == MouseButtons.Left)
                    if (mainTabs.SelectedTab != null)
                    {
                        Rectangle r = mainTabs.GetTabRect(mainTabs.SelectedIndex);
                        if (!r.IsEmpty)
                        {
                            if (mainTabs.SelectedIndex > 1)
                                draggedPage = mainTabs.SelectedTab;
                        }

                    }
            }
            catch (Exception ex)
            {
                ErrToLog log = new ErrToLog("tabControl1_MouseDown", ex, true, App.ProductName);
            }
        }

        /// <summary>
        /// Accepts the drop with the Move effect only when the drag data carries a TabPage; any
        /// other data gets None. Exceptions are swallowed.
        /// </summary>
        private void TabDragEnter(object sender, DragEventArgs e)
        {
            //drag & drop
            try
            {
                if (e.Data.GetDataPresent(typeof(TabPage)))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Handles a dropped TabPage in one of two ways. A page from this mainTabs is moved next to
        /// dropTargetPage, or duplicated there when Ctrl is held. A page from another form is
        /// duplicated into this form. Exceptions are swallowed.
        /// </summary>
        private void TabDragDrop(object sender, DragEventArgs e)
        {
            //drag & drop
            try
            {
                TabPage tabPageDraget = (TabPage)e.Data.GetData(typeof(TabPage));
                Control ctrl = tabPageDraget.Parent;
                if (ctrl == mainTabs)
                {
                    // Without a drop target set by the rest of the form, a drop within the same
                    // tab control changes nothing.
                    if (dropTargetPage == null)
                        return;

                    TabPage tmpPage = dropTargetPage,
                            tmpSeletecTab;

                    draggedPage = tabPageDraget;

                    if (tmpPage != null && !tmpPage.Equals(draggedPage))
                    {
                        // Moving left, for example from 5 to a target at 3: after the removal the
                        // target is still at 3, so the page is inserted at 3 and the target shifts
                        // to 4. Targets at 0 or 1 are ignored so that the first two tabs keep
                        // their places.
                        if ((mainTabs.TabPages.IndexOf(tmpPage) < mainTabs.TabPages.IndexOf(draggedPage)))
                        {
                            if (mainTabs.TabPages.IndexOf(tmpPage) > 1)
                            {
                                if ((ModifierKeys & Keys.Control) == Keys.Control)
                                {
                                    // With Ctrl held the page is duplicated instead of moved, and
                                    // the target index minus one is passed; a target at 3 gives 2.
                                    DuplicateTab(this, mainTabs.TabPages.IndexOf(tmpPage) - 1, draggedPage);
                                }
                                else
                                {
                                    mainTabs.TabPages.Remove(draggedPage);
                                    mainTabs.TabPages.Insert(
                                                        mainTabs.TabPages.IndexOf(tmpPage), draggedPage);
                                    mainTabs.SelectedTab = draggedPage;
                                    if (helperForm != null && helperForm.Visible)
                                        helperForm.ReloadPages(mainTabs, tabState);
                                }
                                mainTabs.Invalidate();
                                // DataChanged is set after either a move or a duplicate.
                                DataChanged = true;
                            }
                        }
                        else if (mainTabs.TabPages.IndexOf(tmpPage) > mainTabs.TabPages.IndexOf(draggedPage))
                        {
                            if ((ModifierKeys & Keys.Control) == Keys.Control)
                            {
                                // For a rightward Ctrl-drop the target's own index is passed to
                                // DuplicateTab, without the minus one used for leftward drops.
                                DuplicateTab(this, mainTabs.TabPages.IndexOf(tmpPage), draggedPage);
                            }
                            else
                            {
                                mainTabs.TabPages.Remove(draggedPage);
                                mainTabs.TabPages.Insert(
                                                    mainTabs.TabPages.IndexOf(tmpPage) + 1, draggedPage);

                                mainTabs.SelectedTab = draggedPage;
                                if (helperForm != null && helperForm.Visible)
                                    helperForm.ReloadPages(mainTabs, tabState);
                            }
                            mainTabs.Invalidate();
                            DataChanged = true;
                        }
                    }
                    return;
                }
                else
                {
                    // For a page from another form, the page's Parent.Parent is cast to
                    // frmKalkulace, so the source tab control must sit directly on its form. That
                    // form's DuplicateTab gets this form and the target index, or -1 when there is
                    // no target.
                    int index = -1; ;
                    if (dropTargetPage != null)
                        index = mainTabs.TabPages.IndexOf(dropTargetPage);

                    draggedPage = tabPageDraget;
                    frmKalkulace frm = (frmKalkulace)tabPageDraget.Parent.Parent;
                    frm.DuplicateTab(this, index, null);
                    if (helperForm != null && helperForm.Visible)
                        helperForm.ReloadPages(mainTabs, tabState);
                    DataChanged = true;

                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Returns the first tab whose header rectangle contains the point, or null. The
        /// coordinates are in mainTabs client space, the space GetTabRect uses.
        /// </summary>
        private TabPage GetTabAt(int mouseX, int mouseY)
        {
            for (int i = 0; i < mainTabs.TabPages.Count; i++)
            {
                if (mainTabs.GetTabRect(i).Contains(mouseX, mouseY))
                    return mainTabs.TabPages[i];
            }
            return null;
        }
        /// <summary>
        /// Same lookup as GetTabAt, taking a Point and leaving the loop at the first match.
        /// </summary>
        private TabPage GetTabAtPoint(Point mouse)
        {
            TabPage page = null;
            for (int i = 0; i < mainTabs.TabPages.Count; i++)
            {
                if (mainTabs.GetTabRect(i).Contains(mouse))
                {
                    page = mainTabs.TabPages[i];
                    break;
                }
            }
            return page;
        }
        /// <summary>
        /// Opens a fixed web address with the system's default handler.
        /// </summary>
        private void OpenManual(object sender, EventArgs e)
        {
            Process.Start("https://www.loom.com/share/8b9ef85a60504522acb02180ec3f2053");
        }

        /// <summary>
        /// Copies dataGrid into a DataTable. Only visible columns whose exact type is
        /// DataGridViewTextBoxColumn or DataGridViewCheckBoxColumn are included; subclasses fail
        /// the GetType comparison. Each grid row becomes a table row holding each cell's
        /// FormattedValue as text.
        /// </summary>
        private DataTable BuildGridDataTable()
        {
            DataTable table = new DataTable();

            foreach (DataGridViewColumn column in dataGrid.Columns)
            {
                if (column.Visible)
                {
                    if (column.GetType() == typeof(DataGridViewTextBoxColumn) || column.GetType() == typeof(DataGridViewCheckBoxColumn))
                    {
                        // An unnamed grid column is given its index as its name, which changes the
                        // grid itself, so cells can be looked up by name below; a nameless column
                        // at index 4 becomes "4".
                        if (string.IsNullOrEmpty(column.Name))
                            column.Name = column.Index.ToString();
                        table.Columns.Add(column.Name);
                    }
                }
            }

            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                DataRow dataRow = table.NewRow();
                foreach (DataColumn dataColumn in table.Columns)
                {
                    // The lookup uses the table column name, which matches the grid column name
                    // because the table was built from those names.
                    dataRow[dataColumn.ColumnName] = row.Cells[dataColumn.ColumnName].FormattedValue.ToString();
                }
                table.Rows.Add(dataRow);
            }
            // The table gets the fixed name "ZetaZbozi".
            table.TableName = "ZetaZbozi";
            return table;
        }



        /// <summary>
        /// Builds a print layout of one tab's process grid. Four header lines of page fields go in
        /// the first column, then an empty row, a row of column header texts, and one row per grid
        /// row. The column filter matches BuildGridDataTable, except that unnamed columns are not
        /// renamed here.
        /// </summary>
        private DataTable BuildPageDataTable(int tabIndex)
        {
            DataGridView dgv = mainTabs.TabPages[tabIndex].Controls.Find("dgwPostup", true).FirstOrDefault() as DataGridView;
            DataTable table = new DataTable();

            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    if (column.GetType() == typeof(DataGridViewTextBoxColumn) || column.GetType() == typeof(DataGridViewCheckBoxColumn))
                        table.Columns.Add(column.Name);
                }
            }

            TextBox T_TruhCislo = mainTabs.TabPages[tabIndex].Controls.Find("T_TruhCislo", true).FirstOrDefault() as TextBox;
            TextBox T_KmenoveCislo = mainTabs.TabPages[tabIndex].Controls.Find("T_KmenoveCislo", true).FirstOrDefault() as TextBox;
            TextBox txtNazev = mainTabs.TabPages[tabIndex].Controls.Find("txtNazev", true).FirstOrDefault() as TextBox;
            ComboBox cbxStav = mainTabs.TabPages[tabIndex].Controls.Find("cbxStav", true).FirstOrDefault() as ComboBox;
            NumericUpDown nudVerze = mainTabs.TabPages[tabIndex].Controls.Find("nudVerze", true).FirstOrDefault() as NumericUpDown;
            TextBox txtUloha = mainTabs.TabPages[tabIndex].Controls.Find("txtUloha", true).FirstOrDefault() as TextBox;
            TextBox txtRadic = mainTabs.TabPages[tabIndex].Controls.Find("txtRadic", true).FirstOrDefault() as TextBox;
            DateTimePicker dltDatumZmeny = mainTabs.TabPages[tabIndex].Controls.Find("dltDatumZmeny", true).FirstOrDefault() as DateTimePicker;


            DataRow dr0 = table.NewRow();
            // Pads so that the second label starts at a fixed offset: a 4-character number gets 63
            // spaces. txtRadic is right-aligned in 10 characters. Text longer than 67 or 10
            // characters makes the pad count negative, and PadRight throws.
            string row = "Číslo kalkulace:  " + T_TruhCislo.Text + string.Empty.PadRight(67 - T_TruhCislo.Text.Length, ' ') +
                "Datum změny: " + string.Empty.PadRight(10 - txtRadic.Text.Length, ' ') + txtRadic.Text + "     ";
            // Each header line is written into column 0, so at least one eligible visible grid
            // column is needed for these rows.
            dr0[0] = row;
            table.Rows.Add(dr0);

            DataRow dr1 = table.NewRow();
            // Same fixed-offset scheme, padding T_KmenoveCislo to 70 characters; the date comes
            // from dltDatumZmeny's Value in the short date format.
            row = "Technolog: " + cbxStav.Text + "     " + "Vedoucí KV: " + T_KmenoveCislo.Text + string.Empty.PadRight(70 - T_KmenoveCislo.Text.Length, ' ') +
                "Datum tisku: " + dltDatumZmeny.Value.ToShortDateString() + "     ";
            dr1[0] = row;
            table.Rows.Add(dr1);

            DataRow dr2 = table.NewRow();
            // The version number is right-aligned in 4 characters: 12 becomes two spaces followed
            // by "12".
            row = "Verze:  " + string.Empty.PadRight(4 - nudVerze.Value.ToString().Length, ' ') + nudVerze.Value.ToString() + "      "
                + "Vypracoval: " + txtNazev.Text + "     ";
            dr2[0] = row;
            table.Rows.Add(dr2);

            DataRow dr3 = table.NewRow();
            row = "Název pracoviště: " + txtUloha.Text + "     ";
            dr3[0] = row;
            table.Rows.Add(dr3);

            DataRow dr4 = table.NewRow();
            // An empty row separates the header lines from the column titles.
            table.Rows.Add(dr4);

            DataRow dr5 = table.NewRow();
            //headers
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                // Uses the same visibility and type filter as the table columns, so every key
                // written to dr5 exists in the table.
                if (column.Visible)
                {
                    if (column.GetType() == typeof(DataGridViewTextBoxColumn) || column.GetType() == typeof(DataGridViewCheckBoxColumn))
                        dr5[column.Name] = column.HeaderText;
                }
            }
            table.Rows.Add(dr5);

            // Grid rows are copied as formatted text, after the header lines and the title row.
            foreach (DataGridViewRow row1 in dgv.Rows)
            {
                DataRow dataRow = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    dataRow[column.ColumnName] = row1.Cells[column.ColumnName].FormattedValue.ToString();
                }
                table.Rows.Add(dataRow);
            }
            // The table name is derived from the tab's caption through
            // ValueHelpers.nazevListuProExcel.
            table.TableName = ValueHelpers.nazevListuProExcel(mainTabs.TabPages[tabIndex].Text);
            return table;



        }
    }
}
