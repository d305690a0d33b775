using tpv;

namespace TpvEdit
{
    partial class frmNormativyBrouseniEdit
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný pomocí Návrháře systému Windows

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNormativyBrouseniEdit));
            this.txtCas = new TpvControls.MyTextBox();
            this.txtTl = new TpvControls.MyTextBox();
            this.lblSubscript1 = new TpvControls.MylblSubscript();
            this.lblSubscript2 = new TpvControls.MylblSubscript();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.mylblGradient1 = new TpvControls.MylblGradient();
            this.btnZrusit = new TpvControls.MyButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btnUlozit = new TpvControls.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCas
            // 
            this.txtCas.BorderColor = System.Drawing.Color.Black;
            this.txtCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCas.EnableNegativeNumber = false;
            this.txtCas.InputType = TpvControls.MyTextBox.InputTypeEnum.DoubleNumber;
            this.txtCas.Location = new System.Drawing.Point(164, 89);
            this.txtCas.MaxValue = int.MaxValue;
            this.txtCas.Name = "txtCas";
            this.txtCas.Size = new System.Drawing.Size(129, 20);
            this.txtCas.TabIndex = 12;
            this.txtCas.UseAsNumericTextBox = true;
            this.txtCas.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCas.WaterMarkText = "";
            // 
            // txtTl
            // 
            this.txtTl.BorderColor = System.Drawing.Color.Black;
            this.txtTl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTl.EnableNegativeNumber = false;
            this.txtTl.InputType = TpvControls.MyTextBox.InputTypeEnum.DoubleNumber;
            this.txtTl.Location = new System.Drawing.Point(164, 62);
            this.txtTl.MaxValue = int.MaxValue;
            this.txtTl.Name = "txtTl";
            this.txtTl.Size = new System.Drawing.Size(129, 20);
            this.txtTl.TabIndex = 11;
            this.txtTl.UseAsNumericTextBox = true;
            this.txtTl.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtTl.WaterMarkText = "";
            // 
            // lblSubscript1
            // 
            this.lblSubscript1.EndText = "[m3·h-1]";
            this.lblSubscript1.Location = new System.Drawing.Point(12, 91);
            this.lblSubscript1.Name = "lblSubscript1";
            this.lblSubscript1.Size = new System.Drawing.Size(140, 22);
            this.lblSubscript1.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscript1.SubScriptText = "t e o r e t i c k á";
            this.lblSubscript1.SuperScript = false;
            this.lblSubscript1.TabIndex = 17;
            this.lblSubscript1.Text = "Teoretický objem";
            // 
            // lblSubscript2
            // 
            this.lblSubscript2.AutoSize = true;
            this.lblSubscript2.EndText = "";
            this.lblSubscript2.Location = new System.Drawing.Point(10, 64);
            this.lblSubscript2.Name = "lblSubscript2";
            this.lblSubscript2.Size = new System.Drawing.Size(118, 13);
            this.lblSubscript2.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSubscript2.SubScriptText = "";
            this.lblSubscript2.SuperScript = false;
            this.lblSubscript2.TabIndex = 15;
            this.lblSubscript2.Text = "Čas do 10 min";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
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
            this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
            this.mylblGradient1.Name = "mylblGradient1";
            this.mylblGradient1.Size = new System.Drawing.Size(419, 46);
            this.mylblGradient1.TabIndex = 19;
            this.mylblGradient1.Text = "Normativ bručení ventilátoru";
            this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnZrusit
            // 
            this.btnZrusit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZrusit.ImageIndex = 1;
            this.btnZrusit.ImageList = this.imageList;
            this.btnZrusit.Location = new System.Drawing.Point(306, 91);
            this.btnZrusit.Name = "btnZrusit";
            this.btnZrusit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.RoundTopLeft | TpvControls.Corners.RoundTopRight) 
            | TpvControls.Corners.RoundBottomLeft) 
            | TpvControls.Corners.RoundBottomRight)));
            this.btnZrusit.Size = new System.Drawing.Size(101, 23);
            this.btnZrusit.TabIndex = 16;
            this.btnZrusit.Text = "Zrušit";
            this.btnZrusit.Click += new System.EventHandler((a, e) => this.Close());
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "SaveAs32.png");
            this.imageList.Images.SetKeyName(1, "undo.png");
            this.imageList.Images.SetKeyName(2, "WorkInProgress-1_Mono_Small.ico");
            this.imageList.Images.SetKeyName(3, "document32.png");
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUlozit.ImageIndex = 0;
            this.btnUlozit.ImageList = this.imageList;
            this.btnUlozit.Location = new System.Drawing.Point(306, 59);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.RoundTopLeft | TpvControls.Corners.RoundTopRight) 
            | TpvControls.Corners.RoundBottomLeft) 
            | TpvControls.Corners.RoundBottomRight)));
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 14;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // frmNormativyBrouseniEdit
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnZrusit;
            this.ClientSize = new System.Drawing.Size(419, 122);
            this.Controls.Add(this.mylblGradient1);
            this.Controls.Add(this.btnZrusit);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtCas);
            this.Controls.Add(this.txtTl);
            this.Controls.Add(this.lblSubscript1);
            this.Controls.Add(this.lblSubscript2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNormativyBrouseniEdit";
            this.ShowInTaskbar = false;
            this.Text = "Normativ bručení ventilátoru";
            this.Load += new System.EventHandler((a, e) => { });
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TpvControls.MylblGradient mylblGradient1;
        private TpvControls.MyButton btnZrusit;
        private TpvControls.MyButton btnUlozit;
        private TpvControls.MyTextBox txtTl;
        private TpvControls.MyTextBox txtCas;
        private TpvControls.MylblSubscript lblSubscript1;
        private TpvControls.MylblSubscript lblSubscript2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ImageList imageList;
    }
}
