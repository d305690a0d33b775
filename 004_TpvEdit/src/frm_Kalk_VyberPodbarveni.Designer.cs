namespace TpvEdit
{
    partial class frm_Kalk_VyberPodbarveni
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Kalk_VyberPodbarveni));
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.txtMaterial_Klice = new TpvControls.MyTextBox();
            this.txtMaterial_Klice_Nahore = new TpvControls.MyTextBox();
            this.txtMaterial_Klice_Dole = new TpvControls.MyTextBox();
            this.txtMaterial_Sklo_Klice = new TpvControls.MyTextBox();
            this.txtMaterial_Sklo = new TpvControls.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMaterial_Sklo_Klice_OD = new TpvControls.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmdVyberBarvu_MyBalls_Klice_Dole = new TpvControls.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmdVyberBarvu_MyBalls_Klice_Nahore = new TpvControls.MyButton();
            this.cmdVyberBarvu_MyBalls_Klice = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Klice_Dole = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Klice_Nahore = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Klice = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Materialy_KliceNahore = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Materialy_KliceDole = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Materialy_Klice = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Materialy_KliceOD = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Materialy_Sklo = new TpvControls.MyButton();
            this.cmdReset_MyBalls_Materialy_Zescela = new TpvControls.MyButton();
            this.cmdZrusit = new TpvControls.MyButton();
            this.cmdUloz = new TpvControls.MyButton();
            this.chkPouzitPodbarveni = new System.Windows.Forms.CheckBox();
            this.demoSetGray = new System.Windows.Forms.Button();
            this.demoSetOriginalColor = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtMaterial_Klice
            // 
            this.txtMaterial_Klice.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial_Klice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial_Klice.EnableNegativeNumber = false;
            this.txtMaterial_Klice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaterial_Klice.Format = "";
            this.txtMaterial_Klice.FormatForValue = "AlwaysThousandSeparator";
            this.txtMaterial_Klice.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
            this.txtMaterial_Klice.Location = new System.Drawing.Point(102, 44);
            this.txtMaterial_Klice.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMaterial_Klice.MaxValue = 2147483647;
            this.txtMaterial_Klice.Name = "txtMaterial_Klice";
            this.txtMaterial_Klice.Size = new System.Drawing.Size(100, 20);
            this.txtMaterial_Klice.TabIndex = 0;
            this.txtMaterial_Klice.Tag = "INFO0";
            this.txtMaterial_Klice.UseAsNumericTextBox = false;
            this.txtMaterial_Klice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial_Klice.WaterMarkText = "";
            // 
            // txtMaterial_Klice_Nahore
            // 
            this.txtMaterial_Klice_Nahore.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial_Klice_Nahore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial_Klice_Nahore.EnableNegativeNumber = false;
            this.txtMaterial_Klice_Nahore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaterial_Klice_Nahore.Format = "";
            this.txtMaterial_Klice_Nahore.FormatForValue = "AlwaysThousandSeparator";
            this.txtMaterial_Klice_Nahore.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
            this.txtMaterial_Klice_Nahore.Location = new System.Drawing.Point(102, 70);
            this.txtMaterial_Klice_Nahore.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMaterial_Klice_Nahore.MaxValue = 2147483647;
            this.txtMaterial_Klice_Nahore.Name = "txtMaterial_Klice_Nahore";
            this.txtMaterial_Klice_Nahore.Size = new System.Drawing.Size(100, 20);
            this.txtMaterial_Klice_Nahore.TabIndex = 1;
            this.txtMaterial_Klice_Nahore.Tag = "INFO1";
            this.txtMaterial_Klice_Nahore.UseAsNumericTextBox = false;
            this.txtMaterial_Klice_Nahore.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial_Klice_Nahore.WaterMarkText = "";
            // 
            // txtMaterial_Klice_Dole
            // 
            this.txtMaterial_Klice_Dole.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial_Klice_Dole.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial_Klice_Dole.EnableNegativeNumber = false;
            this.txtMaterial_Klice_Dole.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaterial_Klice_Dole.Format = "";
            this.txtMaterial_Klice_Dole.FormatForValue = "AlwaysThousandSeparator";
            this.txtMaterial_Klice_Dole.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
            this.txtMaterial_Klice_Dole.Location = new System.Drawing.Point(102, 96);
            this.txtMaterial_Klice_Dole.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMaterial_Klice_Dole.MaxValue = 2147483647;
            this.txtMaterial_Klice_Dole.Name = "txtMaterial_Klice_Dole";
            this.txtMaterial_Klice_Dole.Size = new System.Drawing.Size(100, 20);
            this.txtMaterial_Klice_Dole.TabIndex = 2;
            this.txtMaterial_Klice_Dole.Tag = "INFO3";
            this.txtMaterial_Klice_Dole.UseAsNumericTextBox = false;
            this.txtMaterial_Klice_Dole.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial_Klice_Dole.WaterMarkText = "";
            // 
            // txtMaterial_Sklo_Klice
            // 
            this.txtMaterial_Sklo_Klice.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial_Sklo_Klice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial_Sklo_Klice.EnableNegativeNumber = false;
            this.txtMaterial_Sklo_Klice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaterial_Sklo_Klice.Format = "";
            this.txtMaterial_Sklo_Klice.FormatForValue = "AlwaysThousandSeparator";
            this.txtMaterial_Sklo_Klice.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
            this.txtMaterial_Sklo_Klice.Location = new System.Drawing.Point(102, 122);
            this.txtMaterial_Sklo_Klice.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMaterial_Sklo_Klice.MaxValue = 2147483647;
            this.txtMaterial_Sklo_Klice.Name = "txtMaterial_Sklo_Klice";
            this.txtMaterial_Sklo_Klice.Size = new System.Drawing.Size(100, 20);
            this.txtMaterial_Sklo_Klice.TabIndex = 3;
            this.txtMaterial_Sklo_Klice.Tag = "INFO4";
            this.txtMaterial_Sklo_Klice.UseAsNumericTextBox = false;
            this.txtMaterial_Sklo_Klice.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial_Sklo_Klice.WaterMarkText = "";
            // 
            // txtMaterial_Sklo
            // 
            this.txtMaterial_Sklo.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial_Sklo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial_Sklo.EnableNegativeNumber = false;
            this.txtMaterial_Sklo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaterial_Sklo.Format = "";
            this.txtMaterial_Sklo.FormatForValue = "AlwaysThousandSeparator";
            this.txtMaterial_Sklo.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
            this.txtMaterial_Sklo.Location = new System.Drawing.Point(102, 148);
            this.txtMaterial_Sklo.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMaterial_Sklo.MaxValue = 2147483647;
            this.txtMaterial_Sklo.Name = "txtMaterial_Sklo";
            this.txtMaterial_Sklo.Size = new System.Drawing.Size(100, 20);
            this.txtMaterial_Sklo.TabIndex = 4;
            this.txtMaterial_Sklo.Tag = "INFO7";
            this.txtMaterial_Sklo.UseAsNumericTextBox = false;
            this.txtMaterial_Sklo.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial_Sklo.WaterMarkText = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Všeobecně";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Klíce - nahoře";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Klíce - dole";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Sklo - klíčnice";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Sklo, mimo klíčnici";
            // 
            // txtMaterial_Sklo_Klice_OD
            // 
            this.txtMaterial_Sklo_Klice_OD.BorderColor = System.Drawing.Color.Black;
            this.txtMaterial_Sklo_Klice_OD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaterial_Sklo_Klice_OD.EnableNegativeNumber = false;
            this.txtMaterial_Sklo_Klice_OD.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaterial_Sklo_Klice_OD.Format = "";
            this.txtMaterial_Sklo_Klice_OD.FormatForValue = "AlwaysThousandSeparator";
            this.txtMaterial_Sklo_Klice_OD.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
            this.txtMaterial_Sklo_Klice_OD.Location = new System.Drawing.Point(102, 174);
            this.txtMaterial_Sklo_Klice_OD.MaxDblValue = 1.7976931348623157E+308D;
            this.txtMaterial_Sklo_Klice_OD.MaxValue = 2147483647;
            this.txtMaterial_Sklo_Klice_OD.Name = "txtMaterial_Sklo_Klice_OD";
            this.txtMaterial_Sklo_Klice_OD.Size = new System.Drawing.Size(100, 20);
            this.txtMaterial_Sklo_Klice_OD.TabIndex = 5;
            this.txtMaterial_Sklo_Klice_OD.Tag = "INFO17";
            this.txtMaterial_Sklo_Klice_OD.UseAsNumericTextBox = false;
            this.txtMaterial_Sklo_Klice_OD.WaterMarkColor = System.Drawing.Color.Gray;
            this.txtMaterial_Sklo_Klice_OD.WaterMarkText = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 176);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Zesela";
            // 
            // cmdVyberBarvu_MyBalls_Klice_Dole
            // 
            this.cmdVyberBarvu_MyBalls_Klice_Dole.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdVyberBarvu_MyBalls_Klice_Dole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdVyberBarvu_MyBalls_Klice_Dole.ImageIndex = 0;
            this.cmdVyberBarvu_MyBalls_Klice_Dole.ImageList = this.imageList1;
            this.cmdVyberBarvu_MyBalls_Klice_Dole.Location = new System.Drawing.Point(208, 44);
            this.cmdVyberBarvu_MyBalls_Klice_Dole.Name = "cmdVyberBarvu_MyBalls_Klice_Dole";
            this.cmdVyberBarvu_MyBalls_Klice_Dole.RoundCorners = TpvControls.Corners.All;
            this.cmdVyberBarvu_MyBalls_Klice_Dole.Size = new System.Drawing.Size(20, 20);
            this.cmdVyberBarvu_MyBalls_Klice_Dole.TabIndex = 2;
            this.cmdVyberBarvu_MyBalls_Klice_Dole.TabStop = false;
            this.cmdVyberBarvu_MyBalls_Klice_Dole.Tag = "INFO0";
            this.cmdVyberBarvu_MyBalls_Klice_Dole.Click += new System.EventHandler(this.cmdVyberBarvu_MyBalls_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "results_icon&32.png");
            this.imageList1.Images.SetKeyName(1, "delete.png");
            this.imageList1.Images.SetKeyName(2, "Bluefish.png");
            // 
            // cmdVyberBarvu_MyBalls_Klice_Nahore
            // 
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.ImageIndex = 0;
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.ImageList = this.imageList1;
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.Location = new System.Drawing.Point(208, 70);
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.Name = "cmdVyberBarvu_MyBalls_Klice_Nahore";
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.RoundCorners = TpvControls.Corners.All;
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.Size = new System.Drawing.Size(20, 20);
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.TabIndex = 2;
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.TabStop = false;
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.Tag = "INFO1";
            this.cmdVyberBarvu_MyBalls_Klice_Nahore.Click += new System.EventHandler(this.cmdVyberBarvu_MyBalls_Click);
            // 
            // cmdVyberBarvu_MyBalls_Klice
            // 
            this.cmdVyberBarvu_MyBalls_Klice.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdVyberBarvu_MyBalls_Klice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdVyberBarvu_MyBalls_Klice.ImageIndex = 0;
            this.cmdVyberBarvu_MyBalls_Klice.ImageList = this.imageList1;
            this.cmdVyberBarvu_MyBalls_Klice.Location = new System.Drawing.Point(208, 96);
            this.cmdVyberBarvu_MyBalls_Klice.Name = "cmdVyberBarvu_MyBalls_Klice";
            this.cmdVyberBarvu_MyBalls_Klice.RoundCorners = TpvControls.Corners.All;
            this.cmdVyberBarvu_MyBalls_Klice.Size = new System.Drawing.Size(20, 20);
            this.cmdVyberBarvu_MyBalls_Klice.TabIndex = 2;
            this.cmdVyberBarvu_MyBalls_Klice.TabStop = false;
            this.cmdVyberBarvu_MyBalls_Klice.Tag = "INFO3";
            this.cmdVyberBarvu_MyBalls_Klice.Click += new System.EventHandler(this.cmdVyberBarvu_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Klice_Dole
            // 
            this.cmdReset_MyBalls_Klice_Dole.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Klice_Dole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Klice_Dole.ImageIndex = 0;
            this.cmdReset_MyBalls_Klice_Dole.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Klice_Dole.Location = new System.Drawing.Point(208, 122);
            this.cmdReset_MyBalls_Klice_Dole.Name = "cmdReset_MyBalls_Klice_Dole";
            this.cmdReset_MyBalls_Klice_Dole.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Klice_Dole.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Klice_Dole.TabIndex = 2;
            this.cmdReset_MyBalls_Klice_Dole.TabStop = false;
            this.cmdReset_MyBalls_Klice_Dole.Tag = "INFO4";
            this.cmdReset_MyBalls_Klice_Dole.Click += new System.EventHandler(this.cmdVyberBarvu_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Klice_Nahore
            // 
            this.cmdReset_MyBalls_Klice_Nahore.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Klice_Nahore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Klice_Nahore.ImageIndex = 0;
            this.cmdReset_MyBalls_Klice_Nahore.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Klice_Nahore.Location = new System.Drawing.Point(208, 148);
            this.cmdReset_MyBalls_Klice_Nahore.Name = "cmdReset_MyBalls_Klice_Nahore";
            this.cmdReset_MyBalls_Klice_Nahore.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Klice_Nahore.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Klice_Nahore.TabIndex = 2;
            this.cmdReset_MyBalls_Klice_Nahore.TabStop = false;
            this.cmdReset_MyBalls_Klice_Nahore.Tag = "INFO7";
            this.cmdReset_MyBalls_Klice_Nahore.Click += new System.EventHandler(this.cmdVyberBarvu_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Klice
            // 
            this.cmdReset_MyBalls_Klice.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Klice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Klice.ImageIndex = 0;
            this.cmdReset_MyBalls_Klice.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Klice.Location = new System.Drawing.Point(208, 174);
            this.cmdReset_MyBalls_Klice.Name = "cmdReset_MyBalls_Klice";
            this.cmdReset_MyBalls_Klice.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Klice.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Klice.TabIndex = 2;
            this.cmdReset_MyBalls_Klice.TabStop = false;
            this.cmdReset_MyBalls_Klice.Tag = "INFO17";
            this.cmdReset_MyBalls_Klice.Click += new System.EventHandler(this.cmdVyberBarvu_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Materialy_KliceNahore
            // 
            this.cmdReset_MyBalls_Materialy_KliceNahore.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Materialy_KliceNahore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Materialy_KliceNahore.ImageIndex = 1;
            this.cmdReset_MyBalls_Materialy_KliceNahore.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Materialy_KliceNahore.Location = new System.Drawing.Point(234, 44);
            this.cmdReset_MyBalls_Materialy_KliceNahore.Name = "cmdReset_MyBalls_Materialy_KliceNahore";
            this.cmdReset_MyBalls_Materialy_KliceNahore.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Materialy_KliceNahore.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Materialy_KliceNahore.TabIndex = 2;
            this.cmdReset_MyBalls_Materialy_KliceNahore.TabStop = false;
            this.cmdReset_MyBalls_Materialy_KliceNahore.Tag = "INFO0";
            this.cmdReset_MyBalls_Materialy_KliceNahore.Click += new System.EventHandler(this.cmdReset_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Materialy_KliceDole
            // 
            this.cmdReset_MyBalls_Materialy_KliceDole.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Materialy_KliceDole.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Materialy_KliceDole.ImageIndex = 1;
            this.cmdReset_MyBalls_Materialy_KliceDole.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Materialy_KliceDole.Location = new System.Drawing.Point(234, 70);
            this.cmdReset_MyBalls_Materialy_KliceDole.Name = "cmdReset_MyBalls_Materialy_KliceDole";
            this.cmdReset_MyBalls_Materialy_KliceDole.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Materialy_KliceDole.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Materialy_KliceDole.TabIndex = 3;
            this.cmdReset_MyBalls_Materialy_KliceDole.TabStop = false;
            this.cmdReset_MyBalls_Materialy_KliceDole.Tag = "INFO1";
            this.cmdReset_MyBalls_Materialy_KliceDole.Click += new System.EventHandler(this.cmdReset_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Materialy_Klice
            // 
            this.cmdReset_MyBalls_Materialy_Klice.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Materialy_Klice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Materialy_Klice.ImageIndex = 1;
            this.cmdReset_MyBalls_Materialy_Klice.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Materialy_Klice.Location = new System.Drawing.Point(234, 96);
            this.cmdReset_MyBalls_Materialy_Klice.Name = "cmdReset_MyBalls_Materialy_Klice";
            this.cmdReset_MyBalls_Materialy_Klice.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Materialy_Klice.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Materialy_Klice.TabIndex = 4;
            this.cmdReset_MyBalls_Materialy_Klice.TabStop = false;
            this.cmdReset_MyBalls_Materialy_Klice.Tag = "INFO3";
            this.cmdReset_MyBalls_Materialy_Klice.Click += new System.EventHandler(this.cmdReset_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Materialy_KliceOD
            // 
            this.cmdReset_MyBalls_Materialy_KliceOD.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Materialy_KliceOD.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Materialy_KliceOD.ImageIndex = 1;
            this.cmdReset_MyBalls_Materialy_KliceOD.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Materialy_KliceOD.Location = new System.Drawing.Point(234, 122);
            this.cmdReset_MyBalls_Materialy_KliceOD.Name = "cmdReset_MyBalls_Materialy_KliceOD";
            this.cmdReset_MyBalls_Materialy_KliceOD.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Materialy_KliceOD.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Materialy_KliceOD.TabIndex = 5;
            this.cmdReset_MyBalls_Materialy_KliceOD.TabStop = false;
            this.cmdReset_MyBalls_Materialy_KliceOD.Tag = "INFO4";
            this.cmdReset_MyBalls_Materialy_KliceOD.Click += new System.EventHandler(this.cmdReset_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Materialy_Sklo
            // 
            this.cmdReset_MyBalls_Materialy_Sklo.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Materialy_Sklo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Materialy_Sklo.ImageIndex = 1;
            this.cmdReset_MyBalls_Materialy_Sklo.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Materialy_Sklo.Location = new System.Drawing.Point(234, 148);
            this.cmdReset_MyBalls_Materialy_Sklo.Name = "cmdReset_MyBalls_Materialy_Sklo";
            this.cmdReset_MyBalls_Materialy_Sklo.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Materialy_Sklo.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Materialy_Sklo.TabIndex = 6;
            this.cmdReset_MyBalls_Materialy_Sklo.TabStop = false;
            this.cmdReset_MyBalls_Materialy_Sklo.Tag = "INFO7";
            this.cmdReset_MyBalls_Materialy_Sklo.Click += new System.EventHandler(this.cmdReset_MyBalls_Click);
            // 
            // cmdReset_MyBalls_Materialy_Zescela
            // 
            this.cmdReset_MyBalls_Materialy_Zescela.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdReset_MyBalls_Materialy_Zescela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdReset_MyBalls_Materialy_Zescela.ImageIndex = 1;
            this.cmdReset_MyBalls_Materialy_Zescela.ImageList = this.imageList1;
            this.cmdReset_MyBalls_Materialy_Zescela.Location = new System.Drawing.Point(234, 174);
            this.cmdReset_MyBalls_Materialy_Zescela.Name = "cmdReset_MyBalls_Materialy_Zescela";
            this.cmdReset_MyBalls_Materialy_Zescela.RoundCorners = TpvControls.Corners.All;
            this.cmdReset_MyBalls_Materialy_Zescela.Size = new System.Drawing.Size(20, 20);
            this.cmdReset_MyBalls_Materialy_Zescela.TabIndex = 7;
            this.cmdReset_MyBalls_Materialy_Zescela.TabStop = false;
            this.cmdReset_MyBalls_Materialy_Zescela.Tag = "INFO17";
            this.cmdReset_MyBalls_Materialy_Zescela.Click += new System.EventHandler(this.cmdReset_MyBalls_Click);
            // 
            // cmdZrusit
            // 
            this.cmdZrusit.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdZrusit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdZrusit.ImageIndex = 1;
            this.cmdZrusit.ImageList = this.imageList1;
            this.cmdZrusit.Location = new System.Drawing.Point(283, 73);
            this.cmdZrusit.Name = "cmdZrusit";
            this.cmdZrusit.RoundCorners = TpvControls.Corners.All;
            this.cmdZrusit.Size = new System.Drawing.Size(101, 23);
            this.cmdZrusit.TabIndex = 7;
            this.cmdZrusit.Text = "Zrušit";
            this.cmdZrusit.Click += new System.EventHandler(this.cmdZrusit_Click);
            // 
            // cmdUloz
            // 
            this.cmdUloz.BackColor = System.Drawing.Color.Gainsboro;
            this.cmdUloz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdUloz.ImageIndex = 2;
            this.cmdUloz.ImageList = this.imageList1;
            this.cmdUloz.Location = new System.Drawing.Point(283, 44);
            this.cmdUloz.Name = "cmdUloz";
            this.cmdUloz.RoundCorners = TpvControls.Corners.All;
            this.cmdUloz.Size = new System.Drawing.Size(101, 23);
            this.cmdUloz.TabIndex = 6;
            this.cmdUloz.Text = "Uložit";
            this.cmdUloz.Click += new System.EventHandler(this.cmdUloz_Click);
            // 
            // chkPouzitPodbarveni
            // 
            this.chkPouzitPodbarveni.AutoSize = true;
            this.chkPouzitPodbarveni.Location = new System.Drawing.Point(15, 12);
            this.chkPouzitPodbarveni.Name = "chkPouzitPodbarveni";
            this.chkPouzitPodbarveni.Size = new System.Drawing.Size(175, 17);
            this.chkPouzitPodbarveni.TabIndex = 11;
            this.chkPouzitPodbarveni.Text = "Použít podbarvení na tlačítkách";
            this.chkPouzitPodbarveni.UseVisualStyleBackColor = true;
            this.chkPouzitPodbarveni.CheckedChanged += new System.EventHandler(this.chkPouzitPodbarveni_CheckedChanged);
            // 
            // demoSetGray
            // 
            this.demoSetGray.Location = new System.Drawing.Point(293, 140);
            this.demoSetGray.Name = "demoSetGray";
            this.demoSetGray.Size = new System.Drawing.Size(75, 23);
            this.demoSetGray.TabIndex = 12;
            this.demoSetGray.Text = "demoSetGray";
            this.demoSetGray.UseVisualStyleBackColor = true;
            this.demoSetGray.Visible = false;
            this.demoSetGray.Click += new System.EventHandler(this.demoSetGray_Click);
            // 
            // demoSetOriginalColor
            // 
            this.demoSetOriginalColor.Location = new System.Drawing.Point(293, 174);
            this.demoSetOriginalColor.Name = "demoSetOriginalColor";
            this.demoSetOriginalColor.Size = new System.Drawing.Size(75, 23);
            this.demoSetOriginalColor.TabIndex = 12;
            this.demoSetOriginalColor.Text = "demoSetOriginalColor";
            this.demoSetOriginalColor.UseVisualStyleBackColor = true;
            this.demoSetOriginalColor.Visible = false;
            this.demoSetOriginalColor.Click += new System.EventHandler(this.cmdZkopiroval_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(163, 200);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 13;
            this.textBox1.Visible = false;
            // 
            // frm_Kalk_VyberPodbarveni
            // 
            this.AcceptButton = this.cmdUloz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdZrusit;
            this.ClientSize = new System.Drawing.Size(396, 207);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.demoSetOriginalColor);
            this.Controls.Add(this.demoSetGray);
            this.Controls.Add(this.chkPouzitPodbarveni);
            this.Controls.Add(this.cmdZrusit);
            this.Controls.Add(this.cmdUloz);
            this.Controls.Add(this.cmdReset_MyBalls_Materialy_Zescela);
            this.Controls.Add(this.cmdReset_MyBalls_Materialy_Sklo);
            this.Controls.Add(this.cmdReset_MyBalls_Materialy_KliceOD);
            this.Controls.Add(this.cmdReset_MyBalls_Materialy_Klice);
            this.Controls.Add(this.cmdReset_MyBalls_Materialy_KliceDole);
            this.Controls.Add(this.cmdReset_MyBalls_Klice);
            this.Controls.Add(this.cmdReset_MyBalls_Klice_Nahore);
            this.Controls.Add(this.cmdReset_MyBalls_Klice_Dole);
            this.Controls.Add(this.cmdVyberBarvu_MyBalls_Klice);
            this.Controls.Add(this.cmdVyberBarvu_MyBalls_Klice_Nahore);
            this.Controls.Add(this.cmdReset_MyBalls_Materialy_KliceNahore);
            this.Controls.Add(this.cmdVyberBarvu_MyBalls_Klice_Dole);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMaterial_Sklo_Klice_OD);
            this.Controls.Add(this.txtMaterial_Sklo);
            this.Controls.Add(this.txtMaterial_Sklo_Klice);
            this.Controls.Add(this.txtMaterial_Klice_Dole);
            this.Controls.Add(this.txtMaterial_Klice_Nahore);
            this.Controls.Add(this.txtMaterial_Klice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Kalk_VyberPodbarveni";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Volba podbarvení";
            this.Load += new System.EventHandler(this.frm_Kalk_VyberPodbarveni_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ColorDialog colorDialog1;
        private TpvControls.MyTextBox txtMaterial_Klice;
        private TpvControls.MyTextBox txtMaterial_Klice_Nahore;
        private TpvControls.MyTextBox txtMaterial_Klice_Dole;
        private TpvControls.MyTextBox txtMaterial_Sklo_Klice;
        private TpvControls.MyTextBox txtMaterial_Sklo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TpvControls.MyTextBox txtMaterial_Sklo_Klice_OD;
        private System.Windows.Forms.Label label6;
        private TpvControls.MyButton cmdVyberBarvu_MyBalls_Klice_Dole;
        private System.Windows.Forms.ImageList imageList1;
        private TpvControls.MyButton cmdVyberBarvu_MyBalls_Klice_Nahore;
        private TpvControls.MyButton cmdVyberBarvu_MyBalls_Klice;
        private TpvControls.MyButton cmdReset_MyBalls_Klice_Dole;
        private TpvControls.MyButton cmdReset_MyBalls_Klice_Nahore;
        private TpvControls.MyButton cmdReset_MyBalls_Klice;
        private TpvControls.MyButton cmdReset_MyBalls_Materialy_KliceNahore;
        private TpvControls.MyButton cmdReset_MyBalls_Materialy_KliceDole;
        private TpvControls.MyButton cmdReset_MyBalls_Materialy_Klice;
        private TpvControls.MyButton cmdReset_MyBalls_Materialy_KliceOD;
        private TpvControls.MyButton cmdReset_MyBalls_Materialy_Sklo;
        private TpvControls.MyButton cmdReset_MyBalls_Materialy_Zescela;
        private TpvControls.MyButton cmdZrusit;
        private TpvControls.MyButton cmdUloz;
        private System.Windows.Forms.CheckBox chkPouzitPodbarveni;
        private System.Windows.Forms.Button demoSetGray;
        private System.Windows.Forms.Button demoSetOriginalColor;
        private System.Windows.Forms.TextBox textBox1;
    }
}
