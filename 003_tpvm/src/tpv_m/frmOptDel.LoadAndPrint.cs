/*
 * Sets up the frmOptDel form on load, validates its numeric grids, pastes clipboard text in as new
 * grid rows, and prints or previews whichever tab is selected. OnFormLoad pre-sizes the grids and
 * mirrors columnGrid's columns into the one-row gridTotals, which SyncPreviewColumns keeps
 * aligned. It then restores stored settings, applies the permission check and loads data. The
 * validators read gridFirst and gridSecond cell by cell and accept empty cells. PrintOrPreview
 * picks the grid for the active tab and may embed a header picture that RenderSummaryImage draws
 * from the shared printGrid, whose rows GetTotalRowHeight then sums. Because printGrid is refilled
 * on each render, it must be measured right after rendering.
 */
namespace tpv_m {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public sealed partial class frmOptDel : Form {
        /// <summary>
        /// Pastes clipboard text as new rows above the selected row. A selected row takes priority
        /// over a selected cell, and with neither selected the method returns without doing
        /// anything. Text is split into lines by one resolved pattern and each line into cells by
        /// another, and each value becomes a text box cell. Any failure is logged rather than
        /// thrown.
        /// </summary>
        private void PasteClipboardRows(DataGridView grid) {
            try {
                DataGridViewRow targetRow;
                if (grid.SelectedRows.Count > 0) {
                    targetRow = grid.SelectedRows[0];
                } else if (grid.SelectedCells.Count > 0) {
                    targetRow = grid.SelectedCells[0].OwningRow;
                } else {
                    return;
                }
                string text = Clipboard.GetText();
                // Clipboard.GetText gives an empty string when the clipboard holds no text.
                // Splitting that still yields one empty element, so one row with a single empty
                // cell is inserted.
                string[] lines = Regex.Split(text, StringResolver.ResolveString(-1194241796));
                string[] cells;
                DataGridViewRow row;
                DataGridViewTextBoxCell cell;
                foreach (string line in lines) {
                    cells = Regex.Split(line, StringResolver.ResolveString(-1194322190));
                    row = new DataGridViewRow();
                    foreach (string value in cells) {
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = value;
                        row.Cells.Add(cell);
                    }
                    // Each new row goes in at the target row's current index, which pushes the
                    // target down, so lines keep their clipboard order. With the target at 5, line
                    // A goes to 5 and the target moves to 6. Line B then goes to 6, ahead of the
                    // target now at 7.
                    grid.Rows.Insert(targetRow.Index, row);
                }
            } catch (Exception ex) {
                new tpv.ErrToLog(StringResolver.ResolveString(-1194322198), ex, this.Text, true, StringResolver.ResolveString(-1194234587));
            }
        }

        /// <summary>
        /// Checks gridFirst and stops at the first bad cell. Column 1 must parse as a double and
        /// every later column as an integer, while column 0 and empty cells are never checked.
        /// Unlike ValidateValueRows, it sets no row error text.
        /// </summary>
        private bool ValidateValueGrid() {
            for (int rowIndex = 0; rowIndex < gridFirst.Rows.Count; rowIndex++) {
                for (int columnIndex = 1; columnIndex < gridFirst.Columns.Count; columnIndex++) {
                    string value = tpv.ValueHelpers.NullSafeToString(gridFirst[columnIndex, rowIndex].Value);
                    if (value != string.Empty) {
                        if (columnIndex == 1) {
                            if (!tpv.ValueHelpers.IsDouble(value)) {
                                return false;
                            }
                        } else if (!tpv.ValueHelpers.IsInteger(value)) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same rules as ValidateValueGrid but visits every cell instead of stopping
        /// early, and marks each failing row through ErrorText. Returns true only when the error
        /// count stays at zero.
        /// </summary>
        private bool ValidateValueRows() {
            int errorCount = 0;
            for (int rowIndex = 0; rowIndex < gridFirst.Rows.Count; rowIndex++) {
                // Clearing first means a row corrected since the last run loses its old mark. A
                // row with several bad cells just gets the same translated text set again.
                gridFirst.Rows[rowIndex].ErrorText = string.Empty;
                for (int columnIndex = 1; columnIndex < gridFirst.Columns.Count; columnIndex++) {
                    string value = tpv.ValueHelpers.NullSafeToString(gridFirst[columnIndex, rowIndex].Value);
                    if (value != string.Empty) {
                        if (columnIndex == 1) {
                            if (!tpv.ValueHelpers.IsDouble(value)) {
                                errorCount++;
                                gridFirst.Rows[rowIndex].ErrorText = tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780));
                            }
                        } else if (!tpv.ValueHelpers.IsInteger(value)) {
                            errorCount++;
                            gridFirst.Rows[rowIndex].ErrorText = tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780));
                        }
                    }
                }
            }
            return errorCount == 0;
        }

