namespace TpvEdit
{
    partial class frmVlastniKoef_Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVlastniKoef_Edit));
            this.myTextBox1 = new TpvControls.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.myButton3 = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.myButton4 = new TpvControls.MyButton();
            this.textBox1 = new TpvControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox2 = new TpvControls.MyTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // myTextBox1
            // 
            this.myTextBox1.BorderColor = System.Drawing.Color.Black;
            this.myTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox1.EnableNegativeNumber = false;
            this.myTextBox1.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.myTextBox1.Location = new System.Drawing.Point(169, 91);
            this.myTextBox1.MaxDblValue = double.MaxValue;
            this.myTextBox1.MaxValue = int.MaxValue;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(182, 20);
            this.myTextBox1.TabIndex = 92;
            this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox1.UseAsNumericTextBox = true;
            this.myTextBox1.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox1.WaterMarkText = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 97;
            this.label2.Text = "Hodnota koeficientu:";
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(556, 46);
            this.lblGradient1.TabIndex = 96;
            this.lblGradient1.Text = "Vlastní koeficient";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myButton3
            // 
            this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.ImageIndex = 0;
            this.myButton3.ImageList = this.imageList1;
            this.myButton3.Location = new System.Drawing.Point(336, 158);
            this.myButton3.Name = "myButton3";
            this.myButton3.RoundCorners = TpvControls.Corners.All;
            this.myButton3.Size = new System.Drawing.Size(101, 23);
            this.myButton3.TabIndex = 93;
            this.myButton3.Text = "Uložit";
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "save.png");
            this.imageList1.Images.SetKeyName(1, "close.png");
            this.imageList1.Images.SetKeyName(2, "add.png");
            this.imageList1.Images.SetKeyName(3, "delete.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // myButton4
            // 
            this.myButton4.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton4.ImageIndex = 1;
            this.myButton4.ImageList = this.imageList1;
            this.myButton4.Location = new System.Drawing.Point(443, 158);
            this.myButton4.Name = "myButton4";
            this.myButton4.RoundCorners = TpvControls.Corners.All;
            this.myButton4.Size = new System.Drawing.Size(101, 23);
            this.myButton4.TabIndex = 94;
            this.myButton4.Text = "Zavřít";
            this.myButton4.Click += new System.EventHandler(this.myButton4_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderColor = System.Drawing.Color.Black;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.EnableNegativeNumber = false;
            this.textBox1.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.textBox1.Location = new System.Drawing.Point(169, 65);
            this.textBox1.MaxDblValue = double.MaxValue;
            this.textBox1.MaxValue = int.MaxValue;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(182, 20);
            this.textBox1.TabIndex = 91;
            this.textBox1.UseAsNumericTextBox = false;
            this.textBox1.WaterMarkColor = System.Drawing.Color.Gray;
            this.textBox1.WaterMarkText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 95;
            this.label1.Text = "Název:";
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(367, 118);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(163, 17);
            this.checkBox1.TabIndex = 100;
            this.checkBox1.Text = "Otevřený M3 box";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(367, 92);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(163, 17);
            this.checkBox2.TabIndex = 98;
            this.checkBox2.Text = "Otevřený M3 box";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 13);
            this.label3.TabIndex = 101;
            this.label3.Text = "Poslední přiřazený materiál:";
            // 
            // myTextBox2
            // 
            this.myTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextBox2.BorderColor = System.Drawing.Color.Black;
            this.myTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTextBox2.EnableNegativeNumber = false;
            this.myTextBox2.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.myTextBox2.Location = new System.Drawing.Point(169, 117);
            this.myTextBox2.MaxDblValue = double.MaxValue;
            this.myTextBox2.MaxValue = int.MaxValue;
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new System.Drawing.Size(182, 20);
            this.myTextBox2.TabIndex = 99;
            this.myTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myTextBox2.UseAsNumericTextBox = true;
            this.myTextBox2.WaterMarkColor = System.Drawing.Color.Gray;
            this.myTextBox2.WaterMarkText = "";
            // 
            // frmVlastniKoef_Edit
            // 
            this.AcceptButton = this.myButton3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButton4;
            this.ClientSize = new System.Drawing.Size(556, 191);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.myTextBox2);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVlastniKoef_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vlastní koeficient";
            this.Load += new System.EventHandler(this.frmVlastniKoef_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TpvControls.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label2;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyButton myButton3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private TpvControls.MyButton myButton4;
        internal TpvControls.MyTextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label3;
        internal TpvControls.MyTextBox myTextBox2;
    }
}
