namespace TpvEdit
{
    partial class frmKlempDilyTlMat
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKlempDilyTlMat));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.myButton1 = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myButton2 = new TpvControls.MyButton();
            this.myButton3 = new TpvControls.MyButton();
            this.myButton4 = new TpvControls.MyButton();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Pk_DKTM_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pk_DKTM_druh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pk_Mena_nazev3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeColumns = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Pk_DKTM_id,
            this.Pk_DKTM_druh,
            this.Pk_Mena_nazev3});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView1.DrawString = "";
            this.myDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDataGridView1.Location = new System.Drawing.Point(3, 76);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.RowHeadersVisible = false;
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(309, 281);
            this.myDataGridView1.TabIndex = 9;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
            {myDataGridEditItem_Click(null, null); });
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 1;
            this.myButton1.ImageList = this.imageList1;
            this.myButton1.Location = new System.Drawing.Point(318, 334);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = TpvControls.Corners.TopLeft_Right_BottomLeft;
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 11;
            this.myButton1.Text = "Zavřít";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "interface_52.png");
            this.imageList1.Images.SetKeyName(1, "interface_150.png");
            this.imageList1.Images.SetKeyName(2, "draw_93.png");
            this.imageList1.Images.SetKeyName(3, "interface_118.png");
            this.imageList1.Images.SetKeyName(4, "interface_183.png");
            // 
            // myButton2
            // 
            this.myButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 2;
            this.myButton2.ImageList = this.imageList1;
            this.myButton2.Location = new System.Drawing.Point(318, 134);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = TpvControls.Corners.TopLeft_Right_BottomLeft;
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 13;
            this.myButton2.Text = "Odstranit";
            this.myButton2.Click += new System.EventHandler(myButtonDelete_Click);
            // 
            // myButton3
            // 
            this.myButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.ImageIndex = 4;
            this.myButton3.ImageList = this.imageList1;
            this.myButton3.Location = new System.Drawing.Point(318, 105);
            this.myButton3.Name = "myButton3";
            this.myButton3.RoundCorners = TpvControls.Corners.TopLeft_Right_BottomLeft;
            this.myButton3.Size = new System.Drawing.Size(101, 23);
            this.myButton3.TabIndex = 14;
            this.myButton3.Text = "Nový";
            this.myButton3.Click += new System.EventHandler(myButtonNewItem_Click);
            // 
            // myButton4
            // 
            this.myButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton4.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.ImageIndex = 3;
            this.myButton4.ImageList = this.imageList1;
            this.myButton4.Location = new System.Drawing.Point(318, 76);
            this.myButton4.Name = "myButton4";
            this.myButton4.RoundCorners = TpvControls.Corners.TopLeft_Right_BottomLeft;
            this.myButton4.Size = new System.Drawing.Size(101, 23);
            this.myButton4.TabIndex = 12;
            this.myButton4.Text = "Upravit";
            this.myButton4.Click += new System.EventHandler(myDataGridEditItem_Click);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 24);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(425, 49);
            this.mylblGradient1.TabIndex = 10;
            this.mylblGradient1.Text = "Klempířské denní výkazy?";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pk_DKTM_id
            // 
            this.Pk_DKTM_id.DataPropertyName = "Pk_DKTM_id";
            this.Pk_DKTM_id.HeaderText = "Pk_DKTM_id";
            this.Pk_DKTM_id.Name = "Pk_DKTM_id";
            this.Pk_DKTM_id.ReadOnly = true;
            this.Pk_DKTM_id.Visible = false;
            // 
            // Pk_DKTM_druh
            // 
            this.Pk_DKTM_druh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Pk_DKTM_druh.DataPropertyName = "Pk_DKTM_druh";
            this.Pk_DKTM_druh.FillWeight = 150F;
            this.Pk_DKTM_druh.HeaderText = "Klempířina (druh)";
            this.Pk_DKTM_druh.Name = "Pk_DKTM_druh";
            this.Pk_DKTM_druh.ReadOnly = true;
            // 
            // Pk_Mena_nazev3
            // 
            this.Pk_Mena_nazev3.DataPropertyName = "Pk_Mena_nazev3";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "n2";
            this.Pk_Mena_nazev3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Pk_Mena_nazev3.HeaderText = "Cena";
            this.Pk_Mena_nazev3.Name = "Pk_Mena_nazev3";
            this.Pk_Mena_nazev3.ReadOnly = true;
            // 
            // frmKlempDilyTlMat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton1;
            this.ClientSize = new System.Drawing.Size(425, 360);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.mylblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(430, 390);
            this.Name = "frmKlempDilyTlMat";
            this.Text = "Klempířské denní výkazy?";
            this.Load += new System.EventHandler(this.frmKlempDilyTlMat_Load);
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.myDataGridView1, 0);
            this.Controls.SetChildIndex(this.myButton4, 0);
            this.Controls.SetChildIndex(this.myButton3, 0);
            this.Controls.SetChildIndex(this.myButton2, 0);
            this.Controls.SetChildIndex(this.myButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private TpvControls.MyButton myButton1;
        private TpvControls.MyButton myButton2;
        private TpvControls.MyButton myButton3;
        private TpvControls.MyButton myButton4;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyDataGridView myDataGridView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pk_DKTM_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pk_DKTM_druh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pk_Mena_nazev3;
    }
}
