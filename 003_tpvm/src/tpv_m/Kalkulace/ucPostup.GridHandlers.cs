/*
 * Implements the handlers behind an operations grid (dgvOperace) and its preview picture box.
 * Clicks and keys open the editor through EditOperation, delete rows, or put the selected row
 * objects into a static copy list. A custom painter draws the col_DV header with a filter icon.
 * HandleGridHeaderClick records the clicked column in colIdx, and OnGridSelectionChanged reads it
 * together with selIndex, so a click on a cell does not collapse a multi-row selection.
 * OpenOperationForm picks a dialog by type number. When that dialog returns Yes, it adds or
 * inserts a row, fills it from clsUkony, numbers it and computes its total.
 */
namespace tpv_m.Kalkulace {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using tpv;

    public sealed partial class ucPostup : UserControl {
        private void OperationGridCellClick(object sender, DataGridViewCellEventArgs e) {
            if ((e.ColumnIndex != -1) && (e.RowIndex != -1)) {
            int Count = this.dgvOperace.Columns.Count;
            // Only columns up to Count - 4 open the editor. For example, with 20 columns, indexes
            // 0 through 16 open it, and clicks in the last three columns do nothing here.
            if (e.ColumnIndex <= (Count - 4)) {
                this.EditOperation(e.RowIndex, false);
            }
            }
        }

        private void HandleNoOpEvent(object sender, EventArgs e) {
        }

        private void ClearSelectionOnEmptyClick(object sender, MouseEventArgs e) {
            // Only a click on empty grid area calls EditOperation, with -1 as the row. That is a
            // spot with no row under it (RowIndex -1) and no header or cell (Type None).
            DataGridView.HitTestInfo info = this.dgvOperace.HitTest(e.X, e.Y);
            if ((info.RowIndex == -1) && (info.Type == DataGridViewHitTestType.None)) {
                this.EditOperation(-1, false);
            }
        }

        internal void OperationGridKeyDown(object sender, KeyEventArgs e) {
            try {
                // Nothing happens unless there is a current cell on a data row, so key presses on
                // an empty grid are ignored.
                if ((this.dgvOperace.CurrentCell != null) && (this.dgvOperace.CurrentCell.RowIndex != -1)) {
                    if (e.KeyCode == Keys.Delete) {
                        // The undo state is pushed before any row is removed, so it is recorded
                        // while the rows still exist.
                        this.PushUndoState(Translate.LngM(TranslateTexts.txtNadpisOperace2, TranslateTexts.txtZmazat));
                        // With zero or one selected rows, the row of the current cell is removed,
                        // even if that row is not selected.
                        if (this.dgvOperace.SelectedRows.Count <= 1) {
                            this.dgvOperace.Rows.RemoveAt(this.dgvOperace.CurrentCell.RowIndex);
                        }
                        else {
                            List<int> list = ValueHelpers.SelectedRows(this.dgvOperace);
                            // The list is walked from its end. If it is in ascending order, higher
                            // indexes go first, and the lower indexes stay valid. For example,
                            // with [2, 5], removing 2 first would shift old row 5 to index 4.
                            for (int i = list.Count - 1; i >= 0; i--) {
                                this.dgvOperace.Rows.RemoveAt(list[i]);
                            }
                        }
                    }
                    // Modifiers must equal Control exactly, so Ctrl+Shift+C does not copy. The
                    // shared list is cleared and then gets the DataGridViewRow objects themselves
                    // in grid order, and RowToCopyWithClipBoard is reset to null.
                    if ((e.KeyCode == Keys.C) && (e.Modifiers == Keys.Control)) {
                        StaticClass.RadkyPostupuNaKopirovani.Clear();
                        for (int j = 0; j < this.dgvOperace.Rows.Count; j++) {
                            if (this.dgvOperace.Rows[j].Selected) {
                                StaticClass.RadkyPostupuNaKopirovani.Add(this.dgvOperace.Rows[j]);
                            }
                        }
                        StaticClass.RowToCopyWithClipBoard = null;
                    }
                }
            }
            catch (Exception exception) {
                // Any exception from deletion or copying switches row auto-sizing to
                // DisplayedCells before it is logged.
                this.dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                new ErrToLog(TranslateTexts.txtErrTabDatDataGridView_KeyUp, exception, false, TranslateTexts.txtNadpisK2);
            }
        }

        private void CommitGridEdit(object sender, MouseEventArgs e) {
            try {
                // Commits any cell edit still in progress. A failure is logged with this control's
                // name instead of being passed on.
                this.dgvOperace.EndEdit();
            }
            catch (Exception exception) {
                new ErrToLog(TranslateTexts.txtErrTabDatDataGridView_EditingControlShowing, exception, this.Name, true, TranslateTexts.txtNadpisK2);
            }
        }

