namespace TpvEdit
{
    partial class frmLisy_Zdvih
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TpvEdit.frmLisy_Zdvih));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MylblGradient1 = new TpvControls.MylblGradient();
            this.MyButton5 = new TpvControls.MyButton();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MyButton3 = new TpvControls.MyButton();
            this.MyButton2 = new TpvControls.MyButton();
            this.MyButton1 = new TpvControls.MyButton();
            this.MyDataGridView1 = new TpvControls.MyDataGridView();
            this.MyButton8 = new TpvControls.MyButton();
            this.errChyby = new System.Windows.Forms.ErrorProvider(this.components);
            this.ShlID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShlText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZmvpCastka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.MyDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errChyby)).BeginInit();
            this.SuspendLayout();
            // 
            // MylblGradient1
            // 
            this.MylblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.MylblGradient1.Barva2 = System.Drawing.Color.Black;
            this.MylblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.MylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.MylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.MylblGradient1.ForeColor = System.Drawing.Color.White;
            this.MylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.MylblGradient1.Location = new System.Drawing.Point(0, 24);
            this.MylblGradient1.Name = "MylblGradient1";
            this.MylblGradient1.Size = new System.Drawing.Size(504, 49);
            this.MylblGradient1.TabIndex = 33;
            this.MylblGradient1.Text = "Pokud nehodláte vkládat zálohu pro zaměstanance, klikněte na tlačítko ZPĚT";
            this.MylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MyButton5
            // 
            this.MyButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButton5.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButton5.ImageIndex = 3;
            this.MyButton5.ImageList = this.ImageList1;
            this.MyButton5.Location = new System.Drawing.Point(394, 115);
            this.MyButton5.Name = "MyButton5";
            this.MyButton5.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.MyButton5.Size = new System.Drawing.Size(101, 23);
            this.MyButton5.TabIndex = 36;
            this.MyButton5.Text = "UPRAVIT";
            this.MyButton5.Visible = false;
            this.MyButton5.Click += new System.EventHandler(this.MyButton5_Click);
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "Navrat.ico");
            this.ImageList1.Images.SetKeyName(1, "Konec.ico");
            this.ImageList1.Images.SetKeyName(2, "AddTag.ico");
            this.ImageList1.Images.SetKeyName(3, "Uprav.ico");
            this.ImageList1.Images.SetKeyName(4, "Remove.ico");
            this.ImageList1.Images.SetKeyName(5, "Apply.ico");
            // 
            // MyButton3
            // 
            this.MyButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButton3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.MyButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButton3.ImageIndex = 1;
            this.MyButton3.ImageList = this.ImageList1;
            this.MyButton3.Location = new System.Drawing.Point(394, 390);
            this.MyButton3.Name = "MyButton3";
            this.MyButton3.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.MyButton3.Size = new System.Drawing.Size(101, 23);
            this.MyButton3.TabIndex = 35;
            this.MyButton3.Text = "ZPĚT";
            this.MyButton3.Click += new System.EventHandler(this.MyButton3_Click);
            // 
            // MyButton2
            // 
            this.MyButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButton2.ImageIndex = 2;
            this.MyButton2.ImageList = this.ImageList1;
            this.MyButton2.Location = new System.Drawing.Point(394, 173);
            this.MyButton2.Name = "MyButton2";
            this.MyButton2.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.MyButton2.Size = new System.Drawing.Size(101, 23);
            this.MyButton2.TabIndex = 37;
            this.MyButton2.Text = "NOVÝ ZÁPIS";
            this.MyButton2.Visible = false;
            // 
            // MyButton1
            // 
            this.MyButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButton1.ImageIndex = 4;
            this.MyButton1.ImageList = this.ImageList1;
            this.MyButton1.Location = new System.Drawing.Point(394, 144);
            this.MyButton1.Name = "MyButton1";
            this.MyButton1.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.MyButton1.Size = new System.Drawing.Size(101, 23);
            this.MyButton1.TabIndex = 38;
            this.MyButton1.Text = "ODSTRANIT";
            this.MyButton1.Visible = false;
            // 
            // MyDataGridView1
            // 
            this.MyDataGridView1.AllowUserToAddRows = false;
            this.MyDataGridView1.AllowUserToDeleteRows = false;
            this.MyDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.MyDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.MyDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MyDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.MyDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MyDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ShlID,
            this.ShlText,
            this.ZmvpCastka});
            this.MyDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.MyDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.MyDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MyDataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.MyDataGridView1.DrawString = "Historie operací zadaných s touto zálohou";
            this.MyDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.MyDataGridView1.Location = new System.Drawing.Point(3, 76);
            this.MyDataGridView1.MultiSelect = false;
            this.MyDataGridView1.Name = "MyDataGridView1";
            this.MyDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MyDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MyDataGridView1.Size = new System.Drawing.Size(385, 337);
            this.MyDataGridView1.TabIndex = 34;
            this.MyDataGridView1.UseAlternateRowsCellsStyle = true;
            this.MyDataGridView1.UseBorderSelectedCell = false;
            this.MyDataGridView1.UseBorderSelectedRow = true;
            this.MyDataGridView1.UseClearSelection = false;
            this.MyDataGridView1.UseCustomSelection = false;
            this.MyDataGridView1.UsePaintBackground = false;
            // 
            // MyButton8
            // 
            this.MyButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MyButton8.BackColor = System.Drawing.Color.Gainsboro;
            this.MyButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MyButton8.ImageIndex = 5;
            this.MyButton8.ImageList = this.ImageList1;
            this.MyButton8.Location = new System.Drawing.Point(394, 76);
            this.MyButton8.Name = "MyButton8";
            this.MyButton8.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.MyButton8.Size = new System.Drawing.Size(101, 23);
            this.MyButton8.TabIndex = 39;
            this.MyButton8.Text = "ULOŽIT";
            this.MyButton8.Click += new System.EventHandler(this.MyButton8_Click);
            // 
            // errChyby
            // 
            this.errChyby.ContainerControl = this;
            // 
            // ZOZ_POC_SBIRA
            // 
            this.ShlID.DataPropertyName = "ShlID";
            this.ShlID.HeaderText = "ShlID";
            this.ShlID.Name = "ZOZ_POC_SBIRA";
            this.ShlID.Visible = false;
            // 
            // ZOZ_PRIJMENI
            // 
            this.ShlText.DataPropertyName = "ShlText";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ShlText.DefaultCellStyle = dataGridViewCellStyle3;
            this.ShlText.HeaderText = "Typ operace";
            this.ShlText.Name = "ZOZ_PRIJMENI";
            this.ShlText.ReadOnly = true;
            this.ShlText.Width = 120;
            // 
            // ZmvpCastka
            // 
            this.ZmvpCastka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ZmvpCastka.DataPropertyName = "ZmvpCastka";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ZmvpCastka.DefaultCellStyle = dataGridViewCellStyle4;
            this.ZmvpCastka.HeaderText = "Hodnota zadaná do zálohy";
            this.ZmvpCastka.Name = "ZmvpCastka";
            // 
            // frmHistorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.MyButton3;
            this.ClientSize = new System.Drawing.Size(504, 415);
            this.Controls.Add(this.MyButton8);
            this.Controls.Add(this.MyButton5);
            this.Controls.Add(this.MyButton3);
            this.Controls.Add(this.MyButton2);
            this.Controls.Add(this.MyButton1);
            this.Controls.Add(this.MyDataGridView1);
            this.Controls.Add(this.MylblGradient1);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "frmHistorie";
            this.Text = "Operace zadané k pokladně";
            this.Load += new System.EventHandler(this.frmLisy_Zdvih_Load);
            this.Controls.SetChildIndex(this.MylblGradient1, 0);
            this.Controls.SetChildIndex(this.MyDataGridView1, 0);
            this.Controls.SetChildIndex(this.MyButton1, 0);
            this.Controls.SetChildIndex(this.MyButton2, 0);
            this.Controls.SetChildIndex(this.MyButton3, 0);
            this.Controls.SetChildIndex(this.MyButton5, 0);
            this.Controls.SetChildIndex(this.MyButton8, 0);
            ((System.ComponentModel.ISupportInitialize)(this.MyDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errChyby)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TpvControls.MylblGradient MylblGradient1;
        private TpvControls.MyButton MyButton5;
        private System.Windows.Forms.ImageList ImageList1;
        private TpvControls.MyButton MyButton3;
        private TpvControls.MyButton MyButton2;
        private TpvControls.MyButton MyButton1;
        private TpvControls.MyDataGridView MyDataGridView1;
        private TpvControls.MyButton MyButton8;
        private System.Windows.Forms.ErrorProvider errChyby;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShlID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShlText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ZmvpCastka;
    }
}
