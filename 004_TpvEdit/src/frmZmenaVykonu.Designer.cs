namespace TpvEdit
{
    partial class frmZmenaVykonu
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZmenaVykonu));
            this.combo = new TpvControls.MyComboBox();
            this.mylblSubscript1 = new TpvControls.MylblSubscript();
            this.mylblSubscript2 = new TpvControls.MylblSubscript();
            this.label2 = new System.Windows.Forms.Label();
            this.mytb_vAplikWatt = new TpvControls.MyTextBox();
            this.mybClose = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mybOK = new TpvControls.MyButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.colid_rec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // combo
            // 
            this.combo.BorderColor = System.Drawing.Color.Black;
            this.combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.combo.CrossDisabled = false;
            this.combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo.FormattingEnabled = true;
            this.combo.Location = new System.Drawing.Point(379, 147);
            this.combo.Name = c._2020145854;
            this.combo.Size = new System.Drawing.Size(206, 21);
            this.combo.TabIndex = 75;
            // 
            // mylblSubscript1
            // 
            this.mylblSubscript1.AutoSize = true;
            this.mylblSubscript1.EndText = string.Empty;
            this.mylblSubscript1.Location = new System.Drawing.Point(378, 131);
            this.mylblSubscript1.Name = c._2020117510;
            this.mylblSubscript1.Size = new System.Drawing.Size(81, 13);
            this.mylblSubscript1.SubScriptFont = new System.Drawing.Font(c._2020132399, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblSubscript1.SubScriptText = string.Empty;
            this.mylblSubscript1.SuperScript = false;
            this.mylblSubscript1.TabIndex = 76;
            this.mylblSubscript1.Text = c._2020304780;
            // 
            // mylblSubscript2
            // 
            this.mylblSubscript2.AutoSize = true;
            this.mylblSubscript2.EndText = string.Empty;
            this.mylblSubscript2.Location = new System.Drawing.Point(378, 31);
            this.mylblSubscript2.Name = c._2020304792;
            this.mylblSubscript2.Size = new System.Drawing.Size(67, 13);
            this.mylblSubscript2.SubScriptFont = new System.Drawing.Font(c._2020132399, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mylblSubscript2.SubScriptText = string.Empty;
            this.mylblSubscript2.SuperScript = false;
            this.mylblSubscript2.TabIndex = 76;
            this.mylblSubscript2.Text = c._2020117524;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font(c._2020132399, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(378, 93);
            this.label2.Name = c._2020132771;
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = c._2020275592;
            // 
            // mytb_vAplikWatt
            // 
            this.mytb_vAplikWatt.BorderColor = System.Drawing.Color.Black;
            this.mytb_vAplikWatt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mytb_vAplikWatt.EnableNegativeNumber = false;
            this.mytb_vAplikWatt.Font = new System.Drawing.Font(c._2020132399, 8.25F);
            this.mytb_vAplikWatt.Format = string.Empty;
            this.mytb_vAplikWatt.FormatForValue = c._2020132400;
            this.mytb_vAplikWatt.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.mytb_vAplikWatt.Location = new System.Drawing.Point(379, 47);
            this.mytb_vAplikWatt.MaxDblValue = double.MaxValue;
            this.mytb_vAplikWatt.MaxValue = int.MaxValue;
            this.mytb_vAplikWatt.Name = c._2020163847;
            this.mytb_vAplikWatt.ReadOnly = true;
            this.mytb_vAplikWatt.Size = new System.Drawing.Size(206, 20);
            this.mytb_vAplikWatt.TabIndex = 78;
            this.mytb_vAplikWatt.UseAsNumericTextBox = false;
            this.mytb_vAplikWatt.WaterMarkColor = System.Drawing.Color.Gray;
            this.mytb_vAplikWatt.WaterMarkText = string.Empty;
            // 
            // mybClose
            // 
            this.mybClose.BackColor = System.Drawing.Color.Gainsboro;
            this.mybClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mybClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mybClose.ImageIndex = 1;
            this.mybClose.ImageList = this.imageList1;
            this.mybClose.Location = new System.Drawing.Point(484, 243);
            this.mybClose.Name = c._2020132227;
            this.mybClose.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.mybClose.Size = new System.Drawing.Size(101, 23);
            this.mybClose.TabIndex = 80;
            this.mybClose.Text = c._2020132243;
            this.mybClose.Click += new System.EventHandler(this.mybClose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(c._2020131979)));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, c._2020131904);
            this.imageList1.Images.SetKeyName(1, c._2020133055);
            this.imageList1.Images.SetKeyName(2, c._2020141347);
            this.imageList1.Images.SetKeyName(3, c._2020133037);
            this.imageList1.Images.SetKeyName(4, c._2020097723);
            this.imageList1.Images.SetKeyName(5, c._2020097610);
            // 
            // mybOK
            // 
            this.mybOK.BackColor = System.Drawing.Color.Gainsboro;
            this.mybOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mybOK.ImageIndex = 0;
            this.mybOK.ImageList = this.imageList1;
            this.mybOK.Location = new System.Drawing.Point(377, 243);
            this.mybOK.Name = c._2020132286;
            this.mybOK.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.mybOK.Size = new System.Drawing.Size(101, 23);
            this.mybOK.TabIndex = 79;
            this.mybOK.Text = c._2020163960;
            this.mybOK.Click += new System.EventHandler(this.mybOK_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colid_rec,
            this.colName,
            this.colValue});
            this.dataGridView1.Location = new System.Drawing.Point(12, 31);
            this.dataGridView1.Name = c._2020132910;
            this.dataGridView1.Size = new System.Drawing.Size(336, 236);
            this.dataGridView1.TabIndex = 81;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = c._2020304804;
            this.label1.Size = new System.Drawing.Size(230, 13);
            this.label1.TabIndex = 82;
            this.label1.Text = c._2020304821;
            // 
            // colid_rec
            // 
            this.colid_rec.DataPropertyName = c._2020133250;
            this.colid_rec.HeaderText = c._2020133250;
            this.colid_rec.Name = c._2020133269;
            this.colid_rec.ReadOnly = true;
            this.colid_rec.Visible = false;
            // 
            // colName
            // 
            this.colName.DataPropertyName = c._2020133898;
            this.colName.HeaderText = c._2020140638;
            this.colName.Name = c._2020140626;
            this.colName.ReadOnly = true;
            // 
            // colValue
            // 
            this.colValue.DataPropertyName = c._2020120039;
            this.colValue.HeaderText = c._2020120039;
            this.colValue.Name = c._2020120059;
            this.colValue.ReadOnly = true;
            // 
            // frmZmenaVykonu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 278);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.mybClose);
            this.Controls.Add(this.mybOK);
            this.Controls.Add(this.mytb_vAplikWatt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo);
            this.Controls.Add(this.mylblSubscript2);
            this.Controls.Add(this.mylblSubscript1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = c._2020304656;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = c._2020304703;
            this.Load += new System.EventHandler(this.frmZmenaVykonu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TpvControls.MyComboBox combo;
        private TpvControls.MylblSubscript mylblSubscript1;
        private TpvControls.MylblSubscript mylblSubscript2;
        private System.Windows.Forms.Label label2;
        private TpvControls.MyTextBox mytb_vAplikWatt;
        private TpvControls.MyButton mybClose;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton mybOK;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colid_rec;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    }
}