        private void AddEmptyOperationRow(object sender, EventArgs e) {
            // SelectedRow yields -1 when there is no selected row, and that chooses between the
            // two branches.
            int index = ValueHelpers.SelectedRow(this.dgvOperace);
            Bitmap bitmap = null;
            if (index != -1) {
                // Insert at the selected index puts the blank row above the selected one, which
                // moves down by one.
                this.dgvOperace.Rows.Insert(index, 1);
                DataGridViewRow row = this.dgvOperace.Rows[index];
                // Both assignments leave the edit image cell of the new row empty.
                row.Cells[this.col_Edit.Name].Value = null;
                ((DataGridViewImageCell) row.Cells[this.col_Edit.Name]).Value = null;
            }
            else {
                this.dgvOperace.Rows.Add();
                this.HasChanges = true;
                ((DataGridViewImageCell) this.dgvOperace.Rows[0].Cells[this.col_Edit.Name]).Value = bitmap;
            }
        }

        private void ValidateNumericInput(object sender, EventArgs e) {
            // An empty box is accepted as is. Text that ValueHelpers.IsDouble rejects is reported
            // and then cleared, so the box holds either a number or nothing.
            if (this.txtCistHm.Text != string.Empty) {
                if (!ValueHelpers.IsDouble(this.txtCistHm.Text)) {
                    MessageBox.Show("Nelze převést hodnotu: " + this.txtCistHm.Text + " na číselnou hodnotu.");
                    this.txtCistHm.Text = string.Empty;
                }
            }
        }

        private void SelectCellOnRightClick(object sender, DataGridViewCellMouseEventArgs e) {
            if ((e.ColumnIndex != -1) && (e.RowIndex != -1)) {
            if (e.Button == MouseButtons.Right) {
                // A right click moves the current cell to the clicked cell and adds its row to the
                // selection without clearing other rows. Focus then returns to the grid, so
                // selection-based code run next, such as UpdateContextMenuVisibility, sees the row
                // under the pointer.
                this.dgvOperace.CurrentCell = this.dgvOperace.Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.dgvOperace.Rows[e.RowIndex].Selected = true;
                this.dgvOperace.Focus();
                }
            }
        }

        private void OpenOperationOnEnter(object sender, KeyPressEventArgs e) {
            // Enter arrives in KeyPress as '\r'. The row comes from ValueHelpers.SelectedRow and
            // can be -1 when nothing is selected.
            if (e.KeyChar == '\r') {
                this.EditOperation(ValueHelpers.SelectedRow(this.dgvOperace), false);
            }
        }

