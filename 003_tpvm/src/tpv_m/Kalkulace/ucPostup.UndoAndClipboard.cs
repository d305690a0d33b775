/*
 * Keeps the undo/redo history of the operations grid, the XML snapshot format behind it, image
 * input for the preview picture box, and the insertion of rows copied in or chosen in search
 * forms. Edits made here first capture the grid with GetGridXml into a ZpetZnova entry on Zpet and
 * clear Znova. Undo and redo swap the current snapshot with the newest entry of the other
 * collection and rebuild the grid through LoadGridFromXml, with bDontRunHandler held true
 * meanwhile. Images from the clipboard or a dropped file are scaled to a 1500 bound for display,
 * and a 700-bound copy in the box's Tag sets the tooltip size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TpvControls;
using System.Data;
using tpv;
using System.Xml;
using System.Linq;
using System.IO;
using System.Drawing;

namespace tpv_m.Kalkulace
{
    public sealed partial class ucPostup : UserControl
    {
        #region popup menu for picturebox

        /// <summary>
        /// Opens the operation form with the integer stored in the clicked item's Tag; a Tag that
        /// does not parse as an integer gives -1, which is passed on unchanged together with 57.
        /// </summary>
        private void OnTagMenuItemClick(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu = (ToolStripMenuItem)sender;
            int iScale = ValueHelpers.IsInteger2(mnu.Tag, -1);
            OpenOperationForm(57, iScale);
        }

        private void OnPasteImageClick(object sender, EventArgs e)
        {
            // Without an image on the clipboard the user is warned and the current picture is left
            // as it is.
            if (Clipboard.ContainsImage() == false)
            {
                MessageBox.Show(Translate.LngM("(ve schránce není obrázek...", "(no image in clioboard...)"),
                "Alkalkulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only a box that already shows an image asks for confirmation; answering No keeps the
            // current image.
            if (pictureBoxNahledP.Image != null)
            {
                DialogResult result = MessageBox.Show(Translate.LngM("Přepsat stávající obrázek?", "Overwrite the existing image?"),
              "Alkalkulator", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.No) return;
            }

            // The clipboard image is copied into a new Bitmap before scaling, so the shown image
            // does not depend on the clipboard object.
            Image image = new Bitmap(Clipboard.GetImage());
            image = ValueHelpers.ScaleImage(image, 1500, 1500, true);
            pictureBoxNahledP.Image = null;
            pictureBoxNahledP.Image = image;

            // The Tag holds a second copy scaled to a 700 bound; its size drives the header
            // tooltip, so the tooltip preview is smaller than the displayed image.
            Image imgScalle = ValueHelpers.ScaleImage(image, 700, 700, true); ;
            pictureBoxNahledP.Tag = imgScalle;

            myToolTipHlavickaP.Size = new Size(imgScalle.Width, imgScalle.Height);
            // Marks the control as modified so the pasted image is treated as unsaved data.
            HasChanges = true;
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
            // Refresh does no work here; it only raises the control's button-clicked event for the
            // hosting code.
            RaiseUserControlButtonClicked();
        }

        private void OnContentChanged(object sender, EventArgs e)
        {
            // Shared change handler: any content edit routed here just sets HasChanges.
            HasChanges = true;
        }

        #endregion

        #region ZpetZnova

        #region ZpetZnova
        /// <summary>
        /// Takes a snapshot of the grid before a change: its XML and the selected row index. Keys
        /// are Zpet.Count at the moment of adding, so while entries are only added and removed at
        /// the end the keys stay 0..Count-1, which the undo handler relies on when it reads
        /// Zpet[Zpet.Count - 1]. A new action empties Znova, because redo entries no longer follow
        /// from the new state.
        /// </summary>
        internal void PushUndoState(string Popis)
        {
            ZpetZnova zz = new ZpetZnova();
            zz.Popis = Popis;
            zz.XML = GetGridXml();
            zz.radek = ValueHelpers.SelectedRow(dgvOperace);
            Zpet.Add(Zpet.Count, zz);
            toolStripMenuItemZpet.Enabled = true;
            toolStripMenuItemZpet.ToolTipText = Popis;
            Znova.Clear();
            toolStripMenuItemZnova.Enabled = false;
        }

        /// <summary>
        /// First half of a two-step snapshot: the grid state is captured now into zpetZnovaTmp but
        /// not yet put on the undo collection, so a caller can capture before an edit and decide
        /// later whether to record it.
        /// </summary>
        protected void BeginUndoState(string Popis)
        {
            zpetZnovaTmp = new ZpetZnova();
            zpetZnovaTmp.Popis = Popis;
            zpetZnovaTmp.XML = GetGridXml();
            zpetZnovaTmp.radek = ValueHelpers.SelectedRow(dgvOperace);
        }
        /// <summary>
        /// Second half: pushes the state captured by BeginUndoState and clears redo, like
        /// PushUndoState; without a prior BeginUndoState it does nothing.
        /// </summary>
        protected void CommitUndoState()
        {
            if (zpetZnovaTmp == null) return;
            Zpet.Add(Zpet.Count, zpetZnovaTmp);
            toolStripMenuItemZpet.Enabled = true;
            toolStripMenuItemZpet.ToolTipText = zpetZnovaTmp.Popis;
            Znova.Clear();
            toolStripMenuItemZnova.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Serializes dgvOperace with root element "Posup" and one "Operace" element per row; this
        /// string is what undo and redo store and hand back to LoadGridFromXml.
        /// </summary>
        public string GetGridXml()
        {
            return SerializeGridToXml(dgvOperace, "Posup", "Operace");
        }

        /// <summary>
        /// Rebuilds dgvOperace from XML. With IsXML true the argument is the XML text itself;
        /// otherwise DataSet.ReadXml treats it as a file name. The grid is cleared before the table
        /// check, so XML that yields no table leaves an empty grid.
        /// </summary>
        protected void LoadGridFromXml(string XML, bool IsXML)
        {
            DataSet ds = new DataSet();
            if (IsXML)
            {
                XmlTextReader xtr = new XmlTextReader(new StringReader(XML));
                ds.ReadXml(xtr);
            }
            else
                ds.ReadXml(XML);

            dgvOperace.Rows.Clear();

            if (ds.Tables.Count == 0) return;

            // Each DataSet column name is used as a grid column name, so every element name in the
            // XML must match a column of dgvOperace.
            DataTable dtOp = ds.Tables[0];
            if (ds.Tables.Count > 0)
            {
                // Row auto-sizing is switched off while rows are added one by one and switched
                // back to DisplayedCells at the end; the undo and redo catch blocks restore it as
                // well in case loading throws midway.
                dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                for (int Row = 0; Row < dtOp.Rows.Count; Row++)
                {
                    dgvOperace.Rows.Add(1);
                    for (int col = 0; col < dtOp.Columns.Count; col++)
                    {
                        string nam = dtOp.Columns[col].ColumnName;

                        // The CommentError column is stored as text and, when not empty, also
                        // shown as the row's error text.
                        if (nam == "CommentError") // error of operation
                        {
                            if (dtOp.Rows[Row][col].ToString() != string.Empty)
                                dgvOperace.Rows[dgvOperace.Rows.Count - 1].ErrorText = dtOp.Rows[Row][col].ToString();
                            dgvOperace[nam, dgvOperace.Rows.Count - 1].Value = dtOp.Rows[Row][col].ToString();
                        }
                        else
                        {
                            // Other values get their type back by trial: text that parses as a
                            // double is stored as a double, for example "12.5" becomes 12.5;
                            // otherwise "True" or "False" becomes a bool; anything else stays a
                            // string. Parsing uses the current culture, as the writer's ToString
                            // does.
                            double ExsitD;
                            if (Double.TryParse(dtOp.Rows[Row][col].ToString(), out ExsitD))
                            {
                                dgvOperace[nam, dgvOperace.Rows.Count - 1].Value = ExsitD;
                            }
                            else
                            {
                                bool isBool;
                                if (Boolean.TryParse(dtOp.Rows[Row][col].ToString(), out isBool))
                                {
                                    dgvOperace[nam, dgvOperace.Rows.Count - 1].Value = isBool;
                                }
                                else
                                {
                                    dgvOperace[nam, dgvOperace.Rows.Count - 1].Value = dtOp.Rows[Row][col].ToString();
                                }
                            }
                        }
                    }
                }

                dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            }
        }

        /// <summary>
        /// Builds an XML document with a root element named NameGridSave, one nameGrid element per
        /// grid row, and one child element per cell named after its column.
        /// </summary>
        private string SerializeGridToXml(DataGridView dgv, string NameGridSave, string nameGrid)
        {
            XmlDocument productsDoc = new XmlDocument();
            productsDoc.LoadXml("<" + NameGridSave + "></" + NameGridSave + ">");

            foreach (DataGridViewRow row in dgv.Rows)
            {
                XmlElement rowElement = productsDoc.CreateElement(nameGrid);
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Image columns and columns without a name are left out, so their values do
                    // not survive an undo or redo round trip.
                    if (dgv.Columns[cell.ColumnIndex].GetType() != typeof(
                        DataGridViewImageColumn)
                        && !(cell.OwningColumn.Name == string.Empty)
                        )
                    {
                        rowElement.AppendChild(productsDoc.CreateElement(cell.OwningColumn.Name));
                        // Checkbox cells are always written as "True" or "False"; an empty or
                        // unreadable value becomes False.
                        if (dgv.Columns[cell.ColumnIndex].GetType() == typeof(DataGridViewCheckBoxColumn))
                        {
                            rowElement.LastChild.InnerText = ValueHelpers.ReturnBoolean(ValueHelpers.NullSafeToString(cell.Value), false).ToString();
                        }
                        else if (string.IsNullOrEmpty(ValueHelpers.NullSafeToString(cell.Value)))
                        {
                            rowElement.LastChild.InnerText = ValueHelpers.NullSafeToString(cell.Value);
                        }
                        else
                        {
                            // Numeric values are written through IsDouble2, with -1 as the
                            // fallback. Text that is not a number falls back to its own ToString;
                            // a real value of -1 takes the same branch and is still written as
                            // "-1".
                            double ResultT = ValueHelpers.IsDouble2(cell.Value, -1);
                            if (ResultT == -1)
                                rowElement.LastChild.InnerText = cell.Value == null ? string.Empty : cell.Value.ToString();
                            else
                                rowElement.LastChild.InnerText = ResultT.ToString();
                        }
                    }
                }

                // Each finished row element is appended to the root, so the row order in the XML
                // matches the grid order.
                productsDoc.FirstChild.AppendChild(rowElement);
            }
            return productsDoc.OuterXml;
        }

        #region zpet znova

        /// <summary>
        /// Undo: the current grid is saved as a redo entry, whose description is the undo tooltip
        /// with the "Undo" word replaced by "Redo". Then the newest Zpet entry is loaded, its row
        /// is reselected, and the entry is removed. The menu items are enabled or disabled from the
        /// counts that remain.
        /// </summary>
        internal void OnUndoClick(object sender, EventArgs e)
        {
            try
            {
                if (Zpet.Count > 0)
                {
                    ZpetZnova zzMemory = new ZpetZnova();

                    zzMemory.XML = GetGridXml();
                    zzMemory.Popis = toolStripMenuItemZpet.ToolTipText.Replace(Translate.LngM("Zpět", "Undo"), Translate.LngM("Vrátit zpět", "Redo"));
                    zzMemory.radek = ValueHelpers.SelectedRow(dgvOperace);

                    ZpetZnova zz = Zpet.Values.Last();
                    // Set while the grid is rebuilt so that handlers checking this flag skip work
                    // triggered by the reload; it is reset at the end and in the catch block.
                    bDontRunHandler = true;
                    LoadGridFromXml(zz.XML, true);
                    // A stored row of -1 means nothing was selected when the snapshot was taken,
                    // and no row is selected now.
                    if (zz.radek != -1)
                    {
                        dgvOperace.ClearSelection();
                        dgvOperace.Rows[zz.radek].Selected = true;
                    }

                    Znova.Add(Znova.Count, zzMemory);

                    toolStripMenuItemZnova.Enabled = true;
                    toolStripMenuItemZnova.ToolTipText = zzMemory.Popis;

                    // Removes the entry just restored; Zpet.Last().Key relies on the collection's
                    // order putting the newest key last.
                    Zpet.Remove(Zpet.Last().Key);

                    if (this.Zpet.Count == 0)
                    {
                        toolStripMenuItemZpet.Enabled = false;
                    }
                    else
                    {
                        // The tooltip now describes the next undo step, read by key Count-1.
                        toolStripMenuItemZpet.ToolTipText = Zpet[Zpet.Count - 1].Popis;
                    }

                    // Row styling is applied again because the grid rows were rebuilt from XML.
                    ApplyDisabledRowStyle();

                    bDontRunHandler = false;
                }
                else toolStripMenuItemZpet.Enabled = false;
            }
            catch (Exception ex)
            {
                bDontRunHandler = false;
                // LoadGridFromXml may have thrown while row auto-sizing was off, so it is restored
                // before the error is logged.
                dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                new ErrToLog("Chyba v akci Undo", ex, true, "Alkalkulator");
            }

        }

        /// <summary>
        /// Redo mirrors undo with the roles swapped: the current grid goes onto Zpet with "Redo" in
        /// its description replaced by "Undo", and the newest Znova entry is loaded and removed.
        /// </summary>
        internal void OnRedoClick(object sender, EventArgs e)
        {
            try
            {
                if (Znova.Count > 0)
                {
                    ZpetZnova zzMemory = new ZpetZnova();

                    zzMemory.XML = GetGridXml();
                    zzMemory.Popis = toolStripMenuItemZnova.ToolTipText.Replace(Translate.LngM("Vrátit zpět", "Redo"), Translate.LngM("Zpět", "Undo"));
                    zzMemory.radek = ValueHelpers.SelectedRow(dgvOperace);

                    ZpetZnova zz = Znova.Values.Last();
                    bDontRunHandler = true;
                    LoadGridFromXml(zz.XML, true);
                    if (zz.radek != -1)
                    {
                        dgvOperace.ClearSelection();
                        dgvOperace.Rows[zz.radek].Selected = true;
                    }

                    Zpet.Add(Zpet.Count, zzMemory);

                    toolStripMenuItemZpet.Enabled = true;
                    toolStripMenuItemZpet.ToolTipText = zzMemory.Popis;
                    // The undo tooltip was set from zzMemory above, so after a redo the undo menu
                    // describes the step that returns to the state just left.
                    Znova.Remove(Znova.Last().Key);

                    if (this.Znova.Count == 0)
                    {
                        toolStripMenuItemZnova.Enabled = false;
                    }
                    else
                    {
                        toolStripMenuItemZnova.ToolTipText = Znova[Znova.Count - 1].Popis;
                    }

                    ApplyDisabledRowStyle();

                    bDontRunHandler = false;
                }
                else
                {
                    toolStripMenuItemZnova.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                bDontRunHandler = false;
                dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                new ErrToLog("Chyba v akci Redo", ex, true, "Alkalkulator");
            }

        }
        #endregion

        /// <summary>
        /// Having this handler attached keeps DataGridView from showing its default data error
        /// dialog; errors raised by the grid are ignored here.
        /// </summary>
        private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #endregion

        #region drag picture
        /// <summary>
        /// Every drag over the box is offered as a copy; file types are checked only on drop.
        /// </summary>
        private void OnImageDragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Only the first dropped file is used, and its extension is compared in lower case against
        /// the accepted list; other drops do nothing.
        /// </summary>
        private void OnImageDragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            PictureBox pb = (PictureBox)sender;
            if (files != null && files.Length > 0)
                if (
                    Path.GetExtension(files[0]).ToLower() == ".pdf" ||
                Path.GetExtension(files[0]).ToLower() == ".png" ||
                Path.GetExtension(files[0]).ToLower() == ".tiff" ||
                Path.GetExtension(files[0]).ToLower() == ".tif" ||
                Path.GetExtension(files[0]).ToLower() == ".bmp" ||
                Path.GetExtension(files[0]).ToLower() == ".jpeg" ||
                Path.GetExtension(files[0]).ToLower() == ".jpg" ||
                Path.GetExtension(files[0]).ToLower() == ".dxf" ||
                Path.GetExtension(files[0]).ToLower() == ".dwg"
                )
                {
                    try
                    {
                        // The current image is disposed only after the new one is shown, so a
                        // failed load leaves the box holding its current image.
                        Image oldImage = pb.Image;
                        Image image = null;
                        // PDF files go through PdfGetImage and DXF files are drawn through a
                        // DXF_Canvas; every other accepted extension is opened as a Bitmap and
                        // scaled to a 1500 bound.
                        PdfGetImage pdfClass = new PdfGetImage();

                        if (Path.GetExtension(files[0]).ToLower() == ".pdf")
                        {
                            image = pdfClass.GetImageFromPdf(files[0]);
                        }
                        else if (Path.GetExtension(files[0]).ToLower() == ".dxf")
                        {
                            DXF_Canvas dxf = new DXF_Canvas();
                            // The canvas picture box is sized before the file is read. The larger
                            // of RozmerA() and RozmerB(), multiplied by mainScale, is passed to
                            // DrawToImage.
                            dxf.pictureBox1.Size = new Size(608, 608);
                            dxf.ReadFromFile(files[0]);
                            double ds = dxf.mainScale;
                            double iParam = Math.Max(dxf.RozmerA(), dxf.RozmerB());
                            iParam = iParam * ds;
                            image = dxf.DrawToImage(iParam);
                            // A drawing that yields no image ends the drop here, before the box is
                            // touched, so the current image stays shown.
                            if (image == null)
                            {
                                MessageBox.Show(Translate.LngF("Bohužel chybný formát kreslícího souboru..."),
                          "Alkalkulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }

                        else
                        {
                            Bitmap bm = new Bitmap(files[0]);
                            image = ValueHelpers.ScaleImage(bm, 1500, 1500, true);
                        }

                        pb.Image = image;
                        // The old image is disposed only when it is a different object from the
                        // new one, so an image the box still shows is not disposed.
                        if (oldImage != null && !ReferenceEquals(oldImage, image)) oldImage.Dispose();

                        Image imgScalle = ValueHelpers.ScaleImage(image, 700, 700, true); ;
                        pb.Tag = imgScalle;

                        myToolTipHlavickaP.Size = new Size(imgScalle.Width, imgScalle.Height);
                        HasChanges = true;
                    }
                    catch (Exception exp)
                    {
                        // An error whose message contains this Czech phrase is shown as a PDF
                        // setup message, in Czech for App.Jazyk 0 and as the raw message text
                        // otherwise; any other error is logged.
                        if (exp.Message.Contains("potřebuje externí komponenty"))
                        {
                            if (App.Jazyk == 0)
                            {
                                MessageBox.Show("Pro možnost opracování PDF formátu je nutné stáhnout externí komponentu " +
            "pro správnou funkci je nutná registrace. \n\nStránky Ghostscript:\nhttps://ghostscript.com/releases/gsdnld.html\n" +
            "\nPři instalaci komponenty je nutné u ní v záložce By Default že se sama nevolá. " +
              "\nDále po stažení je nutné si stáhnout zde https://sourceforge.net/projects/ghostscriptnet/ UNIVERSAL-NET-ANYCPU. " +
              "\nhttps://download.torvorix.tech", "Alkalkulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                MessageBox.Show(exp.Message, "Alkalkulator", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                            new ErrToLog("Chyba při otevirání obrázku", exp, true, "Alkalkulator");
                    }
                }
        }
        #endregion

        /// <summary>
        /// Inserts the rows held in StaticClass.RadkyPostupuNaKopirovani. One undo snapshot is
        /// taken before the loop, so a single undo removes the whole paste. Each row is cloned and
        /// its values copied, because Clone copies the row but not its cell values.
        /// </summary>
        public void PasteCopiedRows()
        {
            try
            {
                if (StaticClass.RadkyPostupuNaKopirovani.Count > 0)
                {
                    // Insertion offset below the current row, increased after each insert so the
                    // pasted rows keep their order: with the current row at index 3, three rows go
                    // to 4, 5 and 6.
                    int iCounterPosunuVPasting = 1;
                    PushUndoState(Translate.LngM("Kopírování dílců z úvodní stránky", "Paste operations from file"));

                    dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                    foreach (DataGridViewRow dr in StaticClass.RadkyPostupuNaKopirovani)
                    {
                        // bChceckInclToCalc stays false while rows are added and is set back to
                        // true after the loop and in both catch blocks.
                        bChceckInclToCalc = false;
                        DataGridViewRow dr1 = dr.Clone() as DataGridViewRow;
                        dr1.MinimumHeight = 22;
                        for (int i = 0; i < dr.Cells.Count; i++)
                        {
                            dr1.Cells[i].Value = dr.Cells[i].Value;
                        }
                        try
                        {
                            bChceckInclToCalc = false;
                            if (dgvOperace.CurrentCell == null)
                            {
                                dgvOperace.Rows.Add(dr1);
                                HasChanges = true;
                            }
                            else
                            {
                                // Rows are appended when no row is current or when App.bCopyToEnd
                                // is set; otherwise they go below the current row.
                                if (dgvOperace.CurrentCell.RowIndex == -1 || App.bCopyToEnd)
                                {
                                    dgvOperace.Rows.Add(dr1);
                                    HasChanges = true;
                                }
                                else
                                {
                                    dgvOperace.Rows.Insert(dgvOperace.CurrentCell.RowIndex + iCounterPosunuVPasting, dr1);
                                    HasChanges = true;

                                    iCounterPosunuVPasting++;
                                }
                            }
                        }
                        catch (Exception exp)
                        {
                            bChceckInclToCalc = true;
                            new ErrToLog("Chyba v akci Vložit řádeky operace", exp, false, "Alkalkulator");
                        }

                    }

                    dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
                    // Columns are resized automatically for any positive App_AutoWidthColCalc
                    // other than 3; mode 3 keeps user widths, which OnColumnWidthChanged tracks.
                    if (AppSettings.App_AutoWidthColCalc != 3 && AppSettings.App_AutoWidthColCalc > 0) dgvOperace.AutoResizeColumns();
                }
                bChceckInclToCalc = true;

            }
            catch (Exception ex)
            {
                bChceckInclToCalc = true;
                new ErrToLog("Chyba v akci Vložit řádeky operace", ex, true, "Alkalkulator");
            }
        }
        #region calculate     

        /// <summary>
        /// In width mode 3 the index of each column resized is recorded once, with no duplicates in
        /// colWidthChanged.
        /// </summary>
        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (AppSettings.App_AutoWidthColCalc == 3)
            {
                if (colWidthChanged.Contains(e.Column.Index) == false)
                    colWidthChanged.Add(e.Column.Index);
            }
        }
        #endregion

        private void OnEditClick(object sender, EventArgs e)
        {
            // In standalone mode the pricing form opens modally for this control and currency;
            // otherwise the click is only passed on as an event.
            if (SamostatnyPostup)
            {
                OperationPricingForm f = new OperationPricingForm(this, sMena);
                f.ShowDialog();
            }
            else
                RaiseStatClicked();
        }

        #region Settings

        /// <summary>
        /// Stores the chosen description mode: 1 for complete (also the default when no button is
        /// checked), 2 for simplified, 3 for basic info. The value and the chkVcTB state are
        /// written to the user XML under keys that include FormHashKod, and the in-memory
        /// App_ShortDescription is updated too.
        /// </summary>
        private void SaveDescriptionSettings(frmBaseTABD fb, int FormHashKod)
        {
            int val = 1;
            if (fb.rbKompetni.Checked) val = 1;
            else if (fb.rbZjednoduseny.Checked)
                val = 2;
            else if (fb.rbZakladniInfo.Checked)
                val = 3;

            AppSettings.WriteValueToUserXML(AppSettings.RegKey.Licence.ToString() + FormHashKod, val.ToString());
            AppSettings.WriteValueToUserXML("chkVcTB" + FormHashKod, fb.chkVcTB.Checked.ToString());

            AppSettings.App_ShortDescription = val;
        }
        #endregion

        #region Header nastavení

        /// <summary>
        /// The dialog starts at the title box's current color and offers only solid colors without
        /// the custom-color panel; the color is applied only on OK.
        /// </summary>
        private void OnChooseColorClick(object sender, EventArgs e)
        {
            ColorDialog MyDialogP = new ColorDialog();
            MyDialogP.Color = txtNazev.BackColor;

            MyDialogP.AllowFullOpen = false;
            MyDialogP.AnyColor = false;
            MyDialogP.SolidColorOnly = true;

            DialogResult userResult = MyDialogP.ShowDialog();
            if (userResult == System.Windows.Forms.DialogResult.OK)
            {
                txtNazev.BackColor = MyDialogP.Color;
            }
        }
        #endregion
        #region druhe up crm table

        /// <summary>
        /// Opens the material search form modeless, owned by the parent form, with its select
        /// button hidden. Rows are taken through the RowClicked event, so each clicked row is
        /// inserted while the form stays open.
        /// </summary>
        void OpenMaterialSearch()
        {
            frmHledatMat tmpForm = new frmHledatMat("New_Operation", sMena, showExtraItems);
            Localization loc = new Localization(tmpForm, toolTip1);

            tmpForm.cboTypV.Enabled = true;
            tmpForm.StartPosition = FormStartPosition.CenterParent;
            tmpForm.Owner = ParentForm;
            tmpForm.btnVybrat.Visible = false;

            tmpForm.RowClicked += OnMaterialRowSelected;
            tmpForm.Show();
        }

        /// <summary>
        /// Inserts the row selected in the search form. With a grid row selected, App_NewOperToEnd
        /// of 0 appends the new row, any other value puts it just after the selection: selection 4
        /// inserts at 5. With nothing selected, -1 appends.
        /// </summary>
        void OnMaterialRowSelected(object OI_sender, EventArgs OI_e)
        {
            frmHledatMat tmp = (frmHledatMat)OI_sender;
            MyDataGridView dgv = (MyDataGridView)tmp.myDataGridView1;
            int iradkZdroj = ValueHelpers.SelectedRow(dgv);

            if (iradkZdroj != -1)
            {

                int iposun = ValueHelpers.SelectedRow(dgvOperace);
                if (iposun != -1)
                    if (AppSettings.App_NewOperToEnd == 0)
                        iposun = -1;
                    else iposun += 1;


                InsertOperationRow(iposun, dgv.Rows[iradkZdroj], true);
            }
        }

        /// <summary>
        /// Same pattern as the material search, but the parent selection form gets the grid's
        /// columns, and chosen rows are copied through CopyOperationRow.
        /// </summary>
        void OpenOperationSearch()
        {
            ParentSelectionForm tmpForm = new ParentSelectionForm(dgvOperace.Columns, "ManualPositionOperace", sMena, showExtraItems);
            Localization loc = new Localization(tmpForm, toolTip1);

            tmpForm.comboBoxParent.Enabled = true;

            tmpForm.StartPosition = FormStartPosition.CenterParent;

            tmpForm.Owner = ParentForm;

            tmpForm.selectButton.Visible = false;

            tmpForm.AddRowChosenHandler
                (delegate(object OI_sender, EventArgs OI_e)
                {
                    ParentSelectionForm tmp = (ParentSelectionForm)OI_sender;
                    MyDataGridView dgv = tmp.resultsGrid;
                    int iradkZdroj = ValueHelpers.SelectedRow(dgv);

                    if (iradkZdroj != -1)
                    {
                        int iposun = ValueHelpers.SelectedRow(dgvOperace);
                        if (iposun != -1)
                            if (AppSettings.App_NewOperToEnd == 0)
                                iposun = -1;
                            else iposun += 1;

                        CopyOperationRow(iposun, dgv.Rows[iradkZdroj], true);
                    }
                });
            tmpForm.Show();
        }

        /// <summary>
        /// The menu items and the buttons lead to the same two search forms.
        /// </summary>
        private void OnMaterialSearchMenuClick(object sender, EventArgs e)
        {
            OpenMaterialSearch();
        }

        private void OnOperationSearchMenuClick(object sender, EventArgs e)
        {
            OpenOperationSearch();
        }

        private void OnMaterialSearchButtonClick(object sender, EventArgs e)
        {
            OpenMaterialSearch();
        }

        private void OnOperationSearchButtonClick(object sender, EventArgs e)
        {
            OpenOperationSearch();
        }

        /// <summary>
        /// Builds a new operation row from a material search row. An undo snapshot is taken first.
        /// addpoz of -1 appends and then points at the new last row; otherwise an empty row is
        /// inserted at addpoz. The source grid's Parent must be a frmHledatMat, since its variant
        /// box supplies the row type.
        /// </summary>
        void InsertOperationRow(int addpoz, DataGridViewRow zdrojDgvr, bool Focus)
        {
            PushUndoState(Translate.LngM("Vložit detail", "Insert Detail"));

            if (addpoz == -1)
            {
                dgvOperace.Rows.Add();
                HasChanges = true;
                addpoz = dgvOperace.Rows.Count - 1;
            }
            else dgvOperace.Rows.Insert(addpoz, new Object[] { });

            dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;

            // The operation number is taken from GetNextOperationNumberUpToRow for the new
            // position.
            dgvOperace[col_cOp.Name, addpoz].Value = GetNextOperationNumberUpToRow(addpoz).ToString();

            frmHledatMat f = (frmHledatMat)zdrojDgvr.DataGridView.Parent;
            string sVarianta = f.cboTypV.SelectedValue.ToString();

            dgvOperace[col_Typ.Name, addpoz].Value = sVarianta;

            string textOp = string.Empty;
            string DVp = zdrojDgvr.Cells["Varianta"].Value.ToString();
            // For New_Operation and IMPORT_OP the source name becomes the operation text and
            // Varianta the description; for other variants the name becomes the description and
            // the text stays empty. An empty description falls back to the variant box's text.
            if (sVarianta == "New_Operation"
                || sVarianta == "IMPORT_OP")
            {
                textOp = zdrojDgvr.Cells["Nazev"].Value.ToString();
            }
            else
                DVp = zdrojDgvr.Cells["Nazev"].Value.ToString();
            if (DVp == string.Empty)
                DVp = f.cboTypV.Text;

            dgvOperace[col_ks_sestava.Name, addpoz].Value = 1;
            dgvOperace[col_textOp.Name, addpoz].Value = textOp;

            dgvOperace[col_Id.Name, addpoz].Value = zdrojDgvr.Cells["Id"].Value.ToString();

            dgvOperace[col_Id2.Name, addpoz].Value = zdrojDgvr.Cells["Id"].Value.ToString();

            dgvOperace[col_DV.Name, addpoz].Value = DVp;
            // A manual position whose unit matches the global time unit takes the unit shown in
            // PerformanceUnitBox; otherwise the source unit is copied as it is.
            if (sVarianta == "ManualPositionOperace" &&
            ValueHelpers.NullSafeToString(zdrojDgvr.Cells["MJ"].Value).ToUpper() ==
            AppGlobClass.glb_sJEDNOTKA_CAS
            ) dgvOperace[col_Jedn.Name, addpoz].Value = PerformanceUnitBox.Text;
            else
                dgvOperace[col_Jedn.Name, addpoz].Value = ValueHelpers.NullSafeToString(zdrojDgvr.Cells["MJ"].Value);

            // A blank rate whose unit equals the currency becomes 1, so the price equals the
            // quantity; otherwise the rate is parsed with 0 as the fallback.
            if (
             ValueHelpers.NullSafeToString(zdrojDgvr.Cells["sazba"].Value) == string.Empty &&
            ValueHelpers.NullSafeToString(zdrojDgvr.Cells["MJ"].Value).ToUpper() == sMena.ToUpper()
            )
                dgvOperace[col_sazba.Name, addpoz].Value = 1;
            else
                dgvOperace[col_sazba.Name, addpoz].Value = ValueHelpers.IsDouble2(zdrojDgvr.Cells["sazba"].Value, 0);

            dgvOperace[col_poznamka.Name, addpoz].Value = zdrojDgvr.Cells["Poznamka"].Value;

            dgvOperace[col_VykonyTAC.Name, addpoz].Value = 1;

            dgvOperace[col_Rozp.Name, addpoz].Value = false;

            // csDIL goes into Pom1 as a double, or as empty text when blank; Pom4 takes Marze only
            // for the two new-operation variants.
            if (ValueHelpers.NullSafeToString(zdrojDgvr.Cells["csDIL"].Value) == string.Empty)
                dgvOperace[col_Pom1.Name, addpoz].Value = string.Empty;
            else
                dgvOperace[col_Pom1.Name, addpoz].Value = double.Parse(ValueHelpers.NullSafeToString(zdrojDgvr.Cells["csDIL"].Value));

            if (sVarianta == "New_Operation" || sVarianta == "IMPORT_OP")
                dgvOperace[col_Pom4.Name, addpoz].Value = double.Parse(zdrojDgvr.Cells["Marze"].Value.ToString());


            // && binds tighter than ||, so this branch covers ManualPositionOperace, or a Note
            // that VLoperaceNaTyp maps to ManualPositionOperace. Time-based total: (ks*TAC + TBC),
            // divided by 60 when the unit box index is 0, times the rate. With ks 2, TAC 15, TBC
            // 30 and index 0: (30+30)/60 = 1, times a rate of 500 gives 500.
            if (sVarianta == "ManualPositionOperace" || sVarianta == "Note" &&
ValueHelpers.VLoperaceNaTyp(dgvOperace["Id", addpoz].Value, dgvOperace[col_textOp.Name, addpoz].Value, false) == "ManualPositionOperace"
                )
                dgvOperace[col_Celkem.Name, addpoz].Value = ((ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, addpoz].Value) * ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, addpoz].Value) +
                    ValueHelpers.IsDouble2(dgvOperace[col_VykonyTBC.Name, addpoz].Value))
                    / (PerformanceUnitBox.SelectedIndex == 0 ? 60 : 1))
                    * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, addpoz].Value);
            else
            {
                // Other rows are priced as ks*TAC*rate raised by the margin percent: 1*1*200 with
                // margin 10 gives 220.
                double marge = ValueHelpers.IsDouble2(dgvOperace[col_Pom4.Name, addpoz].Value);

                double cenadoPrirafku = ValueHelpers.IsDouble2(dgvOperace[col_ks_sestava.Name, addpoz].Value) *
                    ValueHelpers.IsDouble2(dgvOperace[col_VykonyTAC.Name, addpoz].Value) * ValueHelpers.IsDouble2(dgvOperace[col_sazba.Name, addpoz].Value);
                cenadoPrirafku = cenadoPrirafku * (1 + marge / 100);

                dgvOperace[col_Celkem.Name, addpoz].Value = cenadoPrirafku;
            }

            dgvOperace.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            // With Focus set, only the new row is left selected.
            if (Focus)
            {
                dgvOperace.ClearSelection();
                dgvOperace.Rows[addpoz].Selected = true;
            }
            HasChanges = true;
        }
        #endregion
    }
}
