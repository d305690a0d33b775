namespace TpvEdit
{
    partial class frmPomerLD_Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPomerLD_Edit));
            this.erp = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.cmdStorno = new TpvControls.MyButton();
            this.CmdOK = new TpvControls.MyButton();
            this.txt_Pomer = new TpvControls.MyTextBox();
            this.txt_Koeficient = new TpvControls.MyTextBox();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.erp)).BeginInit();
            this.SuspendLayout();
            // 
            // erp
            // 
            this.erp.ContainerControl = this;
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
            this.lblGradient1.Size = new System.Drawing.Size(411, 46);
            this.lblGradient1.TabIndex = 14;
            this.lblGradient1.Text = "lblGradient1";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdStorno
            // 
            this.cmdStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdStorno.ImageIndex = 1;
            this.cmdStorno.ImageList = this.imageList1;
            this.cmdStorno.Location = new System.Drawing.Point(299, 95);
            this.cmdStorno.Name = "cmdStorno";
            this.cmdStorno.RoundCorners = TpvControls.Corners.All;
            this.cmdStorno.Size = new System.Drawing.Size(101, 23);
            this.cmdStorno.TabIndex = 4;
            this.cmdStorno.Text = "Storno";
            this.cmdStorno.Click += new System.EventHandler(this.cmdStorno_Click);
            // 
            // CmdOK
            // 
            this.CmdOK.BackColor = System.Drawing.Color.Gainsboro;
            this.CmdOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CmdOK.ImageIndex = 0;
            this.CmdOK.ImageList = this.imageList1;
            this.CmdOK.Location = new System.Drawing.Point(299, 66);
            this.CmdOK.Name = "CmdOK";
            this.CmdOK.RoundCorners = TpvControls.Corners.All;
            this.CmdOK.Size = new System.Drawing.Size(101, 23);
            this.CmdOK.TabIndex = 3;
            this.CmdOK.Text = "OK";
            this.CmdOK.Click += new System.EventHandler(this.CmdOK_Click);
            // 
            // txt_Pomer
            // 
            this.txt_Pomer.BorderColor = System.Drawing.Color.Black;
            this.txt_Pomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Pomer.EnableNegativeNumber = false;
            this.txt_Pomer.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
            this.txt_Pomer.Location = new System.Drawing.Point(130, 66);
            this.txt_Pomer.MaxDblValue = double.MaxValue;
            this.txt_Pomer.MaxValue = int.MaxValue;
            this.txt_Pomer.Name = "txt_Pomer";
            this.txt_Pomer.Size = new System.Drawing.Size(151, 20);
            this.txt_Pomer.TabIndex = 0;
            this.txt_Pomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Pomer.UseAsNumericTextBox = true;
            this.txt_Pomer.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_Pomer.WaterMarkText = "";
            // 
            // txt_Koeficient
            // 
            this.txt_Koeficient.BorderColor = System.Drawing.Color.Black;
            this.txt_Koeficient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Koeficient.EnableNegativeNumber = false;
            this.txt_Koeficient.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
            this.txt_Koeficient.Location = new System.Drawing.Point(130, 92);
            this.txt_Koeficient.MaxDblValue = double.MaxValue;
            this.txt_Koeficient.MaxValue = int.MaxValue;
            this.txt_Koeficient.Name = "txt_Koeficient";
            this.txt_Koeficient.Size = new System.Drawing.Size(151, 20);
            this.txt_Koeficient.TabIndex = 1;
            this.txt_Koeficient.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_Koeficient.UseAsNumericTextBox = true;
            this.txt_Koeficient.WaterMarkColor = System.Drawing.Color.Gray;
            this.txt_Koeficient.WaterMarkText = "";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new System.Drawing.Point(12, 68);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(75, 13);
            this.lbl2.TabIndex = 16;
            this.lbl2.Text = "Poměr. velikost:";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(12, 94);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(57, 13);
            this.lbl1.TabIndex = 16;
            this.lbl1.Text = "Koeficient:";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ok.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            this.imageList1.Images.SetKeyName(2, "add.png");
            this.imageList1.Images.SetKeyName(3, "edit.png");
            // 
            // frmPomerLD_Edit
            // 
            this.AcceptButton = this.CmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdStorno;
            this.ClientSize = new System.Drawing.Size(411, 128);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.cmdStorno);
            this.Controls.Add(this.CmdOK);
            this.Controls.Add(this.txt_Koeficient);
            this.Controls.Add(this.txt_Pomer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPomerLD_Edit";
            this.ShowInTaskbar = false;
            this.Text = "Poměrová velikost aviváže";
            this.Load += new System.EventHandler(this.frmPomerLD_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.erp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ErrorProvider erp;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lbl2;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyButton cmdStorno;
        private TpvControls.MyButton CmdOK;
        private TpvControls.MyTextBox txt_Koeficient;
        private TpvControls.MyTextBox txt_Pomer;
        private System.Windows.Forms.ImageList imageList1;
    }
}
