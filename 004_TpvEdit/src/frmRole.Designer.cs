namespace TpvEdit
{
    partial class frmRole
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRole));
            this.dataGridView1 = new TpvControls.MyDataGridView();
            this.btnZrusit = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnNovy = new TpvControls.MyButton();
            this.btnZmenit = new TpvControls.MyButton();
            this.btnOdstranit = new TpvControls.MyButton();
            this.mylblGradient2 = new TpvControls.MylblGradient();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.idrole = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectableforaction = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CollectSumInfo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RemoveItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ZmenitCenu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CMD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PrepnoutEAN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MailToCentr = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PrepnoutStorno = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.VytvoritItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PrepnoutPC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UpravitItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SetupInterFace = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChekOutWithOutTID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChekOutBank = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SetupTrumac = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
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
            this.idrole,
            this.name,
            this.selectableforaction,
            this.CollectSumInfo,
            this.Active,
            this.RemoveItem,
            this.ZmenitCenu,
            this.CMD,
            this.PrepnoutEAN,
            this.MailToCentr,
            this.PrepnoutStorno,
            this.VytvoritItem,
            this.PrepnoutPC,
            this.UpravitItem,
            this.SetupInterFace,
            this.ChekOutWithOutTID,
            this.ChekOutBank,
            this.SetupTrumac});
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
            this.dataGridView1.DrawString = "1";
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(3, 76);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 368);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.UseAlternateRowsCellsStyle = true;
            this.dataGridView1.UseBorderSelectedCell = false;
            this.dataGridView1.UseBorderSelectedRow = true;
            this.dataGridView1.UseClearSelection = false;
            this.dataGridView1.UseCustomSelection = false;
            this.dataGridView1.UsePaintBackground = false;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler((_, e) => onClickEditRow(null, null));
            // 
            // btnZrusit
            // 
            this.btnZrusit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZrusit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZrusit.ImageIndex = 1;
            this.btnZrusit.ImageList = this.imageList1;
            this.btnZrusit.Location = new System.Drawing.Point(769, 421);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.btnZrusit.Size = new System.Drawing.Size(101, 23);
            this.btnZrusit.TabIndex = 11;
            this.btnZrusit.Text = "Zrušit";
            this.btnZrusit.Click += new System.EventHandler((_, __) => Close());
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OK2.PNG");
            this.imageList1.Images.SetKeyName(1, "EXIT.PNG");
            this.imageList1.Images.SetKeyName(2, "NEW.PNG");
            this.imageList1.Images.SetKeyName(3, "EDIT.PNG");
            this.imageList1.Images.SetKeyName(4, "DELETE.PNG");
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 2;
            this.btnNovy.ImageList = this.imageList1;
            this.btnNovy.Location = new System.Drawing.Point(769, 134);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 13;
            this.btnNovy.Text = "&Nový";
            this.btnNovy.Click += new System.EventHandler(onClickNewRow);
            // 
            // btnZmenit
            // 
            this.btnZmenit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZmenit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZmenit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZmenit.ImageIndex = 4;
            this.btnZmenit.ImageList = this.imageList1;
            this.btnZmenit.Location = new System.Drawing.Point(769, 105);
            this.btnZmenit.Name = "btnZmenit";
            this.btnZmenit.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.btnZmenit.Size = new System.Drawing.Size(101, 23);
            this.btnZmenit.TabIndex = 14;
            this.btnZmenit.Text = "&Stornovat";
            this.btnZmenit.Click += new System.EventHandler(onClickDelRow);
            // 
            // btnOdstranit
            // 
            this.btnOdstranit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOdstranit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnOdstranit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOdstranit.ImageIndex = 3;
            this.btnOdstranit.ImageList = this.imageList1;
            this.btnOdstranit.Location = new System.Drawing.Point(769, 76);
            this.btnOdstranit.Name = "btnOdstranit";
            this.btnOdstranit.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.btnOdstranit.Size = new System.Drawing.Size(101, 23);
            this.btnOdstranit.TabIndex = 12;
            this.btnOdstranit.Text = "Opravit";
            this.btnOdstranit.Click += new System.EventHandler(onClickEditRow);
            // 
            // mylblGradient2
            // 
            this.mylblGradient2.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient2.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient2.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient2.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient2.ForeColor = System.Drawing.Color.White;
            this.mylblGradient2.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient2.Location = new System.Drawing.Point(0, 24);
            this.mylblGradient2.Name = "mylblGradient2";
            this.mylblGradient2.Size = new System.Drawing.Size(876, 49);
            this.mylblGradient2.TabIndex = 10;
            this.mylblGradient2.Text = "Role";
            this.mylblGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // idrole
            // 
            this.idrole.DataPropertyName = "idrole";
            this.idrole.HeaderText = "idrole";
            this.idrole.Name = "idrole";
            this.idrole.ReadOnly = true;
            this.idrole.Visible = false;
            // 
            // name
            // 
            this.name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.name.DataPropertyName = "name";
            this.name.FillWeight = 150F;
            this.name.HeaderText = "Role";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 5;
            // 
            // selectableforaction
            // 
            this.selectableforaction.DataPropertyName = "selectableforaction";
            this.selectableforaction.HeaderText = "Kapitola";
            this.selectableforaction.Name = "selectableforaction";
            this.selectableforaction.ReadOnly = true;
            this.selectableforaction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selectableforaction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // CollectSumInfo
            // 
            this.CollectSumInfo.DataPropertyName = "CollectSumInfo";
            this.CollectSumInfo.HeaderText = "Nácenění";
            this.CollectSumInfo.Name = "CollectSumInfo";
            this.CollectSumInfo.ReadOnly = true;
            // 
            // Active
            // 
            this.Active.DataPropertyName = "Active";
            this.Active.HeaderText = "Hlav. prog.";
            this.Active.Name = "Active";
            this.Active.ReadOnly = true;
            // 
            // RemoveItem
            // 
            this.RemoveItem.DataPropertyName = "RemoveItem";
            this.RemoveItem.HeaderText = "Storno položek";
            this.RemoveItem.Name = "RemoveItem";
            this.RemoveItem.ReadOnly = true;
            this.RemoveItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RemoveItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ZmenitCenu
            // 
            this.ZmenitCenu.DataPropertyName = "ZmenitCenu";
            this.ZmenitCenu.HeaderText = "Změna ceny - Centrála";
            this.ZmenitCenu.Name = "ZmenitCenu";
            this.ZmenitCenu.ReadOnly = true;
            this.ZmenitCenu.Visible = false;
            // 
            // CMD
            // 
            this.CMD.DataPropertyName = "CMD";
            this.CMD.HeaderText = "Kniha příjmu";
            this.CMD.Name = "CMD";
            this.CMD.ReadOnly = true;
            this.CMD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CMD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CMD.Visible = false;
            // 
            // PrepnoutEAN
            // 
            this.PrepnoutEAN.DataPropertyName = "PrepnoutEAN";
            this.PrepnoutEAN.HeaderText = "Přepnout EAN";
            this.PrepnoutEAN.Name = "PrepnoutEAN";
            this.PrepnoutEAN.ReadOnly = true;
            this.PrepnoutEAN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrepnoutEAN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrepnoutEAN.Visible = false;
            // 
            // MailToCentr
            // 
            this.MailToCentr.DataPropertyName = "MailToCentr";
            this.MailToCentr.HeaderText = "Pošta v menu";
            this.MailToCentr.Name = "MailToCentr";
            this.MailToCentr.ReadOnly = true;
            this.MailToCentr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MailToCentr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MailToCentr.Visible = false;
            // 
            // PrepnoutStorno
            // 
            this.PrepnoutStorno.DataPropertyName = "PrepnoutStorno";
            this.PrepnoutStorno.HeaderText = "Storno";
            this.PrepnoutStorno.Name = "PrepnoutStorno";
            this.PrepnoutStorno.ReadOnly = true;
            this.PrepnoutStorno.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrepnoutStorno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrepnoutStorno.Visible = false;
            // 
            // VytvoritItem
            // 
            this.VytvoritItem.DataPropertyName = "VytvoritItem";
            this.VytvoritItem.HeaderText = "Vytvrit položky";
            this.VytvoritItem.Name = "VytvoritItem";
            this.VytvoritItem.ReadOnly = true;
            this.VytvoritItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VytvoritItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.VytvoritItem.Visible = false;
            // 
            // PrepnoutPC
            // 
            this.PrepnoutPC.DataPropertyName = "PrepnoutPC";
            this.PrepnoutPC.HeaderText = "Přepnout PC";
            this.PrepnoutPC.Name = "PrepnoutPC";
            this.PrepnoutPC.ReadOnly = true;
            this.PrepnoutPC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrepnoutPC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrepnoutPC.Visible = false;
            // 
            // UpravitItem
            // 
            this.UpravitItem.DataPropertyName = "UpravitItem";
            this.UpravitItem.HeaderText = "Upravit položky";
            this.UpravitItem.Name = "UpravitItem";
            this.UpravitItem.ReadOnly = true;
            this.UpravitItem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UpravitItem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.UpravitItem.Visible = false;
            // 
            // SetupInterFace
            // 
            this.SetupInterFace.DataPropertyName = "SetupInterface";
            this.SetupInterFace.HeaderText = "Nastavení";
            this.SetupInterFace.Name = "SetupInterFace";
            this.SetupInterFace.ReadOnly = true;
            this.SetupInterFace.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SetupInterFace.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SetupInterFace.Visible = false;
            // 
            // ChekOutWithOutTID
            // 
            this.ChekOutWithOutTID.DataPropertyName = "ChekOutWithOutTID";
            this.ChekOutWithOutTID.HeaderText = "ChekOutWithOutTID";
            this.ChekOutWithOutTID.Name = "ChekOutWithOutTID";
            this.ChekOutWithOutTID.ReadOnly = true;
            this.ChekOutWithOutTID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChekOutWithOutTID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ChekOutWithOutTID.Visible = false;
            // 
            // ChekOutBank
            // 
            this.ChekOutBank.DataPropertyName = "ChekOutBank";
            this.ChekOutBank.HeaderText = "ChekOutBank";
            this.ChekOutBank.Name = "ChekOutBank";
            this.ChekOutBank.ReadOnly = true;
            this.ChekOutBank.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChekOutBank.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ChekOutBank.Visible = false;
            // 
            // SetupTrumac
            // 
            this.SetupTrumac.DataPropertyName = "TrumacControl";
            this.SetupTrumac.HeaderText = "Nastavení Trumac";
            this.SetupTrumac.Name = "SetupTrumac";
            this.SetupTrumac.ReadOnly = true;
            this.SetupTrumac.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SetupTrumac.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SetupTrumac.Visible = false;
            // 
            // frmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new System.Drawing.Size(876, 446);
            this.Controls.Add(this.btnZrusit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.btnZmenit);
            this.Controls.Add(this.btnOdstranit);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.mylblGradient2);
            this.Name = "frmRole";
            this.Text = "Role";
            this.Load += new System.EventHandler((_, __) =>
            {
                this.dataGridView1.UseBorderSelectedRow = tpv.AppSettings.App_UseBorderSelectedRow;
                this.dataGridView1.UseAlternateRowsCellsStyle = tpv.AppSettings.App_AlternateRowsStyle;

                NactiGrid();
            });
            this.Controls.SetChildIndex(this.mylblGradient2, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.btnOdstranit, 0);
            this.Controls.SetChildIndex(this.btnZmenit, 0);
            this.Controls.SetChildIndex(this.btnNovy, 0);
            this.Controls.SetChildIndex(this.btnZrusit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TpvControls.MyButton btnZrusit;
        private TpvControls.MyButton btnNovy;
        private TpvControls.MyButton btnZmenit;
        private TpvControls.MyButton btnOdstranit;
        private TpvControls.MylblGradient mylblGradient2;
        private TpvControls.MyDataGridView dataGridView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idrole;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectableforaction;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CollectSumInfo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Active;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RemoveItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ZmenitCenu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CMD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PrepnoutEAN;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MailToCentr;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PrepnoutStorno;
        private System.Windows.Forms.DataGridViewCheckBoxColumn VytvoritItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PrepnoutPC;
        private System.Windows.Forms.DataGridViewCheckBoxColumn UpravitItem;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SetupInterFace;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChekOutWithOutTID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChekOutBank;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SetupTrumac;
    }
}
