namespace TpvEdit
{
    partial class frmOhybacky_Koef_Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOhybacky_Koef_Edit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.rtbTypNariadenia = new TpvControls.MyRtbSubSrcipt();
            this.cboTypNariadenia = new TpvControls.MyComboBox();
            this.txtMzdaHod = new TpvControls.MyTextBox();
            this.txtKm = new TpvControls.MyTextBox();
            this.cboOhybovy_Systém = new TpvControls.MyComboBox();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.btnStorno = new TpvControls.MyButton();
            this.btnSave = new TpvControls.MyButton();
            this.txtPercenta = new TpvControls.MyTextBox();
            this.txtKp = new TpvControls.MyTextBox();
            this.txtNazov = new TpvControls.MyTextBox();
            this.lblMzdaHod = new System.Windows.Forms.Label();
            this.lblNazov = new System.Windows.Forms.Label();
            this.lblKm = new System.Windows.Forms.Label();
            this.lblPercenta = new System.Windows.Forms.Label();
            this.lblOhybovySystem = new System.Windows.Forms.Label();
            this.lblKp = new System.Windows.Forms.Label();
            this.lblPoolHodFix = new System.Windows.Forms.Label();
            this.txtPoolHodFix = new TpvControls.MyTextBox();
            this.lblPoolMesFix = new System.Windows.Forms.Label();
            this.txtPoolMesFix = new TpvControls.MyTextBox();
            this.chkVseobecny = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "save.png");
            this.imageList1.Images.SetKeyName(1, "cancel.png");
            this.imageList1.Images.SetKeyName(2, "add.png");
            this.imageList1.Images.SetKeyName(3, "delete.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // rtbTypNariadenia
            // 
            this.rtbTypNariadenia.BackColor = System.Drawing.SystemColors.Control;
            this.rtbTypNariadenia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTypNariadenia.CustomCharOffset = -3;
            this.rtbTypNariadenia.CustomFontSize = -2;
            this.rtbTypNariadenia.Location = new System.Drawing.Point(13, 97);
            this.rtbTypNariadenia.Name = "rtbTypNariadenia";
            this.rtbTypNariadenia.ReadOnly = true;
            this.rtbTypNariadenia.Size = new System.Drawing.Size(104, 18);
            this.rtbTypNariadenia.SubScriptText = "nariadenia";
            this.rtbTypNariadenia.TabIndex = 107;
            this.rtbTypNariadenia.TabStop = false;
            this.rtbTypNariadenia.Text = "Typ nariadenia:";
            this.rtbTypNariadenia.UseSubScript = true;
            // 
            // cboTypNariadenia
            // 
            this.cboTypNariadenia.BorderColor = System.Drawing.Color.Black;
            this.cboTypNariadenia.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboTypNariadenia.CrossDisabled = false;
            this.cboTypNariadenia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypNariadenia.FormattingEnabled = true;
            this.cboTypNariadenia.Location = new System.Drawing.Point(145, 94);
            this.cboTypNariadenia.Name = "cboTypNariadenia";
            this.cboTypNariadenia.Size = new System.Drawing.Size(156, 21);
            this.cboTypNariadenia.TabIndex = 1;
            // 
            // txtMzdaHod
            // 
            this.txtMzdaHod.BorderColor = System.Drawing.Color.Black;
            this.txtMzdaHod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMzdaHod.EnableNegativeNumber = false;
            this.txtMzdaHod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMzdaHod.Format = "";
            this.txtMzdaHod.FormatForValue = "N2";
            this.txtMzdaHod.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtMzdaHod.Location = new System.Drawing.Point(145, 226);
            this.txtMzdaHod.MaxDblValue = double.MaxValue;
            this.txtMzdaHod.MaxValue = int.MaxValue;
            this.txtMzdaHod.Name = "txtMzdaHod";
            this.txtMzdaHod.Size = new System.Drawing.Size(156, 20);
            this.txtMzdaHod.TabIndex = 6;
            this.txtMzdaHod.UseAsNumericTextBox = true;
            this.txtMzdaHod.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMzdaHod.WaterMarkText = "";
            // 
            // txtKm
            // 
            this.txtKm.BorderColor = System.Drawing.Color.Black;
            this.txtKm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKm.EnableNegativeNumber = false;
            this.txtKm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKm.Format = "";
            this.txtKm.FormatForValue = "N2";
            this.txtKm.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtKm.Location = new System.Drawing.Point(145, 173);
            this.txtKm.MaxDblValue = double.MaxValue;
            this.txtKm.MaxValue = int.MaxValue;
            this.txtKm.Name = "txtKm";
            this.txtKm.Size = new System.Drawing.Size(156, 20);
            this.txtKm.TabIndex = 4;
            this.txtKm.UseAsNumericTextBox = true;
            this.txtKm.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKm.WaterMarkText = "";
            // 
            // cboOhybovy_Systém
            // 
            this.cboOhybovy_Systém.BorderColor = System.Drawing.Color.Black;
            this.cboOhybovy_Systém.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboOhybovy_Systém.CrossDisabled = false;
            this.cboOhybovy_Systém.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOhybovy_Systém.FormattingEnabled = true;
            this.cboOhybovy_Systém.Location = new System.Drawing.Point(145, 199);
            this.cboOhybovy_Systém.Name = "cboOhybovy_Systém";
            this.cboOhybovy_Systém.Size = new System.Drawing.Size(156, 21);
            this.cboOhybovy_Systém.TabIndex = 5;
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
            this.lblGradient1.Size = new System.Drawing.Size(424, 46);
            this.lblGradient1.TabIndex = 106;
            this.lblGradient1.Text = "Koeficient OS";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 1;
            this.btnStorno.ImageList = this.imageList1;
            this.btnStorno.Location = new System.Drawing.Point(315, 298);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 10;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Gainsboro;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 0;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new System.Drawing.Point(315, 68);
            this.btnSave.Name = "btnSave";
            this.btnSave.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
            this.btnSave.Size = new System.Drawing.Size(101, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Uložiť";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPercenta
            // 
            this.txtPercenta.BorderColor = System.Drawing.Color.Black;
            this.txtPercenta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercenta.EnableNegativeNumber = false;
            this.txtPercenta.Format = "";
            this.txtPercenta.FormatForValue = "N2";
            this.txtPercenta.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtPercenta.Location = new System.Drawing.Point(145, 147);
            this.txtPercenta.MaxDblValue = double.MaxValue;
            this.txtPercenta.MaxValue = int.MaxValue;
            this.txtPercenta.Name = "txtPercenta";
            this.txtPercenta.Size = new System.Drawing.Size(156, 20);
            this.txtPercenta.TabIndex = 3;
            this.txtPercenta.UseAsNumericTextBox = true;
            this.txtPercenta.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPercenta.WaterMarkText = "";
            // 
            // txtKp
            // 
            this.txtKp.BorderColor = System.Drawing.Color.Black;
            this.txtKp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKp.EnableNegativeNumber = false;
            this.txtKp.Format = "";
            this.txtKp.FormatForValue = "N2";
            this.txtKp.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtKp.Location = new System.Drawing.Point(145, 121);
            this.txtKp.MaxDblValue = double.MaxValue;
            this.txtKp.MaxValue = int.MaxValue;
            this.txtKp.Name = "txtKp";
            this.txtKp.Size = new System.Drawing.Size(156, 20);
            this.txtKp.TabIndex = 2;
            this.txtKp.UseAsNumericTextBox = true;
            this.txtKp.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKp.WaterMarkText = "";
            // 
            // txtNazov
            // 
            this.txtNazov.BorderColor = System.Drawing.Color.Black;
            this.txtNazov.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazov.EnableNegativeNumber = false;
            this.txtNazov.Format = "";
            this.txtNazov.FormatForValue = "N2";
            this.txtNazov.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtNazov.Location = new System.Drawing.Point(145, 68);
            this.txtNazov.MaxDblValue = double.MaxValue;
            this.txtNazov.MaxValue = int.MaxValue;
            this.txtNazov.Name = "txtNazov";
            this.txtNazov.Size = new System.Drawing.Size(156, 20);
            this.txtNazov.TabIndex = 0;
            this.txtNazov.UseAsNumericTextBox = false;
            this.txtNazov.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazov.WaterMarkText = "";
            // 
            // lblMzdaHod
            // 
            this.lblMzdaHod.AutoSize = true;
            this.lblMzdaHod.Location = new System.Drawing.Point(13, 228);
            this.lblMzdaHod.Name = "lblMzdaHod";
            this.lblMzdaHod.Size = new System.Drawing.Size(104, 13);
            this.lblMzdaHod.TabIndex = 101;
            this.lblMzdaHod.Text = "Pool hodinový:";
            // 
            // lblNazov
            // 
            this.lblNazov.AutoSize = true;
            this.lblNazov.Location = new System.Drawing.Point(13, 70);
            this.lblNazov.Name = "lblNazov";
            this.lblNazov.Size = new System.Drawing.Size(41, 13);
            this.lblNazov.TabIndex = 105;
            this.lblNazov.Text = "Názov:";
            // 
            // lblKm
            // 
            this.lblKm.AutoSize = true;
            this.lblKm.Location = new System.Drawing.Point(13, 175);
            this.lblKm.Name = "lblKm";
            this.lblKm.Size = new System.Drawing.Size(80, 13);
            this.lblKm.TabIndex = 102;
            this.lblKm.Text = "Km:";
            // 
            // lblPercenta
            // 
            this.lblPercenta.AutoSize = true;
            this.lblPercenta.Location = new System.Drawing.Point(13, 149);
            this.lblPercenta.Name = "lblPercenta";
            this.lblPercenta.Size = new System.Drawing.Size(23, 13);
            this.lblPercenta.TabIndex = 100;
            this.lblPercenta.Text = "%:";
            // 
            // lblOhybovySystem
            // 
            this.lblOhybovySystem.AutoSize = true;
            this.lblOhybovySystem.Location = new System.Drawing.Point(13, 202);
            this.lblOhybovySystem.Name = "lblOhybovySystem";
            this.lblOhybovySystem.Size = new System.Drawing.Size(67, 13);
            this.lblOhybovySystem.TabIndex = 104;
            this.lblOhybovySystem.Text = "Ohybový systém:";
            // 
            // lblKp
            // 
            this.lblKp.AutoSize = true;
            this.lblKp.Location = new System.Drawing.Point(13, 123);
            this.lblKp.Name = "lblKp";
            this.lblKp.Size = new System.Drawing.Size(53, 13);
            this.lblKp.TabIndex = 103;
            this.lblKp.Text = "Kp:";
            // 
            // lblPoolHodFix
            // 
            this.lblPoolHodFix.AutoSize = true;
            this.lblPoolHodFix.Location = new System.Drawing.Point(13, 254);
            this.lblPoolHodFix.Name = "lblPoolHodFix";
            this.lblPoolHodFix.Size = new System.Drawing.Size(121, 13);
            this.lblPoolHodFix.TabIndex = 101;
            this.lblPoolHodFix.Text = "Pool hodinový fix:";
            // 
            // txtPoolHodFix
            // 
            this.txtPoolHodFix.BorderColor = System.Drawing.Color.Black;
            this.txtPoolHodFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoolHodFix.EnableNegativeNumber = false;
            this.txtPoolHodFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPoolHodFix.Format = "";
            this.txtPoolHodFix.FormatForValue = "N2";
            this.txtPoolHodFix.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtPoolHodFix.Location = new System.Drawing.Point(145, 252);
            this.txtPoolHodFix.MaxDblValue = double.MaxValue;
            this.txtPoolHodFix.MaxValue = int.MaxValue;
            this.txtPoolHodFix.Name = "txtPoolHodFix";
            this.txtPoolHodFix.Size = new System.Drawing.Size(156, 20);
            this.txtPoolHodFix.TabIndex = 7;
            this.txtPoolHodFix.UseAsNumericTextBox = true;
            this.txtPoolHodFix.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPoolHodFix.WaterMarkText = "";
            // 
            // lblPoolMesFix
            // 
            this.lblPoolMesFix.AutoSize = true;
            this.lblPoolMesFix.Location = new System.Drawing.Point(13, 280);
            this.lblPoolMesFix.Name = "lblPoolMesFix";
            this.lblPoolMesFix.Size = new System.Drawing.Size(119, 13);
            this.lblPoolMesFix.TabIndex = 101;
            this.lblPoolMesFix.Text = "Pool mesačný fix:";
            // 
            // txtPoolMesFix
            // 
            this.txtPoolMesFix.BorderColor = System.Drawing.Color.Black;
            this.txtPoolMesFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoolMesFix.EnableNegativeNumber = false;
            this.txtPoolMesFix.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPoolMesFix.Format = "";
            this.txtPoolMesFix.FormatForValue = "N2";
            this.txtPoolMesFix.InputType = TpvControls.MyTextBox.InputTypeEnum.Normal;
            this.txtPoolMesFix.Location = new System.Drawing.Point(145, 278);
            this.txtPoolMesFix.MaxDblValue = double.MaxValue;
            this.txtPoolMesFix.MaxValue = int.MaxValue;
            this.txtPoolMesFix.Name = "txtPoolMesFix";
            this.txtPoolMesFix.Size = new System.Drawing.Size(156, 20);
            this.txtPoolMesFix.TabIndex = 8;
            this.txtPoolMesFix.UseAsNumericTextBox = true;
            this.txtPoolMesFix.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtPoolMesFix.WaterMarkText = "";
            // 
            // chkVseobecny
            // 
            this.chkVseobecny.AutoSize = true;
            this.chkVseobecny.Location = new System.Drawing.Point(145, 304);
            this.chkVseobecny.Name = "chkVseobecny";
            this.chkVseobecny.Size = new System.Drawing.Size(129, 17);
            this.chkVseobecny.TabIndex = 117;
            this.chkVseobecny.Text = "Všeobecný";
            this.chkVseobecny.UseVisualStyleBackColor = true;
            // 
            // frmOhybacky_Koef_Edit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(424, 326);
            this.Controls.Add(this.chkVseobecny);
            this.Controls.Add(this.rtbTypNariadenia);
            this.Controls.Add(this.cboTypNariadenia);
            this.Controls.Add(this.txtPoolMesFix);
            this.Controls.Add(this.txtPoolHodFix);
            this.Controls.Add(this.txtMzdaHod);
            this.Controls.Add(this.txtKm);
            this.Controls.Add(this.cboOhybovy_Systém);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPercenta);
            this.Controls.Add(this.lblPoolMesFix);
            this.Controls.Add(this.txtKp);
            this.Controls.Add(this.lblPoolHodFix);
            this.Controls.Add(this.txtNazov);
            this.Controls.Add(this.lblMzdaHod);
            this.Controls.Add(this.lblNazov);
            this.Controls.Add(this.lblKm);
            this.Controls.Add(this.lblPercenta);
            this.Controls.Add(this.lblOhybovySystem);
            this.Controls.Add(this.lblKp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOhybacky_Koef_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Koeficient OS";
            this.Load += new System.EventHandler(this.Ohybacky_Koef_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private TpvControls.MyRtbSubSrcipt rtbTypNariadenia;
        private TpvControls.MyComboBox cboTypNariadenia;
        internal TpvControls.MyTextBox txtMzdaHod;
        internal TpvControls.MyTextBox txtKm;
        internal TpvControls.MyComboBox cboOhybovy_Systém;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyButton btnStorno;
        private TpvControls.MyButton btnSave;
        internal TpvControls.MyTextBox txtPercenta;
        internal TpvControls.MyTextBox txtKp;
        internal TpvControls.MyTextBox txtNazov;
        private System.Windows.Forms.Label lblMzdaHod;
        private System.Windows.Forms.Label lblNazov;
        private System.Windows.Forms.Label lblKm;
        private System.Windows.Forms.Label lblPercenta;
        private System.Windows.Forms.Label lblOhybovySystem;
        private System.Windows.Forms.Label lblKp;
        internal TpvControls.MyTextBox txtPoolMesFix;
        internal TpvControls.MyTextBox txtPoolHodFix;
        private System.Windows.Forms.Label lblPoolMesFix;
        private System.Windows.Forms.Label lblPoolHodFix;
        private System.Windows.Forms.CheckBox chkVseobecny;
    }
}
