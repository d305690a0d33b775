/*
 * A Windows Forms tolerance calculator whose handlers read text boxes and combo boxes, look up
 * matching rows in the SQLite table Toleranc through AdoSQLite, and write the results back into
 * text boxes and result grids. Lookup dialogs fill the inputs and then call Count to recalculate,
 * and entering the form on tab 0 does the same. Printing chooses a grid by the selected tab index:
 * tabs 2 to 4 print their own result grids, and every other tab prints printGrid after _prepDgv
 * rebuilds it. BackUp inserts the current inputs, a timestamp, the machine name and the user name
 * into the Tolerance table, and logs any error instead of throwing it.
 */
using tpv;
namespace tpv_m
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Drawing;
    using global::System.Text;
    using global::System.Threading;
    using global::System.Windows.Forms;
    using global::tpv;
    using static global::System.DateTime;
    using static global::tpv.App;
    using static global::tpv.ValueHelpers;
    using static global::tpv.Translate;

    public sealed partial class frmTolerance : Form
    {
        #region Methods

        /// <summary>
        /// Returns the screen position that ScreenLocator computes for ctrl. The computation runs
        /// on the thread that owns the control, so this method can also be called from a worker
        /// thread.
        /// </summary>
        private Point Location_of(Control ctrl)
        {
            // The locator carries both its input and its output, so the delegate passed to Invoke
            // needs no arguments.
            ScreenLocator locator = new ScreenLocator();
            locator.SourceControl = ctrl;
            locator.ScreenLocation = new Point();
            // Invoke blocks until ComputeScreenLocation has finished, which is why ScreenLocation
            // can be read on the next line.
            locator.SourceControl.Invoke(new Action(locator.ComputeScreenLocation));
            return locator.ScreenLocation;
        }

        /// <summary>
        /// Writes one row of the current form values into the Tolerance table. Any exception is
        /// caught and passed to ErrToLog, so a failed backup never reaches the caller.
        /// </summary>
        private void BackUp()
        {
            try
            {
                AdoSQLite dal = new AdoSQLite();
                dal.SetQuery = ("insert into Tolerance(VybraneITstupen,Charakteristika,Soucast,OvalitaD,MinD," +
                                "MaxD,PoliovaTol,azDno,Poukaznost,PodstataD,azHory,RozsirenaTol,DatCas,PC,Pouzivatel,Poznamka )" +
                                " values(@VybraneITstupen,@Charakteristika,@Soucast,@OvalitaD,@MinD,@MaxD," +
                                "@PoliovaTol,@azDno,@Poukaznost,@PodstataD,@azHory,@RozsirenaTol,@DatCas,@PC,@Pouzivatel,@Poznamka)");
                // The connection string is set after the query text and before any parameter is
                // added, and the statement runs only when ExecuteCommand is called at the end.
                dal.SetConnStringToSaveDb(false, false);
                // owz is the only input bound through AddParameterAsDouble. Every other text field
                // is bound through AddParameterAsEmptyString.
                dal.AddParameterAsDouble("@VybraneITstupen", this.owz.Text);
                dal.AddParameterAsEmptyString("@Charakteristika", this.cmbTolCharakteristika.Text);
                dal.AddParameterAsEmptyString("@Soucast", this.cmbTolSoucast.Text);
                dal.AddParameterAsEmptyString("@OvalitaD", this.oxu.Text);
                dal.AddParameterAsEmptyString("@MinD", this.oxi.Text);
                dal.AddParameterAsEmptyString("@MaxD", this.oxw.Text);
                dal.AddParameterAsEmptyString("@PoliovaTol", this.oxh.Text);
                dal.AddParameterAsEmptyString("@azDno", this.oxt.Text);
                dal.AddParameterAsEmptyString("@Poukaznost", this.oxo.Text);
                dal.AddParameterAsEmptyString("@PodstataD", this.oxv.Text);
                dal.AddParameterAsEmptyString("@azHory", this.oxf.Text);
                // The timestamp is formatted as "yyyy-MM-dd HH:mm:ss" in local time, for example
                // 2000-01-31 14:05:09, before it is handed to AddParameterAsDateTime.
                dal.AddParameterAsDateTime("@DatCas", Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dal.AddParameter("@PC", Environment.MachineName);
                dal.AddParameter("@Pouzivatel", Environment.UserName);
                // The Poznamka column receives the application logon name, while Pouzivatel
                // receives the Windows user name.
                dal.AddParameter("@Poznamka", App.LogonName);
                dal.ExecuteCommand();
            }
            catch (Exception ex)
            {
                // The message is written to the log. The exception is not rethrown, so the calling
                // code continues as if the insert had succeeded.
                new ErrToLog("BackUp", ex, false, "Chyba při zálohování dat v procesu 'Tolerance'.");
            }
        }

        /// <summary>
        /// Recalculates with null sender and event arguments, the same call made by the lookup
        /// handlers once they have filled in their inputs.
        /// </summary>
        private void Calc_Click(object sender, EventArgs e)
        {
            Count(null, null);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows ItemLookupForm as a modal dialog. When the user confirms a row, its first two
        /// columns are copied into the two tolerance combo boxes, and the values are then
        /// recalculated if owz already holds a number.
        /// </summary>
        private void LeftBtn_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult dres;
            ItemLookupForm panel = new ItemLookupForm();
            panel.StartPosition = FormStartPosition.CenterParent;
            // Localization receives the dialog together with pcs, so the dialog is translated
            // before ShowDialog displays it.
            Localization loc1 = new Localization(panel, this.pcs);
            dres = panel.ShowDialog();

            if (dres == DialogResult.OK)
            {
                // SelectedRow returns -1 when no row is selected. In that case the dialog result
                // is ignored and no field changes.
                int index = SelectedRow(panel.DetailsGrid);
                if (index == -1)
                {
                    return;
                }

                // FormattedValue is read here, so the combo boxes receive the text as the grid
                // displays it, not the raw cell value.
                this.cmbTolCharakteristika.Text = panel.DetailsGrid[0, index].FormattedValue.ToString();
                this.cmbTolSoucast.Text = panel.DetailsGrid[1, index].FormattedValue.ToString();
                // The recalculation runs only if owz is non-empty and numeric. Otherwise the combo
                // boxes change but no results are recalculated.
                if (this.owz.Text.Length > 0 && ValueHelpers.IsDouble(this.owz.Text))
                {
                    // This pauses the UI thread for 190 ms before Count runs.
                    Thread.Sleep(190);
                    Count(null, null);
                }
            }
        }

        private void Help_Click(object sender, EventArgs e)
        {
            new Napoveda("BD_Description");
        }

        private void Print_Click(object sender, EventArgs e)
        {
            Print(false);
        }

        /// <summary>
        /// Prints or previews the grid that belongs to the selected tab. It returns without doing
        /// anything if HlaskaONeregModulu or CheckPermission for TpvPrint returns false for owq.
        /// </summary>
        private void Print(bool preview)
        {
            // The module check runs before the permission check, so the permission check is
            // reached only when HlaskaONeregModulu returns true.
            if (!HlaskaONeregModulu(this.owq))
            {
                return;
            }

            if (!CheckPermission(TypOpravneni.TpvPrint, this.owq, true))
            {
                return;
            }

            // This grid is replaced in every branch of the switch below, so the grid that is
            // printed is always the copy made by CopyDataGridView.
            DataGridView copyDataTable = new DataGridView();

            // Tabs 2 to 4 print their own result grids. Every other tab prints printGrid, which is
            // rebuilt first so it reflects the current text fields.
            switch (this.toleranceTabs.SelectedIndex)
            {
                case 2:
                    copyDataTable = CopyDataGridView(this.pbc);
                    break;
                case 3:
                    copyDataTable = CopyDataGridView(this.pca);
                    break;
                case 4:
                    copyDataTable = CopyDataGridView(this.pbn);
                    break;
                default:
                    this._prepDgv();
                    copyDataTable = CopyDataGridView(this.printGrid);
                    break;
            }

            DGVPrinter printer = new DGVPrinter();
            printer.Title = this.toleranceTabs.SelectedTab.Text;

            string subTitle = string.Empty;

            // The subtitle depends on the tab. Tab 0 lists the grade and both tolerance fits, and
            // tabs 2 to 4 show the value that was entered on that tab (pbb, pcd and pbq). Any
            // other tab prints with an empty subtitle.
            switch (this.toleranceTabs.SelectedIndex)
            {
                case 0:
                    subTitle = LngM(LngHazani, "Toleranční stupeň: ") + this.owz.Text + "; " +
                               LngM(LngHodnota, "Tolerance soustavy otvoru: ") + this.cmbTolCharakteristika.Text + "; " +
                               LngM(LngHodnota, "Tolerance soustavy čepu: ") + this.cmbTolSoucast.Text;
                    break;
                case 2:
                    subTitle = LngM(LngTolHa, "Rozšířená tolerance [ μm ] : ") + this.pbb.Text;
                    break;
                case 3:
                    subTitle = LngM(LngTolHa, "Rozšířená tolerance [ μm ] : ") + this.pcd.Text;
                    break;
                case 4:
                    // subTitle is still empty at this point, so appending to it gives the same
                    // result as the plain assignments in the other cases.
                    subTitle += LngM(LngTolHa, "Rozšířená tolerance [ μm ] : ") + this.pbq.Text;
                    break;
            }

            printer.SubTitle = subTitle;
            // Every printout uses portrait orientation, proportional column widths, and page
            // numbers in the header together with the total page count.
            printer.PageSettings.Landscape = false;
            printer.SubTitleAlignment = StringAlignment.Near;
            printer.SubTitleSpacing = 15f;
            printer.SubTitleFont = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point);
            printer.SubTitleFormatFlags =
                (StringFormatFlags.LineLimit | StringFormatFlags.NoClip);
            printer.PageNumbers = true;
            printer.PageNumberInHeader = true;
            printer.ShowTotalPageNumber = true;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = LngM(LngFoto, "Hotovo");
            printer.FooterSpacing = 15f;
            printer.FooterFont = new Font("Microsoft Sans Serif", 8f, FontStyle.Bold, GraphicsUnit.Point);
            printer.TitleFont = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point);

            // In preview mode, PrintPreviewNoDisplay is called and the method returns before
            // PrintDataGridView, so a preview never sends the grid to the printer.
            if (preview)
            {
                printer.PrintPreviewNoDisplay(copyDataTable);
                return;
            }

            printer.PrintDataGridView(copyDataTable);
        }

        /// <summary>
        /// Fills printGrid with six freshly added rows. Column 0 holds the labels, and columns 1
        /// and 2 hold copies of the result text fields for the selected tab.
        /// </summary>
        private void _prepDgv()
        {
            // Clearing the rows first means that repeated prints never accumulate rows or keep
            // values from an earlier tab.
            this.printGrid.Rows.Clear();
            this.printGrid.Rows.Add(6);

            // Tab 0 uses all six rows. In column 2, only rows 0 to 4 are filled, so cell [2,5]
            // stays empty.
            if (this.toleranceTabs.SelectedIndex == 0)
            {
                this.printGrid[0, 0].Value = LngM(LngLibovolne, "Základní hodnoty: ");
                this.printGrid[0, 1].Value = LngM(LngVAL, "Celkem: ");
                this.printGrid[0, 2].Value = LngM(LngVALKoef, "Rozšířená Tolerance: ");
                this.printGrid[0, 3].Value = LngM(LngTolerovanyRozmerPrHZ, "Tolerovaný Rozměr: ");
                this.printGrid[0, 4].Value = LngM(LngTolerovanyRozmerPrHZ, "Horní Zkratka: ");
                this.printGrid[0, 5].Value = LngM(LngTolerovanyRozmerPrHZ, "Rozšířená Tolerance:");

                this.printGrid[1, 0].Value = this.oxu.Text;
                this.printGrid[1, 1].Value = this.oxw.Text;
                this.printGrid[1, 2].Value = this.oxt.Text;
                this.printGrid[1, 3].Value = this.oxv.Text;
                this.printGrid[1, 4].Value = this.pcy.Text;
                this.printGrid[1, 5].Value = this.pcx.Text;

                this.printGrid[2, 0].Value = this.oxi.Text;
                this.printGrid[2, 1].Value = this.oxh.Text;
                this.printGrid[2, 2].Value = this.oxo.Text;
                this.printGrid[2, 3].Value = this.oxf.Text;
                this.printGrid[2, 4].Value = this.pcu.Text;
            }
            else
            {
                // On every tab except tab 0, only rows 0 to 3 are filled, so rows 4 and 5 print as
                // blank rows. Column 1 takes the tolerance field inputs (paj to pag), and column 2
                // takes the nominal size inputs (ozy to ozv).
                this.printGrid[0, 0].Value = LngM(LngPoukaznost, "Označení: ");
                this.printGrid[0, 1].Value = LngM(LngLibovolne, "Základní hodnoty: ");
                this.printGrid[0, 2].Value = LngM(LngVAL, "Celkem: ");
                this.printGrid[0, 3].Value = LngM(LngPolomerKrajnihoZaobleni, "Tolerance Mer:");

                this.printGrid[1, 0].Value = this.paj.Text;
                this.printGrid[1, 1].Value = this.pai.Text;
                this.printGrid[1, 2].Value = this.pah.Text;
                this.printGrid[1, 3].Value = this.pag.Text;

                this.printGrid[2, 0].Value = this.ozy.Text;
                this.printGrid[2, 1].Value = this.ozx.Text;
                this.printGrid[2, 2].Value = this.ozw.Text;
                this.printGrid[2, 3].Value = this.ozv.Text;
            }
        }

        /// <summary>
        /// Runs the same print path with preview set, so the module and permission checks also
        /// apply to previews.
        /// </summary>
        private void _printPreview(object sender, EventArgs e)
        {
            Print(true);
        }

        /// <summary>
        /// Switches between Maximized and Normal. A minimized window matches neither branch and is
        /// left as it is.
        /// </summary>
        private void _refreshData(object sender, EventArgs e)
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
        /// Shows SelectionForm as a modal dialog. When the user confirms a row, that row's values
        /// are copied into the grade and both tolerance fields, and the values are recalculated.
        /// </summary>
        private void GetValues_Click(object sender, EventArgs e)
        {
            SelectionForm frmpanel = new SelectionForm();
            frmpanel.StartPosition = FormStartPosition.CenterParent;
            // The dialog is localized with pcs before it is shown, in the same way as in the item
            // lookup.
            Localization loc1 = new Localization(frmpanel, this.pcs);

            System.Windows.Forms.DialogResult dres;
            dres = frmpanel.ShowDialog();
            if (dres == DialogResult.OK)
            {
                int index = SelectedRow(frmpanel.PagesGrid);
                if (index == -1)
                {
                    return;
                }

                // The user is asked before anything is overwritten only when owz already has text.
                // If owz is empty, the combo boxes are overwritten without a prompt, even when
                // they already hold values.
                if (this.owz.Text.Length > 0)
                {
                    System.Windows.Forms.DialogResult result = MessageBox.Show(
                        LngM(LngPovolitePrepsaniJiz,
                            "Položka je již vyplněna. Povolit přepsání 'Ovality [mm]', 'cmbTolSoucast' a 'cmbTolCharakteristika'?"),
                        Mesg.LngCaution, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // Columns 1 to 3 of the chosen row go to owz, cmbTolCharakteristika and cmbTolSoucast, and column 0 is not
                // read. The recalculation runs only after all three are set.
                this.owz.Text = frmpanel.PagesGrid[1, index].Value.ToString();
                this.cmbTolCharakteristika.Text = frmpanel.PagesGrid[2, index].Value.ToString();
                this.cmbTolSoucast.Text = frmpanel.PagesGrid[3, index].Value.ToString();
                this.Count(null, null);
            }
        }

        /// <summary>
        /// Returns the top-level menu item under the mouse cursor, or null if the cursor is over
        /// none of them. The cursor position is converted to this form's client coordinates before
        /// it is compared with each item's Bounds.
        /// </summary>
        private ToolStripMenuItem HitTestToolStripMenuItem()
        {
            // The foreach casts every item in mainMenu to ToolStripMenuItem, so the menu must hold only
            // that item type or the loop throws InvalidCastException.
            foreach (ToolStripMenuItem ts in this.mainMenu.Items)
            {
                // Items are tested in menu order, and the first item whose bounds contain the
                // point is returned.
                if (ts.Bounds.Contains(this.PointToClient(Control.MousePosition)))
                {
                    return ts;
                }
            }

            return null;
        }

        /// <summary>
        /// ozh and oyb are shown only while the form is maximized and are hidden in the Normal and
        /// Minimized states.
        /// </summary>
        private void FrmTolerance_Resize(object sender, EventArgs e)
        {
            this.ozh.Visible = (WindowState == FormWindowState.Maximized);
            this.oyb.Visible = (WindowState == FormWindowState.Maximized);
        }

        /// <summary>
        /// Every click opens a new, modeless frm_ToleranceIT window, so several windows can be open
        /// at the same time.
        /// </summary>
        private void _msiInstrument_Click(object sender, EventArgs e)
        {
            frm_ToleranceIT it = new frm_ToleranceIT();
            it.Show();
        }

        /// <summary>
        /// Looks up a tolerance field in Toleranc from paj, pai and pah, and writes the first match
        /// into pag, or a "not found" text if there is no match.
        /// </summary>
        private void _cmdVypocetTolerancniPole_Click(object sender, EventArgs e)
        {
            bool error = false;
            // Errors left over from the previous attempt are removed first, so only the fields
            // that are still blank keep an error icon.
            this.tolerancePoleErrorProvider.Clear();

            // All three checks run before the method returns, so one click flags every blank field
            // at once. Text made up only of spaces counts as blank because of Trim.
            if (this.paj.Text.Trim().Length == 0)
            {
                this.tolerancePoleErrorProvider.SetError(this.paj, LngM(LngKdoNevyplnilToSelhal + " vstupih hodnota:",
                                                "Je třeba vyplnit 'vstupní hodnota:'."));
                error = true;
            }

            if (this.pai.Text.Trim().Length == 0)
            {
                this.tolerancePoleErrorProvider.SetError(this.pai, LngM(LngKdoNevyplnilToSelhal + " nejvnejsi vnitřní hodnota:",
                                                "Je třeba vyplnit 'nejvnejsi vnitřní hodnota:'."));
                error = true;
            }

            if (this.pah.Text.Trim().Length == 0)
            {
                this.tolerancePoleErrorProvider.SetError(this.pah, LngM(LngKdoNevyplnilToSelhal + " výpočet series hodnota:",
                                                "Je třeba vyplnit 'výpočet series hodnota:'."));
                error = true;
            }

            if (error)
            {
                return;
            }

            AdoSQLite dal = new AdoSQLite();
            // In SQLite, || joins the two bound values as text, and a row matches when Limits
            // contains that joined string. A row also matches when Dimension contains the first
            // value on its own.
            dal.SetQuery = ("select Line from Toleranc where instr(Limits,@spodná||@nod1)>0 or instr(Dimension,@spodná)>0");
            dal.AddParameterAsDouble(
                "@spodná",
                this.paj.Text);
            // Inputs are scaled by 1000 before binding, so 0.025 becomes 25. Only emptiness was
            // checked above; non-numeric text counts as 0, as in the nominal size lookup.
            dal.AddParameterAsDouble("@nod1", (ValueHelpers.IsDouble2(this.pai.Text, 0) * 1000));
            dal.AddParameterAsDouble("@value", (ValueHelpers.IsDouble2(this.pah.Text, 0) * 1000));
            System.Data.DataTable dt = dal.ReturnDataTable();

            if (dt.Rows.Count > 0)
            {
                // Only the first row returned is used, and any further matches are ignored.
                this.pag.Text = dt.Rows[0][0].ToString() + dt.Rows[0][1].ToString();
            }
            else
            {
                // The localized "not found" text is written into the same result box, so pag holds
                // either a result or this message.
                this.pag.Text = LngM(LngKdoNevyplnilToSelhal + " vypocetTolerancniPole error",
                    "nenalezeno");
            }
        }

        /// <summary>
        /// Looks up a nominal size in Toleranc from the values in ozy, ozx and ozw. The first match
        /// goes into ozv, or a "not found" text if there is no match.
        /// </summary>
        private void _cmdVypocetNominalnihoRozmeru_Click(object sender, EventArgs e)
        {
            bool error = false;
            // This works like the tolerance field lookup, but it has its own error provider, so
            // clearing one tab's errors leaves the other tab's errors in place.
            this.nominalSizeErrorProvider.Clear();

            if (this.ozy.Text.Trim().Length == 0)
            {
                this.nominalSizeErrorProvider.SetError(this.ozy,
                    LngM(LngKdoNevyplnilToSelhal + " Označení:", "Je třeba vyplnit 'Označení': název."));
                error = true;
            }

            if (this.ozx.Text.Trim().Length == 0)
            {
                this.nominalSizeErrorProvider.SetError(this.ozx, LngM(LngKdoNevyplnilToSelhal + " nejvnejsi vnitřní hodnota:",
                                              "Je třeba vyplnit 'nejvnejsi vnitřní hodnota:'."));
                error = true;
            }

            if (this.ozw.Text.Trim().Length == 0)
            {
                this.nominalSizeErrorProvider.SetError(this.ozw,
                    LngM(LngKdoNevyplnilToSelhal + " vstupní hodnota:", "Je třeba vyplnit 'vstupní hodnota:'."));
                error = true;
            }

            if (error)
            {
                return;
            }

            AdoSQLite dal = new AdoSQLite();
            // Rows are matched only on whether Dimension contains the scaled ozx value. For
            // example, an input of 0.025 is bound as 25.
            dal.SetQuery = "select Line from Toleranc where instr(Dimension, @obce1) > 0";

            dal.AddParameterAsDouble("@spodná", this.ozy.Text);
            dal.AddParameterAsDouble("@obce1", (ValueHelpers.IsDouble2(this.ozx.Text, 0) * 1000));
            dal.AddParameterAsDouble("@value", (ValueHelpers.IsDouble2(this.ozw.Text, 0) * 1000));
            System.Data.DataTable dt = dal.ReturnDataTable();

            if (dt.Rows.Count > 0)
            {
                // The first column of the first match is lower-cased before the second column is
                // appended to it.
                this.ozv.Text = dt.Rows[0][0].ToString().ToLower() + dt.Rows[0][1].ToString();
            }
            else
            {
                this.ozv.Text = LngM(LngKdoNevyplnilToSelhal + " vypocetNominalnihoRozmeru error",
                    "nenalezeno");
            }
        }

        /// <summary>
        /// Pressing Enter starts the tolerance field lookup only when all three inputs are
        /// non-empty. Text made up only of spaces passes this check here, and is then flagged by
        /// the Trim checks in the click handler.
        /// </summary>
        private void _tolerance_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The '\r' character is the carriage return that KeyPress reports when Enter is
            // pressed.
            if ((e.KeyChar == '\r') && (this.pah.Text.Length > 0) && (this.pai.Text.Length > 0) &&
                (this.paj.Text.Length > 0))
            {
                this._cmdVypocetTolerancniPole_Click(null, null);
            }
        }

        /// <summary>
        /// Pressing Enter starts the nominal size lookup under the same rule: ozw, ozx and ozy must
        /// all be non-empty.
        /// </summary>
        private void _nominalni_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == '\r') && (this.ozw.Text.Length > 0) && (this.ozx.Text.Length > 0) &&
                (this.ozy.Text.Length > 0))
            {
                this._cmdVypocetNominalnihoRozmeru_Click(null, null);
            }
        }

        /// <summary>
        /// Opens ReportForm as a modal dialog with the digits removed from the two tolerance combo
        /// box values. The Soucast value is passed first and the Charakteristika value second.
        /// </summary>
        private void va1_Click(object sender, EventArgs e)
        {
            ReportForm c = new ReportForm(RemoveDigits(this.cmbTolSoucast.Text),
                RemoveDigits(this.cmbTolCharakteristika.Text));
            c.StartPosition = FormStartPosition.CenterParent;
            c.ShowDialog();
        }

        /// <summary>
        /// Opens the report for the nominal size result (ozv) and the tolerance field result (pag),
        /// both with their digits removed.
        /// </summary>
        private void va2_Click(object sender, EventArgs e)
        {
            ReportForm c = new ReportForm(RemoveDigits(this.ozv.Text),
                RemoveDigits(this.pag.Text));
            c.StartPosition = FormStartPosition.CenterParent;
            c.ShowDialog();
        }

        /// <summary>
        /// Opens the same report as va2, with the extra argument 1.
        /// </summary>
        private void va3_Click(object sender, EventArgs e)
        {
            ReportForm c = new ReportForm(RemoveDigits(this.ozv.Text),
                RemoveDigits(this.pag.Text), 1);
            c.StartPosition = FormStartPosition.CenterParent;
            c.ShowDialog();
        }

        /// <summary>
        /// Validates pcd, loads the four limit rows whose PhysT contains that value, and fills
        /// columns 1 to 4 of pca with a label, an upper value and a lower value.
        /// </summary>
        private void ca2_Click(object sender, EventArgs e)
        {
            this.oxx.Clear();
            // Non-numeric input is flagged on pcd through the oxx error provider, and nothing is
            // queried.
            if (!ValueHelpers.IsDouble(this.pcd.Text))
            {
                this.oxx.SetError(this.pcd,
                    LngM(LngKdoNevyplnilToSelhal + "value:", "Zadejte 'value:'"));
                return;
            }

            double val = double.Parse(this.pcd.Text);
            // Values below 0.5 are rejected, so 0.5 itself is accepted.
            if (val < 0.5)
            {
                this.oxx.SetError(this.pcd,
                    LngM(LngValueMin05, "Toleranční stupeň je menší než 1. Je třeba vložit číslo větší než 1."));
                return;
            }

            AdoSQLite dal = new AdoSQLite();
            dal.SetQuery = "select Limits, DimSymbol from Toleranc where instr(PhysT,@value) > 0";
            dal.AddParameterAsDouble("@value", this.pcd.Text);
            System.Data.DataTable res = dal.ReturnDataTable();
            // The summary labels and every pca cell outside column 0 are cleared before the result
            // is checked. If the query does not return exactly four rows, the grid stays blank,
            // while pay, pax, paw and pav keep their earlier text.
            this.pcl.Text = string.Empty;
            this.pch.Text = string.Empty;
            this.pcj.Text = string.Empty;
            this.pcm.Text = string.Empty;
            for (int r = 0; r < this.pca.Rows.Count; r++)
            {
                for (int c = 1; c < this.pca.Columns.Count; c++)
                {
                    this.pca[c, r].Value = string.Empty;
                }
            }

            // The result is filled in only when the query returns exactly four rows. With three or
            // five rows, nothing is filled.
            if (res.Rows.Count == 4)
            {
                for (int rr = 0; rr < res.Rows.Count; rr++)
                {
                    // The == comparison is case-sensitive, so Hg and hg, and likewise Ha and ha,
                    // go to different columns (1 to 4 in that order). A row with any other symbol
                    // is skipped.
                    if (res.Rows[rr]["DimSymbol"].ToString() == "Hg")
                    {
                        this.pay.Text = "Průměr ⌀ : " + res.Rows[rr][0].ToString();
                        this.pca[1, 0].Value = "Průměr ⌀ : " + res.Rows[rr][0].ToString();
                        // Row 1 holds pcd plus the limit and row 2 holds pcd minus the limit, each
                        // with five decimals. For example, pcd = 10 and Limits = 0.015 give
                        // 10.01500 and 9.98500. double.Parse throws if Limits is not numeric.
                        this.pca[1, 1].Value =
                            (double.Parse(this.pcd.Text) + double.Parse(res.Rows[rr][0].ToString()))
                            .ToString("0.00000");
                        this.pca[1, 2].Value =
                            (double.Parse(this.pcd.Text) - double.Parse(res.Rows[rr][0].ToString()))
                            .ToString("0.00000");
                    }
                    else if (res.Rows[rr]["DimSymbol"].ToString() == "hg")
                    {
                        this.pax.Text = "Průměr ⌀ : " + res.Rows[rr][0].ToString();
                        this.pca[2, 0].Value = "Průměr ⌀ : " + res.Rows[rr][0].ToString();
                        this.pca[2, 1].Value =
                            (double.Parse(this.pcd.Text) + double.Parse(res.Rows[rr][0].ToString()))
                            .ToString("0.00000");
                        this.pca[2, 2].Value =
                            (double.Parse(this.pcd.Text) - double.Parse(res.Rows[rr][0].ToString()))
                            .ToString("0.00000");
                    }
                    else if (res.Rows[rr]["DimSymbol"].ToString() == "Ha")
                    {
                        this.paw.Text = "Průměr ⌀ : " + res.Rows[rr][0].ToString();
                        this.pca[3, 0].Value = "Průměr ⌀ : " + res.Rows[rr][0].ToString();
                        this.pca[3, 1].Value =
                            (double.Parse(this.pcd.Text) + double.Parse(res.Rows[rr][0].ToString()))
                            .ToString("0.00000");
                        this.pca[3, 2].Value =
                            (double.Parse(this.pcd.Text) - double.Parse(res.Rows[rr][0].ToString()))
                            .ToString("0.00000");
                    }
                    else if (res.Rows[rr]["DimSymbol"].ToString() == "ha")
                    {
                        this.pav.Text = "Průměr ⌀ : " + res.Rows[rr][0].ToString();
                        this.pca[4, 0].Value = "Průměr ⌀ : " + res.Rows[rr][0].ToString();
                        this.pca[4, 1].Value =
                            (double.Parse(this.pcd.Text) + double.Parse(res.Rows[rr][0].ToString()))
                            .ToString("0.00000");
                        this.pca[4, 2].Value =
                            (double.Parse(this.pcd.Text) - double.Parse(res.Rows[rr][0].ToString()))
                            .ToString("0.00000");
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as ca2_Click, but for pbq and the pbn grid. Here the symbols WA, WT, WB
        /// and WC fill columns 1 to 4, the values have six decimals, and no summary labels are
        /// involved.
        /// </summary>
        private void b_toleranceIT_Click(object sender, EventArgs e)
        {
            this.oxx.Clear();

            if (!ValueHelpers.IsDouble(this.pbq.Text))
            {
                this.oxx.SetError(this.pbq, LngM(LngKdoNevyplnilToSelhal + "value", "'value'"));
                return;
            }

            // Values of 2 or less are rejected, so 2 fails and 2.1 passes.
            if (double.Parse(this.pbq.Text) <= 2)
            {
                this.oxx.SetError(this.pbq,
                    LngM(LngEquationMin2,
                        "'Tolerance IT stupeň je menší než 2. Je třeba vložit číslo vetší jak 2.'"));
                return;
            }

            AdoSQLite dal = new AdoSQLite();
            dal.SetQuery = "select Limits, DimSymbol from Toleranc where instr(PhysT,@value) > 0";
            dal.AddParameterAsDouble("@value", this.pbq.Text);
            System.Data.DataTable res = dal.ReturnDataTable();

            // Only the columns after column 0 are blanked, so the row captions in column 0 remain.
            for (int r = 0; r < this.pbn.Rows.Count; r++)
            {
                for (int c = 1; c < this.pbn.Columns.Count; c++)
                {
                    this.pbn[c, r].Value = string.Empty;
                }
            }

            // As in ca2_Click, the grid stays blank unless the query returns exactly four rows.
            if (res.Rows.Count == 4)
            {
                for (int r = 0; r < res.Rows.Count; r++)
                {
                    if (res.Rows[r]["DimSymbol"].ToString() == "WA")
                    {
                        this.pbn[1, 0].Value = "Průměr ⌀ : " + res.Rows[r][0].ToString();

                        // For example, pbq = 25 and Limits = 0.0021 give 25.002100 in row 1 and
                        // 24.997900 in row 2.
                        this.pbn[1, 1].Value =
                            (double.Parse(this.pbq.Text) + double.Parse(res.Rows[r][0].ToString()))
                            .ToString("0.000000");
                        this.pbn[1, 2].Value =
                            (double.Parse(this.pbq.Text) - double.Parse(res.Rows[r][0].ToString()))
                            .ToString("0.000000");
                    }
                    else if (res.Rows[r]["DimSymbol"].ToString() == "WT")
                    {
                        this.pbn[2, 0].Value = "Průměr ⌀ : " + res.Rows[r][0].ToString();

                        this.pbn[2, 1].Value =
                            (double.Parse(this.pbq.Text) + double.Parse(res.Rows[r][0].ToString()))
                            .ToString("0.000000");
                        this.pbn[2, 2].Value =
                            (double.Parse(this.pbq.Text) - double.Parse(res.Rows[r][0].ToString()))
                            .ToString("0.000000");
                    }
                    else if (res.Rows[r]["DimSymbol"].ToString() == "WB")
                    {
                        this.pbn[3, 0].Value = "Průměr ⌀ : " + res.Rows[r][0].ToString();

                        this.pbn[3, 1].Value =
                            (double.Parse(this.pbq.Text) + double.Parse(res.Rows[r][0].ToString()))
                            .ToString("0.000000");
                        this.pbn[3, 2].Value =
                            (double.Parse(this.pbq.Text) - double.Parse(res.Rows[r][0].ToString()))
                            .ToString("0.000000");
                    }
                    else if (res.Rows[r]["DimSymbol"].ToString() == "WC")
                    {
                        this.pbn[4, 0].Value = "Průměr ⌀ : " + res.Rows[r][0].ToString();

                        this.pbn[4, 1].Value =
                            (double.Parse(this.pbq.Text) + double.Parse(res.Rows[r][0].ToString()))
                            .ToString("0.000000");
                        this.pbn[4, 2].Value =
                            (double.Parse(this.pbq.Text) - double.Parse(res.Rows[r][0].ToString()))
                            .ToString("0.000000");
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates when the form receives focus, but only while tab 0 is selected. Count is
        /// called here without arguments.
        /// </summary>
        private void FrmProcesTolerance_Enter(object sender, EventArgs e)
        {
            if (this.toleranceTabs.SelectedIndex == 0)
            {
                this.Count();
            }
        }

        /// <summary>
        /// ows is disposed only when disposing is true and ows is not null. The base class disposal
        /// always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.ows != null))
            {
                this.ows.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
