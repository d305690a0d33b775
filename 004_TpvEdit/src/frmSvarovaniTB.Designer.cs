namespace TpvEdit
{
    partial class frmSvarovaniTB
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSvarovaniTB));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myButton1 = new TpvControls.MyButton();
            this.myButton2 = new TpvControls.MyButton();
            this.myButton3 = new TpvControls.MyButton();
            this.myButton4 = new TpvControls.MyButton();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.dataGridView = new TpvControls.MyDataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_poznamka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zkratka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_zdroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_koef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_pomocna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hodnota1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hodnota2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hodnota3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hodnota4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_aktivni = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button1 = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "image0");
            this.imageList1.Images.SetKeyName(1, "image1");
            this.imageList1.Images.SetKeyName(2, "image2");
            this.imageList1.Images.SetKeyName(3, "image3");
            this.imageList1.Images.SetKeyName(4, "image4");
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton1.ImageIndex = 1;
            this.myButton1.ImageList = this.imageList1;
            this.myButton1.Location = new System.Drawing.Point(873, 389);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = TpvControls.Corners.All;
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 29;
            this.myButton1.Text = "Zavřít";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // myButton2
            // 
            this.myButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 2;
            this.myButton2.ImageList = this.imageList1;
            this.myButton2.Location = new System.Drawing.Point(873, 134);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = TpvControls.Corners.All;
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 31;
            this.myButton2.Text = "Odstranit";
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // myButton3
            // 
            this.myButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.ImageIndex = 4;
            this.myButton3.ImageList = this.imageList1;
            this.myButton3.Location = new System.Drawing.Point(873, 105);
            this.myButton3.Name = "myButton3";
            this.myButton3.RoundCorners = TpvControls.Corners.All;
            this.myButton3.Size = new System.Drawing.Size(101, 23);
            this.myButton3.TabIndex = 32;
            this.myButton3.Text = "Nový";
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // myButton4
            // 
            this.myButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton4.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.ImageIndex = 3;
            this.myButton4.ImageList = this.imageList1;
            this.myButton4.Location = new System.Drawing.Point(873, 76);
            this.myButton4.Name = "myButton4";
            this.myButton4.RoundCorners = TpvControls.Corners.All;
            this.myButton4.Size = new System.Drawing.Size(101, 23);
            this.myButton4.TabIndex = 30;
            this.myButton4.Text = "Upravit";
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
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
            this.mylblGradient1.Size = new System.Drawing.Size(980, 49);
            this.mylblGradient1.TabIndex = 28;
            this.mylblGradient1.Text = "Svařování TB";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.col_id,
            this.col_poznamka,
            this.col_zkratka,
            this.col_zdroj,
            this.col_koef,
            this.col_pomocna,
            this.col_hodnota1,
            this.col_hodnota2,
            this.col_hodnota3,
            this.col_hodnota4,
            this.col_aktivni});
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
            this.dataGridView.DrawString = "";
            this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView.Location = new System.Drawing.Point(3, 76);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(864, 336);
            this.dataGridView.TabIndex = 27;
            this.dataGridView.UseAlternateRowsCellsStyle = true;
            this.dataGridView.UseBorderSelectedCell = false;
            this.dataGridView.UseBorderSelectedRow = true;
            this.dataGridView.UseClearSelection = false;
            this.dataGridView.UseCustomSelection = false;
            this.dataGridView.UsePaintBackground = false;
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            // 
            // col_id
            // 
            this.col_id.DataPropertyName = "id";
            this.col_id.HeaderText = "id";
            this.col_id.Name = "col_id";
            this.col_id.ReadOnly = true;
            this.col_id.Visible = false;
            // 
            // col_poznamka
            // 
            this.col_poznamka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_poznamka.DataPropertyName = "nazev";
            this.col_poznamka.HeaderText = "Název";
            this.col_poznamka.Name = "col_poznamka";
            this.col_poznamka.ReadOnly = true;
            // 
            // col_zkratka
            // 
            this.col_zkratka.DataPropertyName = "zkr";
            this.col_zkratka.HeaderText = "Zkratka";
            this.col_zkratka.Name = "col_zkratka";
            this.col_zkratka.ReadOnly = true;
            // 
            // col_zdroj
            // 
            this.col_zdroj.DataPropertyName = "zdroj";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_zdroj.DefaultCellStyle = dataGridViewCellStyle3;
            this.col_zdroj.HeaderText = "Zdroj";
            this.col_zdroj.Name = "col_zdroj";
            this.col_zdroj.ReadOnly = true;
            this.col_zdroj.Width = 70;
            // 
            // col_koef
            // 
            this.col_koef.DataPropertyName = "koef";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.col_koef.DefaultCellStyle = dataGridViewCellStyle4;
            this.col_koef.HeaderText = "koef";
            this.col_koef.Name = "col_koef";
            this.col_koef.ReadOnly = true;
            this.col_koef.Width = 70;
            // 
            // col_pomocna
            // 
            this.col_pomocna.DataPropertyName = "pomocna";
            this.col_pomocna.HeaderText = "pomocna";
            this.col_pomocna.Name = "col_pomocna";
            this.col_pomocna.ReadOnly = true;
            this.col_pomocna.Width = 70;
            // 
            // col_hodnota1
            // 
            this.col_hodnota1.DataPropertyName = "hodnota1";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.col_hodnota1.DefaultCellStyle = dataGridViewCellStyle5;
            this.col_hodnota1.HeaderText = "Hodnota 1";
            this.col_hodnota1.Name = "col_hodnota1";
            this.col_hodnota1.ReadOnly = true;
            this.col_hodnota1.Width = 85;
            // 
            // col_hodnota2
            // 
            this.col_hodnota2.DataPropertyName = "hodnota2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.col_hodnota2.DefaultCellStyle = dataGridViewCellStyle6;
            this.col_hodnota2.HeaderText = "Hodnota 2";
            this.col_hodnota2.Name = "col_hodnota2";
            this.col_hodnota2.ReadOnly = true;
            this.col_hodnota2.Width = 85;
            // 
            // col_hodnota3
            // 
            this.col_hodnota3.DataPropertyName = "hodnota3";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.col_hodnota3.DefaultCellStyle = dataGridViewCellStyle7;
            this.col_hodnota3.HeaderText = "hodnota3";
            this.col_hodnota3.Name = "col_hodnota3";
            this.col_hodnota3.ReadOnly = true;
            this.col_hodnota3.Width = 85;
            // 
            // col_hodnota4
            // 
            this.col_hodnota4.DataPropertyName = "hodnota4";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.col_hodnota4.DefaultCellStyle = dataGridViewCellStyle8;
            this.col_hodnota4.HeaderText = "Hodnota 4";
            this.col_hodnota4.Name = "col_hodnota4";
            this.col_hodnota4.ReadOnly = true;
            this.col_hodnota4.Width = 85;
            // 
            // col_aktivni
            // 
            this.col_aktivni.DataPropertyName = "aktivni";
            this.col_aktivni.HeaderText = "Aktivní";
            this.col_aktivni.Name = "col_aktivni";
            this.col_aktivni.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Gainsboro;
            this.button1.Location = new System.Drawing.Point(873, 163);
            this.button1.Name = "button1";
            this.button1.RoundCorners = TpvControls.Corners.All;
            this.button1.Size = new System.Drawing.Size(101, 23);
            this.button1.TabIndex = 67;
            this.button1.Text = "Nový popis";
            this.toolTip1.SetToolTip(this.button1, "Vložit nový popis koeficientu/podmínky");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // frmSvarovaniTB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton1;
            this.ClientSize = new System.Drawing.Size(980, 414);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.mylblGradient1);
            this.MinimumSize = new System.Drawing.Size(980, 370);
            this.Name = "frmSvarovaniTB";
            this.Text = "Svařování TB";
            this.Load += new System.EventHandler(this.frmSvarovaniTB_Load);
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.dataGridView, 0);
            this.Controls.SetChildIndex(this.myButton4, 0);
            this.Controls.SetChildIndex(this.myButton3, 0);
            this.Controls.SetChildIndex(this.myButton2, 0);
            this.Controls.SetChildIndex(this.myButton1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton myButton1;
        private TpvControls.MyButton myButton2;
        private TpvControls.MyButton myButton3;
        private TpvControls.MyButton myButton4;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyDataGridView dataGridView;
        private System.Windows.Forms.ToolTip toolTip1;
        private TpvControls.MyButton button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_poznamka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zkratka;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_zdroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_koef;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_pomocna;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hodnota1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hodnota2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hodnota3;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hodnota4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_aktivni;
    }
}
