namespace TpvEdit
{
    partial class frmVlastniKoefM_Edit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVlastniKoefM_Edit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myButton1 = new TpvControls.MyButton();
            this.clbSklady = new System.Windows.Forms.CheckedListBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblSklady = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lblKoefM = new System.Windows.Forms.Label();
            this.lblHeader = new TpvControls.MylblGradient();
            this.btCancel = new TpvControls.MyButton();
            this.btOK = new TpvControls.MyButton();
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.txNazev = new TpvControls.MyTextBox();
            this.ckSelectM = new System.Windows.Forms.CheckBox();
            this.tbKoefM = new TpvControls.MyTextBox();
            this.dgvSklady = new TpvControls.MyDataGridView();
            this.colIdSklad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelectRow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSkladName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ckbImportExport = new System.Windows.Forms.CheckBox();
            this.lblVychoziCena = new System.Windows.Forms.Label();
            this.txtVychoziCenaMacin = new TpvControls.MyTextBox();
            this.gbVyber = new TpvControls.MyGroupBoxMOD();
            this.btInvert = new TpvControls.MyButton();
            this.btVse = new TpvControls.MyButton();
            this.btNic = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSklady)).BeginInit();
            this.gbVyber.SuspendLayout();
            this.SuspendLayout();
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.Location = new System.Drawing.Point(530, 143);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 98;
            this.myButton1.Text = "myButton1";
            this.myButton1.Visible = false;
            // 
            // clbSklady
            // 
            this.clbSklady.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.clbSklady.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clbSklady.FormattingEnabled = true;
            this.clbSklady.Location = new System.Drawing.Point(12, 182);
            this.clbSklady.Name = "clbSklady";
            this.clbSklady.Size = new System.Drawing.Size(512, 302);
            this.clbSklady.TabIndex = 3;
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(12, 73);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(93, 13);
            this.lblNazev.TabIndex = 92;
            this.lblNazev.Text = "Název koeficientu:";
            // 
            // lblSklady
            // 
            this.lblSklady.AutoSize = true;
            this.lblSklady.Location = new System.Drawing.Point(12, 153);
            this.lblSklady.Name = "lblSklady";
            this.lblSklady.Size = new System.Drawing.Size(91, 13);
            this.lblSklady.TabIndex = 89;
            this.lblSklady.Text = "Platí pro sklady:";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "ok.png");
            this.imgList.Images.SetKeyName(1, "cancel.png");
            this.imgList.Images.SetKeyName(2, "add.png");
            this.imgList.Images.SetKeyName(3, "delete.png");
            // 
            // lblKoefM
            // 
            this.lblKoefM.AutoSize = true;
            this.lblKoefM.Location = new System.Drawing.Point(12, 100);
            this.lblKoefM.Name = "lblKoefM";
            this.lblKoefM.Size = new System.Drawing.Size(137, 13);
            this.lblKoefM.TabIndex = 93;
            this.lblKoefM.Text = "Koeficient marže:";
            // 
            // lblHeader
            // 
            this.lblHeader.Barva1 = System.Drawing.Color.DimGray;
            this.lblHeader.Barva2 = System.Drawing.Color.Black;
            this.lblHeader.BarvaPera = System.Drawing.Color.Black;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(642, 46);
            this.lblHeader.TabIndex = 87;
            this.lblHeader.Text = "Vlastní koeficient marže";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancel.ImageIndex = 1;
            this.btCancel.ImageList = this.imgList;
            this.btCancel.Location = new System.Drawing.Point(530, 488);
            this.btCancel.Name = "btCancel";
            this.btCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.btCancel.Size = new System.Drawing.Size(101, 23);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Zavřít";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.BackColor = System.Drawing.Color.Gainsboro;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btOK.ImageIndex = 0;
            this.btOK.ImageList = this.imgList;
            this.btOK.Location = new System.Drawing.Point(530, 71);
            this.btOK.Name = "btOK";
            this.btOK.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.btOK.Size = new System.Drawing.Size(101, 23);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "Uložit";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // txNazev
            // 
            this.txNazev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txNazev.BorderColor = System.Drawing.Color.Black;
            this.txNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txNazev.EnableNegativeNumber = false;
            this.txNazev.Format = "";
            this.txNazev.FormatForValue = "N2";
            this.txNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txNazev.Location = new System.Drawing.Point(172, 71);
            this.txNazev.MaxDblValue = 1.7976931348623157E+308D;
            this.txNazev.MaxValue = 2147483647;
            this.txNazev.Name = "txNazev";
            this.txNazev.Size = new System.Drawing.Size(352, 20);
            this.txNazev.TabIndex = 0;
            this.txNazev.UseAsNumericTextBox = false;
            this.txNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txNazev.WaterMarkText = "";
            // 
            // ckSelectM
            // 
            this.ckSelectM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckSelectM.AutoSize = true;
            this.ckSelectM.Location = new System.Drawing.Point(361, 100);
            this.ckSelectM.Name = "ckSelectM";
            this.ckSelectM.Size = new System.Drawing.Size(163, 17);
            this.ckSelectM.TabIndex = 2;
            this.ckSelectM.Text = "Výchozí koeficient";
            this.ckSelectM.UseVisualStyleBackColor = true;
            // 
            // tbKoefM
            // 
            this.tbKoefM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbKoefM.BorderColor = System.Drawing.Color.Black;
            this.tbKoefM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbKoefM.EnableNegativeNumber = false;
            this.tbKoefM.Format = "";
            this.tbKoefM.FormatForValue = "N2";
            this.tbKoefM.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbKoefM.Location = new System.Drawing.Point(172, 97);
            this.tbKoefM.MaxDblValue = 1.7976931348623157E+308D;
            this.tbKoefM.MaxValue = 2147483647;
            this.tbKoefM.Name = "tbKoefM";
            this.tbKoefM.Size = new System.Drawing.Size(169, 20);
            this.tbKoefM.TabIndex = 1;
            this.tbKoefM.UseAsNumericTextBox = true;
            this.tbKoefM.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbKoefM.WaterMarkText = "";
            // 
            // dgvSklady
            // 
            this.dgvSklady.AllowUserToAddRows = false;
            this.dgvSklady.AllowUserToDeleteRows = false;
            this.dgvSklady.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvSklady.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSklady.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSklady.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvSklady.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSklady.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIdSklad,
            this.colSelectRow,
            this.colSkladName,
            this.colIdRow});
            this.dgvSklady.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dgvSklady.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dgvSklady.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSklady.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSklady.DrawString = "Žádná data";
            this.dgvSklady.Location = new System.Drawing.Point(12, 173);
            this.dgvSklady.MultiSelect = false;
            this.dgvSklady.Name = "dgvSklady";
            this.dgvSklady.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSklady.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSklady.Size = new System.Drawing.Size(512, 338);
            this.dgvSklady.TabIndex = 99;
            this.dgvSklady.UseAlternateRowsCellsStyle = true;
            this.dgvSklady.UseBorderSelectedCell = false;
            this.dgvSklady.UseBorderSelectedRow = true;
            this.dgvSklady.UseClearSelection = false;
            this.dgvSklady.UseCustomSelection = false;
            this.dgvSklady.UsePaintBackground = false;
            // 
            // colIdSklad
            // 
            this.colIdSklad.DataPropertyName = "ID_itemStore";
            this.colIdSklad.HeaderText = "ID_itemStore";
            this.colIdSklad.Name = "colIdSklad";
            this.colIdSklad.ReadOnly = true;
            this.colIdSklad.Visible = false;
            // 
            // colSelectRow
            // 
            this.colSelectRow.HeaderText = "";
            this.colSelectRow.Name = "colSelectRow";
            this.colSelectRow.Width = 50;
            // 
            // colSkladName
            // 
            this.colSkladName.DataPropertyName = "StoreName";
            this.colSkladName.HeaderText = "Sklad";
            this.colSkladName.Name = "colSkladName";
            this.colSkladName.ReadOnly = true;
            // 
            // colIdRow
            // 
            this.colIdRow.DataPropertyName = "ID_itemVlastniKoefM_List";
            this.colIdRow.HeaderText = "ID řádku";
            this.colIdRow.Name = "colIdRow";
            this.colIdRow.ReadOnly = true;
            this.colIdRow.Width = 319;
            // 
            // ckbImportExport
            // 
            this.ckbImportExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckbImportExport.AutoSize = true;
            this.ckbImportExport.Checked = true;
            this.ckbImportExport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbImportExport.Enabled = false;
            this.ckbImportExport.Location = new System.Drawing.Point(361, 126);
            this.ckbImportExport.Name = "ckbImportExport";
            this.ckbImportExport.Size = new System.Drawing.Size(163, 17);
            this.ckbImportExport.TabIndex = 101;
            this.ckbImportExport.Text = "Výchozí koeficient";
            this.ckbImportExport.UseVisualStyleBackColor = true;
            // 
            // lblVychoziCena
            // 
            this.lblVychoziCena.AutoSize = true;
            this.lblVychoziCena.Location = new System.Drawing.Point(12, 125);
            this.lblVychoziCena.Name = "lblVychoziCena";
            this.lblVychoziCena.Size = new System.Drawing.Size(85, 13);
            this.lblVychoziCena.TabIndex = 102;
            this.lblVychoziCena.Text = "Výchozí cena:";
            // 
            // txtVychoziCenaMacin
            // 
            this.txtVychoziCenaMacin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVychoziCenaMacin.BorderColor = System.Drawing.Color.Black;
            this.txtVychoziCenaMacin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVychoziCenaMacin.EnableNegativeNumber = false;
            this.txtVychoziCenaMacin.Format = "";
            this.txtVychoziCenaMacin.FormatForValue = "N2";
            this.txtVychoziCenaMacin.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtVychoziCenaMacin.Location = new System.Drawing.Point(172, 123);
            this.txtVychoziCenaMacin.MaxDblValue = 1.7976931348623157E+308D;
            this.txtVychoziCenaMacin.MaxValue = 2147483647;
            this.txtVychoziCenaMacin.Name = "txtVychoziCenaMacin";
            this.txtVychoziCenaMacin.Size = new System.Drawing.Size(169, 20);
            this.txtVychoziCenaMacin.TabIndex = 100;
            this.txtVychoziCenaMacin.UseAsNumericTextBox = true;
            this.txtVychoziCenaMacin.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtVychoziCenaMacin.WaterMarkText = "";
            // 
            // gbVyber
            // 
            this.gbVyber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbVyber.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.gbVyber.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.gbVyber.BorderRadius = 1;
            this.gbVyber.Controls.Add(this.btInvert);
            this.gbVyber.Controls.Add(this.btVse);
            this.gbVyber.Controls.Add(this.btNic);
            this.gbVyber.Location = new System.Drawing.Point(530, 173);
            this.gbVyber.Name = "gbVyber";
            this.gbVyber.Size = new System.Drawing.Size(101, 116);
            this.gbVyber.TabIndex = 103;
            this.gbVyber.TabStop = false;
            this.gbVyber.Text = "Výběr";
            // 
            // btInvert
            // 
            this.btInvert.BackColor = System.Drawing.Color.Gainsboro;
            this.btInvert.Location = new System.Drawing.Point(6, 81);
            this.btInvert.Name = "btInvert";
            this.btInvert.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.btInvert.Size = new System.Drawing.Size(87, 23);
            this.btInvert.TabIndex = 2;
            this.btInvert.Text = "Invertovat";
            this.btInvert.Click += new System.EventHandler(this.btInvert_Click);
            // 
            // btVse
            // 
            this.btVse.BackColor = System.Drawing.Color.Gainsboro;
            this.btVse.Location = new System.Drawing.Point(6, 23);
            this.btVse.Name = "btVse";
            this.btVse.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.btVse.Size = new System.Drawing.Size(87, 23);
            this.btVse.TabIndex = 0;
            this.btVse.Text = "Vše";
            this.btVse.Click += new System.EventHandler(this.btVse_Click);
            // 
            // btNic
            // 
            this.btNic.BackColor = System.Drawing.Color.Gainsboro;
            this.btNic.Location = new System.Drawing.Point(6, 52);
            this.btNic.Name = "btNic";
            this.btNic.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight)));
            this.btNic.Size = new System.Drawing.Size(87, 23);
            this.btNic.TabIndex = 1;
            this.btNic.Text = "Nic";
            this.btNic.Click += new System.EventHandler(this.btNic_Click);
            // 
            // frmVlastniKoefM_Edit
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(642, 517);
            this.Controls.Add(this.gbVyber);
            this.Controls.Add(this.ckbImportExport);
            this.Controls.Add(this.lblVychoziCena);
            this.Controls.Add(this.txtVychoziCenaMacin);
            this.Controls.Add(this.dgvSklady);
            this.Controls.Add(this.ckSelectM);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.clbSklady);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.lblSklady);
            this.Controls.Add(this.lblKoefM);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tbKoefM);
            this.Controls.Add(this.txNazev);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "frmVlastniKoefM_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vlastní koeficient marže";
            this.Load += new System.EventHandler(this.frmVlastniKoefM_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSklady)).EndInit();
            this.gbVyber.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TpvControls.MyButton myButton1;
        private System.Windows.Forms.CheckedListBox clbSklady;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.Label lblSklady;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblKoefM;
        private TpvControls.MylblGradient lblHeader;
        private TpvControls.MyButton btCancel;
        private TpvControls.MyButton btOK;
        private System.Windows.Forms.ErrorProvider err;
        internal TpvControls.MyTextBox txNazev;
        private System.Windows.Forms.CheckBox ckSelectM;
        internal TpvControls.MyTextBox tbKoefM;
        private TpvControls.MyDataGridView dgvSklady;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdSklad;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelectRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSkladName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdRow;
        private System.Windows.Forms.CheckBox ckbImportExport;
        private System.Windows.Forms.Label lblVychoziCena;
        internal TpvControls.MyTextBox txtVychoziCenaMacin;
        private TpvControls.MyGroupBoxMOD gbVyber;
        private TpvControls.MyButton btInvert;
        private TpvControls.MyButton btVse;
        private TpvControls.MyButton btNic;
    }
}
