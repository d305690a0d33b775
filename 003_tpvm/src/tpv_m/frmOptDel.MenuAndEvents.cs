/*
 * Supports an editing form: it fills a summary grid from a source grid, keeps weighted totals in
 * labels, loads a "load" menu and a category combo in the background, handles image and attachment
 * input, and saves or discards changes when the form closes. The background load needs a fixed
 * order: StartLoadMenu runs LoadMenuData off the UI thread to fill menuItemsTable and
 * comboSourceTable, then OnLoadCompleted builds the controls from those tables. The hasChanges
 * field is shared state that the edit handlers set and OnFormClosing reads to decide whether to
 * prompt for a save. Most edit handlers first check the same permission and return early without
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using tpv;
using TpvControls;

namespace tpv_m
{
    public sealed partial class frmOptDel : Form
    {
        #region Metody
        /// <summary>
        /// Rebuilds detailGrid from columnGrid row by row. A rowCount of 0 means "all source rows".
        /// rowCount must not exceed columnGrid's row count, because each pass reads columnGrid at
        /// the same row index.
        /// </summary>
        private void FillResultGrid(int rowCount) {
            int groupId = 0;
            int previousGroupId = 0;

            ((DataGridView)detailGrid).Rows.Clear();
            // Zero is replaced by the source row count before the empty check below, so an empty
            // source still returns with detailGrid left cleared.
            if (rowCount == 0) {
                rowCount = ((DataGridView)columnGrid).Rows.Count;
            }
            // Returning here, after the Rows.Clear above, leaves detailGrid empty rather than
            // holding stale rows.
            if (((DataGridView)columnGrid).Rows.Count == 0) {
                return;
            }
            ((DataGridView)detailGrid).Rows.Add(rowCount);

            // All rows are added up front, so if the loop breaks early, the rows after the break
            // stay in detailGrid as blank rows.
            for (int row = 0; row < rowCount; row++) {
                // The group id comes from the colCount column, with 0 as the fallback. A 0 ends
                // the fill.
                groupId = ValueHelpers.IsInteger2(((DataGridView)columnGrid)[colCount.Name, row].Value, 0, true);
                if (groupId == 0) {
                    break;
                }
                // Only the first row of each run of equal ids gets the id, the value pair and the
                // previous value; later rows in the run leave those cells blank. For example, ids
                // 1,1,2 write id 1 on row 0, a continuation on row 1 and id 2 on row 2.
                if (groupId != previousGroupId) {
                    ((DataGridView)detailGrid)[resultIdColumn.Name, row].Value = groupId;
                    ((DataGridView)detailGrid)[resultNameColumn.Name, row].Value = ((DataGridView)columnGrid)[nameColumn.Name, row].FormattedValue.ToString();
                    //
                    string value = ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[valueColumn.Name, row].Value);
                    // The value and quantity go through double.Parse, not IsDouble2, so a
                    // non-empty value must hold text that parses, and so must the quantity in that
                    // row.
                    if (value != string.Empty) {
                        ((DataGridView)detailGrid)[resultValueColumn.Name, row].Value = double.Parse(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[valueColumn.Name, row].Value));
                        ((DataGridView)detailGrid)[resultSecondValueColumn.Name, row].Value = double.Parse(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colQuantity.Name, row].Value));
                    }
                    ((DataGridView)detailGrid)[resultWidthColumn.Name, row].Value = ValueHelpers.ValueToInsert2(ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colCost.Name, row].Value), 0d));
                    ((DataGridView)detailGrid)[resultHeightColumn.Name, row].Value = ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colWeight.Name, row].Value), 0d);
                    ((DataGridView)detailGrid)[resultDepthColumn.Name, row].Value = ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colMass.Name, row].Value), 0d);
                    // The previous value is read from colSubtotal at row groupId - 1, so the group
                    // id is used as a row index into columnGrid. Group 3 reads row 2.
                    if (groupId > 0) {
                        ((DataGridView)detailGrid)[resultPreviousValueColumn.Name, row].Value = double.Parse(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colSubtotal.Name, groupId - 1].Value));
                    }
                    ((DataGridView)detailGrid)[resultFlagColumn.Name, row].Value = ((DataGridView)columnGrid)[flagColumn.Name, row].FormattedValue;
                } else {
                    ((DataGridView)detailGrid)[resultSecondValueColumn.Name, row].Value = ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colQuantity.Name, row].Value), 0d);
                    ((DataGridView)detailGrid)[resultNameColumn.Name, row].Value = ((DataGridView)columnGrid)[nameColumn.Name, row].FormattedValue.ToString();
                    ((DataGridView)detailGrid)[resultWidthColumn.Name, row].Value = ValueHelpers.ValueToInsert2(ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colCost.Name, row].Value), 0d));
                    ((DataGridView)detailGrid)[resultHeightColumn.Name, row].Value = ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colWeight.Name, row].Value), 0d);
                    ((DataGridView)detailGrid)[resultDepthColumn.Name, row].Value = ValueHelpers.IsDouble2(ValueHelpers.NullSafeToString(((DataGridView)columnGrid)[colMass.Name, row].Value), 0d);
                    ((DataGridView)detailGrid)[resultFlagColumn.Name, row].Value = ((DataGridView)columnGrid)[flagColumn.Name, row].FormattedValue;
                }
                // Storing the id after each row is what lets the next row tell a new group from a
                // continuation.
                previousGroupId = groupId;
                // Rows of even groups get a gray background, so alternating groups show as bands.
                // For ids 1,1,2 only row 2 is gray.
                if (groupId % 2 == 0) {
                    ((DataGridView)detailGrid).Rows[row].DefaultCellStyle.BackColor = Color.Gainsboro;
                }
            }
            ((DataGridView)detailGrid).Columns[resultWidthColumn.Name].Visible = ((DataGridView)columnGrid).Columns[colCost.Name].Visible;
            ((DataGridView)detailGrid).Columns[resultHeightColumn.Name].Visible = ((DataGridView)columnGrid).Columns[colCost.Name].Visible;
            ((DataGridView)detailGrid).Columns[resultFlagColumn.Name].Visible = ((DataGridView)columnGrid).Columns[flagColumn.Name].Visible;
            ((DataGridView)detailGrid).Columns[resultDepthColumn.Name].Visible = ((DataGridView)columnGrid).Columns[colCost.Name].Visible;

            // Once the cells are filled, the visibility of the width, height and depth columns
            // follows colCost in the source, and the flag column follows flagColumn. Column widths
            // are then reset.
            ValueHelpers.setColumnsWidth((DataGridView)detailGrid, false, 55, true, false);
        }
        /// <summary>
        /// Sums the weights in column 2 of gridFirst into total, and sums count times weight into
        /// weighted. Both are shown in labels.
        /// </summary>
        private void UpdateTotals() {
            double total = 0;
            double weighted = 0;
            // FormattedValue text is used, so each row is read as the user sees it.
            for (int row = 0; row < ((DataGridView)gridFirst).Rows.Count; row++) {
                string countText = ((DataGridView)gridFirst)[1, row].FormattedValue.ToString();
                string weightText = ((DataGridView)gridFirst)[2, row].FormattedValue.ToString();
                // A row whose weight is empty or not numeric adds nothing to either sum, even if
                // its count is numeric.
                if (weightText != string.Empty && ValueHelpers.IsDouble(weightText)) {
                    total = total + double.Parse(weightText);
                    // The product needs both cells numeric. A row with weight 4 and no count adds
                    // 4 to total and 0 to weighted. For example, rows (2, 3) and (empty, 4) give
                    // total 7 and weighted 6.
                    if (countText != string.Empty && ValueHelpers.IsDouble(countText)) {
                        weighted = weighted + double.Parse(countText) * double.Parse(weightText);
                    }
                }
            }
            // Both labels use the same two resolved format strings as UpdateSummary, so the two
            // sets of totals look alike.
            weightedTotalLabel.Text = weighted.ToString(StringResolver.ResolveString(-1194230072));
            totalLabel.Text = total.ToString(StringResolver.ResolveString(-1194243899));
        }
        /// <summary>
        /// Does the same sums as UpdateTotals, but over gridSecond, with the count in column 0 and
        /// the weight in column 1. It also counts the rows where both cells are numeric.
        /// </summary>
        private void UpdateSummary() {
            try {
                double total = 0.0;
                double weighted = 0.0;

                // Only rows that add to the weighted sum are counted, so a row with a weight but
                // no count is left out.
                int filledRows = 0;
                int row;
                for (row = 0; row < ((DataGridView)gridSecond).Rows.Count; row++) {
                    string firstText = ((DataGridView)gridSecond)[0, row].FormattedValue.ToString();
                    string secondText = ((DataGridView)gridSecond)[1, row].FormattedValue.ToString();
                    if (secondText != string.Empty && ValueHelpers.IsDouble(secondText)) {
                        total = total + double.Parse(secondText);
                        if (firstText != string.Empty && ValueHelpers.IsDouble(firstText)) {
                            weighted = weighted + double.Parse(firstText) * double.Parse(secondText);
                            filledRows++;
                        }
                    }
                }
                weightedSumLabel.Text = weighted.ToString(StringResolver.ResolveString(-1194230072));
                sumLabel.Text = total.ToString(StringResolver.ResolveString(-1194243899));
                // The two option radios and the process button are enabled only when at least two
                // rows are fully filled. With one such row, all three are disabled.
                optionRadioAlt.Enabled = filledRows > 1;
                optionRadio.Enabled = filledRows > 1;
                ((Control)processButton).Enabled = filledRows > 1;
            } catch (Exception ex) {
                // Any exception while reading the grid is logged through ErrToLog instead of being
                // thrown, and the labels keep their earlier text.
                new ErrToLog(StringResolver.ResolveString(-1194265639), ex, Text, true, StringResolver.ResolveString(-1194234587));
            }
        }
        /// <summary>
        /// A new BackgroundWorker is made on each call. Its DoWork runs LoadMenuData on a pool
        /// thread, and RunWorkerCompleted runs OnLoadCompleted, which touches the controls.
        /// </summary>
        protected void StartLoadMenu() {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(OnLoadDoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnLoadCompleted);
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the worker thread and writes only the two data tables, which OnLoadCompleted
        /// reads afterwards.
        /// </summary>
        private bool LoadMenuData(bool refresh) {
            var db = new AdoSQLiteSaveDb(false, false);

            ((AdoSQLite)db).SetConnStringToSaveDb(false, false);
            // In portable mode the query has no machine-name parameter. Otherwise the saved items
            // are also filtered by Environment.MachineName. The user-name and moduleId parameters
            // are added in both cases.
            if (AppSettings.App_IsPortable) {
                ((AdoSQLite)db).SetQuery = StringResolver.ResolveString(-1194266396);
            } else {
                ((AdoSQLite)db).SetQuery = StringResolver.ResolveString(-1194264929);
                ((AdoSQLite)db).AddParameter(StringResolver.ResolveString(-1194233845), Environment.MachineName);
            }
            ((AdoSQLite)db).AddParameter(StringResolver.ResolveString(-1194233800), Environment.UserName);
            ((AdoSQLite)db).AddParameter(StringResolver.ResolveString(-1194252804), moduleId);
            // menuItemsTable is replaced on every load, so the menu always reflects the latest
            // query.
            menuItemsTable = ((AdoSQLite)db).ReturnDataTable(); 
            //
            if (comboSourceTable == null) {
                ((AdoSQLite)db).SetQuery = StringResolver.ResolveString(-1194265421);
                // The combo source is queried only while comboSourceTable is null. Later reloads
                // reuse the first result, and OnLoadCompleted binds it only once.
                comboSourceTable = ((AdoSQLite)db).ReturnDataTable();
            }
            //
            return true;
        }
        /// <summary>
        /// Stores the result of LoadMenuData in e.Cancel. OnLoadCompleted does not read the
        /// RunWorkerCompleted arguments, so the load result does not change what it builds.
        /// </summary>
        private void OnLoadDoWork(object sender, DoWorkEventArgs e) {
            e.Cancel = LoadMenuData(false);
        }
        /// <summary>
        /// Raised after the worker finishes. It rebuilds the load menu from menuItemsTable and
        /// binds the category combo if it has no data source yet.
        /// </summary>
        private void OnLoadCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Clearing first prevents duplicate entries when ReloadData runs the load again.
            loadMenu.DropDownItems.Clear();
            if (menuItemsTable.Rows.Count > 0) {
                loadMenu.Enabled = true;
                for (int index = 0; index < menuItemsTable.Rows.Count; index++) {
                    ToolStripMenuItem item = new ToolStripMenuItem(menuItemsTable.Rows[index][StringResolver.ResolveString(-1194237821)].ToString());
                    // Each item's Tag holds column 0 as text. OnMenuItemClick parses it back into
                    // a record id.
                    item.Tag = menuItemsTable.Rows[index][0].ToString();
                    item.Click += new EventHandler(OnMenuItemClick);
                    loadMenu.DropDownItems.Add(item);
                }
            } else {
                // With no saved rows the menu is disabled instead of showing an empty drop-down.
                loadMenu.Enabled = false;
            }
            //
            string currentText = ((Control)categoryCombo).Text;
            // The typed text is captured before this check, because binding a DataSource can
            // replace the combo's text. It is put back at the end.
            if (((ComboBox)categoryCombo).DataSource == null) {
                List<string> names = new List<string>();

                // isUpdatingControls is true only while the combo is bound here or its text is
                // restored below.
                isUpdatingControls = true;
                ((ComboBox)categoryCombo).DataSource = comboSourceTable;
                ((ListControl)categoryCombo).DisplayMember = comboSourceTable.Columns[0].ColumnName.ToString();
                isUpdatingControls = false;

                if (comboSourceTable.Rows.Count > 0) {
                    for (int i = 0; i < comboSourceTable.Rows.Count; i++) {
                        string name = comboSourceTable.Rows[i][0].ToString();
                        // Empty names are skipped, so the suggestion list holds only non-empty
                        // first-column values.
                        if (!string.IsNullOrEmpty(name)) {
                            names.Add(name);
                        }
                    }
                    string[] array = names.ToArray();
                    AutoCompleteStringCollection source = new AutoCompleteStringCollection();
                    source.AddRange(array);
                    // Suggest autocomplete is switched on only when at least one name exists.
                    // Otherwise the combo keeps its default autocomplete settings.
                    if (source.Count > 0) {
                        ((ComboBox)categoryCombo).AutoCompleteSource = AutoCompleteSource.CustomSource;
                        ((ComboBox)categoryCombo).AutoCompleteCustomSource = source;
                        ((ComboBox)categoryCombo).AutoCompleteMode = AutoCompleteMode.Suggest;
                    }
                }
            }
            // An empty saved text is not written back, so a blank combo keeps whatever the binding
            // selected.
            if (!string.IsNullOrEmpty(currentText)) {
                isUpdatingControls = true;
                ((Control)categoryCombo).Text = currentText;
                isUpdatingControls = false;
            }
        }
        /// <summary>
        /// Reloading means running the same background load again, including the menu rebuild.
        /// </summary>
        protected void ReloadData()
        {
            StartLoadMenu();
        }
        /// <summary>
        /// Opens the record stored in the clicked menu item's Tag. A Tag that is not an integer is
        /// ignored.
        /// </summary>
        private void OnMenuItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            string tag = menuItem.Tag.ToString();
            if (ValueHelpers.IsInteger(tag))
            {
                // Choosing the record that is already open shows a warning and returns, so
                // LoadRecord runs only for a different id.
                if (int.Parse(tag) == currentRecord.Id)
                {
                    MessageBox.Show(Translate.LngF(StringResolver.ResolveString(-1194263588)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                LoadRecord(int.Parse(tag));
            }
        }
        /// <summary>
        /// Loads an image into logoPicture after a permission check. The image can come from one of
        /// two special formats, chosen by extension, or from any file Bitmap can open.
        /// </summary>
        private void OnLoadImageClick( object sender, EventArgs e ) {
            try {
                if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Uprava, 9, true)) {
                    return;
                }
                OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
                openFileDialog.InitialDirectory = StringResolver.ResolveString(-1194263655);
                openFileDialog.Title = Translate.LngM(StringResolver.ResolveString(-1194263658), StringResolver.ResolveString(-1194263677));
                openFileDialog.Filter = Translate.LngM(StringResolver.ResolveString(-1194263646), StringResolver.ResolveString(-1194263969));
                DialogResult dialogResult = openFileDialog.ShowDialog();

                if (dialogResult == System.Windows.Forms.DialogResult.OK && System.IO.File.Exists(openFileDialog.FileName)) {
                    string extension = System.IO.Path.GetExtension(openFileDialog.FileName);

                    Image image = null;
                    PdfGetImage pdfGetImage = new PdfGetImage();
                    // The extension is upper-cased before it is compared with the resolved
                    // strings, so the match ignores case.
                    if (extension.ToUpper() == StringResolver.ResolveString(-1194263917)) {
                        image = pdfGetImage.GetImageFromPdf(openFileDialog.FileName);
                    } else if (extension.ToUpper() == StringResolver.ResolveString(-1194263928)) {
                        DXF_Canvas dXF_Canvas = new DXF_Canvas();
                        // The canvas picture box is given a fixed 608 by 608 size before the file
                        // is read.
                        dXF_Canvas.pictureBox1.Size = new System.Drawing.Size(608, 608);
                        dXF_Canvas.ReadFromFile(openFileDialog.FileName);

                        double scale = dXF_Canvas.mainScale;
                        // The output size is the larger of RozmerA and RozmerB times mainScale.
                        // For example, 200 and 150 at scale 2 give 400.
                        double imageSize = System.Math.Max(dXF_Canvas.RozmerA(), dXF_Canvas.RozmerB());
                        imageSize *= scale;
                        image = dXF_Canvas.DrawToImage(imageSize);
                    } else {
                        image = new Bitmap(openFileDialog.FileName);
                    }
                    // The shown image is scaled with a 1500 by 1500 bound.
                    image = ValueHelpers.ScaleImage(image, 1500, 1500, true);
                    logoPicture.Image = image;
                    // A second copy with a 700 by 700 bound is kept in logoPicture.Tag, and
                    // imageTooltip is sized to that copy.
                    Image imgCarrier = ValueHelpers.ScaleImage(image, 700, 700, true);
                    logoPicture.Tag = imgCarrier;
                    imageTooltip.Size = new System.Drawing.Size(imgCarrier.Width, imgCarrier.Height);
                    // The temp file from PdfGetImage is deleted only in the GetImageFromPdf
                    // branch, and only after the image has been scaled.
                    if (extension.ToUpper() == StringResolver.ResolveString(-1194263917)) {
                        pdfGetImage.DeleteTempFile();
                    }
                }
                // hasChanges is set even when the dialog was cancelled or the file did not exist.
                hasChanges = true;
            } catch (Exception ex) {
                // One kind of error, found by a substring of its message, is shown to the user: a
                // fixed text in Czech, or the exception message in other languages. Any other
                // error is logged through ErrToLog.
                if (ex.Message.Contains(StringResolver.ResolveString(-1194263931))) {
                    if (tpv.App.Jazyk == tpv.App.Jazyky.Czech_CZ) {
                        MessageBox.Show(StringResolver.ResolveString(-1194263882), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    } else {
                        MessageBox.Show(ex.Message, StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                } else {
                    new ErrToLog(StringResolver.ResolveString(-1194264277), ex, Text, true, StringResolver.ResolveString(-1194234587));
                }
            }
        }
        /// <summary>
        /// Removes the logo after a confirmation. Nothing happens without the permission or when no
        /// image is set.
        /// </summary>
        private void OnClearImageClick( object sender, EventArgs e ) {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Uprava, 9, true)) {
                return;
            }
            if (logoPicture.Image == null) {
                return;
            }
            DialogResult result = MessageBox.Show(
                Translate.LngM(StringResolver.ResolveString(-1194264111), StringResolver.ResolveString(-1194264114)),
                StringResolver.ResolveString(-1194234587), MessageBoxButtons.YesNo, MessageBoxIcon.Question
                );
            if (result == DialogResult.Yes) {
                // Both Image and Tag are cleared, so the scaled copy kept in Tag by
                // OnLoadImageClick is dropped as well.
                logoPicture.Image = null;
                logoPicture.Tag = null;
            }
            // hasChanges is raised whatever the answer to the question.
            hasChanges = true;
        }


        /// <summary>
        /// Adds an attachment with PridatSoubor(false). The bZmena flag is read before the call, so
        /// hasChanges is set only if the list was already marked changed.
        /// </summary>
        private void OnAddFileClick( object sender, EventArgs e ) {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Uprava, 9, true)) {
                return;
            }
            bool hTpl = attachmentsList.bZmena;
            attachmentsList.PridatSoubor(false);
            if( hTpl ) {
                hasChanges = true;
            }
        }
        /// <summary>
        /// Adds an attachment with PridatSoubor(true), using the same bZmena check as
        /// OnAddFileClick.
        /// </summary>
        private void OnAddFileFromListClick( object sender, EventArgs e ) {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Uprava, 9, true)) {
                return;
            }
            bool hTplType = attachmentsList.bZmena;
            attachmentsList.PridatSoubor( true );
            if( hTplType ) {
                hasChanges = true;
            }
        }
        /// <summary>
        /// Calls the same PridatSoubor(true) path as OnAddFileFromListClick, with the same
        /// permission and bZmena checks.
        /// </summary>
        private void OnAttachFileClick( object sender, EventArgs e ) {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Uprava, 9, true)) {
                return;
            }
            bool hTplType = attachmentsList.bZmena;
            attachmentsList.PridatSoubor( true );
            if( hTplType ) {
                hasChanges = true;
            }
        }
        /// <summary>
        /// Shared change handler: any edit it is attached to marks the form as changed for
        /// OnFormClosing.
        /// </summary>
        private void OnValueChanged( object sender, EventArgs e ) {
            hasChanges = true;
        }
        /// <summary>
        /// Only closes started by the user are handled. Other close reasons skip the prompt, the
        /// lock release, the timer shutdown and the size save.
        /// </summary>
        private void OnFormClosing( object sender, FormClosingEventArgs e ) {
            if (e.CloseReason == CloseReason.UserClosing) {
                MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNoCancel;
                // At the last step the prompt offers only Yes and No, so the close cannot be
                // cancelled.
                if (isLastStep) {
                    messageBoxButtons = MessageBoxButtons.YesNo;
                }
                // With a read-only lock there is no prompt, since nothing can be saved.
                if (editLock.ReadOnly == false) {
                    // A change in the attachment list alone is enough to trigger the save prompt.
                    if (hasChanges || attachmentsList.bZmena) {
                        DialogResult dialogResult = MessageBox.Show(
                            string.Format(
                                Translate.LngM(StringResolver.ResolveString(-1194264350), StringResolver.ResolveString(-1194264417)), 
                                    this.Text
                            ),
                            StringResolver.ResolveString(-1194234587), 
                            messageBoxButtons, 
                            MessageBoxIcon.Exclamation, 
                            MessageBoxDefaultButton.Button1
                        );
                        // Yes saves and goes on closing. No closes without saving. Cancel stops
                        // the close and returns before the lock and timer are touched.
                        if (dialogResult == DialogResult.Yes) {
                            SaveRecord(false);
                        } else if (dialogResult == DialogResult.Cancel) {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                // The record lock is released first. The timer is then unsubscribed and stopped so
                // that OnLockTimerTick cannot run after the form has closed.
                editLock.CloseRecord();
                refreshTimer.Tick -= new EventHandler(OnLockTimerTick);
                refreshTimer.Enabled = false;
                refreshTimer.Stop();
                //
                SaveSettingsToXML saveSettingsToXML = new SaveSettingsToXML(Path.Combine(ValueHelpers.pathToFile(), StringResolver.ResolveString(-1194322675)));
                // The form size, and its location if AppSettings.App_SaveFrmLocation is set, are
                // written to an XML file in the folder given by pathToFile().
                saveSettingsToXML.SaveFormSize(this, AppSettings.App_SaveFrmLocation, string.Empty);
            }
        }
        /// <summary>
        /// Shows columnGrid in a modal GroupedGridForm. An empty grid gives a warning instead.
        /// </summary>
        private void OnOpenSourceGridClick(object sender, EventArgs e) {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Uprava, 9, true)) {
                return;
            }
            if (((DataGridView)columnGrid).Rows.Count == 0) {
                MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194262686), StringResolver.ResolveString(-1194262753)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            GroupedGridForm form = new GroupedGridForm(columnGrid);
            ((Form)form).StartPosition = FormStartPosition.CenterParent;
            ((Form)form).ShowDialog();
        }
        /// <summary>
        /// Clears both the shown description and its Tag. OnEditDescriptionClick calls ToString on
        /// that Tag, so it is left as an empty string rather than null.
        /// </summary>
        private void OnClearDescriptionClick(object sender, EventArgs e) {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Uprava, 9, true)) {
                return;
            }
            descriptionBox.Text = string.Empty;
            ((Control)descriptionBox).Tag = string.Empty;
        }
        /// <summary>
        /// Opens ValueSelectionDialog with the encoded previous choice from the Tag. On OK it
        /// rebuilds the description text and the Tag in one of four layouts.
        /// </summary>
        private void OnEditDescriptionClick( object sender, EventArgs e ) {
            if (!ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Uprava, 9, true)) {
                return;
            }
            ValueSelectionDialog nt = new ValueSelectionDialog(((Control)descriptionBox).Tag.ToString());
            nt.StartPosition = FormStartPosition.CenterParent;
            new Localization((Form)nt, helpTooltip);
            DialogResult dialogResult = nt.ShowDialog();
            if (dialogResult == DialogResult.OK) {
                // Any confirmed edit ticks checkCalculate, whatever layout follows.
                checkCalculate.Checked = true;
                int tabIndex = ((TabControl)nt.tabControl).SelectedIndex;
                // Tab 0 builds the text from the profile combos in the order 3, 4, 2, 1, then
                // density. The Tag stores the tab index followed by the selected values of profile
                // rows 1 to 4 and density, joined by the same resolved separator.
                if (tabIndex == 0) {
                    descriptionBox.Text =
                        ((Control)nt.profileRow3Combo).Text + StringResolver.ResolveString(-1194208777) +
                        ((Control)nt.profileRow4Combo).Text + StringResolver.ResolveString(-1194234977) +
                        ((Control)nt.profileRow2Combo).Text + StringResolver.ResolveString(-1194262544) +
                        ((Control)nt.profileRow1Combo).Text + StringResolver.ResolveString(-1194262559) +
                        ((Control)nt.densityCombo).Text;
                    ((Control)descriptionBox).Tag =
                        tabIndex.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.profileRow1Combo).SelectedValue.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.profileRow2Combo).SelectedValue.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.profileRow3Combo).SelectedValue.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.profileRow4Combo).SelectedValue.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.densityCombo).SelectedValue.ToString();
                    return;
                }
                // int.Parse runs before the two string comparisons, so the selected value of the
                // type combo must parse as an integer. Values of 2 or less, or either of the two
                // resolved codes, use the note-and-value layout.
                if (int.Parse(((ListControl)nt.valueTypeCombo).SelectedValue.ToString()) <= 2 ||
                    ((ListControl)nt.valueTypeCombo).SelectedValue.ToString() == StringResolver.ResolveString(-1194267334) ||
                    ((ListControl)nt.valueTypeCombo).SelectedValue.ToString() == StringResolver.ResolveString(-1194267543)) {
                    // The Tag stores the type combo's SelectedIndex, not its value. The layout is
                    // tab, row1, row2, type index, note, value, density.
                    descriptionBox.Text =
                        string.Format(
                            StringResolver.ResolveString(-1194262633),
                            ((Control)nt.valueTypeCombo).Text,
                            nt.noteTextBox.Text,
                            ((MyTextBox)nt.valueTextBox).Text) +
                        StringResolver.ResolveString(-1194234977) + ((Control)nt.valueRow2Combo).Text +
                        StringResolver.ResolveString(-1194262544) + ((Control)nt.valueRow1Combo).Text +
                        StringResolver.ResolveString(-1194262559) + ((Control)nt.densityCombo).Text;
                    ((Control)descriptionBox).Tag =
                        tabIndex.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueRow1Combo).SelectedValue.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueRow2Combo).SelectedValue.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueTypeCombo).SelectedIndex.ToString() +
                        StringResolver.ResolveString(-1194242738) + nt.noteTextBox.Text +
                        StringResolver.ResolveString(-1194242738) + ((MyTextBox)nt.valueTextBox).Text +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.densityCombo).SelectedValue.ToString();
                    return;
                }
                // These two codes add the tolerance text. It is placed both in the format
                // arguments and in the Tag, between the note and the value.
                if (((ListControl)nt.valueTypeCombo).SelectedValue.ToString() == StringResolver.ResolveString(-1194267342) ||
                    ((ListControl)nt.valueTypeCombo).SelectedValue.ToString() == StringResolver.ResolveString(-1194262597)) {
                    descriptionBox.Text =
                        string.Format(
                            StringResolver.ResolveString(-1194262605),
                            ((Control)nt.valueTypeCombo).Text,
                            nt.noteTextBox.Text,
                            ((MyTextBox)nt.toleranceTextBox).Text,
                            ((MyTextBox)nt.valueTextBox).Text) +
                        StringResolver.ResolveString(-1194234977) + ((Control)nt.valueRow2Combo).Text +
                        StringResolver.ResolveString(-1194262544) + ((Control)nt.valueRow1Combo).Text +
                        StringResolver.ResolveString(-1194262559) + ((Control)nt.densityCombo).Text;
                    ((Control)descriptionBox).Tag =
                        tabIndex.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueRow1Combo).SelectedValue.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueRow2Combo).SelectedValue.ToString() +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueTypeCombo).SelectedIndex.ToString() +
                        StringResolver.ResolveString(-1194242738) + nt.noteTextBox.Text +
                        StringResolver.ResolveString(-1194242738) + ((MyTextBox)nt.toleranceTextBox).Text +
                        StringResolver.ResolveString(-1194242738) + ((MyTextBox)nt.valueTextBox).Text +
                        StringResolver.ResolveString(-1194242738) + ((ListControl)nt.densityCombo).SelectedValue.ToString();
                    return;
                }
                // Any other type keeps only the type and note. The Tag then has six fields: tab,
                // row1, row2, type index, note, density.
                descriptionBox.Text =
                    string.Format(
                        StringResolver.ResolveString(-1194262949),
                        ((Control)nt.valueTypeCombo).Text,
                        nt.noteTextBox.Text) +
                    StringResolver.ResolveString(-1194234977) + ((Control)nt.valueRow2Combo).Text +
                    StringResolver.ResolveString(-1194262544) + ((Control)nt.valueRow1Combo).Text +
                    StringResolver.ResolveString(-1194262559) + ((Control)nt.densityCombo).Text;
                ((Control)descriptionBox).Tag =
                    tabIndex.ToString() +
                    StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueRow1Combo).SelectedValue.ToString() +
                    StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueRow2Combo).SelectedValue.ToString() +
                    StringResolver.ResolveString(-1194242738) + ((ListControl)nt.valueTypeCombo).SelectedIndex.ToString() +
                    StringResolver.ResolveString(-1194242738) + nt.noteTextBox.Text +
                    StringResolver.ResolveString(-1194242738) + ((ListControl)nt.densityCombo).SelectedValue.ToString();
            }
        }
        /// <summary>
        /// Reads the clipboard text as a table. It returns a single-entry dictionary that maps the
        /// line count to the number of tab-separated cells in the first line, or null if reading
        /// fails.
        /// </summary>
        private Dictionary<int, int> ReadClipboardGrid() {
            Dictionary<int, int> result;
            try {
                string clipboardText = Clipboard.GetText();
                // Splitting on '\n' alone leaves any '\r' inside the cells, and a trailing newline
                // adds an empty last line. For example, "a\tb\nc\td\n" gives 3 lines and the entry
                // {3: 2}.
                string[] lines = clipboardText.Split(new char[1] { '\n' });
                int lineCount = lines.Length;
                if (lineCount > 0) {
                    string[] cells = lines[0].Split(new char[1] { '\t' });
                    result = new Dictionary<int, int>();
                    result.Add(lineCount, cells.Length);
                } else {
                    result = null;
                }
            } catch {
                result = null;
            }
            return result;
        }
        /// <summary>
        /// Scans from the bottom and returns the first row of the trailing block of empty rows. If
        /// the last row has content, it returns that row.
        /// </summary>
        private int FindLastFilledRow( DataGridView grid ) {
            // Starting at Count - 1 means a filled last row is returned as is. A grid with no rows
            // returns -1.
            int result = grid.Rows.Count - 1;
            for (int row = grid.Rows.Count - 1; row >= 0; row--) {
                string text = string.Empty;
                for (int i = 0; i < grid.Columns.Count; i++) {
                    // A row counts as empty only when the formatted text of all its cells joined
                    // together is empty.
                    text += grid[i, row].FormattedValue.ToString();
                }
                if (text.Length != 0) {
                    break;
                }
                // Each empty row moves the result up by one. For example, with 5 rows where rows 3
                // and 4 are empty and row 2 is filled, the result is 3. If every row is empty, it
                // is 0.
                result = row;
            }
            return result;
        }
        #endregion Metody
    }
}
