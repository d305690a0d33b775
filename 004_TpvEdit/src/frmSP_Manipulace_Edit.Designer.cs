namespace TpvEdit
{
    partial class frmSP_Manipulace_Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSP_Manipulace_Edit));
            this.txtCas = new TpvControls.MyTextBox();
            this.txtTlakDo = new TpvControls.MyTextBox();
            this.lblCas = new TpvControls.MylblSubscript();
            this.lblTlakDo = new TpvControls.MylblSubscript();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblTitle = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnSave = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCas
            // 
            this.txtCas.BorderColor = System.Drawing.Color.Black;
            this.txtCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas.EnableNegativeNumber = false;
            this.txtCas.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
            this.txtCas.Location = new System.Drawing.Point(164, 89);
            this.txtCas.MaxValue = int.MaxValue;
            this.txtCas.Name = "txtCas";
            this.txtCas.Size = new System.Drawing.Size(129, 20);
            this.txtCas.TabIndex = 12;
            this.txtCas.UseAsNumericTextBox = true;
            this.txtCas.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCas.WaterMarkText = "";
            // 
            // txtTlakDo
            // 
            this.txtTlakDo.BorderColor = System.Drawing.Color.Black;
            this.txtTlakDo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTlakDo.EnableNegativeNumber = false;
            this.txtTlakDo.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
            this.txtTlakDo.Location = new System.Drawing.Point(164, 62);
            this.txtTlakDo.MaxValue = int.MaxValue;
            this.txtTlakDo.Name = "txtTlakDo";
            this.txtTlakDo.Size = new System.Drawing.Size(129, 20);
            this.txtTlakDo.TabIndex = 11;
            this.txtTlakDo.UseAsNumericTextBox = true;
            this.txtTlakDo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTlakDo.WaterMarkText = "";
            // 
            // lblCas
            // 
            this.lblCas.EndText = "";
            this.lblCas.Location = new System.Drawing.Point(12, 91);
            this.lblCas.Name = "lblCas";
            this.lblCas.Size = new System.Drawing.Size(140, 22);
            this.lblCas.SubScriptFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCas.SubScriptText = "";
            this.lblCas.SuperScript = false;
            this.lblCas.TabIndex = 17;
            this.lblCas.Text = "";
            // 
            // lblTlakDo
            // 
            this.lblTlakDo.AutoSize = true;
            this.lblTlakDo.EndText = "";
            this.lblTlakDo.Location = new System.Drawing.Point(10, 64);
            this.lblTlakDo.Name = "lblTlakDo";
            this.lblTlakDo.Size = new System.Drawing.Size(74, 13);
            this.lblTlakDo.SubScriptFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTlakDo.SubScriptText = "";
            this.lblTlakDo.SuperScript = false;
            this.lblTlakDo.TabIndex = 15;
            this.lblTlakDo.Text = "";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblTitle
            // 
            this.lblTitle.Barva1 = System.Drawing.Color.DimGray;
            this.lblTitle.Barva2 = System.Drawing.Color.Black;
            this.lblTitle.BarvaPera = System.Drawing.Color.Black;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(419, 46);
            this.lblTitle.TabIndex = 19;
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.imageList;
            this.btnCancel.Location = new System.Drawing.Point(306, 91);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = TpvControls.Corners.All;
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imageList;
            this.btnSave.Location = new System.Drawing.Point(306, 59);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = TpvControls.Corners.All;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSP_Manipulace_Edit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(419, 122);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtCas);
            this.Controls.Add(this.txtTlakDo);
            this.Controls.Add(this.lblCas);
            this.Controls.Add(this.lblTlakDo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSP_Manipulace_Edit";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmSP_Manipulace_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TpvControls.MylblGradient lblTitle;
        private TpvControls.MyButton btnCancel;
        private TpvControls.MyButton btnSave;
        private TpvControls.MyTextBox txtCas;
        private TpvControls.MyTextBox txtTlakDo;
        private TpvControls.MylblSubscript lblCas;
        private TpvControls.MylblSubscript lblTlakDo;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ImageList imageList;
    }
}