        /// <summary>
        /// Counts gridSecond rows whose column 0 parses as a double and column 1 as an integer. Any
        /// non-empty cell that breaks its column's rule makes the whole result 0, so a count above
        /// zero also means no malformed value is present.
        /// </summary>
        private int CountValidPairs() {
            int count = 0;
            for (int rowIndex = 0; rowIndex < gridSecond.Rows.Count; rowIndex++) {
                for (int columnIndex = 0; columnIndex < gridSecond.Columns.Count; columnIndex++) {
                    string value = tpv.ValueHelpers.NullSafeToString(gridSecond[columnIndex, rowIndex].Value);
                    if (value != string.Empty) {
                        if (columnIndex == 0) {
                            if (!tpv.ValueHelpers.IsDouble(value)) {
                                return 0;
                            }
                        } else if (!tpv.ValueHelpers.IsInteger(value)) {
                            return 0;
                        }
                    }
                }
                // A row counts only if both of its first two cells meet the rules, whatever the
                // other columns hold. Reading index 1 directly means gridSecond needs at least two
                // columns.
                if (tpv.ValueHelpers.IsDouble(tpv.ValueHelpers.NullSafeToString(gridSecond[0, rowIndex].Value)) && tpv.ValueHelpers.IsInteger(tpv.ValueHelpers.NullSafeToString(gridSecond[1, rowIndex].Value))) {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Returns true when column 0 of gridSecond holds at least one non-empty value and every
        /// non-empty value there parses as a double; an all-empty column gives false. It reads
        /// FormattedValue, the displayed text, where the other checks read Value.
        /// </summary>
        private bool HasValidPairs() {
            int count = 0;
            for (int rowIndex = 0; rowIndex < gridSecond.Rows.Count; rowIndex++) {
                int columnIndex = 0;
                string value = gridSecond[columnIndex, rowIndex].FormattedValue.ToString();
                if (value != string.Empty) {
                    if (!tpv.ValueHelpers.IsDouble(value)) {
                        return false;
                    }
                    count++;
                }
            }
            if (count == 0) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Load handler that prepares controls, restores settings and loads data, in an order the
        /// later steps rely on. Any exception is logged and the form is closed.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e) {
            try {
                attachmentsList.dgvSoubory.UseAlternateRowsCellsStyle = tpv.AppSettings.App_AlternateRowsStyle;
                attachmentsList.dgvSoubory.UseBorderSelectedRow = tpv.AppSettings.App_UseBorderSelectedRow;
                tpv.ActivityLog activityLog = new tpv.ActivityLog(this.Text, 9, 1);
                // Only outside an MDI parent does the form set its own title, check the database
                // version and turn on UlozitCestu before the activity log is saved.
                if (!this.IsMdiChild) {
                    tpv.ValueHelpers.TitleForm(this, formTitle);
                    tpv.objDb.CheckDbVersion();
                    activityLog.UlozitCestu = true;
                }
                activityLog.UlozitLog();
                tpv.ValueHelpers.countRun(true);
                // When the logo box has no image, the handler draws translated gray placeholder
                // text at (3, 41) with a 10-point font. Paint errors are logged so a failing draw
                // does not break the form.
                logoPicture.Paint += delegate(object paintSender, PaintEventArgs paintArgs) {
                    try {
                        if (logoPicture.Image == null) {
                            using (Font font = new Font(StringResolver.ResolveString(-1194236069), 10f)) {
                                paintArgs.Graphics.DrawString(tpv.Translate.LngM(StringResolver.ResolveString(-1194264568), StringResolver.ResolveString(-1194264571)), font, Brushes.Gray, new Point(3, 41));
                                paintArgs.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                            }
                        }
                    } catch (Exception paintEx) {
                        new tpv.ErrToLog(StringResolver.ResolveString(-1194264372), paintEx, true, StringResolver.ResolveString(-1194234587));
                    }
                };
                logoPicture.AllowDrop = true;
                imageTooltip.AutoSize = false;
                // The tooltip is fixed at twice the logo box's width and height, since AutoSize is
                // turned off just above.
                imageTooltip.Size = new Size(logoPicture.Width * 2, logoPicture.Height * 2);
                imageTooltip.SetToolTip(logoPicture, StringResolver.ResolveString(-1194248290));
                mainMenu.Renderer = new TpvControls.MyToolStripRenderer(true);
                // Rows are pre-added so the grids open with fixed empty slots: 300 in gridFirst,
                // 100 in gridSecond and 300 in exportGrid. PrintOrPreview copies gridFirst rows
                // into exportGrid by index, so exportGrid must keep at least as many rows as
                // gridFirst.
                gridFirst.Rows.Add(300);
                gridSecond.Rows.Add(100);
                exportGrid.Rows.Add(300);
                tpv.ValueHelpers.DisableDataGridViewSorting(gridFirst);
                tpv.ValueHelpers.DisableDataGridViewSorting(gridSecond);
                tpv.ValueHelpers.DisableDataGridViewSorting(columnGrid);
                currentRecord = new tpv.ulozeni();
                currentRecord.Id = -1;
                int columnIndex;
                // gridTotals gets one column per columnGrid column, with the same name and an
                // empty header, so indexes match one to one for SyncPreviewColumns.
                for (columnIndex = 0; columnIndex < columnGrid.Columns.Count; columnIndex++) {
                    gridTotals.Columns.Add(columnGrid.Columns[columnIndex].Name, string.Empty);
                }
                // The single totals row is made read-only and painted in the control colour, and
                // its first cell gets a resolved label.
                gridTotals.Rows.Add(1);
                int cellIndex;
                for (cellIndex = 0; cellIndex < gridTotals.Columns.Count; cellIndex++) {
                    gridTotals.Columns[cellIndex].ReadOnly = true;
                    gridTotals.Rows[0].Cells[cellIndex].Style.BackColor = SystemColors.Control;
                }
                gridTotals.AllowUserToResizeColumns = false;
                gridTotals.AllowUserToResizeRows = false;
                gridTotals[0, 0].Value = StringResolver.ResolveString(-1194322293);
                // Runs once here and again on every columnGrid width change (hooked below), so
                // each totals cell stays under its matching column.
                SyncPreviewColumns();
                tpv.ValueHelpers.setColumnsWidth(detailGrid, false, 55, true, false);
                extraLabel1.Text = tpv.AppSettings.App_PomPole1;
                extraLabel2.Text = tpv.AppSettings.App_PomPole2;
                // An extra box whose label setting is blank or whitespace is hidden.
                // PrintOrPreview then prints an empty value for it.
                if (extraLabel1.Text.Trim().Length == 0) {
                    extraBox1.Visible = false;
                }
                if (extraLabel2.Text.Trim().Length == 0) {
                    extraBox2.Visible = false;
                }
                // Four settings are read from an XML file in the pathToFile folder, each with a
                // resolved default. The two numeric ones pass through IsInteger2 and the two flags
                // through ReturnBoolean before they fill the controls.
                tpv.SaveSettingsToXML settings = new tpv.SaveSettingsToXML(Path.Combine(tpv.ValueHelpers.pathToFile(), StringResolver.ResolveString(-1194322299)));
                string countSetting = settings.GetSetting(StringResolver.ResolveString(-1194322259), StringResolver.ResolveString(-1194251842));
                string limitSetting = settings.GetSetting(StringResolver.ResolveString(-1194322607), StringResolver.ResolveString(-1194251842));
                string rememberSetting = settings.GetSetting(StringResolver.ResolveString(-1194322618), StringResolver.ResolveString(-1194322578));
                string autoOpenSetting = settings.GetSetting(StringResolver.ResolveString(-1194322662), StringResolver.ResolveString(-1194322578));
                countBox.Text = tpv.ValueHelpers.IsInteger2(countSetting, 0, true).ToString();
                limitBox.Text = tpv.ValueHelpers.IsInteger2(limitSetting, 0, true).ToString();
                rememberCheck.Checked = tpv.ValueHelpers.ReturnBoolean(rememberSetting, false, true);
                autoOpenCheck.Checked = tpv.ValueHelpers.ReturnBoolean(autoOpenSetting, false, true);
                columnGrid.ColumnWidthChanged += delegate {
                    SyncPreviewColumns();
                };
                // When baseFilterForm is set, the last record is loaded once through
                // OnLoadLastRecordClick with null arguments. The reference is then cleared.
                if (baseFilterForm != null) {
                    OnLoadLastRecordClick(null, null);
                    baseFilterForm = null;
                }
                tabs.SelectedIndex = 1;
                // ZmenaPisma runs first, and the three labels are then rebuilt bold from their
                // current family and size, so the bold versions keep whatever size that call set.
                tpv.Pismo.ZmenaPisma(this);
                actionButton.Font = new Font(actionButton.Font.FontFamily, actionButton.Font.SizeInPoints, FontStyle.Bold);
                subheadingLabel.Font = new Font(subheadingLabel.Font.FontFamily, subheadingLabel.Font.SizeInPoints, FontStyle.Bold);
                headingLabel.Font = new Font(headingLabel.Font.FontFamily, headingLabel.Font.SizeInPoints, FontStyle.Bold);
                // Restores the form's stored size from a second XML settings file, passing
                // App_SaveFrmLocation along.
                new tpv.SaveSettingsToXML(Path.Combine(tpv.ValueHelpers.pathToFile(), StringResolver.ResolveString(-1194322675))).GetFormSize(this, tpv.AppSettings.App_SaveFrmLocation, string.Empty);
                // Without change permission, the edit lock becomes read-only and the add, copy,
                // edit and paste menu items are disabled.
                bool readOnly = !tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Zmena, 9, false);
                if (readOnly) {
                    editLock.ReadOnly = true;
                    addMenuItem.Enabled = false;
                    copyMenuItem.Enabled = false;
                    editMenuItem.Enabled = false;
                    pasteMenuItem.Enabled = false;
                }
                // Data is reloaded only after permissions are applied. A specific record is then
                // opened when App.IdForLoad differs from -1.
                ReloadData();
                if (tpv.App.IdForLoad != -1) {
                    LoadRecord(tpv.App.IdForLoad);
                }
                // Cleared last so changes made by the loading steps above do not count as user
                // edits.
                hasChanges = false;
            } catch (Exception ex) {
                new tpv.ErrToLog(StringResolver.ResolveString(-1194322637), ex, this.Text, true, StringResolver.ResolveString(-1194234587));
                this.Close();
            }
        }

        /// <summary>
        /// Copies width and visibility from each columnGrid column to the gridTotals column at the
        /// same index. gridTotals needs at least as many columns, which OnFormLoad ensures by
        /// building them from columnGrid.
        /// </summary>
        private void SyncPreviewColumns() {
            for (int columnIndex = 0; columnIndex < columnGrid.Columns.Count; columnIndex++) {
                gridTotals.Columns[columnIndex].Width = columnGrid.Columns[columnIndex].Width;
                gridTotals.Columns[columnIndex].Visible = columnGrid.Columns[columnIndex].Visible;
            }
        }

        /// <summary>
        /// Prints, or previews when preview is true, the grid behind the selected tab through
        /// DGVPrinter. A header picture of the contact details and an optional scaled logo may be
        /// embedded first. Errors are logged.
        /// </summary>
        private void PrintOrPreview(bool preview) {
            // Stops before any printing when HlaskaONeregModulu returns false for moduleId.
            if (!tpv.ValueHelpers.HlaskaONeregModulu(moduleId)) {
                return;
            }
            try {
                tpv.DGVPrinter printer = new tpv.DGVPrinter();
                DataGridView grid;
                // Taken before the branches so the tab 1 copy stops reading gridSecond past its
                // last row.
                int secondRowCount = gridSecond.Rows.Count;
                int columnIndex, previewColumn, rowsHeight;
                Bitmap summaryBitmap;
                tpv.DGVPrinter.ImbeddedImage summaryImage, logoImage;
                string subTitle;
                int lineIndex;
                tpv.DGVPrinter.ImbeddedImage valuesSummaryImage;
                string valuesSubTitle;
                int valuesLine, valuesHeight;
                tpv.DGVPrinter.ImbeddedImage valuesLogo;
                int rowIndex, cellIndex, pairIndex;
                tpv.DGVPrinter.ImbeddedImage detailSummaryImage;
                string detailSubTitle;
                int detailLine, detailHeight;
                tpv.DGVPrinter.ImbeddedImage detailLogo, columnSummaryImage;
                string columnSubTitle;
                int columnLine, columnHeight;
                tpv.DGVPrinter.ImbeddedImage columnLogo;
                // Tab 0 always embeds a seven-row summary built inline, including the two extra
                // fields. Tabs 1 and 3 and all others use RenderSummaryImage's six-row version,
                // and only when at least one contact field has text.
                if (tabs.SelectedIndex == 0) {
                    // Working on a copy lets image columns be dropped without touching the
                    // on-screen attachments grid.
                    grid = tpv.ValueHelpers.CopyDataGridView(attachmentsList.dgvSoubory);
                    // Walks from the last column down, so each RemoveAt shifts only columns that
                    // have already been checked.
                    for (columnIndex = grid.Columns.Count; columnIndex > 0; columnIndex--) {
                        if (grid.Columns[columnIndex - 1].GetType() == typeof(DataGridViewImageColumn)) {
                            grid.Columns.RemoveAt(columnIndex - 1);
                        }
                    }
                    printer.Title = this.Text;
                    printer.TableAlignment = tpv.DGVPrinter.Alignment.Center;
                    printGrid.Rows.Clear();
                    // Rows 0 and 1 and column 2 are left empty. Labels sit in columns 0 and 3 and
                    // values in columns 1 and 4, in rows 2 to 6.
                    printGrid.Rows.Add(7);
                    printGrid[0, 2].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194239804), StringResolver.ResolveString(-1194240784));
                    printGrid[0, 3].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194239917), StringResolver.ResolveString(-1194210141));
                    printGrid[0, 4].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194239985), StringResolver.ResolveString(-1194202689));
                    printGrid[0, 5].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194208440), StringResolver.ResolveString(-1194255196));
                    printGrid[0, 6].Value = extraLabel1.Text;
                    printGrid[1, 2].Value = ownerNameBox.Text;
                    printGrid[1, 3].Value = ownerCodeBox.Text;
                    printGrid[1, 4].Value = ownerAddressBox.Text;
                    printGrid[1, 5].Value = ownerCityBox.Text;
                    printGrid[1, 6].Value = extraBox1.Visible ? extraBox1.Text : string.Empty;
                    printGrid[3, 2].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194244339), StringResolver.ResolveString(-1194244294));
                    printGrid[3, 3].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194208443), StringResolver.ResolveString(-1194208398));
                    printGrid[3, 4].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194208413), StringResolver.ResolveString(-1194250697));
                    printGrid[3, 5].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194236828), StringResolver.ResolveString(-1194236910));
                    printGrid[3, 6].Value = extraLabel2.Text;
                    printGrid[4, 2].Value = (addressLine1Box.Text.Length != 0 ? addressLine1Box.Text + StringResolver.ResolveString(-1194208488) : string.Empty) + (addressLine2Box.Text.Length != 0 ? addressLine2Box.Text + StringResolver.ResolveString(-1194208488) : string.Empty) + (addressLine3Box.Text.Length != 0 ? addressLine3Box.Text + StringResolver.ResolveString(-1194208488) : string.Empty) + (addressLine4Box.Text.Length != 0 ? addressLine4Box.Text + StringResolver.ResolveString(-1194208488) : string.Empty);
                    printGrid[4, 3].Value = categoryCombo.Text;
                    printGrid[4, 4].Value = contactBox.Text;
                    printGrid[4, 5].Value = phoneBox.Text;
                    printGrid[4, 6].Value = extraBox2.Visible ? extraBox2.Text : string.Empty;
                    printGrid.ColumnHeadersVisible = false;
                    printGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
                    // Columns whose header text differs from the resolved string get a 50-pixel
                    // minimum and equal fill weight before setColumnsWidth lays them out.
                    for (previewColumn = 0; previewColumn < printGrid.Columns.Count; previewColumn++) {
                        if (printGrid.Columns[previewColumn].HeaderText != StringResolver.ResolveString(-1194251842)) {
                            printGrid.Columns[previewColumn].MinimumWidth = 50;
                            printGrid.Columns[previewColumn].FillWeight = 100f;
                        }
                    }
                    tpv.ValueHelpers.setColumnsWidth(printGrid, false, 55, true, false);
                    rowsHeight = 0;
                    foreach (DataGridViewRow printRow in (IEnumerable)printGrid.Rows) {
                        rowsHeight += printRow.Height;
                    }
                    // Height is set to the rows' total plus 5 so DrawToBitmap captures every row;
                    // seven 22-pixel rows give 154 and a height of 159.
                    printGrid.Height = rowsHeight + 5;
                    summaryBitmap = new Bitmap(printGrid.Width, printGrid.Height);
                    printGrid.DrawToBitmap(summaryBitmap, new Rectangle(0, 0, printGrid.Width, printGrid.Height));
                    summaryImage = new tpv.DGVPrinter.ImbeddedImage();
                    summaryImage.ImageAlignment = tpv.DGVPrinter.Alignment.Center;
                    summaryImage.ImageLocation = tpv.DGVPrinter.Location.Header;
                    // The two additions raise ImageY by 200 from its starting value.
                    summaryImage.ImageY += 100;
                    summaryImage.ImageY += 100;
                    summaryImage.theImage = summaryBitmap;
                    printer.ImbeddedImageList.Add(summaryImage);
                    if (logoPicture.Image != null) {
                        logoImage = new tpv.DGVPrinter.ImbeddedImage();
                        logoImage.ImageAlignment = tpv.DGVPrinter.Alignment.Right;
                        logoImage.ImageLocation = tpv.DGVPrinter.Location.Header;
                        // The logo is scaled with the summary rows' height plus 40 as both size
                        // arguments, so its size follows the height of the block beside it.
                        logoImage.theImage = tpv.ValueHelpers.ScaleImage(logoPicture.Image, rowsHeight + 40, rowsHeight + 40, true);
                        printer.ImbeddedImageList.Add(logoImage);
                    }
                    printer.KeepRowsTogetherTolerance = 10f;
                    // The subtitle is one copy of the resolved string plus one per printGrid row,
                    // the same string PasteClipboardRows splits lines on. Seven rows give eight
                    // copies.
                    subTitle = StringResolver.ResolveString(-1194241796);
                    for (lineIndex = 0; lineIndex < printGrid.Rows.Count; lineIndex++) {
                        subTitle += StringResolver.ResolveString(-1194241796);
                    }
                    printer.SubTitle = subTitle;
                    printer.TitleAlignment = StringAlignment.Near;
                } else if (tabs.SelectedIndex == 1) {
                    // The summary is added only when the summed length of these ten fields is
                    // above zero. The category and the two extra fields do not count toward this
                    // test.
                    if (ownerCityBox.Text.Length + ownerAddressBox.Text.Length + ownerCodeBox.Text.Length + contactBox.Text.Length + ownerNameBox.Text.Length + phoneBox.Text.Length + addressLine1Box.Text.Length + addressLine2Box.Text.Length + addressLine3Box.Text.Length + addressLine4Box.Text.Length > 0) {
                        valuesSummaryImage = new tpv.DGVPrinter.ImbeddedImage();
                        valuesSummaryImage.ImageAlignment = tpv.DGVPrinter.Alignment.Center;
                        valuesSummaryImage.ImageLocation = tpv.DGVPrinter.Location.Header;
                        valuesSummaryImage.ImageY += 100;
                        valuesSummaryImage.ImageY += 100;
                        // RenderSummaryImage refills printGrid with six rows, so the loop below
                        // adds six more copies and GetTotalRowHeight measures the refilled grid.
                        // Both must come after this call to see the new contents.
                        valuesSummaryImage.theImage = RenderSummaryImage();
                        printer.ImbeddedImageList.Add(valuesSummaryImage);
                        valuesSubTitle = StringResolver.ResolveString(-1194241796);
                        for (valuesLine = 0; valuesLine < printGrid.Rows.Count; valuesLine++) {
                            valuesSubTitle += StringResolver.ResolveString(-1194241796);
                        }
                        printer.SubTitle = valuesSubTitle;
                        valuesHeight = GetTotalRowHeight();
                        if (logoPicture.Image != null) {
                            valuesLogo = new tpv.DGVPrinter.ImbeddedImage();
                            valuesLogo.ImageAlignment = tpv.DGVPrinter.Alignment.Right;
                            valuesLogo.ImageLocation = tpv.DGVPrinter.Location.Header;
                            valuesLogo.theImage = tpv.ValueHelpers.ScaleImage(logoPicture.Image, valuesHeight + 40, valuesHeight + 40, true);
                            printer.ImbeddedImageList.Add(valuesLogo);
                        }
                    }
                    // Copies columns 0 to 2 of every gridFirst row into exportGrid. Columns 0 and
                    // 1 of gridSecond go to exportGrid columns 4 and 5 for rows gridSecond has,
                    // and exportGrid column 3 is not written here.
                    for (rowIndex = 0; rowIndex < gridFirst.Rows.Count; rowIndex++) {
                        for (cellIndex = 0; cellIndex < 3; cellIndex++) {
                            exportGrid[cellIndex, rowIndex].Value = gridFirst[cellIndex, rowIndex].Value;
                        }
                        if (rowIndex < secondRowCount) {
                            for (pairIndex = 0; pairIndex < 2; pairIndex++) {
                                exportGrid[pairIndex + 4, rowIndex].Value = gridSecond[pairIndex, rowIndex].Value;
                            }
                        }
                    }
                    grid = exportGrid;
                } else if (tabs.SelectedIndex == 3) {
                    if (ownerCityBox.Text.Length + ownerAddressBox.Text.Length + ownerCodeBox.Text.Length + contactBox.Text.Length + ownerNameBox.Text.Length + phoneBox.Text.Length + addressLine1Box.Text.Length + addressLine2Box.Text.Length + addressLine3Box.Text.Length + addressLine4Box.Text.Length > 0) {
                        detailSummaryImage = new tpv.DGVPrinter.ImbeddedImage();
                        detailSummaryImage.ImageAlignment = tpv.DGVPrinter.Alignment.Center;
                        detailSummaryImage.ImageLocation = tpv.DGVPrinter.Location.Header;
                        detailSummaryImage.ImageY += 100;
                        detailSummaryImage.ImageY += 100;
                        detailSummaryImage.theImage = RenderSummaryImage();
                        printer.ImbeddedImageList.Add(detailSummaryImage);
                        detailSubTitle = StringResolver.ResolveString(-1194241796);
                        for (detailLine = 0; detailLine < printGrid.Rows.Count; detailLine++) {
                            detailSubTitle += StringResolver.ResolveString(-1194241796);
                        }
                        printer.SubTitle = detailSubTitle;
                        detailHeight = GetTotalRowHeight();
                        if (logoPicture.Image != null) {
                            detailLogo = new tpv.DGVPrinter.ImbeddedImage();
                            detailLogo.ImageAlignment = tpv.DGVPrinter.Alignment.Right;
                            detailLogo.ImageLocation = tpv.DGVPrinter.Location.Header;
                            detailLogo.theImage = tpv.ValueHelpers.ScaleImage(logoPicture.Image, detailHeight + 40, detailHeight + 40, true);
                            printer.ImbeddedImageList.Add(detailLogo);
                        }
                    }
                    grid = detailGrid;
                    printer.ColumnWidth = tpv.DGVPrinter.ColumnWidthSetting.AllCellsWidth;
                } else {
                    if (ownerCityBox.Text.Length + ownerAddressBox.Text.Length + ownerCodeBox.Text.Length + contactBox.Text.Length + ownerNameBox.Text.Length + phoneBox.Text.Length + addressLine1Box.Text.Length + addressLine2Box.Text.Length + addressLine3Box.Text.Length + addressLine4Box.Text.Length > 0) {
                        columnSummaryImage = new tpv.DGVPrinter.ImbeddedImage();
                        columnSummaryImage.ImageAlignment = tpv.DGVPrinter.Alignment.Center;
                        columnSummaryImage.ImageLocation = tpv.DGVPrinter.Location.Header;
                        columnSummaryImage.ImageY += 100;
                        columnSummaryImage.ImageY += 100;
                        columnSummaryImage.theImage = RenderSummaryImage();
                        printer.ImbeddedImageList.Add(columnSummaryImage);
                        columnSubTitle = StringResolver.ResolveString(-1194241796);
                        for (columnLine = 0; columnLine < printGrid.Rows.Count; columnLine++) {
                            columnSubTitle += StringResolver.ResolveString(-1194241796);
                        }
                        printer.SubTitle = columnSubTitle;
                        columnHeight = GetTotalRowHeight();
                        if (logoPicture.Image != null) {
                            columnLogo = new tpv.DGVPrinter.ImbeddedImage();
                            columnLogo.ImageAlignment = tpv.DGVPrinter.Alignment.Right;
                            columnLogo.ImageLocation = tpv.DGVPrinter.Location.Header;
                            columnLogo.theImage = tpv.ValueHelpers.ScaleImage(logoPicture.Image, columnHeight + 40, columnHeight + 40, true);
                            printer.ImbeddedImageList.Add(columnLogo);
                        }
                    }
                    grid = columnGrid;
                    printer.ColumnWidth = tpv.DGVPrinter.ColumnWidthSetting.AllCellsWidth;
                }
                // Settings shared by all tabs follow. Title and TableAlignment repeat tab 0's
                // values, and ColumnWidth ends as AllCellsWidth for every tab.
                printer.Title = this.Text;
                printer.TableAlignment = tpv.DGVPrinter.Alignment.Center;
                printer.PageSettings.Landscape = true;
                printer.SubTitleAlignment = StringAlignment.Near;
                printer.SubTitleSpacing = 15f;
                printer.SubTitleFont = new Font(StringResolver.ResolveString(-1194233664), 8f, FontStyle.Bold, GraphicsUnit.Point);
                printer.SubTitleFormatFlags = StringFormatFlags.NoClip | StringFormatFlags.LineLimit;
                printer.PageNumbers = true;
                printer.PageNumberInHeader = true;
                printer.ShowTotalPageNumber = true;
                printer.HeaderCellAlignment = StringAlignment.Near;
                printer.Footer = tpv.Translate.LngM(StringResolver.ResolveString(-1194233613), StringResolver.ResolveString(-1194233623));
                printer.FooterFont = new Font(StringResolver.ResolveString(-1194233664), 8f, FontStyle.Bold, GraphicsUnit.Point);
                printer.TitleFont = new Font(StringResolver.ResolveString(-1194233664), 10f, FontStyle.Bold, GraphicsUnit.Point);
                printer.FooterSpacing = 15f;
                printer.ColumnWidth = tpv.DGVPrinter.ColumnWidthSetting.AllCellsWidth;
                // Preview goes through PrintPreviewNoDisplay; otherwise PrintDataGridView prints
                // the chosen grid.
                if (preview) {
                    printer.PrintPreviewNoDisplay(grid);
                } else {
                    printer.PrintDataGridView(grid);
                }
            } catch (Exception ex) {
                new tpv.ErrToLog(StringResolver.ResolveString(-1194322650), ex, this.Text, true, StringResolver.ResolveString(-1194234587));
            }
        }

        /// <summary>
        /// Fills the shared printGrid with the six-row contact summary and draws it to a new bitmap
        /// sized to the grid, which the caller then holds. Unlike the tab 0 block it has no row 6,
        /// so the extra fields are left out, and any earlier printGrid content is cleared.
        /// </summary>
        private Bitmap RenderSummaryImage() {
            printGrid.Rows.Clear();
            printGrid.Rows.Add(6);
            printGrid[0, 2].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194239804), StringResolver.ResolveString(-1194240784));
            printGrid[0, 3].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194239917), StringResolver.ResolveString(-1194210141));
            printGrid[0, 4].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194239985), StringResolver.ResolveString(-1194202689));
            printGrid[0, 5].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194208440), StringResolver.ResolveString(-1194255196));
            printGrid[1, 2].Value = ownerNameBox.Text;
            printGrid[1, 3].Value = ownerCodeBox.Text;
            printGrid[1, 4].Value = ownerAddressBox.Text;
            printGrid[1, 5].Value = ownerCityBox.Text;
            printGrid[3, 2].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194244339), StringResolver.ResolveString(-1194244294));
            printGrid[3, 3].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194208443), StringResolver.ResolveString(-1194208398));
            printGrid[3, 4].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194208413), StringResolver.ResolveString(-1194250697));
            printGrid[3, 5].Value = tpv.Translate.LngM(StringResolver.ResolveString(-1194236828), StringResolver.ResolveString(-1194236910));
            printGrid[4, 2].Value = (addressLine1Box.Text.Length != 0 ? addressLine1Box.Text + StringResolver.ResolveString(-1194208488) : string.Empty) + (addressLine2Box.Text.Length != 0 ? addressLine2Box.Text + StringResolver.ResolveString(-1194208488) : string.Empty) + (addressLine3Box.Text.Length != 0 ? addressLine3Box.Text + StringResolver.ResolveString(-1194208488) : string.Empty) + (addressLine4Box.Text.Length != 0 ? addressLine4Box.Text + StringResolver.ResolveString(-1194208488) : string.Empty);
            printGrid[4, 3].Value = categoryCombo.Text;
            printGrid[4, 4].Value = contactBox.Text;
            printGrid[4, 5].Value = phoneBox.Text;
            printGrid.ColumnHeadersVisible = false;
            printGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            int columnIndex;
            for (columnIndex = 0; columnIndex < printGrid.Columns.Count; columnIndex++) {
                if (printGrid.Columns[columnIndex].HeaderText != StringResolver.ResolveString(-1194251842)) {
                    printGrid.Columns[columnIndex].MinimumWidth = 50;
                    printGrid.Columns[columnIndex].FillWeight = 100f;
                }
            }
            tpv.ValueHelpers.setColumnsWidth(printGrid, false, 55, true, false);
            // Height is the sum of row heights plus 5, the same rule as the tab 0 branch, and is
            // measured after setColumnsWidth has laid out the columns.
            int rowsHeight = GetTotalRowHeight();
            printGrid.Height = rowsHeight + 5;
            Bitmap bitmap = new Bitmap(printGrid.Width, printGrid.Height);
            printGrid.DrawToBitmap(bitmap, new Rectangle(0, 0, printGrid.Width, printGrid.Height));
            return bitmap;
        }

        /// <summary>
        /// Sums the heights of all printGrid rows, giving 0 when it has none. Callers must use it
        /// after printGrid has been filled to get the current block's height.
        /// </summary>
        private int GetTotalRowHeight() {
            int height = 0;
            foreach (DataGridViewRow row in (IEnumerable)printGrid.Rows) {
                height += row.Height;
            }
            return height;
        }
    }
}