        private void PaintFilterHeader(object sender, DataGridViewCellPaintingEventArgs e) {
            // step counts how far painting got. The catch block puts it into the log message so a
            // failure can be traced to one stage.
            int step = 0;
            try {
                if (this.dgvOperace.Columns.Count != 0) {
                    // Only the header cell (RowIndex -1) of col_DV is custom painted. All other
                    // cells keep the default painting.
                    if ((e.RowIndex == -1) && (e.ColumnIndex == this.col_DV.Index)) {
                        Brush brush;
                        // With no rows, the method returns before Handled is set, so the header is
                        // painted the default way without the icon.
                        if (this.dgvOperace.Rows.Count == 0) {
                            return;
                        }
                        // Background, border and caption are painted by the default code without
                        // the focus rectangle. Text and icon are then drawn over them.
                        e.Paint(e.CellBounds, e.PaintParts & ~DataGridViewPaintParts.Focus);
                        step = 1;
                        string name = this.dgvOperace.Columns[e.ColumnIndex].Name;
                        step = 2;
                        // Blue text marks an active filter and black text an inactive one.
                        if (this.UseFilter) {
                            brush = new SolidBrush(Color.Blue);
                        }
                        else {
                            brush = new SolidBrush(Color.Black);
                        }
                        step = 3;
                        StringFormat format = new StringFormat();
                        // The nine content alignments map onto horizontal alignment: Left to Near,
                        // Center to Center, Right to Far. NotSet matches no case and keeps the
                        // StringFormat default.
                        switch (e.CellStyle.Alignment) {
                            case DataGridViewContentAlignment.TopLeft:
                            case DataGridViewContentAlignment.MiddleLeft:
                            case DataGridViewContentAlignment.BottomLeft:
                                format.Alignment = StringAlignment.Near;
                                break;

                            case DataGridViewContentAlignment.TopCenter:
                            case DataGridViewContentAlignment.MiddleCenter:
                            case DataGridViewContentAlignment.BottomCenter:
                                format.Alignment = StringAlignment.Center;
                                break;

                            case DataGridViewContentAlignment.TopRight:
                            case DataGridViewContentAlignment.MiddleRight:
                            case DataGridViewContentAlignment.BottomRight:
                                format.Alignment = StringAlignment.Far;
                                break;
                        }
                        // The same alignment maps onto vertical placement by its Top, Middle or
                        // Bottom part. For example, MiddleRight ends up as Far horizontally and
                        // Center vertically.
                        switch (e.CellStyle.Alignment) {
                            case DataGridViewContentAlignment.TopLeft:
                            case DataGridViewContentAlignment.TopCenter:
                            case DataGridViewContentAlignment.TopRight:
                                format.LineAlignment = StringAlignment.Near;
                                break;

                            case DataGridViewContentAlignment.MiddleLeft:
                            case DataGridViewContentAlignment.MiddleCenter:
                            case DataGridViewContentAlignment.MiddleRight:
                                format.LineAlignment = StringAlignment.Center;
                                break;

                            case DataGridViewContentAlignment.BottomLeft:
                            case DataGridViewContentAlignment.BottomCenter:
                            case DataGridViewContentAlignment.BottomRight:
                                format.LineAlignment = StringAlignment.Far;
                                break;
                        }
                        step = 4;
                        e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font, brush, e.CellBounds, format);
                        step = 5;
                        // The icon is 14 by 14, starting 16 pixels left of the cell's right edge
                        // and 2 below its top. For example, bounds with Right 200 and Top 0 give
                        // an icon at x 184, y 2.
                        Rectangle destRect = new Rectangle(e.CellBounds.Right - 0x10, e.CellBounds.Top + 2, 14, 14);
                        Bitmap bitmap = null;
                        step = 6;
                        // Image 1 of imageListFilter is used when the filter is active and image 0
                        // otherwise. A new Bitmap copy is drawn and disposed right after drawing.
                        if (this.UseFilter) {
                            bitmap = new Bitmap(this.imageListFilter.Images[1]);
                        }
                        else {
                            bitmap = new Bitmap(this.imageListFilter.Images[0]);
                        }
                        step = 7;
                        // arrRect[0] keeps where the icon was last drawn, in the grid's painting
                        // coordinates.
                        this.arrRect[0] = destRect;
                        step = 8;
                        e.Graphics.DrawImage(bitmap, destRect);
                        if (bitmap != null) {
                            bitmap.Dispose();
                        }
                        step = 9;
                        // Setting Handled stops the default painting from drawing over the custom
                        // text and icon.
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exception) {
                new ErrToLog("Chyba v rutine: dgvOperace_CellPainting, proměnná: " + this.UseFilter.ToString() + ", krok kontroly: " + step.ToString(), exception, this.Name, false, TranslateTexts.txtNadpisK2);
            }
        }

        private double GetNextOperationNumber() {
            // Scans every row's col_cOp value and returns the largest number plus 10. Values that
            // ValueHelpers.IsDouble rejects are skipped. max starts at 0, so negative numbers
            // never count. For example, rows 10, 20 and "x" give 30, and an empty grid gives 10.
            double step = 10.0;
            double max = 0.0;
            for (int i = 0; i < this.dgvOperace.Rows.Count; i++) {

                if (ValueHelpers.IsDouble(ValueHelpers.NullSafeToString(this.dgvOperace[this.col_cOp.Name, i].Value))) {
                    double result = 0.0;
                    result = double.Parse(ValueHelpers.NullSafeToString(this.dgvOperace[this.col_cOp.Name, i].Value));
                    if (result > max) {
                        max = result;
                    }
                }
            }
            return (max + step);
        }

        /// <summary>
        /// Same as GetNextOperationNumber, but it only scans rows below HighIndex, which is
        /// exclusive. A HighIndex of 0 or less returns 10.
        /// </summary>
        private double GetNextOperationNumberUpToRow(int HighIndex) {
            double step = 10.0;
            double max = 0.0;
            // HighIndex must not exceed the row count, because the indexer is read for every i
            // below it.
            for (int i = 0; i < HighIndex; i++) {
                if (ValueHelpers.IsDouble(ValueHelpers.NullSafeToString(this.dgvOperace[this.col_cOp.Name, i].Value))) {
                    double result = 0.0;
                    result = double.Parse(ValueHelpers.NullSafeToString(this.dgvOperace[this.col_cOp.Name, i].Value));
                    if (result > max) {
                        max = result;
                    }
                }
            }
            return (max + step);
        }

        private void ShowPreviewImage(object sender, EventArgs e) {
            // With no image yet, a click goes straight to the file picker instead of the viewer.
            if (this.pictureBoxNahledP.Image == null) {
            this.LoadPreviewImage(null, null);
                return;
            }
            try {
                // The viewer is shown modeless and owned by the parent form. Exceptions while
                // opening it are swallowed.
                frmImage image = new frmImage(this.pictureBoxNahledP.Image);
                image.StartPosition = FormStartPosition.CenterParent;
                image.Owner = this.ParentForm;
                image.Show();
            }
            catch {
            }
        }

        private void LoadPreviewImage(object sender, EventArgs e) {
            try {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = "c:";
                dialog.Title = Translate.LngM(TranslateTexts.txtTiteRozpis_Images, TranslateTexts.txtNadpisK2);
                dialog.Filter = Translate.LngM(TranslateTexts.txtFilterRozpis_Images, TranslateTexts.txtTiteRozpis_Images + " (*.jpg, *.bmp, *.png, *.pdf, *.dxf) *.pdf;*.jpg;*.jpeg;*.png;*.bmp;*.dxf|" + TranslateTexts.txtAllFiles + "|*.*");
                DialogResult result = dialog.ShowDialog();
                // Processing goes on only when the dialog returns OK and the chosen file exists.
                if ((result == DialogResult.OK) && File.Exists(dialog.FileName)) {
                    string extension = Path.GetExtension(dialog.FileName);
                    Image image = null;
                    PdfGetImage getImage = new PdfGetImage();
                    // The extension is compared in upper case, so ".pdf" and ".Pdf" both take the
                    // PDF branch.
                    if (extension.ToUpper() == ".PDF") {
                        image = getImage.GetImageFromPdf(dialog.FileName);
                    }
                    else if (extension.ToUpper() == ".DXF") {
                        // A DXF is read into a canvas whose picture box is 608 by 608 (0x260). The
                        // output size is the larger of RozmerA and RozmerB times mainScale. For
                        // example, 200 and 150 with scale 2 give 400.
                        DXF_Canvas canvas = new DXF_Canvas();
                        canvas.pictureBox1.Size = new Size(0x260, 0x260);
                        canvas.ReadFromFile(dialog.FileName);
                        double mainScale = canvas.mainScale;
                        double imageSize = Math.Max(canvas.RozmerA(), canvas.RozmerB());
                        imageSize *= mainScale;
                        image = canvas.DrawToImage(imageSize);
                    }
                    else {
                        // Any other extension, including files picked through the all-files
                        // filter, is opened as a Bitmap. A file that is not an image throws and
                        // ends up in the catch block.
                        image = new Bitmap(dialog.FileName);
                    }
                    if (image == null) {
                        MessageBox.Show(Translate.LngF(TranslateTexts.errZadanyObrazekNelzeZobrazit), TranslateTexts.txtNadpisK2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else {
                        // The shown image is scaled with bounds 1500 by 1500 (0x5dc). Tag gets a
                        // second copy with bounds 700 by 700, made from the already scaled image,
                        // and the tooltip size follows that copy.
                        image = ValueHelpers.ScaleImage(image, 0x5dc, 0x5dc, true);
                        this.pictureBoxNahledP.Image = image;
                        Image tag = ValueHelpers.ScaleImage(image, 700, 700, true);
                        this.pictureBoxNahledP.Tag = tag;
                        this.myToolTipHlavickaP.Size = new Size(tag.Width, tag.Height);
                        // The temporary file made by PdfGetImage is deleted only for PDFs and only
                        // after an image was produced.
                        if (extension.ToUpper() == ".PDF") {
                            getImage.DeleteTempFile();
                        }
                        this.HasChanges = true;
                    }
                }
            }
            catch (Exception exception) {
            // When the message contains the known dialog error text, Czech users get a fixed
            // message and all others get the exception's own text. Every other error is written to
            // the log.
            if (exception.Message.Contains(TranslateTexts.errWinFormDialogImage1)) {
                    if (App.Jazyk == JazykPA._cs) {
                    MessageBox.Show(TranslateTexts.errWinFormDialogImage2, TranslateTexts.txtNadpisK2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else {
                        MessageBox.Show(exception.Message, TranslateTexts.txtNadpisK2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else {
                    new ErrToLog(TranslateTexts.txtErrOpenImageOfOper, exception, this.Name, true, TranslateTexts.txtNadpisK2);
                }
            }
        }

        private void ClearPreviewImage(object sender, EventArgs e) {
            if (this.pictureBoxNahledP.Image != null) {
                // After confirmation, the image, the smaller copy in Tag and the tooltip text are
                // all cleared together.
                if (MessageBox.Show(Translate.LngM("Opravdu chcete odebrat přiložený obrázek?", "Úprava dle PL, byli 332 pravdepodobně sme sa mýlili, zatial ostalo len bez zmeny"), TranslateTexts.txtNadpisK2, MessageBoxButtons.OK, MessageBoxIcon.Question) == DialogResult.OK) {
                    this.pictureBoxNahledP.Image = null;
                    this.pictureBoxNahledP.Tag = null;
                    this.myToolTipHlavickaP.SetToolTip(this.pictureBoxNahledP, string.Empty);
                }
            }
        }

        public void ApplyDisabledRowStyle() {
            for (int i = 0; i < this.dgvOperace.Rows.Count; i++) {
                // A formatted value of "False" gets strikeout
                // and gray text. Rows are never reset to normal style here.
                if (this.dgvOperace[this.col_EnableRow.Index, i].FormattedValue.ToString() == bool.FalseString) {
                    this.dgvOperace.Rows[i].DefaultCellStyle.Font = new Font(this.Font, FontStyle.Strikeout);
                    this.dgvOperace.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                }
            }
        }

        private void HandleNoOpCellMouseEvent(object sender, DataGridViewCellMouseEventArgs e) {
        }

        private void HandleGridHeaderClick(object sender, EventArgs e) {
            try {
                // sender and e are cast directly, so this needs a DataGridView raising a mouse
                // event. Any other argument throws, and the catch block logs it.
                DataGridView grid1 = (DataGridView) sender;
                MouseEventArgs mouseArgs = (MouseEventArgs) e;
                DataGridView.HitTestInfo test = grid1.HitTest(mouseArgs.X, mouseArgs.Y);
                // A click on the top-left header toggles between all rows and one row. When every
                // row is already selected, the selection is cleared and the current cell's row is
                // selected again.
                if (test.Type == DataGridViewHitTestType.TopLeftHeader) {
                    if (this.dgvOperace.SelectedRows.Count == this.dgvOperace.Rows.Count) {
                        this.dgvOperace.ClearSelection();
                        if (this.dgvOperace.SelectedRows.Count == 0) {
                            this.dgvOperace.Rows[this.dgvOperace.CurrentCell.RowIndex].Selected = true;
                        }
                    }
                    else {
                        this.dgvOperace.SelectAll();
                    }
                }
                else {
                    // colIdx is -1 for a click on a row header or outside cells.
                    // OnGridSelectionChanged reads it to decide whether to restore the remembered
                    // selection.
                    this.colIdx = grid1.HitTest(mouseArgs.X, mouseArgs.Y).ColumnIndex;
                    // A row-header click while more than one row is remembered collapses the
                    // selection to the current cell's row.
                    if ((this.colIdx == -1) && (this.selIndex.Count > 1)) {
                        this.dgvOperace.ClearSelection();
                        if (this.dgvOperace.SelectedRows.Count == 0) {
                            this.dgvOperace.Rows[this.dgvOperace.CurrentCell.RowIndex].Selected = true;
                        }
                    }
                }
            }
            catch (Exception exception) {
                new ErrToLog(TranslateTexts.txtErrControlMouseDown, exception, this.Name, true, TranslateTexts.txtNadpisK2);
            }
        }

        private void OnGridSelectionChanged(object sender, EventArgs e) {
            // bStopSelChangedEvents guards against re-entry. Setting Selected below raises
            // SelectionChanged again, and those nested calls are skipped entirely.
            if (this.bStopSelChangedEvents == false) {
                int row;
                // After a cell click, the remembered rows are restored if at least one of them is
                // still selected and within range. For example, with selIndex {1, 3, 4} and a
                // click in row 3, rows 1 and 4 are reselected. A click in row 6 keeps none of
                // them, so the selection collapses to row 6.
                if (this.colIdx != -1) {
                    bool anySelectionKept = false;
                    // count is the last valid row index. Remembered indexes above it belong to
                    // rows that have since been removed and are skipped.
                    int count = this.dgvOperace.Rows.Count - 1;
                    for (row = 0; row < this.selIndex.Count; row++) {
                        if (!(count < this.selIndex[row] || !this.dgvOperace.Rows[this.selIndex[row]].Selected)) {
                            anySelectionKept = true;
                            break;
                        }
                    }
                    if (anySelectionKept) {
                        for (row = 0; row < this.selIndex.Count; row++) {
                            if (count >= this.selIndex[row]) {
                                this.bStopSelChangedEvents = true;
                                this.dgvOperace.Rows[this.selIndex[row]].Selected = true;
                            }
                        }
                    }
                }
                // The flag is cleared before selIndex is rebuilt from the grid's current
                // selection, so the next call compares against the final state.
                this.bStopSelChangedEvents = false;
                this.selIndex.Clear();
                for (row = 0; row < this.dgvOperace.Rows.Count; row++) {
                    if (this.dgvOperace.Rows[row].Selected) {
                        this.selIndex.Add(row);
                    }
                }
            }
        }

        private void UpdateContextMenuVisibility(object sender, CancelEventArgs e) {
            // Edit, copy, delete and their separator show only when a row is selected. Renumbering
            // and its separator need at least two rows.
            int selectedRow = ValueHelpers.SelectedRow(this.dgvOperace);
            this.toolStripMenuItemUpravit.Visible = selectedRow != -1;
            this.toolStripMenuItemKopirovat.Visible = selectedRow != -1;
            this.toolStripMenuItemOdstranit.Visible = selectedRow != -1;
            this.toolStripSeparator8.Visible = selectedRow != -1;
            this.toolStripMenuItemPrecislovatOperace.Visible = this.dgvOperace.Rows.Count > 1;
            this.toolStripSeparator7.Visible = this.dgvOperace.Rows.Count > 1;
        }

        private void HandleUnusedEvent(object sender, EventArgs e) {
        }

        private void OpenOperationForm(int id_Typ, int operIndex) {
            // The method returns before any dialog opens when either check fails: the Lite-mode
            // row check through ValueHelpers.HlaskaPocRadku, or the insert permission for this
            // type.
            if ((AppSettings.App_IsLite && !ValueHelpers.HlaskaPocRadku(ModulyProg.ModulyProgramu.AktualizacePoctuUcty.ToString(), this.dgvOperace, 10, false, 0)) || !ValueHelpers.CheckPermission(App.TypOpravneni.Vlozeni, id_Typ, true)) {
                return;
            }
            // The plain frmBase stays in use for any type number matched below. Types up to 4, and
            // 13, 15, 17, 39, 40 and 48, share frmTrObro4 with id_Typ set. Type 57 passes
            // operIndex to frmVlastniM. Type 63 reuses frmRezani4 with id_Typ 63.
            frmBase form = new frmBase();
            if (((((id_Typ <= 4) || (id_Typ == 13)) || ((id_Typ == 15) || (id_Typ == 0x11))) || (id_Typ == 0x27)) || ((id_Typ == 40) || (id_Typ == 0x30))) {
                form = new frmTrObro4 {
                    id_Typ = id_Typ
                };
            }
            else if (id_Typ == 5) {
                form = new frmStehovani4();
            }
            else if (id_Typ == 6) {
                form = new frmVypocetSvarovani4();
            }
            else if (id_Typ == 11) {
                form = new frmRezani4();
            }
            else if (id_Typ == 12) {
                form = new frmPaleniE4();
            }
            else if (id_Typ == 14) {
                form = new frmOhranLisy();
            }
            else if (id_Typ == 0x10) {
                form = new frmOhybTrubek();
            }
            else if (id_Typ == 0x12) {
                form = new frmSvarovaniOK();
            }
            else if (id_Typ == 0x2a) {
                form = new frmVysekavac();
            }
            else if (id_Typ == 0x2b) {
                form = new frmOhybacky2();
            }
            else if (id_Typ == 0x2c) {
                form = new frmPaneloveOhybani();
            }
            else if (id_Typ == 0x2d) {
                form = new frmKlempDily();
            }
            else if (id_Typ == 0x31) {
                form = new frmTepZpracN();
            }
            else if (id_Typ == 0x34) {
                form = new frmPraskoveLakovani();
            }
            else if (id_Typ == 0x36) {
                form = new frmNatery();
            }
            else if (id_Typ == 0x37) {
                form = new frmStrihani();
            }
            else if (id_Typ == 0x39) {
                form = new frmVlastniM(operIndex);
            }
            else if (id_Typ == 0x3a) {
                form = new frmMoreni();
            }
            else if (id_Typ == 0x3b) {
                form = new frmTryskani();
            }
            else if (id_Typ == 60) {
                form = new frmManipulace();
            }
            else if (id_Typ == 0x3d) {
                form = new frmDratorez();
            }
            else if (id_Typ == 0x3f) {
                frmRezani4 cuttingForm = new frmRezani4();
                cuttingForm.id_Typ = 63;
                form = cuttingForm;
            }
            // These settings apply to whichever form was chosen, and it is shown modally. Only
            // DialogResult.Yes adds a row. Every other result skips straight to the column resize.
            form.OtevrenoZKalkulace = true;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            new Localization(form, this.toolTip1);
            DialogResult dialogResult = form.ShowDialog();
            if (dialogResult == DialogResult.Yes) {
                this.PushUndoState(Translate.LngM(TranslateTexts.txtNadpisOperace2, TranslateTexts.txtVlozit));
                int rowIndex = ValueHelpers.SelectedRow(this.dgvOperace);
                // The row is appended when nothing is selected or App_NewOperToEnd is 0. Otherwise
                // it is inserted just below the selected row, so a selection at row 2 puts the new
                // row at 3.
                if ((rowIndex == -1) || (AppSettings.App_NewOperToEnd == 0)) {
                    this.bChceckInclToCalc = true;
                    this.dgvOperace.Rows.Add(1);
                    this.HasChanges = true;
                    rowIndex = this.dgvOperace.Rows.Count - 1;
                }
                else {
                    this.bChceckInclToCalc = true;
                    rowIndex++;
                    this.dgvOperace.Rows.Insert(rowIndex, new object[0]);
                    this.HasChanges = true;
                }
                // The checkbox value is committed with EndEdit before the other cells are filled.
                // col_Typ gets txtUkonCnc here and is later overwritten with txtUkonDoKalkulace.
                this.dgvOperace[this.col_CheckPocetUm.Name, rowIndex].Value = true;
                this.dgvOperace.EndEdit();
                this.dgvOperace[this.col_Typ.Name, rowIndex].Value = TranslateTexts.txtUkonCnc;
                this.SaveDescriptionSettings((frmBaseTABD) form, id_Typ);
                this.dgvOperace.Rows[rowIndex].Selected = true;
                // The grid scrolls only when the new row is outside the visible range, and then
                // that row becomes the first one shown. For example, with first row 10 and 15 rows
                // displayed, rows 10 to 24 are visible, and a new row 30 scrolls to 30.
                int displayedRows = this.dgvOperace.DisplayedRowCount(true);
                int firstDisplayedRow = this.dgvOperace.FirstDisplayedCell.RowIndex;
                int lastDisplayedRow = (firstDisplayedRow + displayedRows) - 1;
                if ((rowIndex < firstDisplayedRow) || (rowIndex > lastDisplayedRow)) {
                    this.dgvOperace.FirstDisplayedScrollingRowIndex = rowIndex;
                }
                // clsUkony turns the accepted dialog, the currency, the performance unit box and
                // the short-description setting into the values written to the new row.
                clsUkony ukony = new clsUkony(form, this.sMena, this.PerformanceUnitBox, AppSettings.App_ShortDescription);
                this.dgvOperace[this.col_XML.Name, rowIndex].Value = ukony.XML;
                this.dgvOperace[this.col_IdModulu.Name, rowIndex].Value = id_Typ;
                // HighIndex is the selected row plus one, so only rows up to the selection are
                // scanned. If the new row at 3 is the selected one, rows 0 to 3 are read. Row 3's
                // col_cOp is still empty and is skipped, so rows numbered 10, 20 and 30 give 40.
                // Later rows do not affect the result.
                double operationNumber = this.GetNextOperationNumberUpToRow(ValueHelpers.SelectedRow(this.dgvOperace) + 1);
                this.dgvOperace[this.col_cOp.Name, rowIndex].Value = operationNumber;
                this.dgvOperace[this.col_textOp.Name, rowIndex].Value = ValueHelpers.RemoveLastString(ukony.TextOperace, ";");
                this.dgvOperace[this.col_VykonyTAC.Name, rowIndex].Value = ukony.TAC;
                // The TBC time counts only when the dialog's chkVcTB box is checked. Otherwise the
                // row gets 0.
                this.dgvOperace[this.col_VykonyTBC.Name, rowIndex].Value = form.chkVcTB.Checked ? ukony.TBC : 0.0;
                this.dgvOperace[this.col_Id.Name, rowIndex].Value = ukony.id_DV;
                this.dgvOperace[this.col_DV.Name, rowIndex].Value = ukony.kod_DV;
                this.dgvOperace[this.col_ks_sestava.Name, rowIndex].Value = ukony.PocKs;
                this.dgvOperace[this.col_sazba.Name, rowIndex].Value = ukony.sazba;
                this.dgvOperace[this.col_Jedn.Name, rowIndex].Value = ukony.jednotka;
                this.dgvOperace[this.col_Typ.Name, rowIndex].Value = TranslateTexts.txtUkonDoKalkulace;
                this.dgvOperace[this.col_Rozp.Name, rowIndex].Value = false;
                // A multi-row selection is reduced to the new row alone.
                if (this.dgvOperace.SelectedRows.Count > 1) {
                    this.dgvOperace.ClearSelection();
                    this.dgvOperace.Rows[rowIndex].Selected = true;
                }
                // Only type 57 records operIndex, in col_Pom1.
                if (id_Typ == 0x39) {
                    this.dgvOperace[this.col_Pom1.Name, rowIndex].Value = operIndex;
                }
                // The total is (pieces times TAC plus TBC) divided by 60 when PerformanceUnitBox
                // index 0 is chosen (1 otherwise), times the rate. Each value is read through
                // ValueHelpers.IsDouble2. For example, 5 pieces, TAC 2, TBC 10 and rate 300 at
                // index 0 give (10 + 10) / 60 * 300 = 100.
                this.dgvOperace[this.col_Celkem.Name, rowIndex].Value = ((((ValueHelpers.IsDouble2(this.dgvOperace[this.col_ks_sestava.Name, rowIndex].Value, 0.0, false) * ValueHelpers.IsDouble2(this.dgvOperace[this.col_VykonyTAC.Name, rowIndex].Value, 0.0, false)) + ValueHelpers.IsDouble2(this.dgvOperace[this.col_VykonyTBC.Name, rowIndex].Value, 0.0, false)) / (this.PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1)) * ValueHelpers.IsDouble2(this.dgvOperace[this.col_sazba.Name, rowIndex].Value, 0.0, false));
            }
            // Columns are auto-resized when App_AutoWidthColCalc is positive and not 3. This also
            // runs when the dialog was not accepted.
            if (AppSettings.App_AutoWidthColCalc != 3) {
                if (AppSettings.App_AutoWidthColCalc > 0) {
                    this.dgvOperace.AutoResizeColumns();
                }
            }
        }

        /// <summary>
        /// These handlers pass a fixed type number and -1 as operIndex. operIndex matters only for
        /// type 57, which none of them uses.
        /// </summary>
        private void OpenType2Operation(object sender, EventArgs e) {
            this.OpenOperationForm(2, -1);
        }

        private void OpenType3Operation(object sender, EventArgs e) {
            this.OpenOperationForm(3, -1);
        }

        private void OpenType61Operation(object sender, EventArgs e) {
            // 0x3d is type 61, which OpenOperationForm maps to frmDratorez.
            this.OpenOperationForm(0x3d, -1);
        }

        private void OpenType18Operation(object sender, EventArgs e) {
            this.OpenOperationForm(0x12, -1);
        }

        private void OpenType14Operation(object sender, EventArgs e) {
            this.OpenOperationForm(14, -1);
        }

        private void OpenType13Operation(object sender, EventArgs e) {
            this.OpenOperationForm(13, -1);
        }

        private void OpenType40Operation(object sender, EventArgs e) {
            this.OpenOperationForm(40, -1);
        }

        private void DisableAllRows(object sender, EventArgs e) {
            // One undo state covers the whole loop, which sets every row's enable cell to false.
            // The gray strikeout style is applied only by ApplyDisabledRowStyle.
            this.PushUndoState(Translate.LngM(TranslateTexts.txtNadpisOperace2, TranslateTexts.txtZakazat));
            for (int i = 0; i < this.dgvOperace.Rows.Count; i++) {
                this.dgvOperace[this.col_EnableRow.Name, i].Value = false;
            }
        }

        private void ProcessOperationGrid(object sender, EventArgs e) {
            GridFiller.FillWithStep(this.dgvOperace);
        }

        private void HandleEmptyClickEvent(object sender, EventArgs e) {
        }

        private void ShowHelp(object sender, EventArgs e) {
            // The help object is created only for what its constructor does, and the instance is
            // not kept.
            new Napoveda(NapovedaSoubory.Cesta_tridavani_1);
        }

        private void OpenType45Operation(object sender, EventArgs e) {
            this.OpenOperationForm(0x2d, -1);
        }

        private void OpenType58Operation(object sender, EventArgs e) {
            this.OpenOperationForm(0x3a, -1);
        }

        private void OpenType55Operation(object sender, EventArgs e) {
            this.OpenOperationForm(0x37, -1);
        }

        private void OpenType54Operation(object sender, EventArgs e) {
            this.OpenOperationForm(0x36, -1);
        }

        private void OpenType60Operation(object sender, EventArgs e) {
            this.OpenOperationForm(60, -1);
        }
    }
}
