namespace TpvEdit
{
    partial class frmPomerLD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imgs;
        private TpvControls.MyButton btnExit;
        private TpvControls.MyButton btnNovy;
        private TpvControls.MyButton btnSmazat;
        private TpvControls.MyButton btnUpravit;
        private TpvControls.MylblGradient mlblGradient1;
        private TpvControls.MyDataGridView dataGridView;
        private System.Windows.Forms.ToolTip toolTip;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPomerLD));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imgs = new System.Windows.Forms.ImageList(this.components);
            this.btnExit = new TpvControls.MyButton();
            this.btnSmazat = new TpvControls.MyButton();
            this.btnUpravit = new TpvControls.MyButton();
            this.btnNovy = new TpvControls.MyButton();
            this.mlblGradient1 = new TpvControls.MylblGradient();
            this.dataGridView = new TpvControls.MyDataGridView();
            this.col_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Jednotka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_Sazba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // imgs
            // 
            this.imgs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgs.ImageStream")));
            this.imgs.TransparentColor = System.Drawing.Color.Transparent;
            this.imgs.Images.SetKeyName(0, "Save_32.png");
            this.imgs.Images.SetKeyName(1, "Cancel_32.png");
            this.imgs.Images.SetKeyName(2, "Remove_32.png");
            this.imgs.Images.SetKeyName(3, "edit_32.png");
            this.imgs.Images.SetKeyName(4, "New_32.png");
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.ImageIndex = 1;
            this.btnExit.ImageList = this.imgs;
            this.btnExit.Location = new System.Drawing.Point(315, 305);
            this.btnExit.Name = "btnExit";
            this.btnExit.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
            this.btnExit.Size = new System.Drawing.Size(101, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "   E&xit  ";
            this.btnExit.Click += delegate
            {
                this.Close();
            };
            // 
            // btnSmazat
            // 
            this.btnSmazat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSmazat.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSmazat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmazat.ImageIndex = 2;
            this.btnSmazat.ImageList = this.imgs;
            this.btnSmazat.Location = new System.Drawing.Point(315, 134);
            this.btnSmazat.Name = "btnSmazat";
            this.btnSmazat.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
            this.btnSmazat.Size = new System.Drawing.Size(101, 23);
            this.btnSmazat.TabIndex = 13;
            this.btnSmazat.Text = "&Delete";
            this.btnSmazat.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpravit
            // 
            this.btnUpravit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpravit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUpravit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpravit.ImageIndex = 3;
            this.btnUpravit.ImageList = this.imgs;
            this.btnUpravit.Location = new System.Drawing.Point(315, 105);
            this.btnUpravit.Name = "btnUpravit";
            this.btnUpravit.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
            this.btnUpravit.Size = new System.Drawing.Size(101, 23);
            this.btnUpravit.TabIndex = 14;
            this.btnUpravit.Text = "  &Edit  ";
            this.btnUpravit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNovy
            // 
            this.btnNovy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovy.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNovy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovy.ImageIndex = 4;
            this.btnNovy.ImageList = this.imgs;
            this.btnNovy.Location = new System.Drawing.Point(315, 76);
            this.btnNovy.Name = "btnNovy";
            this.btnNovy.RoundCorners = ((TpvControls.Corners)((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight)));
            this.btnNovy.Size = new System.Drawing.Size(101, 23);
            this.btnNovy.TabIndex = 12;
            this.btnNovy.Text = "  &New  ";
            this.btnNovy.Click += new System.EventHandler(this.btnNovy_Click);
            // 
            // mlblGradient1
            // 
            this.mlblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mlblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mlblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mlblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mlblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mlblGradient1.ForeColor = System.Drawing.Color.White;
            this.mlblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mlblGradient1.Location = new System.Drawing.Point(0, 24);
            this.mlblGradient1.Name = "mlblGradient1";
            this.mlblGradient1.Size = new System.Drawing.Size(422, 49);
            this.mlblGradient1.TabIndex = 10;
            this.mlblGradient1.Text = "Pomery na lodích";
            this.mlblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AllowUserToResizeColumns = false;
            this.dataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_Id,
            this.col_Nazev,
            this.col_Jednotka,
            this.col_Sazba});
            this.dataGridView.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.dataGridView.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridView.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView.DrawString = null;
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView.Location = new System.Drawing.Point(3, 76);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(304, 252);
            this.dataGridView.TabIndex = 9;
            this.dataGridView.UseAlternateRowsCellsStyle = true;
            this.dataGridView.UseBorderSelectedCell = false;
            this.dataGridView.UseBorderSelectedRow = true;
            this.dataGridView.UseClearSelection = false;
            this.dataGridView.UseCustomSelection = false;
            this.dataGridView.UsePaintBackground = false;
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            // 
            // col_Id
            // 
            this.col_Id.DataPropertyName = "Id";
            this.col_Id.HeaderText = "Id";
            this.col_Id.Name = "col_Id";
            this.col_Id.ReadOnly = true;
            this.col_Id.Visible = false;
            // 
            // col_Nazev
            // 
            this.col_Nazev.DataPropertyName = "Název";
            this.col_Nazev.HeaderText = "Název";
            this.col_Nazev.Name = "col_Nazev";
            this.col_Nazev.ReadOnly = true;
            this.col_Nazev.Visible = true;
            // 
            // col_Jednotka
            // 
            this.col_Jednotka.DataPropertyName = "Jednotka";
            this.col_Jednotka.HeaderText = "Jednotka";
            this.col_Jednotka.Name = "col_Jednotka";
            this.col_Jednotka.ReadOnly = true;
            // 
            // col_Sazba
            // 
            this.col_Sazba.DataPropertyName = "Sazba";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_Sazba.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_Sazba.HeaderText = "Sazba";
            this.col_Sazba.Name = "col_Sazba";
            this.col_Sazba.ReadOnly = true;
            // 
            // frmPomerLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(422, 330);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSmazat);
            this.Controls.Add(this.btnUpravit);
            this.Controls.Add(this.btnNovy);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.mlblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "frmPomerLD";
            this.Text = "Pomery na lodích";
            this.Load += new System.EventHandler(this.frmPomerLD_Load);
            this.Controls.SetChildIndex(this.mlblGradient1, 0);
            this.Controls.SetChildIndex(this.dataGridView, 0);
            this.Controls.SetChildIndex(this.btnNovy, 0);
            this.Controls.SetChildIndex(this.btnUpravit, 0);
            this.Controls.SetChildIndex(this.btnSmazat, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn col_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Jednotka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_Sazba;
    }
}
