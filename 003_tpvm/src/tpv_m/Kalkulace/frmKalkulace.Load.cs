/*
 * Prepares the calculation form when it loads: it applies global display settings, logs the
 * opening, fills the discount combos, and restores the saved view options from the local SQLite
 * settings row. It then labels the main grid rows, formats the report grids, adds the first
 * calculation tab and decides whether the tab strip is shown. When the form was opened for a
 * document (iCid and iVid both positive), it reads that document's files and quantity rows from a
 * separate document database into the file grid and the grid on the third main tab. Order matters:
 * NameComboBox.Text must be read before the row labels are built. An explicitly requested
 * calculation is opened only after all of this, and the document quantity is checked against it
 * last.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using tpv;
using TpvControls;


namespace tpv_m.Kalkulace
{
    public sealed partial class frmKalkulace : Form
    {
        #region events
        /// <summary>
        /// Load handler; every later step assumes the designer has already created dataGrid,
        /// FileGrid, ReportTabs, mainTabs (with at least three pages) and the combo boxes.
        /// </summary>
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // nastaveni globalnich promennych
            dataGrid.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;

            // The file grid inside FileGrid takes the same global row styling as the main grid, so
            // both grids look alike.
            FileGrid.dgvSoubory.UseAlternateRowsCellsStyle = AppSettings.App_AlternateRowsStyle;
            FileGrid.dgvSoubory.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;

            // The activity log entry is built before the MDI check, because that check may turn on
            // UlozitCestu before the entry is written.
            ActivityLog l = new ActivityLog(this.Text, 10, 1);

            // A form that stands on its own rather than inside an MDI parent gets its own title
            // and its own database version check, and its log entry also records the path.
            if (!this.IsMdiChild)
            {
                ValueHelpers.TitleForm(this, ModuleName);
                objDb.CheckDbVersion();
                l.UlozitCestu = true;
            }

            // Written once, after UlozitCestu has taken its final value.
            l.UlozitLog();

            ValueHelpers.countRun(true);


            // nastaveni parametru
            ImageBox.Paint += frmKalkulace_Paint;
            // Dropping onto ImageBox is enabled here; the paint handler on the line above draws
            // its content.
            ImageBox.AllowDrop = true;

            previewBox.AutoSize = false;
            // The preview is fixed at twice the image box in each direction; for example, a 120x90
            // ImageBox gives a 240x180 preview. AutoSize is turned off first so this size is kept.
            previewBox.Size = new Size(ImageBox.Width * 2, ImageBox.Height * 2);
            previewBox.SetToolTip(ImageBox, StringResolver.ResolveString(-1194248290));

            nudCislo.Value = 0;
            // The material combo gets exactly three translated entries, so a stored index for it
            // must lie in 0..2.
            cmbAutorSlevyMat.Items.Add(Translate.LngF(StringResolver.ResolveString(-1193988465)));
            cmbAutorSlevyMat.Items.Add(Translate.LngF(StringResolver.ResolveString(-1193988436)));
            cmbAutorSlevyMat.Items.Add(Translate.LngF(StringResolver.ResolveString(-1193988737)));
            // Index 0 is only a starting value; the stored setting replaces it further down. The
            // items must be added before any index is set, or SelectedIndex throws
            // ArgumentOutOfRangeException.
            cmbAutorSlevyMat.SelectedIndex = 0;

            // The product combo gets exactly five translated entries, so a stored index for it
            // must lie in 0..4.
            cmbAutorSlevyProd.Items.Add(Translate.LngF(StringResolver.ResolveString(-1193988756)));
            cmbAutorSlevyProd.Items.Add(Translate.LngF(StringResolver.ResolveString(-1193988846)));
            cmbAutorSlevyProd.Items.Add(Translate.LngF(StringResolver.ResolveString(-1193988821)));
            cmbAutorSlevyProd.Items.Add(Translate.LngF(StringResolver.ResolveString(-1193988660)));
            cmbAutorSlevyProd.Items.Add(Translate.LngF(StringResolver.ResolveString(-1193988715)));
            cmbAutorSlevyProd.SelectedIndex = 0;

            mainMenu.Renderer = new MyToolStripRenderer(true);

            autoRefreshCheckBox.Checked = true;

            // The same ImportKusovnikuW flag both shows the two structure commands and pre-checks
            // all four import source menu items below.
            tsmStrukZboziaNaVariantu.Visible = AppSettings.ImportKusovnikuW;
            tbnRozpadKusovniku.Visible = AppSettings.ImportKusovnikuW;
            // This menu item appears only when the registered name contains a given string; the
            // test is a case-sensitive string Contains.
            tsmImportKusovnikuZpDokumentu.Visible = AppSettings.App_RegName.Contains(StringResolver.ResolveString(-1193988698));
            tsmImportKusovnikuZKusovniku.Checked = AppSettings.ImportKusovnikuW;
            tsmImportKusovnikuZZasoby.Checked = AppSettings.ImportKusovnikuW;
            tsmImportKusovnikuZKalk.Checked = AppSettings.ImportKusovnikuW;
            tsmImportKusovnikuZPol.Checked = AppSettings.ImportKusovnikuW;


            // Two fixed entries; the Text assigned from the settings row below does not have to be
            // one of them.
            NameComboBox.Items.Add(StringResolver.ResolveString(-1194280474));
            NameComboBox.Items.Add(StringResolver.ResolveString(-1194280557));
            // Reads the saved form settings from the default SQLite database. The code takes row 0
            // without checking, so the query must return at least one row.
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = StringResolver.ResolveString(-1193989055);
            DataTable dtValue = ado.ReturnDataTable();
            NameComboBox.Text = dtValue.Rows[0][0].ToString();
            // Columns 0 to 6 are read by position, so the column order of the query must stay as
            // it is. The boolean columns must hold text that bool.Parse accepts ("True" or
            // "False", in any case).
            ShowFirstColumnBox.Checked = bool.Parse(dtValue.Rows[0][1].ToString());
            ShowSecondColumnBox.Checked = bool.Parse(dtValue.Rows[0][2].ToString());
            ShowThirdColumnBox.Checked = bool.Parse(dtValue.Rows[0][3].ToString());
            ShowSixthColumnBox.Checked = bool.Parse(dtValue.Rows[0][4].ToString());
            ShowFifthColumnBox.Checked = bool.Parse(dtValue.Rows[0][5].ToString());
            ShowSeventhColumnBox.Checked = bool.Parse(dtValue.Rows[0][6].ToString());
            // Row syncing starts out matching the first column checkbox.
            syncRowsCheck.Checked = ShowFirstColumnBox.Checked;
            // Unlike the other checkboxes, the fourth column setting comes from ValueHelpers and
            // not from the settings row.
            ShowFourthColumnBox.Checked = ValueHelpers.ZobrazitSloupecVyber();
            // From here on the settings row is read by column name, so these lookups keep working
            // if positions change, as long as the names exist.
            parameterLevel = ValueHelpers.IsInteger2(dtValue.Rows[0][StringResolver.ResolveString(-1193987237)].ToString(), 0, true);
            showAdvanced = bool.Parse(dtValue.Rows[0][StringResolver.ResolveString(-1193987261)].ToString());
            ShowEighthColumnBox.Checked = bool.Parse(dtValue.Rows[0][StringResolver.ResolveString(-1193987216)].ToString());
            ShowNinthColumnBox.Checked = bool.Parse(dtValue.Rows[0][StringResolver.ResolveString(-1193987226)].ToString());
            ShowDetailsBox.Checked = bool.Parse(dtValue.Rows[0][StringResolver.ResolveString(-1193987319)].ToString());
            // The stored discount author indexes replace the 0 set above and must fall within the
            // item counts given there.
            cmbAutorSlevyMat.SelectedIndex = ValueHelpers.IsInteger2(dtValue.Rows[0][StringResolver.ResolveString(-1193987268)].ToString(), 0, true);
            cmbAutorSlevyProd.SelectedIndex = ValueHelpers.IsInteger2(dtValue.Rows[0][StringResolver.ResolveString(-1193987295)].ToString(), 0, true);
            // The tab state takes an active flag and four text lines from the same settings row.
            tabState.SetIsActive(bool.Parse(dtValue.Rows[0][StringResolver.ResolveString(-1193987114)].ToString()));
            tabState.SetLine1(dtValue.Rows[0][StringResolver.ResolveString(-1194197618)].ToString());
            tabState.SetLine2(dtValue.Rows[0][StringResolver.ResolveString(-1194323647)].ToString());
            tabState.SetLine3(dtValue.Rows[0][StringResolver.ResolveString(-1194111851)].ToString());
            tabState.SetLine4(dtValue.Rows[0][StringResolver.ResolveString(-1194111821)].ToString());
            // Stored here so that later code can restore a combo selection; nothing in this
            // handler uses it.
            savedComboIndex = ValueHelpers.IsInteger2(dtValue.Rows[0][StringResolver.ResolveString(-1193987131)].ToString(), 0, true);

            // nastav vlastni variablni pole
            FirstCaptionLabel.Text = AppSettings.App_PomPole1;
            // Captions for the two user-defined fields come from app settings.
            SecondCaptionLabel.Text = AppSettings.App_PomPole2;
            // An empty caption, or one made only of whitespace, hides its input box, so an unnamed
            // extra field never appears.
            if (FirstCaptionLabel.Text.Trim().Length == 0)
            {
                ExtraBox.Visible = false;
            }

            if (SecondCaptionLabel.Text.Trim().Length == 0)
            {
                ExtraBoxTwo.Visible = false;
            }

            // A second query on the default database loads the calculation context settings.
            ado = new AdoSQLite();
            ado.SetQuery = StringResolver.ResolveString(-1193987081);
            DataTable dzt = ado.ReturnDataTable();
            // The context is filled only when exactly one row comes back. With zero rows or with
            // several, CalcContext keeps whatever it held before.
            if (dzt.Rows.Count == 1)
            {
                CalcContext.SetIsActive(ValueHelpers.ReturnBoolean(dzt.Rows[0][StringResolver.ResolveString(-1193987163)].ToString(), false));
                CalcContext.SetLine1(dzt.Rows[0][StringResolver.ResolveString(-1193987498)].ToString());
                CalcContext.SetLine2(dzt.Rows[0][StringResolver.ResolveString(-1193987517)].ToString());
                CalcContext.SetLine3(dzt.Rows[0][StringResolver.ResolveString(-1193987464)].ToString());
                CalcContext.SetLine4(dzt.Rows[0][StringResolver.ResolveString(-1193987467)].ToString());
                CalcContext.SetLine5(dzt.Rows[0][StringResolver.ResolveString(-1193987486)].ToString());
                CalcContext.SetLine6(dzt.Rows[0][StringResolver.ResolveString(-1193987553)].ToString());
            }

            // FindRowIndex locates a grid row by a key string, and the item column text of that
            // row gets a non-breaking space, a prefix, NameComboBox.Text and a suffix appended.
            // The same pattern repeats for each row below. The label depends on NameComboBox.Text,
            // so these lines must run after the settings row has set it.
            DataGridViewCell cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194252687), null)];
            // The existing cell text is kept and extended; for example, "Label" with the name "X"
            // becomes "Label" + U+00A0 + prefix + "X" + suffix. The non-breaking space keeps the
            // appended part from wrapping away from the label.
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194252696), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194252697), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987564), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194266333), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194266150), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194266159), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987581), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194214606), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987526), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987536), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194200838), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987537), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194200846), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987546), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987363), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194113731), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194252332), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987372), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1194301838), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193980743), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987389), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987335), null)];
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);

            cell = dataGrid[itemColumn.Index, FindRowIndex(StringResolver.ResolveString(-1193987337), null)];
            // Last of the labelled rows; every key must exist in the grid for FindRowIndex to
            // return a usable index.
            cell.Value = cell.Value + "\u00A0" + StringResolver.ResolveString(-1194170657) + NameComboBox.Text + StringResolver.ResolveString(-1194236658);


            // Each report tab page is formatted through the grid that FindGrid finds on it. This
            // happens before the calculation tab is added below, so that new tab is not included
            // in this pass.
            for (int i = 0; i < ReportTabs.TabCount; i++)
                FormatGrid(false, FindGrid(ReportTabs.TabPages[i]), true);

            // Sorting is switched off on the main grid, so rows stay in the order the labels above
            // were built for.
            ValueHelpers.DisableDataGridViewSorting(dataGrid);
            dataGrid.ContextMenuStrip = gridContextMenu;

            // With column headers hidden, the grid reads as a list of labelled rows.
            dataGrid.ColumnHeadersVisible = false;
            // A right mouse button press goes through SelectRowOnRightClick on the same grid that
            // now owns gridContextMenu.
            dataGrid.MouseDown += SelectRowOnRightClick;

            // Adds the first calculation tab; the tab count tested below already includes it.
            AddCalculationTab(true, false);

            // A new, unsaved record starts with Id -1. The document import further down runs only
            // while the Id is still -1.
            currentRecord = new ulozeni();
            currentRecord.Id = -1;

            AdoSQLiteSaveDb saveDb = new AdoSQLiteSaveDb(false, false);
            // A freshly built save object is passed to OnDbSaved with both constructor flags
            // false.
            OnDbSaved(saveDb);

            // pokud vice tabpag zobraz zalozky
            if (ReportTabs.TabCount > 1 || ValueHelpers.NullSafeToString(gridTabPage.Tag) != StringResolver.ResolveString(-1194251682))
            {
                // Tabs are shown when there is more than one page or when the grid page Tag
                // differs from a given string. Otherwise the else branch sets a fixed 0x1 item
                // size and clears the page text, which hides the tab header strip so the single
                // page fills the control.
                ReportTabs.Appearance = TabAppearance.Normal;
                ReportTabs.ItemSize = new System.Drawing.Size(54, 18);
                ReportTabs.SizeMode = TabSizeMode.Normal;
            }
            else
            {
                ReportTabs.ItemSize = new Size(0, 1);
                gridTabPage.Text = string.Empty;
                ReportTabs.SizeMode = TabSizeMode.Fixed;
            }

            Boolean dataGridViewPopupVisible;

            // The form's size and position are read from an XML settings file in the folder
            // returned by ValueHelpers.pathToFile; App_SaveFrmLocation decides how the location
            // setting is applied.
            SaveSettingsToXML x = new SaveSettingsToXML(Path.Combine(ValueHelpers.pathToFile(), StringResolver.ResolveString(-1194322675)));
            x.GetFormSize(this, AppSettings.App_SaveFrmLocation, string.Empty);


            // je li povoleno pouze cteni
            dataGridViewPopupVisible = !ValueHelpers.CheckPermission(App.TypOpravneni.edit, 10, false);
            // Despite its name, the flag is true when CheckPermission reports that the user has no
            // edit right for module 10; the form then becomes read-only.
            if (dataGridViewPopupVisible)
            {
                // Read-only mode locks the record and disables refresh and save, which leaves the
                // data visible but unchangeable.
                recordLock.ReadOnly = true;

                btnRefresh.Enabled = false;
                UlozitKalkulaziToolStrip.Enabled = false;
            }

            // Both flags are cleared only after every control and grid has been filled, so
            // whatever the load set counts as the starting, unchanged state.
            DataChanged = false;
            isLoadingRecord = false;

            // The document import runs only for a form opened with positive iCid and iVid while
            // the current record is still the unsaved one created above.
            if (iCid > 0 && iVid > 0 && currentRecord.Id == -1)
            {
                //zjisteni cesty k tabulce s dokumenty
                var fullPath = AppSettings.GetValueFromGlobalXML(StringResolver.ResolveString(-1193987347));
                // With no document database path in the global XML settings, the whole import is
                // skipped and docLoad keeps its previous value.
                if (!string.IsNullOrEmpty(fullPath))
                {
                    AdoSQLite adoDok = new AdoSQLite();
                    // The check is case-insensitive because the path is upper-cased first. When
                    // the path lacks the given string, another name is added to it as a path
                    // segment before it is used as the database.
                    if (!fullPath.ToUpper().Contains(StringResolver.ResolveString(-1193987432)))
                    {
                        fullPath = Path.Combine(fullPath, StringResolver.ResolveString(-1193987435));
                    }
                    // Marks that a document database was found; the quantity check after
                    // OpenCalculation depends on this flag.
                    docLoad = true;
                    adoDok.SetConnStringToDb(fullPath);
                    adoDok.SetQuery = StringResolver.ResolveString(-1193987456);
                    // The query is filtered by the document identifiers iVid and iCid.
                    adoDok.AddParameter(StringResolver.ResolveString(-1193988021), iVid);
                    adoDok.AddParameter(StringResolver.ResolveString(-1193987975), iCid);
                    DataTable dTdok = adoDok.ReturnDataTable();
                    // Each document row becomes one file grid row, and each cell is written to the
                    // row just added (Rows.Count - 1).
                    for (int i = 0; i < dTdok.Rows.Count; i++)
                    {
                        FileGrid.dgvSoubory.Rows.Add();
                        FileGrid.dgvSoubory[FileGrid.col_Nazev_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dTdok.Rows[i][StringResolver.ResolveString(-1194237821)].ToString();
                        FileGrid.dgvSoubory[FileGrid.col_Pripona_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dTdok.Rows[i][StringResolver.ResolveString(-1194240880)].ToString();
                        FileGrid.dgvSoubory[FileGrid.col_VelikostT_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dTdok.Rows[i][StringResolver.ResolveString(-1194239141)].ToString();
                        FileGrid.dgvSoubory[FileGrid.col_Cesta_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dTdok.Rows[i][StringResolver.ResolveString(-1194240816)].ToString();
                        FileGrid.dgvSoubory[FileGrid.col_Poznamka_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = dTdok.Rows[i][StringResolver.ResolveString(-1194243242)].ToString();
                        // The flag column is parsed with bool.Parse, so it must hold "True" or
                        // "False".
                        FileGrid.dgvSoubory[FileGrid.col_Odkaz.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = bool.Parse(dTdok.Rows[i][StringResolver.ResolveString(-1194323571)].ToString());
                        // For rows whose flag is false, the stored bytes are fetched and written
                        // to a local temporary file, and the path cell is replaced so that it
                        // points to that file.
                        if (!bool.Parse(dTdok.Rows[i][StringResolver.ResolveString(-1194323571)].ToString()))
                        {
                            adoDok.SetQuery = StringResolver.ResolveString(-1193987985);
                            adoDok.AddParameter(StringResolver.ResolveString(-1194235842), dTdok.Rows[i][StringResolver.ResolveString(-1193988045)].ToString());
                            Byte[] arrBytes = adoDok.ReturnByteOneValue();
                            // GetTempFileName creates an empty .tmp file. That file is renamed to
                            // the document's extension and only then filled; for example, name.tmp
                            // with extension "pdf" becomes name.pdf, because ChangeExtension adds
                            // the dot.
                            string path = Path.GetTempFileName();

                            var fileExt = dTdok.Rows[i][StringResolver.ResolveString(-1194240880)].ToString();
                            File.Move(path, Path.ChangeExtension(path, fileExt));
                            path = Path.ChangeExtension(path, fileExt);

                            File.WriteAllBytes(path, arrBytes);
                            // This overwrites the path stored in the database row with the
                            // temporary copy's path.
                            FileGrid.dgvSoubory[FileGrid.col_Cesta_Dok.Index, FileGrid.dgvSoubory.Rows.Count - 1].Value = path;
                        }
                    }
                    // Quantity rows from the document are added directly only when no calculation
                    // is to be opened; otherwise the check after OpenCalculation handles them.
                    if (calculationIdToOpen == -1)
                    {
                        adoDok = new AdoSQLite();
                        adoDok.SetConnStringToDb(fullPath);
                        adoDok.SetQuery = StringResolver.ResolveString(-1193988062);
                        adoDok.AddParameter(StringResolver.ResolveString(-1193986118), iVid);
                        adoDok.AddParameter(StringResolver.ResolveString(-1194216128), iCid);
                        adoDok.AddParameter(StringResolver.ResolveString(-1193986121), StringResolver.ResolveString(-1193986131));
                        DataTable dt = adoDok.ReturnDataTable();

                        // This reuses the local settings connection (ado), not the document
                        // database; only the first row of the result is used.
                        ado.SetQuery = StringResolver.ResolveString(-1193986478);
                        DataTable dtb = ado.ReturnDataTable();

                        // Controls.Find with true searches all nested controls of the third main
                        // tab. The named grid must exist there, because a null result is not
                        // checked.
                        DataGridView grid = mainTabs.TabPages[2].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;

                        // One grid row is added for each document quantity row. The shared columns
                        // come from the first local row, and the quantity and text come from the
                        // document row.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            grid.Rows.Add();
                            grid[StringResolver.ResolveString(-1194239561), grid.Rows.Count - 1].Value = StringResolver.ResolveString(-1194200862);
                            grid[StringResolver.ResolveString(-1194230051), grid.Rows.Count - 1].Value = dtb.Rows[0][StringResolver.ResolveString(-1194237917)].ToString();
                            grid[StringResolver.ResolveString(-1193986737), grid.Rows.Count - 1].Value = dtb.Rows[0][StringResolver.ResolveString(-1194237917)].ToString();
                            grid[StringResolver.ResolveString(-1193986695), grid.Rows.Count - 1].Value = StringResolver.ResolveString(-1193986711);
                            grid[StringResolver.ResolveString(-1193986791), grid.Rows.Count - 1].Value = HodnoceniNactiJednotkuKmarterie(grid);
                            grid[StringResolver.ResolveString(-1193986805), grid.Rows.Count - 1].Value = string.Empty;
                            // The quantity is parsed with double.Parse under the current culture,
                            // so the stored text must use that culture's decimal separator.
                            grid[StringResolver.ResolveString(-1193986811), grid.Rows.Count - 1].Value = double.Parse(dt.Rows[i][StringResolver.ResolveString(-1193986775)].ToString());
                            // Two numeric columns start at 1, and two further columns start at 0
                            // below.
                            grid[StringResolver.ResolveString(-1194121467), grid.Rows.Count - 1].Value = 1;
                            grid[StringResolver.ResolveString(-1194121372), grid.Rows.Count - 1].Value = 1;
                            grid[StringResolver.ResolveString(-1194121365), grid.Rows.Count - 1].Value = StringResolver.ResolveString(-1194280474);
                            grid[StringResolver.ResolveString(-1194123104), grid.Rows.Count - 1].Value = dtb.Rows[0][StringResolver.ResolveString(-1194204813)].ToString();

                            // The text column combines a document value with a fixed suffix
                            // string.
                            grid[StringResolver.ResolveString(-1193986593), grid.Rows.Count - 1].Value = dt.Rows[i][StringResolver.ResolveString(-1193986610)].ToString() + StringResolver.ResolveString(-1193986574);
                            grid[StringResolver.ResolveString(-1193986585), grid.Rows.Count - 1].Value = dt.Rows[i][StringResolver.ResolveString(-1193986668)].ToString();
                            grid[StringResolver.ResolveString(-1194121452), grid.Rows.Count - 1].Value = false;
                            grid[StringResolver.ResolveString(-1194111772), grid.Rows.Count - 1].Value = 0;
                            grid[StringResolver.ResolveString(-1194111870), grid.Rows.Count - 1].Value = 0;
                        }
                    }
                }
            }

            // The requested calculation is opened only after the whole form has been set up, the
            // read-only state applied and DataChanged cleared.
            if (calculationIdToOpen != -1)
            {
                OpenCalculation(calculationIdToOpen);
            }

            // Runs after OpenCalculation, so it compares the document quantity with the grid as
            // the opened calculation left it.
            if (docLoad)
            {
                AdoSQLite adoGet = new AdoSQLite();
                // The document database path is worked out again with the same rule as above.
                var docPath = AppSettings.GetValueFromGlobalXML(StringResolver.ResolveString(-1193987347));
                if (!docPath.ToUpper().Contains(StringResolver.ResolveString(-1193987432)))
                {
                    docPath = Path.Combine(docPath, StringResolver.ResolveString(-1193987435));
                }
                adoGet.SetConnStringToDb(docPath);
                adoGet.SetQuery = StringResolver.ResolveString(-1193986629);
                adoGet.AddParameter(StringResolver.ResolveString(-1193986118), iVid);
                adoGet.AddParameter(StringResolver.ResolveString(-1194216128), iCid);
                adoGet.AddParameter(StringResolver.ResolveString(-1193986121), StringResolver.ResolveString(-1193986131));
                // The query again filters by iVid and iCid with the same third parameter as the
                // direct import.
                DataTable xT = adoGet.ReturnDataTable();

                ado.SetQuery = StringResolver.ResolveString(-1193986478);
                // The first row of this local table supplies the value used to find the matching
                // grid row.
                DataTable xTBTemp = ado.ReturnDataTable();

                DataGridView docGrid = mainTabs.TabPages[2].Controls.Find(StringResolver.ResolveString(-1194202631), true).FirstOrDefault() as DataGridView;

                // Without document rows, nothing is checked or added.
                if (xT.Rows.Count > 0)
                {
                    // break4J ends up as the index of the first grid row whose column equals the
                    // value from xTBTemp, or -1 when no row matches. The inner test does not use
                    // i, so each outer pass finds the same row.
                    int break4J = -1;
                    for (int i = 0; i < xT.Rows.Count; i++)
                    {
                        for (int j = 0; j < docGrid.Rows.Count; j++)
                        {
                            if (ValueHelpers.NullSafeToString(docGrid[StringResolver.ResolveString(-1194230051), j].Value) == xTBTemp.Rows[0][StringResolver.ResolveString(-1194237917)].ToString())
                            {
                                break4J = j;
                                break;
                            }
                        }
                    }

                    // A matching row is compared with the quantity in the first document row only.
                    if (break4J != -1)
                    {
                        // The grid value goes through ValueHelpers.IsDouble2 and the document
                        // value through double.Parse; the two are then compared for exact
                        // equality.
                        var cMeria = ValueHelpers.IsDouble2(docGrid[StringResolver.ResolveString(-1193986811), break4J].Value, 0d, false);
                        var aMeria = double.Parse(xT.Rows[0][StringResolver.ResolveString(-1193986775)].ToString());
                        if (cMeria != aMeria)
                        {
                            // The message shows the row number counted from 1, the current value
                            // and the document value. For example, break4J 0 with 2.5 against 3
                            // shows row 1, 2.5 and 3, and the cell is then set to 3.
                            MessageBox.Show(string.Format(StringResolver.ResolveString(-1193985270), break4J + 1, cMeria, aMeria), StringResolver.ResolveString(-1193985045), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            docGrid[StringResolver.ResolveString(-1193986811), break4J].Value = double.Parse(xT.Rows[0][StringResolver.ResolveString(-1193986775)].ToString());
                            // Ends the handler once the grid has been updated to the document
                            // quantity.
                            return;
                        }
                    }
                    else
                    {
                        // With no matching row, one row is appended and filled the same way as the
                        // direct import, using the first document row.
                        docGrid.Rows.Add();
                        break4J = docGrid.Rows.Count - 1;
                        docGrid[StringResolver.ResolveString(-1194239561), break4J].Value = StringResolver.ResolveString(-1194200862);
                        docGrid[StringResolver.ResolveString(-1194230051), break4J].Value = xTBTemp.Rows[0][StringResolver.ResolveString(-1194237917)].ToString();
                        docGrid[StringResolver.ResolveString(-1193986737), break4J].Value = xTBTemp.Rows[0][StringResolver.ResolveString(-1194237917)].ToString();
                        docGrid[StringResolver.ResolveString(-1193986695), break4J].Value = StringResolver.ResolveString(-1193986711);
                        docGrid[StringResolver.ResolveString(-1193986791), break4J].Value = HodnoceniNactiJednotkuKmarterie(docGrid);
                        docGrid[StringResolver.ResolveString(-1193986805), break4J].Value = string.Empty;
                        // The quantity again comes from the first document row and is parsed under
                        // the current culture.
                        docGrid[StringResolver.ResolveString(-1193986811), break4J].Value = double.Parse(xT.Rows[0][StringResolver.ResolveString(-1193986775)].ToString());
                        docGrid[StringResolver.ResolveString(-1194121467), break4J].Value = 1;
                        docGrid[StringResolver.ResolveString(-1194121372), break4J].Value = 1;
                        docGrid[StringResolver.ResolveString(-1194121365), break4J].Value = StringResolver.ResolveString(-1194280474);
                        docGrid[StringResolver.ResolveString(-1194123104), break4J].Value = xTBTemp.Rows[0][StringResolver.ResolveString(-1194204813)].ToString();

                        docGrid[StringResolver.ResolveString(-1193986593), break4J].Value = xT.Rows[0][StringResolver.ResolveString(-1193986610)].ToString() + StringResolver.ResolveString(-1193986574);
                        docGrid[StringResolver.ResolveString(-1193986585), break4J].Value = xT.Rows[0][StringResolver.ResolveString(-1193986668)].ToString();
                        docGrid[StringResolver.ResolveString(-1194121452), break4J].Value = false;
                        docGrid[StringResolver.ResolveString(-1194111772), break4J].Value = 0;
                        // The last two numeric columns start at 0, as they do in the direct import
                        // loop.
                        docGrid[StringResolver.ResolveString(-1194111870), break4J].Value = 0;
                    }
                }
            }
        }
        #endregion
    }
}
