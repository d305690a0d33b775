namespace TpvEdit
{
    partial class frmPraskLak_Koef_Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPraskLak_Koef_Edit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtMnozstviKm = new TpvControls.MyTextBox();
            this.cboTyp = new TpvControls.MyComboBox();
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.btnStorno = new TpvControls.MyButton();
            this.btnUlozit = new TpvControls.MyButton();
            this.txtGb = new TpvControls.MyTextBox();
            this.txtCena = new TpvControls.MyTextBox();
            this.txtNazev = new TpvControls.MyTextBox();
            this.lblNazev = new System.Windows.Forms.Label();
            this.lblMnozstviKm = new System.Windows.Forms.Label();
            this.lblGb = new System.Windows.Forms.Label();
            this.lblValuta = new System.Windows.Forms.Label();
            this.lblCena = new System.Windows.Forms.Label();
            this.lblKsH = new System.Windows.Forms.Label();
            this.lblKm = new System.Windows.Forms.Label();
            this.txtKsH = new TpvControls.MyTextBox();
            this.txtKm = new TpvControls.MyTextBox();
            this.lblJednotkusCas = new System.Windows.Forms.Label();
            this.txtJednotkusCas = new TpvControls.MyTextBox();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ulozit.png");
            this.imageList1.Images.SetKeyName(1, "storno.png");
            this.imageList1.Images.SetKeyName(2, "pridat.png");
            this.imageList1.Images.SetKeyName(3, "smazat.png");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtMnozstviKm
            // 
            this.txtMnozstviKm.BorderColor = System.Drawing.Color.Black;
            this.txtMnozstviKm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMnozstviKm.EnableNegativeNumber = false;
            this.txtMnozstviKm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtMnozstviKm.Format = "";
            this.txtMnozstviKm.FormatForValue = "N2";
            this.txtMnozstviKm.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtMnozstviKm.Location = new System.Drawing.Point(231, 146);
            this.txtMnozstviKm.MaxDblValue = double.MaxValue;
            this.txtMnozstviKm.MaxValue = int.MaxValue;
            this.txtMnozstviKm.Name = "txtMnozstviKm";
            this.txtMnozstviKm.Size = new System.Drawing.Size(156, 20);
            this.txtMnozstviKm.TabIndex = 3;
            this.txtMnozstviKm.UseAsNumericTextBox = true;
            this.txtMnozstviKm.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMnozstviKm.WaterMarkText = "";
            // 
            // cboTyp
            // 
            this.cboTyp.BorderColor = System.Drawing.Color.Black;
            this.cboTyp.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cboTyp.CrossDisabled = false;
            this.cboTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTyp.FormattingEnabled = true;
            this.cboTyp.Location = new System.Drawing.Point(231, 172);
            this.cboTyp.Name = "cboTyp";
            this.cboTyp.Size = new System.Drawing.Size(156, 21);
            this.cboTyp.TabIndex = 4;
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
            this.lblGradient1.Size = new System.Drawing.Size(509, 46);
            this.lblGradient1.TabIndex = 106;
            this.lblGradient1.Text = "Operace";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStorno
            // 
            this.btnStorno.BackColor = System.Drawing.Color.Gainsboro;
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.ImageIndex = 1;
            this.btnStorno.ImageList = this.imageList1;
            this.btnStorno.Location = new System.Drawing.Point(401, 271);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.RoundCorners = TpvControls.Corners.All;
            this.btnStorno.Size = new System.Drawing.Size(101, 23);
            this.btnStorno.TabIndex = 9;
            this.btnStorno.Text = "Storno";
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.BackColor = System.Drawing.Color.Gainsboro;
            this.btnUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUlozit.ImageIndex = 0;
            this.btnUlozit.ImageList = this.imageList1;
            this.btnUlozit.Location = new System.Drawing.Point(401, 68);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.RoundCorners = TpvControls.Corners.All;
            this.btnUlozit.Size = new System.Drawing.Size(101, 23);
            this.btnUlozit.TabIndex = 8;
            this.btnUlozit.Text = "Uložit";
            this.btnUlozit.Click += new System.EventHandler(this.ulozit_Click);
            // 
            // txtGb
            // 
            this.txtGb.BorderColor = System.Drawing.Color.Black;
            this.txtGb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGb.EnableNegativeNumber = false;
            this.txtGb.Format = "";
            this.txtGb.FormatForValue = "N2";
            this.txtGb.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtGb.Location = new System.Drawing.Point(231, 120);
            this.txtGb.MaxDblValue = double.MaxValue;
            this.txtGb.MaxValue = int.MaxValue;
            this.txtGb.Name = "txtGb";
            this.txtGb.Size = new System.Drawing.Size(156, 20);
            this.txtGb.TabIndex = 2;
            this.txtGb.UseAsNumericTextBox = true;
            this.txtGb.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtGb.WaterMarkText = "";
            // 
            // txtCena
            // 
            this.txtCena.BorderColor = System.Drawing.Color.Black;
            this.txtCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCena.EnableNegativeNumber = false;
            this.txtCena.Format = "";
            this.txtCena.FormatForValue = "N2";
            this.txtCena.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtCena.Location = new System.Drawing.Point(231, 94);
            this.txtCena.MaxDblValue = double.MaxValue;
            this.txtCena.MaxValue = int.MaxValue;
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(156, 20);
            this.txtCena.TabIndex = 1;
            this.txtCena.UseAsNumericTextBox = true;
            this.txtCena.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtCena.WaterMarkText = "";
            // 
            // txtNazev
            // 
            this.txtNazev.BorderColor = System.Drawing.Color.Black;
            this.txtNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNazev.EnableNegativeNumber = false;
            this.txtNazev.Format = "";
            this.txtNazev.FormatForValue = "N2";
            this.txtNazev.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtNazev.Location = new System.Drawing.Point(231, 68);
            this.txtNazev.MaxDblValue = double.MaxValue;
            this.txtNazev.MaxValue = int.MaxValue;
            this.txtNazev.Name = "txtNazev";
            this.txtNazev.Size = new System.Drawing.Size(156, 20);
            this.txtNazev.TabIndex = 0;
            this.txtNazev.UseAsNumericTextBox = false;
            this.txtNazev.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtNazev.WaterMarkText = "";
            // 
            // lblNazev
            // 
            this.lblNazev.AutoSize = true;
            this.lblNazev.Location = new System.Drawing.Point(13, 70);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(41, 13);
            this.lblNazev.TabIndex = 105;
            this.lblNazev.Text = "Název:";
            // 
            // lblMnozstviKm
            // 
            this.lblMnozstviKm.AutoSize = true;
            this.lblMnozstviKm.Location = new System.Drawing.Point(13, 148);
            this.lblMnozstviKm.Name = "lblMnozstviKm";
            this.lblMnozstviKm.Size = new System.Drawing.Size(89, 13);
            this.lblMnozstviKm.TabIndex = 102;
            this.lblMnozstviKm.Text = "Množství km:";
            // 
            // lblGb
            // 
            this.lblGb.AutoSize = true;
            this.lblGb.Location = new System.Drawing.Point(13, 122);
            this.lblGb.Name = "lblGb";
            this.lblGb.Size = new System.Drawing.Size(23, 13);
            this.lblGb.TabIndex = 100;
            this.lblGb.Text = "Gb:";
            // 
            // lblValuta
            // 
            this.lblValuta.AutoSize = true;
            this.lblValuta.Location = new System.Drawing.Point(13, 175);
            this.lblValuta.Name = "lblValuta";
            this.lblValuta.Size = new System.Drawing.Size(67, 13);
            this.lblValuta.TabIndex = 104;
            this.lblValuta.Text = "Valuta:";
            // 
            // lblCena
            // 
            this.lblCena.AutoSize = true;
            this.lblCena.Location = new System.Drawing.Point(13, 96);
            this.lblCena.Name = "lblCena";
            this.lblCena.Size = new System.Drawing.Size(53, 13);
            this.lblCena.TabIndex = 103;
            this.lblCena.Text = "Cena:";
            // 
            // lblKsH
            // 
            this.lblKsH.AutoSize = true;
            this.lblKsH.Location = new System.Drawing.Point(13, 227);
            this.lblKsH.Name = "lblKsH";
            this.lblKsH.Size = new System.Drawing.Size(203, 13);
            this.lblKsH.TabIndex = 100;
            this.lblKsH.Text = "Ks/h:";
            // 
            // lblKm
            // 
            this.lblKm.AutoSize = true;
            this.lblKm.Location = new System.Drawing.Point(13, 253);
            this.lblKm.Name = "lblKm";
            this.lblKm.Size = new System.Drawing.Size(205, 13);
            this.lblKm.TabIndex = 102;
            this.lblKm.Text = "Km:";
            // 
            // txtKsH
            // 
            this.txtKsH.BorderColor = System.Drawing.Color.Black;
            this.txtKsH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKsH.EnableNegativeNumber = false;
            this.txtKsH.Format = "";
            this.txtKsH.FormatForValue = "N2";
            this.txtKsH.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtKsH.Location = new System.Drawing.Point(231, 225);
            this.txtKsH.MaxDblValue = double.MaxValue;
            this.txtKsH.MaxValue = int.MaxValue;
            this.txtKsH.Name = "txtKsH";
            this.txtKsH.Size = new System.Drawing.Size(156, 20);
            this.txtKsH.TabIndex = 6;
            this.txtKsH.UseAsNumericTextBox = true;
            this.txtKsH.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKsH.WaterMarkText = "";
            // 
            // txtKm
            // 
            this.txtKm.BorderColor = System.Drawing.Color.Black;
            this.txtKm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKm.EnableNegativeNumber = false;
            this.txtKm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtKm.Format = "";
            this.txtKm.FormatForValue = "N2";
            this.txtKm.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtKm.Location = new System.Drawing.Point(231, 251);
            this.txtKm.MaxDblValue = double.MaxValue;
            this.txtKm.MaxValue = int.MaxValue;
            this.txtKm.Name = "txtKm";
            this.txtKm.Size = new System.Drawing.Size(156, 20);
            this.txtKm.TabIndex = 7;
            this.txtKm.UseAsNumericTextBox = true;
            this.txtKm.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtKm.WaterMarkText = "";
            // 
            // lblJednotkusCas
            // 
            this.lblJednotkusCas.AutoSize = true;
            this.lblJednotkusCas.Location = new System.Drawing.Point(13, 201);
            this.lblJednotkusCas.Name = "lblJednotkusCas";
            this.lblJednotkusCas.Size = new System.Drawing.Size(201, 13);
            this.lblJednotkusCas.TabIndex = 100;
            this.lblJednotkusCas.Text = "Jednotkový čas:";
            // 
            // txtJednotkusCas
            // 
            this.txtJednotkusCas.BorderColor = System.Drawing.Color.Black;
            this.txtJednotkusCas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJednotkusCas.EnableNegativeNumber = false;
            this.txtJednotkusCas.Format = "";
            this.txtJednotkusCas.FormatForValue = "N2";
            this.txtJednotkusCas.InputType = TpvControls.MyTextBox.InputTypeEnum.None;
            this.txtJednotkusCas.Location = new System.Drawing.Point(231, 199);
            this.txtJednotkusCas.MaxDblValue = double.MaxValue;
            this.txtJednotkusCas.MaxValue = int.MaxValue;
            this.txtJednotkusCas.Name = "txtJednotkusCas";
            this.txtJednotkusCas.Size = new System.Drawing.Size(156, 20);
            this.txtJednotkusCas.TabIndex = 5;
            this.txtJednotkusCas.UseAsNumericTextBox = true;
            this.txtJednotkusCas.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtJednotkusCas.WaterMarkText = "";
            // 
            // chkDefault
            // 
            this.chkDefault.AutoSize = true;
            this.chkDefault.Location = new System.Drawing.Point(231, 277);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(129, 17);
            this.chkDefault.TabIndex = 117;
            this.chkDefault.Text = "Výchozí hodnota";
            this.chkDefault.UseVisualStyleBackColor = true;
            // 
            // frmPraskLak_Koef_Edit
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(509, 304);
            this.Controls.Add(this.chkDefault);
            this.Controls.Add(this.txtKm);
            this.Controls.Add(this.txtMnozstviKm);
            this.Controls.Add(this.cboTyp);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.txtJednotkusCas);
            this.Controls.Add(this.txtKsH);
            this.Controls.Add(this.txtGb);
            this.Controls.Add(this.txtCena);
            this.Controls.Add(this.txtNazev);
            this.Controls.Add(this.lblKm);
            this.Controls.Add(this.lblJednotkusCas);
            this.Controls.Add(this.lblNazev);
            this.Controls.Add(this.lblKsH);
            this.Controls.Add(this.lblMnozstviKm);
            this.Controls.Add(this.lblGb);
            this.Controls.Add(this.lblValuta);
            this.Controls.Add(this.lblCena);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPraskLak_Koef_Edit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Operace";
            this.Load += new System.EventHandler(this.frmPraskLak_Koef_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        internal TpvControls.MyTextBox txtMnozstviKm;
        internal TpvControls.MyComboBox cboTyp;
        private TpvControls.MylblGradient lblGradient1;
        private TpvControls.MyButton btnStorno;
        private TpvControls.MyButton btnUlozit;
        internal TpvControls.MyTextBox txtGb;
        internal TpvControls.MyTextBox txtCena;
        internal TpvControls.MyTextBox txtNazev;
        private System.Windows.Forms.Label lblNazev;
        private System.Windows.Forms.Label lblMnozstviKm;
        private System.Windows.Forms.Label lblGb;
        private System.Windows.Forms.Label lblValuta;
        private System.Windows.Forms.Label lblCena;
        internal TpvControls.MyTextBox txtKm;
        internal TpvControls.MyTextBox txtKsH;
        private System.Windows.Forms.Label lblKm;
        private System.Windows.Forms.Label lblKsH;
        internal TpvControls.MyTextBox txtJednotkusCas;
        private System.Windows.Forms.Label lblJednotkusCas;
        private System.Windows.Forms.CheckBox chkDefault;
    }
}
