namespace TpvEdit
{
    partial class frmNormativyStehovaniKoef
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyStehovaniKoef));
            this.lblMm = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.rtbFm = new TpvControls.MyRtbSubSrcipt();
            this.rtbFz = new TpvControls.MyRtbSubSrcipt();
            this.rtbMz = new TpvControls.MyRtbSubSrcipt();
            this.txtMm = new TpvControls.MyTextBox();
            this.txtFm = new TpvControls.MyTextBox();
            this.txtFz = new TpvControls.MyTextBox();
            this.txtMz = new TpvControls.MyTextBox();
            this.btnNo = new TpvControls.MyButton();
            this.btnYes = new TpvControls.MyButton();
            this.lblGradient1 = new TpvControls.MylblGradient();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMm
            // 
            this.lblMm.AutoSize = true;
            this.lblMm.Location = new System.Drawing.Point(9, 143);
            this.lblMm.Name = "lblMm";
            this.lblMm.Size = new System.Drawing.Size(163, 13);
            this.lblMm.TabIndex = 35;
            this.lblMm.Text = "Mm";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            // 
            // rtbFm
            // 
            this.rtbFm.BackColor = System.Drawing.SystemColors.Control;
            this.rtbFm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbFm.CustomCharOffset = -3;
            this.rtbFm.CustomFontSize = -2;
            this.rtbFm.Location = new System.Drawing.Point(12, 117);
            this.rtbFm.Name = "rtbFm";
            this.rtbFm.ReadOnly = true;
            this.rtbFm.Size = new System.Drawing.Size(205, 19);
            this.rtbFm.SubScriptText = "m";
            this.rtbFm.TabIndex = 30;
            this.rtbFm.TabStop = false;
            this.rtbFm.Text = "Fm";
            this.rtbFm.UseSubScript = true;
            // 
            // rtbFz
            // 
            this.rtbFz.BackColor = System.Drawing.SystemColors.Control;
            this.rtbFz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbFz.CustomCharOffset = -3;
            this.rtbFz.CustomFontSize = -2;
            this.rtbFz.Location = new System.Drawing.Point(12, 91);
            this.rtbFz.Name = "rtbFz";
            this.rtbFz.ReadOnly = true;
            this.rtbFz.Size = new System.Drawing.Size(205, 19);
            this.rtbFz.SubScriptText = "m";
            this.rtbFz.TabIndex = 30;
            this.rtbFz.TabStop = false;
            this.rtbFz.Text = "Fz";
            this.rtbFz.UseSubScript = true;
            // 
            // rtbMz
            // 
            this.rtbMz.BackColor = System.Drawing.SystemColors.Control;
            this.rtbMz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMz.CustomCharOffset = -3;
            this.rtbMz.CustomFontSize = -2;
            this.rtbMz.Location = new System.Drawing.Point(12, 64);
            this.rtbMz.Name = "rtbMz";
            this.rtbMz.ReadOnly = true;
            this.rtbMz.Size = new System.Drawing.Size(205, 19);
            this.rtbMz.SubScriptText = "m";
            this.rtbMz.TabIndex = 30;
            this.rtbMz.TabStop = false;
            this.rtbMz.Text = "Mz";
            this.rtbMz.UseSubScript = true;
            // 
            // txtMm
            // 
            this.txtMm.BorderColor = System.Drawing.Color.Black;
            this.txtMm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMm.EnableNegativeNumber = false;
            this.txtMm.Location = new System.Drawing.Point(223, 140);
            this.txtMm.MaxDblValue = double.MaxValue;
            this.txtMm.MaxValue = int.MaxValue;
            this.txtMm.Name = "txtMm";
            this.txtMm.Size = new System.Drawing.Size(120, 20);
            this.txtMm.TabIndex = 11;
            this.txtMm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMm.UseAsNumericTextBox = true;
            this.txtMm.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMm.WaterMarkText = "";
            // 
            // txtFm
            // 
            this.txtFm.AcceptsReturn = true;
            this.txtFm.BorderColor = System.Drawing.Color.Black;
            this.txtFm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFm.EnableNegativeNumber = false;
            this.txtFm.Location = new System.Drawing.Point(223, 114);
            this.txtFm.MaxDblValue = double.MaxValue;
            this.txtFm.MaxValue = int.MaxValue;
            this.txtFm.Name = "txtFm";
            this.txtFm.Size = new System.Drawing.Size(120, 20);
            this.txtFm.TabIndex = 10;
            this.txtFm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFm.UseAsNumericTextBox = true;
            this.txtFm.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFm.WaterMarkText = "";
            // 
            // txtFz
            // 
            this.txtFz.BorderColor = System.Drawing.Color.Black;
            this.txtFz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFz.EnableNegativeNumber = false;
            this.txtFz.Location = new System.Drawing.Point(223, 88);
            this.txtFz.MaxDblValue = double.MaxValue;
            this.txtFz.MaxValue = int.MaxValue;
            this.txtFz.Name = "txtFz";
            this.txtFz.Size = new System.Drawing.Size(120, 20);
            this.txtFz.TabIndex = 9;
            this.txtFz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFz.UseAsNumericTextBox = true;
            this.txtFz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtFz.WaterMarkText = "";
            // 
            // txtMz
            // 
            this.txtMz.BorderColor = System.Drawing.Color.Black;
            this.txtMz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMz.EnableNegativeNumber = false;
            this.txtMz.Location = new System.Drawing.Point(223, 62);
            this.txtMz.MaxDblValue = double.MaxValue;
            this.txtMz.MaxValue = int.MaxValue;
            this.txtMz.Name = "txtMz";
            this.txtMz.Size = new System.Drawing.Size(120, 20);
            this.txtMz.TabIndex = 8;
            this.txtMz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMz.UseAsNumericTextBox = true;
            this.txtMz.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMz.WaterMarkText = "";
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.Color.Gainsboro;
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNo.ImageIndex = 1;
            this.btnNo.ImageList = this.imageList1;
            this.btnNo.Location = new System.Drawing.Point(358, 96);
            this.btnNo.Name = "btnNo";
            this.btnNo.RoundCorners = TpvControls.Corners.All;
            this.btnNo.Size = new System.Drawing.Size(101, 23);
            this.btnNo.TabIndex = 13;
            this.btnNo.Text = "Storno";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.BackColor = System.Drawing.Color.Gainsboro;
            this.btnYes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYes.ImageIndex = 0;
            this.btnYes.ImageList = this.imageList1;
            this.btnYes.Location = new System.Drawing.Point(358, 62);
            this.btnYes.Name = "btnYes";
            this.btnYes.RoundCorners = TpvControls.Corners.All;
            this.btnYes.Size = new System.Drawing.Size(101, 23);
            this.btnYes.TabIndex = 12;
            this.btnYes.Text = "Uložit";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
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
            this.lblGradient1.Size = new System.Drawing.Size(466, 49);
            this.lblGradient1.TabIndex = 14;
            this.lblGradient1.Text = "Koeficienty";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmNormativyStehovaniKoef
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(466, 172);
            this.Controls.Add(this.lblMm);
            this.Controls.Add(this.rtbFm);
            this.Controls.Add(this.rtbFz);
            this.Controls.Add(this.rtbMz);
            this.Controls.Add(this.txtMm);
            this.Controls.Add(this.txtFm);
            this.Controls.Add(this.txtFz);
            this.Controls.Add(this.txtMz);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.lblGradient1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyStehovaniKoef";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Normativy stěhování - koeficienty";
            this.Load += new System.EventHandler(this.frmNormativyStehovaniKoef_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TpvControls.MyTextBox txtMm;
        private TpvControls.MyTextBox txtFm;
        private TpvControls.MyTextBox txtFz;
        private TpvControls.MyTextBox txtMz;
        private TpvControls.MyButton btnNo;
        private TpvControls.MyButton btnYes;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyRtbSubSrcipt rtbMz;
        private System.Windows.Forms.Label lblMm;
        private TpvControls.MyRtbSubSrcipt rtbFz;
        private TpvControls.MyRtbSubSrcipt rtbFm;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
