/*
 * Shows the non-cancelled rows of the SQLite table SklKategorieDilu in a read-only grid and lets
 * the user create, edit or cancel them. The Load handler set in InitializeComponent assigns the
 * query strings and then calls FillDataGridView, so the grid can only be filled after Load.
 * Toolbar items, buttons and a double-click all lead to NewRecord, EditInDataGridView or
 * DeleteInDataGridView. Each of these first checks fce.EnableEditForUltimateVersion. Each change
 * ends by reloading the grid, after which the code restores the scroll position or selects a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Formulář obsahující kategorie dílů.
    /// </summary>
    public class frmKlempDilyKategorie : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private MyButton cmdClose;
        private MyButton cmdEdit;
        private MyButton cmdSmazat;
        private MyButton cmdNovy;
        private MylblGradient lblPlatby;
        /// <summary>
        /// Bound to the table through each column's DataPropertyName, so renaming a table column
        /// also means changing the matching designer column.
        /// </summary>
        private MyDataGridView dataGridView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Hidden column that holds the row ID, which edit and cancel use to address the database
        /// record.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmKod;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSkupiDii;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmJCenaSOchlazenim;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmJCenaBezOchlazeni;
        private System.Windows.Forms.DataGridViewImageColumn clmImage;
        /// <summary>
        /// Hidden column whose raw bytes are decoded into the image passed to the edit dialog.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn clmImageMini;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public frmKlempDilyKategorie()
        {
            // Also attaches the Load handler that sets query and performs the first fill.
            InitializeComponent();
        }

        #region Toolbar menu

        /// <summary>
        /// Událost pro vytvoření nového záznamu.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // The handlers ignore sender and e, so passing nulls is enough.
            NewRecord(null, null);
        }

        /// <summary>
        /// Událost pro odeslání zprávy pro editaci formuláře.
        /// </summary>
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            EditInDataGridView(null, null);
        }
        /// <summary>
        /// Událost pro odeslání zprávy pro stornování položky.
        /// </summary>
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            DeleteInDataGridView(null, null);
        }
        #endregion

        /// <summary>
        /// Naplnění datagridu.
        /// </summary>
        private void FillDataGridView()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            // Only the designer columns are shown; other table columns, such as bStorno, stay out
            // of the grid.
            this.dataGridView1.AutoGenerateColumns = false;

            // Replaces the designer's placeholder text NullValue with null, so image cells with no
            // value show no placeholder.
            this.dataGridView1.Columns[this.clmImage.Name].DefaultCellStyle.NullValue = null;

            // query is assigned in the Load handler, so it must be set before this method runs.
            ado.SetQuery = query;

            // Each call binds a new DataTable, which resets scrolling and selection; callers
            // restore these afterwards.
            this.dataGridView1.DataSource = ado.ReturnDataTable();

        }

        /// <summary>
        /// Editace záznamu.
        /// </summary>
        private void EditInDataGridView(object sender, EventArgs e)
        {
            
            if (!fce.EnableEditForUltimateVersion(true))
            {                
                return;
            }
                        
            // SelectedRow returns -1 when nothing is selected, and the method then does nothing.
            int selectedRow = fce.SelectedRow(this.dataGridView1);

            if (selectedRow == -1)
            {
                return;
            }

            // The ID comes from the raw cell Value, while the text fields use the displayed
            // FormattedValue.
            int id = int.Parse((this.dataGridView1.Rows[selectedRow].Cells[this.clmID.Name].Value).ToString());
            string kod = this.dataGridView1.Rows[selectedRow].Cells[this.clmKod.Name].FormattedValue.ToString();
            string skupdii = this.dataGridView1.Rows[selectedRow].Cells[this.clmSkupiDii.Name].FormattedValue.ToString();
            string prefix = this.dataGridView1.Rows[selectedRow].Cells[this.clmPrefix.Name].FormattedValue.ToString();
            // The prices are read back from the "N2" display text in the current culture, so they
            // are rounded to two decimals before the dialog sees them. For example, 1.236 is shown
            // as "1.24" and arrives as 1.24.
            double jcenaschlaz = double.Parse(this.dataGridView1.Rows[selectedRow].Cells[this.clmJCenaSOchlazenim.Name].FormattedValue.ToString());
            double jcenabezschlaz = double.Parse(this.dataGridView1.Rows[selectedRow].Cells[this.clmJCenaBezOchlazeni.Name].FormattedValue.ToString());

            Image img = null;

            // A row without a mini image holds DBNull, and img then stays null.
            if (this.dataGridView1.Rows[selectedRow].Cells[this.clmImageMini.Name].Value != DBNull.Value)
            {
                byte[] bits = (byte[])this.dataGridView1.Rows[selectedRow].Cells[this.clmImageMini.Name].Value;
                using (MemoryStream ms = new MemoryStream(bits))
                {
                    // The decoded image is copied into a new bitmap, so it outlives the stream.
                    using (Image src = Image.FromStream(ms)) img = new Bitmap(src);
                }
            }

            frmKlempDilyKategorie_Edit frm = new frmKlempDilyKategorie_Edit(id, kod, skupdii, prefix, jcenaschlaz, jcenabezschlaz, img);
            
            frm.StartPosition = FormStartPosition.CenterParent;
            Localization l = new Localization(frm, toolTip1);

            DialogResult result = frm.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                // The scroll position is saved before the refill resets it. The row is then
                // reselected by its old index, which assumes the new table keeps the same row
                // order.
                int topRow = this.dataGridView1.FirstDisplayedScrollingRowIndex;
                this.FillDataGridView();
                this.dataGridView1.FirstDisplayedScrollingRowIndex = topRow;
                this.dataGridView1.Rows[selectedRow].Selected = true;
            }                     
        }

        /// <summary>
        /// Nový záznam.
        /// </summary>
        private void NewRecord(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }

            frmKlempDilyKategorie_Edit frm = new frmKlempDilyKategorie_Edit();
            frm.StartPosition = FormStartPosition.CenterParent;
            Localization l = new Localization(frm, toolTip1);

            DialogResult result = frm.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.FillDataGridView();

                // The new row's index is not known, so the row with the table's last ID is
                // selected instead.
                fce.SelectRowByLastId(this.dataGridView1, "SklKategorieDilu");
            }  
        }

        /// <summary>
        /// Storno položky.
        /// </summary>
        private void DeleteInDataGridView(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            
            int selectedRow = fce.SelectedRow(this.dataGridView1);

            if (selectedRow == -1)
            {
                return;
            }

            int id = int.Parse((this.dataGridView1.Rows[selectedRow].Cells[this.clmID.Name].Value).ToString());

            // Text shown in the confirmation dialog, made of the code and the name; for example,
            // "A1, Okapy".
            string text = this.dataGridView1.Rows[selectedRow].Cells[this.clmKod.Name].FormattedValue.ToString() + ", " + this.dataGridView1.Rows[selectedRow].Cells[this.clmSkupiDii.Name].Value.ToString();

            DialogResult result = MessageBox.Show(string.Format(Translate.LngM("Opravdu si přejete smazat vybranou položku z databáze?\r\n\r\n{0}", "Do you really want to delete item from database?\r\n\r\n{0}"), text), "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (result != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // The count covers only the loaded rows, and those all have bStorno = 0. The check
            // runs after the user has confirmed.
            if (this.dataGridView1.Rows.Count == 1) // tady neuživám MaxRow (maximum záznamů na této formě), protože tato forma má i menší počet záznamů (5), z toho důvodu musím ponechat 1 (např. 5 - 4 = 1)
            {
                MessageBox.Show(Translate.LngM("Záznam nelze smazat. V tabulce musí zůstat minimálně jeden záznam!", "A record can not be deleted. A table has to remain at least one record!"), "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
                        
            try
            {
                // The refill that follows loads only rows with bStorno = 0.
                fce.StornoDbItem("SklKategorieDilu", id, true);
                this.FillDataGridView();
                // The log is written only after the cancel call and the refill have both
                // succeeded.
                log l = new log(this.Text, -1, 7, id);
                l.UlozitLog();

                MessageBox.Show(Translate.LngM("V rámci storna bude formulář automaticky zavřen.", "Within storno form will be automatically closed."), "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (System.Exception ex)
            {
                // Any exception from the cancel call, the refill or the logging ends up here, and
                // the closing message is then skipped.
                ErrToLog err = new ErrToLog(ex, this.Text, true, "Info");
            } 
        }

        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell is ignored; the currently selected row is edited.
            EditInDataGridView(null, null);
        }
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns imageList1 and toolTip1, so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKlempDilyKategorie));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdClose = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdSmazat = new TpvControls.MyButton();
            this.cmdEdit = new TpvControls.MyButton();
            this.cmdNovy = new TpvControls.MyButton();
            this.lblPlatby = new TpvControls.MylblGradient();
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.clmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSkupiDii = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrefix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmJCenaSOchlazenim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmJCenaBezOchlazeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmImageMini = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.ImageIndex = 1;
            this.cmdClose.ImageList = this.imageList1;
            this.cmdClose.Location = new System.Drawing.Point(791, 421);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.cmdClose.Size = new System.Drawing.Size(101, 23);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Zavřít";
            this.cmdClose.Click += new System.EventHandler((object sender, EventArgs e) =>
            {
                this.Close();
            });
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "delete.png");
            this.imageList1.Images.SetKeyName(1, "window_close.png");
            this.imageList1.Images.SetKeyName(2, "edit.png");
            this.imageList1.Images.SetKeyName(3, "new.png");
            this.imageList1.Images.SetKeyName(4, "obj_jpg.png");
            // 
            // cmdSmazat
            // 
            this.cmdSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSmazat.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdSmazat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSmazat.ImageIndex = 2;
            this.cmdSmazat.ImageList = this.imageList1;
            this.cmdSmazat.Location = new System.Drawing.Point(791, 134);
            this.cmdSmazat.Name = "cmdSmazat";
            this.cmdSmazat.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.cmdSmazat.Size = new System.Drawing.Size(101, 23);
            this.cmdSmazat.TabIndex = 7;
            this.cmdSmazat.Text = "Stornovat";
            this.cmdSmazat.Click += new System.EventHandler(this.DeleteInDataGridView);
            // 
            // cmdEdit
            // 
            this.cmdEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.ImageIndex = 4;
            this.cmdEdit.ImageList = this.imageList1;
            this.cmdEdit.Location = new System.Drawing.Point(791, 105);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.cmdEdit.Size = new System.Drawing.Size(101, 23);
            this.cmdEdit.TabIndex = 8;
            this.cmdEdit.Text = "Editace";
            this.cmdEdit.Click += new System.EventHandler(this.EditInDataGridView);
            // 
            // cmdNovy
            // 
            this.cmdNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNovy.ImageIndex = 3;
            this.cmdNovy.ImageList = this.imageList1;
            this.cmdNovy.Location = new System.Drawing.Point(791, 76);
            this.cmdNovy.Name = "cmdNovy";
            this.cmdNovy.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.cmdNovy.Size = new System.Drawing.Size(101, 23);
            this.cmdNovy.TabIndex = 6;
            this.cmdNovy.Text = "Nový";
            this.cmdNovy.Click += new System.EventHandler(this.NewRecord);
            // 
            // lblPlatby
            // 
            this.lblPlatby.Barva1 = System.Drawing.Color.DimGray;
            this.lblPlatby.Barva2 = System.Drawing.Color.Black;
            this.lblPlatby.BarvaPera = System.Drawing.Color.Black;
            this.lblPlatby.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPlatby.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPlatby.ForeColor = System.Drawing.Color.White;
            this.lblPlatby.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblPlatby.Location = new System.Drawing.Point(0, 24);
            this.lblPlatby.Name = "lblPlatby";
            this.lblPlatby.Size = new System.Drawing.Size(898, 49);
            this.lblPlatby.TabIndex = 4;
            this.lblPlatby.Text = "Skupiny dílů";
            this.lblPlatby.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmID,
            this.clmKod,
            this.clmSkupiDii,
            this.clmPrefix,
            this.clmJCenaSOchlazenim,
            this.clmJCenaBezOchlazeni,
            this.clmImage,
            this.clmImageMini});
            this.dataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.DrawString = null;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(3, 76);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(782, 368);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellDoubleClick);
            // 
            // clmID
            // 
            this.clmID.DataPropertyName = "ID";
            this.clmID.HeaderText = "ID";
            this.clmID.Name = "clmID";
            this.clmID.ReadOnly = true;
            this.clmID.Visible = false;
            // 
            // clmKod
            // 
            this.clmKod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmKod.DataPropertyName = "sKod";
            this.clmKod.FillWeight = 50F;
            this.clmKod.HeaderText = "sKod";
            this.clmKod.Name = "clmKod";
            this.clmKod.ReadOnly = true;
            // 
            // clmSkupiDii
            // 
            this.clmSkupiDii.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmSkupiDii.DataPropertyName = "sNazev";
            this.clmSkupiDii.HeaderText = "sNazev";
            this.clmSkupiDii.Name = "clmSkupiDii";
            this.clmSkupiDii.ReadOnly = true;
            // 
            // clmPrefix
            // 
            this.clmPrefix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clmPrefix.DataPropertyName = "sPrefix";
            this.clmPrefix.FillWeight = 60F;
            this.clmPrefix.HeaderText = "sPrefix";
            this.clmPrefix.Name = "clmPrefix";
            this.clmPrefix.ReadOnly = true;
            // 
            // clmJCenaSOchlazenim
            // 
            this.clmJCenaSOchlazenim.DataPropertyName = "fJCenaSOchlazenim";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.clmJCenaSOchlazenim.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmJCenaSOchlazenim.HeaderText = "J.c.sochl.";
            this.clmJCenaSOchlazenim.Name = "clmJCenaSOchlazenim";
            this.clmJCenaSOchlazenim.ReadOnly = true;
            this.clmJCenaSOchlazenim.Width = 80;
            // 
            // clmJCenaBezOchlazeni
            // 
            this.clmJCenaBezOchlazeni.DataPropertyName = "fJCenaBezOchlazeni";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.clmJCenaBezOchlazeni.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmJCenaBezOchlazeni.HeaderText = "J.c.bezochlaz.";
            this.clmJCenaBezOchlazeni.Name = "clmJCenaBezOchlazeni";
            this.clmJCenaBezOchlazeni.ReadOnly = true;
            this.clmJCenaBezOchlazeni.Width = 80;
            // 
            // clmImage
            // 
            this.clmImage.DataPropertyName = "oBitmap";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "- Bez obrázku -";
            this.clmImage.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmImage.HeaderText = "Obrázek";
            this.clmImage.Name = "clmImage";
            this.clmImage.ReadOnly = true;
            this.clmImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // clmImageMini
            // 
            this.clmImageMini.DataPropertyName = "oBitmapMini";
            this.clmImageMini.HeaderText = "Mini obrázek";
            this.clmImageMini.Name = "clmImageMini";
            this.clmImageMini.ReadOnly = true;
            this.clmImageMini.Visible = false;
            // 
            // frmKlempDilyKategorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(898, 448);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSmazat);
            this.Controls.Add(this.cmdEdit);
            this.Controls.Add(this.cmdNovy);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblPlatby);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmKlempDilyKategorie";
            this.Text = "Skupiny dílů";
            this.Load += new System.EventHandler((object sender, EventArgs e) =>
            {
                this.query = "SELECT * FROM SklKategorieDilu WHERE bStorno = 0;";
                this.queryForHistory = "SELECT SklKategorieDilu.*, [user].login AS div_login FROM SklKategorieDilu INNER JOIN [user] ON SklKategorieDilu.IDUser = [user].ID ORDER BY SklKategorieDilu.dCas DESC;";
                this.queryForInfo = "SELECT ID, sKod, sNazev FROM SklKategorieDilu;";
                this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;

                if (query.Contains("*"))
                {
                    this.InsertColForHistory(this.dataGridView1);
                }

                this.FillDataGridView();
            });
            this.Controls.SetChildIndex(this.lblPlatby, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.cmdNovy, 0);
            this.Controls.SetChildIndex(this.cmdEdit, 0);
            this.Controls.SetChildIndex(this.cmdSmazat, 0);
            this.Controls.SetChildIndex(this.cmdClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
