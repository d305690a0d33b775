namespace TpvEdit
{
    public partial class frmVlastniKoefM : frmBaseEdit
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private TpvControls.MyButton myButtonOk;
        private TpvControls.MyButton myButtonEdit;
        private TpvControls.MyButton myButtonDel;
        private TpvControls.MyButton myButtonAdd;
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyDataGridView myDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn Koeficient;
        private System.Windows.Forms.DataGridViewCheckBoxColumn JePrimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Platnost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vytvoril;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zmenil;

        public frmVlastniKoefM()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVlastniKoefM));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myButtonOk = new TpvControls.MyButton();
            this.myButtonEdit = new TpvControls.MyButton();
            this.myButtonDel = new TpvControls.MyButton();
            this.myButtonAdd = new TpvControls.MyButton();
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Koeficient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JePrimo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Platnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vytvoril = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zmenil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Accept_16x16_sw.png");
            this.imageList1.Images.SetKeyName(1, "Cancel_16x16_sw.png");
            this.imageList1.Images.SetKeyName(2, "Edit_16x16.png");
            this.imageList1.Images.SetKeyName(3, "Delete_24x24.png");
            this.imageList1.Images.SetKeyName(4, "Add_16x16.png");
            // 
            // myButtonOk
            // 
            this.myButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonOk.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonOk.ImageIndex = 1;
            this.myButtonOk.ImageList = this.imageList1;
            this.myButtonOk.Location = new System.Drawing.Point(1023, 544);
            this.myButtonOk.Name = "myButtonOk";
            this.myButtonOk.RoundCorners = ((TpvControls.Corners)(15));
            this.myButtonOk.Size = new System.Drawing.Size(101, 23);
            this.myButtonOk.TabIndex = 45;
            this.myButtonOk.Text = "&Zavřít";
            this.myButtonOk.Click += new System.EventHandler(this.myButtonOk_Click);
            // 
            // myButtonEdit
            // 
            this.myButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonEdit.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonEdit.ImageIndex = 2;
            this.myButtonEdit.ImageList = this.imageList1;
            this.myButtonEdit.Location = new System.Drawing.Point(1023, 134);
            this.myButtonEdit.Name = "myButtonEdit";
            this.myButtonEdit.RoundCorners = ((TpvControls.Corners)(15));
            this.myButtonEdit.Size = new System.Drawing.Size(101, 23);
            this.myButtonEdit.TabIndex = 44;
            this.myButtonEdit.Text = "Editovat";
            this.myButtonEdit.Click += new System.EventHandler(this.myButtonEdit_Click);
            // 
            // myButtonDel
            // 
            this.myButtonDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonDel.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonDel.ImageIndex = 4;
            this.myButtonDel.ImageList = this.imageList1;
            this.myButtonDel.Location = new System.Drawing.Point(1023, 76);
            this.myButtonDel.Name = "myButtonDel";
            this.myButtonDel.RoundCorners = ((TpvControls.Corners)(15));
            this.myButtonDel.Size = new System.Drawing.Size(101, 23);
            this.myButtonDel.TabIndex = 42;
            this.myButtonDel.Text = "Vložit";
            this.myButtonDel.Click += new System.EventHandler(this.myButtonAdd_Click);
            // 
            // myButtonAdd
            // 
            this.myButtonAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonAdd.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonAdd.ImageIndex = 3;
            this.myButtonAdd.ImageList = this.imageList1;
            this.myButtonAdd.Location = new System.Drawing.Point(1023, 105);
            this.myButtonAdd.Name = "myButtonAdd";
            this.myButtonAdd.RoundCorners = ((TpvControls.Corners)(15));
            this.myButtonAdd.Size = new System.Drawing.Size(101, 23);
            this.myButtonAdd.TabIndex = 43;
            this.myButtonAdd.Text = "Stornovat";
            this.myButtonAdd.Click += new System.EventHandler(this.myButtonDel_Click);
            // 
            // mylblGradient1
            // 
            this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mylblGradient1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblGradient1.ForeColor = System.Drawing.Color.White;
            this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mylblGradient1.Location = new System.Drawing.Point(0, 24);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(1130, 49);
            this.mylblGradient1.TabIndex = 46;
            this.mylblGradient1.Text = "Vlastní koeficienty M";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeColumns = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Nazev,
            this.Koeficient,
            this.JePrimo,
            this.Platnost,
            this.Vytvoril,
            this.Zmenil});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.DrawString = "Data se nenačítají";
            this.myDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDataGridView1.Location = new System.Drawing.Point(3, 76);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            this.myDataGridView1.RowHeadersVisible = false;
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(1014, 491);
            this.myDataGridView1.TabIndex = 41;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myDataGridView1_CellDoubleClick);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // Nazev
            // 
            this.Nazev.DataPropertyName = "Nazev";
            this.Nazev.HeaderText = "Název";
            this.Nazev.Name = "Nazev";
            this.Nazev.ReadOnly = true;
            this.Nazev.Width = 120;
            // 
            // Koeficient
            // 
            this.Koeficient.DataPropertyName = "Hodnota";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Koeficient.DefaultCellStyle = dataGridViewCellStyle3;
            this.Koeficient.HeaderText = "Koeficient";
            this.Koeficient.Name = "Koeficient";
            this.Koeficient.ReadOnly = true;
            this.Koeficient.Width = 70;
            // 
            // JePrimo
            // 
            this.JePrimo.DataPropertyName = "JePrimo";
            this.JePrimo.HeaderText = "Je přímo";
            this.JePrimo.Name = "JePrimo";
            this.JePrimo.ReadOnly = true;
            this.JePrimo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.JePrimo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.JePrimo.Width = 60;
            // 
            // Platnost
            // 
            this.Platnost.DataPropertyName = "Platnost";
            this.Platnost.HeaderText = "Platnost";
            this.Platnost.Name = "Platnost";
            this.Platnost.ReadOnly = true;
            this.Platnost.Width = 65;
            // 
            // Vytvoril
            // 
            this.Vytvoril.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Vytvoril.DataPropertyName = "Vytvoril";
            this.Vytvoril.HeaderText = "Vytvořil";
            this.Vytvoril.MaxInputLength = 50;
            this.Vytvoril.Name = "Vytvoril";
            this.Vytvoril.ReadOnly = true;
            // 
            // Zmenil
            // 
            this.Zmenil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Zmenil.DataPropertyName = "Zmenil";
            this.Zmenil.HeaderText = "Zmenil";
            this.Zmenil.Name = "Zmenil";
            this.Zmenil.ReadOnly = true;
            this.Zmenil.Visible = false;
            // 
            // frmVlastniKoefM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButtonOk;
            this.ClientSize = new System.Drawing.Size(1130, 570);
            this.Controls.Add(this.myButtonOk);
            this.Controls.Add(this.myButtonEdit);
            this.Controls.Add(this.myButtonDel);
            this.Controls.Add(this.myButtonAdd);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.mylblGradient1);
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "frmVlastniKoefM";
            this.Text = "Vlastní koeficienty M";
            this.Load += (o, e) => this.NactiGrid();
            this.Controls.SetChildIndex(this.mylblGradient1, 0);
            this.Controls.SetChildIndex(this.myDataGridView1, 0);
            this.Controls.SetChildIndex(this.myButtonAdd, 0);
            this.Controls.SetChildIndex(this.myButtonDel, 0);
            this.Controls.SetChildIndex(this.myButtonEdit, 0);
            this.Controls.SetChildIndex(this.myButtonOk, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
