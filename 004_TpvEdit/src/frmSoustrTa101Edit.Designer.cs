namespace TpvEdit
{
    partial class frmSoustrTa101Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoustrTa101Edit));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.m_errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.m_btnCancel = new TpvControls.MyButton();
            this.m_btnOK = new TpvControls.MyButton();
            this.tbLDA500 = new TpvControls.MyTextBox();
            this.tbPIMEL = new TpvControls.MyTextBox();
            this.tbPRTJE = new TpvControls.MyTextBox();
            this.tbPJME = new TpvControls.MyTextBox();
            this.tbPAHD = new TpvControls.MyTextBox();
            this.tbPMEL = new TpvControls.MyTextBox();
            this.tbPOME = new TpvControls.MyTextBox();
            this.tbPDAE = new TpvControls.MyTextBox();
            this.tbPSE = new TpvControls.MyTextBox();
            this.tbPSAE = new TpvControls.MyTextBox();
            this.tbPAE = new TpvControls.MyTextBox();
            this.tbPIZNE = new TpvControls.MyTextBox();
            this.m_lblGradient1 = new TpvControls.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 130);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "label4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "label5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 208);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "label6";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(77, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "label7";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(157, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "label8";
            // 
            // m_errorProvider1
            // 
            this.m_errorProvider1.ContainerControl = this;
            // 
            // m_imageList1
            // 
            this.m_imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_imageList1.ImageStream")));
            this.m_imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.m_imageList1.Images.SetKeyName(0, "image0");
            this.m_imageList1.Images.SetKeyName(1, "image1");
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnCancel.ImageIndex = 1;
            this.m_btnCancel.ImageList = this.m_imageList1;
            this.m_btnCancel.Location = new System.Drawing.Point(248, 104);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
            | TpvControls.Corners.BottomLeft)
            | TpvControls.Corners.BottomRight)));
            this.m_btnCancel.Size = new System.Drawing.Size(101, 23);
            this.m_btnCancel.TabIndex = 13;
            this.m_btnCancel.Text = "Storno";
            this.m_btnCancel.Click += new System.EventHandler(this.m_btnCancel_Click);
            // 
            // m_btnOK
            // 
            this.m_btnOK.BackColor = System.Drawing.Color.Gainsboro;
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.m_btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_btnOK.ImageIndex = 0;
            this.m_btnOK.ImageList = this.m_imageList1;
            this.m_btnOK.Location = new System.Drawing.Point(248, 76);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
            | TpvControls.Corners.BottomLeft)
            | TpvControls.Corners.BottomRight)));
            this.m_btnOK.Size = new System.Drawing.Size(101, 23);
            this.m_btnOK.TabIndex = 12;
            this.m_btnOK.Text = "OK";
            this.m_btnOK.Click += new System.EventHandler(this.m_btnOK_Click);
            // 
            // tbLDA500
            // 
            this.tbLDA500.BorderColor = System.Drawing.Color.Black;
            this.tbLDA500.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLDA500.EnableNegativeNumber = false;
            this.tbLDA500.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbLDA500.Location = new System.Drawing.Point(141, 206);
            this.tbLDA500.Name = "tbLDA500";
            this.tbLDA500.Size = new System.Drawing.Size(74, 20);
            this.tbLDA500.TabIndex = 11;
            this.tbLDA500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLDA500.UseAsNumericTextBox = true;
            this.tbLDA500.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbLDA500.WaterMarkText = "";
            // 
            // tbPIMEL
            // 
            this.tbPIMEL.BorderColor = System.Drawing.Color.Black;
            this.tbPIMEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPIMEL.EnableNegativeNumber = false;
            this.tbPIMEL.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPIMEL.Location = new System.Drawing.Point(61, 206);
            this.tbPIMEL.Name = "tbPIMEL";
            this.tbPIMEL.Size = new System.Drawing.Size(74, 20);
            this.tbPIMEL.TabIndex = 5;
            this.tbPIMEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPIMEL.UseAsNumericTextBox = true;
            this.tbPIMEL.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPIMEL.WaterMarkText = "";
            // 
            // tbPRTJE
            // 
            this.tbPRTJE.BorderColor = System.Drawing.Color.Black;
            this.tbPRTJE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPRTJE.EnableNegativeNumber = false;
            this.tbPRTJE.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPRTJE.Location = new System.Drawing.Point(141, 180);
            this.tbPRTJE.Name = "tbPRTJE";
            this.tbPRTJE.Size = new System.Drawing.Size(74, 20);
            this.tbPRTJE.TabIndex = 10;
            this.tbPRTJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPRTJE.UseAsNumericTextBox = true;
            this.tbPRTJE.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPRTJE.WaterMarkText = "";
            // 
            // tbPJME
            // 
            this.tbPJME.BorderColor = System.Drawing.Color.Black;
            this.tbPJME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPJME.EnableNegativeNumber = false;
            this.tbPJME.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPJME.Location = new System.Drawing.Point(61, 180);
            this.tbPJME.Name = "tbPJME";
            this.tbPJME.Size = new System.Drawing.Size(74, 20);
            this.tbPJME.TabIndex = 4;
            this.tbPJME.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPJME.UseAsNumericTextBox = true;
            this.tbPJME.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPJME.WaterMarkText = "";
            // 
            // tbPAHD
            // 
            this.tbPAHD.BorderColor = System.Drawing.Color.Black;
            this.tbPAHD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPAHD.EnableNegativeNumber = false;
            this.tbPAHD.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPAHD.Location = new System.Drawing.Point(141, 154);
            this.tbPAHD.Name = "tbPAHD";
            this.tbPAHD.Size = new System.Drawing.Size(74, 20);
            this.tbPAHD.TabIndex = 9;
            this.tbPAHD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPAHD.UseAsNumericTextBox = true;
            this.tbPAHD.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPAHD.WaterMarkText = "";
            // 
            // tbPMEL
            // 
            this.tbPMEL.BorderColor = System.Drawing.Color.Black;
            this.tbPMEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPMEL.EnableNegativeNumber = false;
            this.tbPMEL.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPMEL.Location = new System.Drawing.Point(61, 154);
            this.tbPMEL.Name = "tbPMEL";
            this.tbPMEL.Size = new System.Drawing.Size(74, 20);
            this.tbPMEL.TabIndex = 3;
            this.tbPMEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPMEL.UseAsNumericTextBox = true;
            this.tbPMEL.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPMEL.WaterMarkText = "";
            // 
            // tbPOME
            // 
            this.tbPOME.BorderColor = System.Drawing.Color.Black;
            this.tbPOME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPOME.EnableNegativeNumber = false;
            this.tbPOME.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPOME.Location = new System.Drawing.Point(141, 128);
            this.tbPOME.Name = "tbPOME";
            this.tbPOME.Size = new System.Drawing.Size(74, 20);
            this.tbPOME.TabIndex = 8;
            this.tbPOME.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPOME.UseAsNumericTextBox = true;
            this.tbPOME.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPOME.WaterMarkText = "";
            // 
            // tbPDAE
            // 
            this.tbPDAE.BorderColor = System.Drawing.Color.Black;
            this.tbPDAE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPDAE.EnableNegativeNumber = false;
            this.tbPDAE.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPDAE.Location = new System.Drawing.Point(141, 102);
            this.tbPDAE.Name = "tbPDAE";
            this.tbPDAE.Size = new System.Drawing.Size(74, 20);
            this.tbPDAE.TabIndex = 7;
            this.tbPDAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPDAE.UseAsNumericTextBox = true;
            this.tbPDAE.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPDAE.WaterMarkText = "";
            // 
            // tbPSE
            // 
            this.tbPSE.BorderColor = System.Drawing.Color.Black;
            this.tbPSE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPSE.EnableNegativeNumber = false;
            this.tbPSE.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPSE.Location = new System.Drawing.Point(61, 128);
            this.tbPSE.Name = "tbPSE";
            this.tbPSE.Size = new System.Drawing.Size(74, 20);
            this.tbPSE.TabIndex = 2;
            this.tbPSE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPSE.UseAsNumericTextBox = true;
            this.tbPSE.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPSE.WaterMarkText = "";
            // 
            // tbPSAE
            // 
            this.tbPSAE.BorderColor = System.Drawing.Color.Black;
            this.tbPSAE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPSAE.EnableNegativeNumber = false;
            this.tbPSAE.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPSAE.Location = new System.Drawing.Point(141, 76);
            this.tbPSAE.Name = "tbPSAE";
            this.tbPSAE.Size = new System.Drawing.Size(74, 20);
            this.tbPSAE.TabIndex = 6;
            this.tbPSAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPSAE.UseAsNumericTextBox = true;
            this.tbPSAE.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPSAE.WaterMarkText = "";
            // 
            // tbPAE
            // 
            this.tbPAE.BorderColor = System.Drawing.Color.Black;
            this.tbPAE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPAE.EnableNegativeNumber = false;
            this.tbPAE.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPAE.Location = new System.Drawing.Point(61, 102);
            this.tbPAE.Name = "tbPAE";
            this.tbPAE.Size = new System.Drawing.Size(74, 20);
            this.tbPAE.TabIndex = 1;
            this.tbPAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPAE.UseAsNumericTextBox = true;
            this.tbPAE.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPAE.WaterMarkText = "";
            // 
            // tbPIZNE
            // 
            this.tbPIZNE.BorderColor = System.Drawing.Color.Black;
            this.tbPIZNE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPIZNE.EnableNegativeNumber = false;
            this.tbPIZNE.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.tbPIZNE.Location = new System.Drawing.Point(61, 76);
            this.tbPIZNE.Name = "tbPIZNE";
            this.tbPIZNE.Size = new System.Drawing.Size(74, 20);
            this.tbPIZNE.TabIndex = 0;
            this.tbPIZNE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPIZNE.UseAsNumericTextBox = true;
            this.tbPIZNE.WaterMarkColor = System.Drawing.Color.Gray;
            this.tbPIZNE.WaterMarkText = "";
            // 
            // m_lblGradient1
            // 
            this.m_lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.m_lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.m_lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.m_lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.m_lblGradient1.ForeColor = System.Drawing.Color.White;
            this.m_lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.m_lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.m_lblGradient1.Name = "m_lblGradient1";
            this.m_lblGradient1.Size = new System.Drawing.Size(357, 46);
            this.m_lblGradient1.TabIndex = 1;
            this.m_lblGradient1.Text = "Soustruh TA101";
            this.m_lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSoustrTa101Edit
            // 
            this.AcceptButton = this.m_btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.ClientSize = new System.Drawing.Size(357, 238);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbLDA500);
            this.Controls.Add(this.tbPIMEL);
            this.Controls.Add(this.tbPRTJE);
            this.Controls.Add(this.tbPJME);
            this.Controls.Add(this.tbPAHD);
            this.Controls.Add(this.tbPMEL);
            this.Controls.Add(this.tbPOME);
            this.Controls.Add(this.tbPDAE);
            this.Controls.Add(this.tbPSE);
            this.Controls.Add(this.tbPSAE);
            this.Controls.Add(this.tbPAE);
            this.Controls.Add(this.tbPIZNE);
            this.Controls.Add(this.m_lblGradient1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSoustrTa101Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Soustruh TA101";
            this.Load += new System.EventHandler(this.frmSoustrTa101Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TpvControls.MylblGradient m_lblGradient1;
        private TpvControls.MyTextBox tbPIZNE;
        private TpvControls.MyTextBox tbPAE;
        private TpvControls.MyTextBox tbPSE;
        private TpvControls.MyTextBox tbPMEL;
        private TpvControls.MyTextBox tbPJME;
        private TpvControls.MyTextBox tbPIMEL;
        private TpvControls.MyTextBox tbPSAE;
        private TpvControls.MyTextBox tbPDAE;
        private TpvControls.MyTextBox tbPOME;
        private TpvControls.MyTextBox tbPAHD;
        private TpvControls.MyTextBox tbPRTJE;
        private TpvControls.MyTextBox tbLDA500;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private TpvControls.MyButton m_btnOK;
        private TpvControls.MyButton m_btnCancel;
        private System.Windows.Forms.ErrorProvider m_errorProvider1;
        private System.Windows.Forms.ImageList m_imageList1;
    }
}
