/*
 * Declares and lays out the child controls of the same control and wires their events: TextChanged
 * on txtVzorec1, txtVzorec3, txtVzorec4, txtR3 and txt_predpozetrovana to the recalculation
 * handlers, SelectedIndexChanged on cmb_bazVzorce and cmbTloustka, Load, and the Click of
 * btnUlozVzorec to btnAuto_Click. The Name values set here are what the logic finds through
 * Controls.Find, so renaming a control changes which box a formula variable or XML column reaches.
 */
using System.Drawing;
using System.Windows.Forms;

namespace tpv_m
{
    public sealed partial class uc_SvarVzorce : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        private Button btn_Hmotnost;
        private Label lb_Dl;
        private Label lb_Hm;
        private Label lb_Delka;
        private Label lb_Mn;
        private Label lb_Mnozstvi;
        /// <summary>
        /// These four boxes are hidden: txt_Dlzka and txtMnozstvo receive results, while
        /// txt_vzorec4 and txt_all3 hold the length and quantity expressions being evaluated.
        /// </summary>
        private TpvControls.MyTextBox txt_Dlzka;
        private TpvControls.MyTextBox txtMnozstvo;
        private TpvControls.MyTextBox txt_vzorec4;
        private TpvControls.MyTextBox txt_all3;
        private Label lb_vzorec1;
        private Label lb_vzorec2;
        private Label Label2;
        private Label lb_vzorec3;
        private Label Label3;
        private Label Label4;
        private Label lbSirOp;
        private Label lb_VyrVzor;
        private Label Label13;
        private Label lb_Hlinik;
        private Label lb_vzorec4;
        private Label lb_vzorec5;
        private Label lb_TenkyPlech;
        internal TpvControls.MyComboBox cmbSirka;
        internal TpvControls.MyComboBox cmbDruhOpatreni;
        internal TpvControls.MyComboBox cmbDruhMat;
        internal TpvControls.MyComboBox cmb_Z_lepic;
        internal TpvControls.MyComboBox cmbTloustka;
        internal TpvControls.MyComboBox cmbTypMat;
        internal TpvControls.MyTextBox txtVzorec1;
        /// <summary>
        /// txtVzorec2 has no TextChanged handler, so values Prepocitej writes into it do not start
        /// another recalculation.
        /// </summary>
        internal TpvControls.MyTextBox txtVzorec2;
        internal TpvControls.MyTextBox txtVzorec3;
        internal TpvControls.MyTextBox txtVzorec4;
        internal TpvControls.MyTextBox txtR3;
        private Label lb_PlechTyc;
        /// <summary>
        /// Shows the validation marks set by Zkontroluj.
        /// </summary>
        private ErrorProvider ErrorProvider;
        public TpvControls.MyNumericUpDown NumericUpDown1;
        private Label lbl_Construction;
        public TpvControls.MyTextBox txtCislo;
        private ToolTip toolTip1;
        public TpvControls.MyTextBox txtPoznamky;
        private Label lbl_Results;
        internal TpvControls.MyTextBox txtR2;
        internal TpvControls.MyTextBox txt_pocMist;
        internal TpvControls.MyTextBox txtR1;
        private Label lb_rr3;
        private Label lb_rr2;
        private Label lb_Se;
        public Label lb_bazVzorce;
        private TpvControls.MyButton btnUlozVzorec;
        private Label lb_rr4;
        internal TpvControls.MyTextBox txt_vzorec3;
        internal PictureBox pic_Vzorec;
        public TpvControls.MyTextBox txt_predpozetrovana;
        public TpvControls.MyComboBox cmb_bazVzorce;

        /// <summary>
        /// Layout and wiring only; it runs from the constructor before Load, so no data is bound
        /// yet.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btn_Hmotnost = new Button();
            lb_Dl = new Label();
            lb_Hm = new Label();
            lb_Delka = new Label();
            lb_Mn = new Label();
            lb_Mnozstvi = new Label();
            lb_vzorec1 = new Label();
            lb_vzorec2 = new Label();
            Label2 = new Label();
            lb_vzorec3 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            lbSirOp = new Label();
            lb_VyrVzor = new Label();
            Label13 = new Label();
            lb_Hlinik = new Label();
            lb_vzorec4 = new Label();
            lb_vzorec5 = new Label();
            lb_TenkyPlech = new Label();
            lb_PlechTyc = new Label();
            pic_Vzorec = new PictureBox();
            ErrorProvider = new ErrorProvider(components);
            lb_bazVzorce = new Label();
            lbl_Construction = new Label();
            toolTip1 = new ToolTip(components);
            lb_Se = new Label();
            txtVzorec1 = new TpvControls.MyTextBox();
            txtVzorec2 = new TpvControls.MyTextBox();
            txtVzorec3 = new TpvControls.MyTextBox();
            txtVzorec4 = new TpvControls.MyTextBox();
            txtR2 = new TpvControls.MyTextBox();
            txt_pocMist = new TpvControls.MyTextBox();
            txtR1 = new TpvControls.MyTextBox();
            txtR3 = new TpvControls.MyTextBox();
            lbl_Results = new Label();
            lb_rr3 = new Label();
            lb_rr2 = new Label();
            lb_rr4 = new Label();
            txt_vzorec3 = new TpvControls.MyTextBox();
            btnUlozVzorec = new TpvControls.MyButton();
            txtPoznamky = new TpvControls.MyTextBox();
            NumericUpDown1 = new TpvControls.MyNumericUpDown();
            txtCislo = new TpvControls.MyTextBox();
            cmbSirka = new TpvControls.MyComboBox();
            cmbDruhOpatreni = new TpvControls.MyComboBox();
            cmbDruhMat = new TpvControls.MyComboBox();
            cmb_Z_lepic = new TpvControls.MyComboBox();
            cmbTloustka = new TpvControls.MyComboBox();
            cmbTypMat = new TpvControls.MyComboBox();
            txt_Dlzka = new TpvControls.MyTextBox();
            txtMnozstvo = new TpvControls.MyTextBox();
            txt_vzorec4 = new TpvControls.MyTextBox();
            txt_all3 = new TpvControls.MyTextBox();
            txt_predpozetrovana = new TpvControls.MyTextBox();
            cmb_bazVzorce = new TpvControls.MyComboBox();
            ((System.ComponentModel.ISupportInitialize)pic_Vzorec).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).BeginInit();
            SuspendLayout();
            // 
            // btn_Hmotnost
            // 
            btn_Hmotnost.Location = new Point(3, 384);
            btn_Hmotnost.Name = "btn_Hmotnost";
            btn_Hmotnost.Size = new Size(75, 23);
            btn_Hmotnost.TabIndex = 54;
            btn_Hmotnost.Text = "btn_Hmotnost";
            btn_Hmotnost.UseVisualStyleBackColor = true;
            btn_Hmotnost.Visible = false;
            // 
            // lb_Dl
            // 
            lb_Dl.AutoSize = true;
            lb_Dl.Location = new Point(-3, 488);
            lb_Dl.Name = "lb_Dl";
            lb_Dl.Size = new Size(23, 13);
            lb_Dl.TabIndex = 51;
            lb_Dl.Text = "lb_Delka";
            // 
            // lb_Hm
            // 
            lb_Hm.AutoSize = true;
            lb_Hm.Location = new Point(211, 488);
            lb_Hm.Name = "lb_Hm";
            lb_Hm.Size = new Size(23, 13);
            lb_Hm.TabIndex = 50;
            lb_Hm.Text = "lb_Delka";
            // 
            // lb_Delka
            // 
            lb_Delka.AutoSize = true;
            lb_Delka.Location = new Point(76, 488);
            lb_Delka.Name = "lb_Delka";
            lb_Delka.Size = new Size(23, 13);
            lb_Delka.TabIndex = 49;
            lb_Delka.Text = "lb_Delka";
            // 
            // lb_Mn
            // 
            lb_Mn.AutoSize = true;
            lb_Mn.Location = new Point(-3, 465);
            lb_Mn.Name = "lb_Mn";
            lb_Mn.Size = new Size(25, 13);
            lb_Mn.TabIndex = 53;
            lb_Mn.Text = "lb_Mnozstvi";
            // 
            // lb_Mnozstvi
            // 
            lb_Mnozstvi.AutoSize = true;
            lb_Mnozstvi.Location = new Point(76, 465);
            lb_Mnozstvi.Name = "lb_Mnozstvi";
            lb_Mnozstvi.Size = new Size(25, 13);
            lb_Mnozstvi.TabIndex = 52;
            lb_Mnozstvi.Text = "lb_Mnozstvi";
            // 
            // lb_vzorec1
            // 
            lb_vzorec1.AutoSize = true;
            lb_vzorec1.Location = new Point(321, 240);
            lb_vzorec1.Name = "lb_vzorec1";
            lb_vzorec1.Size = new Size(40, 13);
            lb_vzorec1.TabIndex = 48;
            lb_vzorec1.Tag = "vzorec6p";
            lb_vzorec1.Text = "vzorec1";
            // 
            // lb_vzorec2
            // 
            lb_vzorec2.AutoSize = true;
            lb_vzorec2.Location = new Point(283, 240);
            lb_vzorec2.Name = "lb_vzorec2";
            lb_vzorec2.Size = new Size(38, 13);
            lb_vzorec2.TabIndex = 41;
            lb_vzorec2.Tag = "vzorec5p";
            lb_vzorec2.Text = "vzorec2";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(6, 183);
            Label2.Name = "Label2";
            Label2.Size = new Size(94, 13);
            Label2.TabIndex = 34;
            Label2.Text = "Druh matr.";
            // 
            // lb_vzorec3
            // 
            lb_vzorec3.AutoSize = true;
            lb_vzorec3.Location = new Point(245, 240);
            lb_vzorec3.Name = "lb_vzorec3";
            lb_vzorec3.Size = new Size(38, 13);
            lb_vzorec3.TabIndex = 39;
            lb_vzorec3.Tag = "vzorec4p";
            lb_vzorec3.Text = "vzorec3";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(6, 163);
            Label3.Name = "Label3";
            Label3.Size = new Size(37, 13);
            Label3.TabIndex = 32;
            Label3.Text = "Barva:";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(6, 83);
            Label4.Name = "Label4";
            Label4.Size = new Size(68, 13);
            Label4.TabIndex = 38;
            Label4.Text = "Druh pozink.";
            // 
            // lbSirOp
            // 
            lbSirOp.AutoSize = true;
            lbSirOp.Location = new Point(6, 143);
            lbSirOp.Name = "lbSirOp";
            lbSirOp.Size = new Size(122, 13);
            lbSirOp.TabIndex = 35;
            lbSirOp.Text = "Šířka plechu - výpočet ohybů";
            // 
            // lb_VyrVzor
            // 
            lb_VyrVzor.AutoSize = true;
            lb_VyrVzor.Location = new Point(6, 103);
            lb_VyrVzor.Name = "lb_VyrVzor";
            lb_VyrVzor.Size = new Size(92, 13);
            lb_VyrVzor.TabIndex = 36;
            lb_VyrVzor.Text = "Výrobní vzorec";
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Location = new Point(6, 123);
            Label13.Name = "Label13";
            Label13.Size = new Size(100, 13);
            Label13.TabIndex = 37;
            Label13.Text = "Šířka plechu OP";
            // 
            // lb_Hlinik
            // 
            lb_Hlinik.AutoSize = true;
            lb_Hlinik.Location = new Point(6, 44);
            lb_Hlinik.Name = "lb_Hlinik";
            lb_Hlinik.Size = new Size(98, 13);
            lb_Hlinik.TabIndex = 33;
            lb_Hlinik.Text = "Typ plechu tloušťka";
            // 
            // lb_vzorec4
            // 
            lb_vzorec4.AutoSize = true;
            lb_vzorec4.Location = new Point(209, 240);
            lb_vzorec4.Name = "lb_vzorec4";
            lb_vzorec4.Size = new Size(38, 13);
            lb_vzorec4.TabIndex = 47;
            lb_vzorec4.Tag = "vzorec3p";
            lb_vzorec4.Text = "vzorec4";
            // 
            // lb_vzorec5
            // 
            lb_vzorec5.AutoSize = true;
            lb_vzorec5.Location = new Point(173, 240);
            lb_vzorec5.Name = "lb_vzorec5";
            lb_vzorec5.Size = new Size(27, 13);
            lb_vzorec5.TabIndex = 45;
            lb_vzorec5.Tag = "vzorec2p";
            lb_vzorec5.Text = "Vzorec5";
            // 
            // lb_TenkyPlech
            // 
            lb_TenkyPlech.AutoSize = true;
            lb_TenkyPlech.Location = new Point(6, 25);
            lb_TenkyPlech.Name = "lb_TenkyPlech";
            lb_TenkyPlech.Size = new Size(59, 13);
            lb_TenkyPlech.TabIndex = 44;
            lb_TenkyPlech.Text = "Druh plechu";
            // 
            // lb_PlechTyc
            // 
            lb_PlechTyc.AutoSize = true;
            lb_PlechTyc.Font = new Font("Tahoma", 8.25f, FontStyle.Underline, GraphicsUnit.Point, 238);
            lb_PlechTyc.Location = new Point(6, 240);
            lb_PlechTyc.Name = "lb_PlechTyc";
            lb_PlechTyc.Size = new Size(91, 13);
            lb_PlechTyc.TabIndex = 33;
            lb_PlechTyc.Text = "Výstup - vzorce:";
            // 
            // pic_Vzorec
            // 
            pic_Vzorec.Location = new Point(171, 282);
            pic_Vzorec.Name = "pic_Vzorec";
            pic_Vzorec.Size = new Size(184, 85);
            pic_Vzorec.SizeMode = PictureBoxSizeMode.Zoom;
            pic_Vzorec.TabIndex = 61;
            pic_Vzorec.TabStop = false;
            // 
            // ErrorProvider
            // 
            ErrorProvider.ContainerControl = this;
            // 
            // lb_bazVzorce
            // 
            lb_bazVzorce.AutoSize = true;
            lb_bazVzorce.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            lb_bazVzorce.Location = new Point(6, 5);
            lb_bazVzorce.Name = "lb_bazVzorce";
            lb_bazVzorce.Size = new Size(71, 13);
            lb_bazVzorce.TabIndex = 65;
            lb_bazVzorce.Text = "Bazé vzorce";
            // 
            // lbl_Construction
            // 
            lbl_Construction.AutoSize = true;
            lbl_Construction.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            lbl_Construction.Location = new Point(6, 63);
            lbl_Construction.Name = "lbl_Construction";
            lbl_Construction.Size = new Size(81, 13);
            lbl_Construction.TabIndex = 64;
            lbl_Construction.Text = "Základní údaje";
            // 
            // lb_Se
            // 
            lb_Se.AutoSize = true;
            lb_Se.Location = new Point(7, 258);
            lb_Se.Name = "lb_Se";
            lb_Se.Size = new Size(89, 13);
            lb_Se.TabIndex = 45;
            lb_Se.Tag = "vzorec2p";
            lb_Se.Text = "Materiál poměry:";
            toolTip1.SetToolTip(lb_Se, "0,00");
            // 
            // txtVzorec1
            // 
            txtVzorec1.BorderColor = Color.Black;
            txtVzorec1.BorderStyle = BorderStyle.FixedSingle;
            txtVzorec1.EnableNegativeNumber = false;
            txtVzorec1.Font = new Font("Tahoma", 8.25f);
            txtVzorec1.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtVzorec1.Location = new Point(318, 256);
            txtVzorec1.MaxDblValue = double.MaxValue;
            txtVzorec1.MaxValue = int.MaxValue;
            txtVzorec1.Name = "txtVzorec1";
            txtVzorec1.Size = new Size(38, 20);
            txtVzorec1.TabIndex = 15;
            txtVzorec1.Tag = "vzorec6p";
            txtVzorec1.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txtVzorec1, "Po změně vzorce 1 se přepočte - množství, délka, hmotnost, materiál. Vzorec pro: množství, délku, hmotnost.");
            txtVzorec1.UseAsNumericTextBox = true;
            txtVzorec1.WaterMarkColor = Color.Gray;
            txtVzorec1.WaterMarkText = "";
            txtVzorec1.TextChanged += txtVzorec1_TextChanged;
            // 
            // txtVzorec2
            // 
            txtVzorec2.BorderColor = Color.Black;
            txtVzorec2.BorderStyle = BorderStyle.FixedSingle;
            txtVzorec2.EnableNegativeNumber = false;
            txtVzorec2.Font = new Font("Tahoma", 8.25f);
            txtVzorec2.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtVzorec2.Location = new Point(281, 256);
            txtVzorec2.MaxDblValue = double.MaxValue;
            txtVzorec2.MaxValue = int.MaxValue;
            txtVzorec2.Name = "txtVzorec2";
            txtVzorec2.Size = new Size(38, 20);
            txtVzorec2.TabIndex = 14;
            txtVzorec2.Tag = "vzorec5p";
            txtVzorec2.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txtVzorec2, "Po změně vzorce 2 se přepočítá množství, délka, hmotnost, materiál.");
            txtVzorec2.UseAsNumericTextBox = true;
            txtVzorec2.WaterMarkColor = Color.Gray;
            txtVzorec2.WaterMarkText = "";
            // 
            // txtVzorec3
            // 
            txtVzorec3.BorderColor = Color.Black;
            txtVzorec3.BorderStyle = BorderStyle.FixedSingle;
            txtVzorec3.EnableNegativeNumber = false;
            txtVzorec3.Font = new Font("Tahoma", 8.25f);
            txtVzorec3.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtVzorec3.Location = new Point(244, 256);
            txtVzorec3.MaxDblValue = double.MaxValue;
            txtVzorec3.MaxValue = int.MaxValue;
            txtVzorec3.Name = "txtVzorec3";
            txtVzorec3.Size = new Size(38, 20);
            txtVzorec3.TabIndex = 13;
            txtVzorec3.Tag = "vzorec4p";
            txtVzorec3.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txtVzorec3, "Po změně vzorce 3 se přepočítá množství, délka, hmotnost, materiál.");
            txtVzorec3.UseAsNumericTextBox = true;
            txtVzorec3.WaterMarkColor = Color.Gray;
            txtVzorec3.WaterMarkText = "";
            txtVzorec3.TextChanged += txtVzorec3_TextChanged;
            // 
            // txtVzorec4
            // 
            txtVzorec4.BorderColor = Color.Black;
            txtVzorec4.BorderStyle = BorderStyle.FixedSingle;
            txtVzorec4.EnableNegativeNumber = false;
            txtVzorec4.Font = new Font("Tahoma", 8.25f);
            txtVzorec4.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtVzorec4.Location = new Point(207, 256);
            txtVzorec4.MaxDblValue = double.MaxValue;
            txtVzorec4.MaxValue = int.MaxValue;
            txtVzorec4.Name = "txtVzorec4";
            txtVzorec4.Size = new Size(38, 20);
            txtVzorec4.TabIndex = 12;
            txtVzorec4.Tag = "vzorec3p";
            txtVzorec4.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txtVzorec4, "Po změně vzorce 4 se přepočítá množství, délka, hmotnost, materiál.");
            txtVzorec4.UseAsNumericTextBox = true;
            txtVzorec4.WaterMarkColor = Color.Gray;
            txtVzorec4.WaterMarkText = "";
            txtVzorec4.TextChanged += txtVzorec4_TextChanged;
            // 
            // txtR2
            // 
            txtR2.BorderColor = Color.Black;
            txtR2.BorderStyle = BorderStyle.FixedSingle;
            txtR2.EnableNegativeNumber = false;
            txtR2.Font = new Font("Tahoma", 8.25f);
            txtR2.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtR2.Location = new Point(99, 275);
            txtR2.MaxDblValue = double.MaxValue;
            txtR2.MaxValue = int.MaxValue;
            txtR2.Name = "txtR2";
            txtR2.Size = new Size(66, 20);
            txtR2.TabIndex = 17;
            txtR2.Tag = "vzorec2p";
            txtR2.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txtR2, "Vypočtená r3 na základě pozice materiálu a jiných materiálů a vepočtenérosti materiálu právě zadávaného vzorce\r\nr3, r4 je potřeba při jednotlivých důrazech materiálu");
            txtR2.UseAsNumericTextBox = true;
            txtR2.WaterMarkColor = Color.Gray;
            txtR2.WaterMarkText = "";
            // 
            // txt_pocMist
            // 
            txt_pocMist.BorderColor = Color.Black;
            txt_pocMist.BorderStyle = BorderStyle.FixedSingle;
            txt_pocMist.EnableNegativeNumber = false;
            txt_pocMist.Font = new Font("Tahoma", 8.25f);
            txt_pocMist.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txt_pocMist.Location = new Point(99, 294);
            txt_pocMist.MaxDblValue = double.MaxValue;
            txt_pocMist.MaxValue = int.MaxValue;
            txt_pocMist.Name = "txt_pocMist";
            txt_pocMist.Size = new Size(66, 20);
            txt_pocMist.TabIndex = 18;
            txt_pocMist.Tag = "vzorec2p";
            txt_pocMist.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txt_pocMist, "Při uložení se vypočítají r1 - 4 pozice á tření materiálu a uloží se\r\nuživatel dál v případě potřeby může ještě přepočítat a upravit velikosti rr 4 pro jiležení dalších materiálů");
            txt_pocMist.UseAsNumericTextBox = true;
            txt_pocMist.WaterMarkColor = Color.Gray;
            txt_pocMist.WaterMarkText = "";
            // 
            // txtR1
            // 
            txtR1.BorderColor = Color.Black;
            txtR1.BorderStyle = BorderStyle.FixedSingle;
            txtR1.EnableNegativeNumber = false;
            txtR1.Font = new Font("Tahoma", 8.25f);
            txtR1.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtR1.Location = new Point(99, 256);
            txtR1.MaxDblValue = double.MaxValue;
            txtR1.MaxValue = int.MaxValue;
            txtR1.Name = "txtR1";
            txtR1.Size = new Size(66, 20);
            txtR1.TabIndex = 16;
            txtR1.Tag = "vzorec2p";
            txtR1.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txtR1, "Materiál poměry:");
            txtR1.UseAsNumericTextBox = true;
            txtR1.WaterMarkColor = Color.Gray;
            txtR1.WaterMarkText = "";
            // 
            // txtR3
            // 
            txtR3.BorderColor = Color.Black;
            txtR3.BorderStyle = BorderStyle.FixedSingle;
            txtR3.EnableNegativeNumber = false;
            txtR3.Font = new Font("Tahoma", 8.25f);
            txtR3.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtR3.Location = new Point(170, 256);
            txtR3.MaxDblValue = double.MaxValue;
            txtR3.MaxValue = int.MaxValue;
            txtR3.Name = "txtR3";
            txtR3.Size = new Size(38, 20);
            txtR3.TabIndex = 11;
            txtR3.Tag = "vzorec2p";
            txtR3.TextAlign = HorizontalAlignment.Right;
            toolTip1.SetToolTip(txtR3, "vypočtené r4 na základě pozice materiálu a jiných materiálů a vepočteného\r\nr3, r4 je potřeba při jednotlivých důrazech materiálu");
            txtR3.UseAsNumericTextBox = true;
            txtR3.WaterMarkColor = Color.Gray;
            txtR3.WaterMarkText = "";
            txtR3.TextChanged += txtR3_TextChanged;
            // 
            // lbl_Results
            // 
            lbl_Results.AutoSize = true;
            lbl_Results.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            lbl_Results.Location = new Point(6, 203);
            lbl_Results.Name = "lbl_Results";
            lbl_Results.Size = new Size(57, 13);
            lbl_Results.TabIndex = 67;
            lbl_Results.Text = "Zadané vzorce";
            // 
            // lb_rr3
            // 
            lb_rr3.AutoSize = true;
            lb_rr3.Location = new Point(7, 296);
            lb_rr3.Name = "lb_rr3";
            lb_rr3.Size = new Size(51, 13);
            lb_rr3.TabIndex = 45;
            lb_rr3.Tag = "vzorec2p";
            lb_rr3.Text = "Poměr r 4:";
            // 
            // lb_rr2
            // 
            lb_rr2.AutoSize = true;
            lb_rr2.Location = new Point(7, 277);
            lb_rr2.Name = "lb_rr2";
            lb_rr2.Size = new Size(81, 13);
            lb_rr2.TabIndex = 45;
            lb_rr2.Tag = "vzorec2p";
            lb_rr2.Text = "Poměr r 3:";
            // 
            // lb_rr4
            // 
            lb_rr4.AutoSize = true;
            lb_rr4.Location = new Point(7, 315);
            lb_rr4.Name = "lb_rr4";
            lb_rr4.Size = new Size(84, 13);
            lb_rr4.TabIndex = 45;
            lb_rr4.Tag = "vzorec2p";
            lb_rr4.Text = "Materiál (doplň):";
            // 
            // txt_vzorec3
            // 
            txt_vzorec3.BorderColor = Color.Black;
            txt_vzorec3.BorderStyle = BorderStyle.FixedSingle;
            txt_vzorec3.EnableNegativeNumber = false;
            txt_vzorec3.Font = new Font("Tahoma", 8.25f);
            txt_vzorec3.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txt_vzorec3.Location = new Point(99, 313);
            txt_vzorec3.MaxDblValue = double.MaxValue;
            txt_vzorec3.MaxValue = int.MaxValue;
            txt_vzorec3.Name = "txt_vzorec3";
            txt_vzorec3.Size = new Size(66, 20);
            txt_vzorec3.TabIndex = 19;
            txt_vzorec3.Tag = "REMOVE";
            txt_vzorec3.TextAlign = HorizontalAlignment.Right;
            txt_vzorec3.UseAsNumericTextBox = true;
            txt_vzorec3.WaterMarkColor = Color.Gray;
            txt_vzorec3.WaterMarkText = "";
            // 
            // btnUlozVzorec
            // 
            btnUlozVzorec.BackColor = Color.Gainsboro;
            btnUlozVzorec.Location = new Point(9, 339);
            btnUlozVzorec.Name = "btnUlozVzorec";
            btnUlozVzorec.RoundCorners = TpvControls.Corners.All;
            btnUlozVzorec.Size = new Size(101, 23);
            btnUlozVzorec.TabIndex = 20;
            btnUlozVzorec.Text = "Ulož výpočet OP";
            btnUlozVzorec.Click += btnAuto_Click;
            // 
            // txtPoznamky
            // 
            txtPoznamky.BorderColor = Color.Black;
            txtPoznamky.BorderStyle = BorderStyle.FixedSingle;
            txtPoznamky.EnableNegativeNumber = false;
            txtPoznamky.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtPoznamky.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtPoznamky.Location = new Point(171, 200);
            txtPoznamky.MaxDblValue = double.MaxValue;
            txtPoznamky.MaxValue = int.MaxValue;
            txtPoznamky.Multiline = true;
            txtPoznamky.Name = "txtPoznamky";
            txtPoznamky.Size = new Size(185, 34);
            txtPoznamky.TabIndex = 10;
            txtPoznamky.UseAsNumericTextBox = false;
            txtPoznamky.WaterMarkColor = Color.Gray;
            txtPoznamky.WaterMarkText = "";
            // 
            // NumericUpDown1
            // 
            NumericUpDown1.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            NumericUpDown1.Location = new Point(171, 3);
            NumericUpDown1.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            NumericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NumericUpDown1.Name = "NumericUpDown1";
            NumericUpDown1.Size = new Size(185, 20);
            NumericUpDown1.TabIndex = 0;
            NumericUpDown1.TextAlign = HorizontalAlignment.Right;
            NumericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtCislo
            // 
            txtCislo.BorderColor = Color.Black;
            txtCislo.BorderStyle = BorderStyle.FixedSingle;
            txtCislo.EnableNegativeNumber = false;
            txtCislo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
            txtCislo.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtCislo.Location = new Point(171, 61);
            txtCislo.MaxDblValue = double.MaxValue;
            txtCislo.MaxValue = int.MaxValue;
            txtCislo.Name = "txtCislo";
            txtCislo.Size = new Size(185, 20);
            txtCislo.TabIndex = 3;
            txtCislo.TextAlign = HorizontalAlignment.Right;
            txtCislo.UseAsNumericTextBox = true;
            txtCislo.WaterMarkColor = Color.Gray;
            txtCislo.WaterMarkText = "";
            // 
            // cmbSirka
            // 
            cmbSirka.BorderColor = Color.Black;
            cmbSirka.BorderStyle = ButtonBorderStyle.Solid;
            cmbSirka.CrossDisabled = false;
            cmbSirka.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSirka.FormattingEnabled = true;
            cmbSirka.Location = new Point(171, 180);
            cmbSirka.Name = "cmbSirka";
            cmbSirka.Size = new Size(185, 21);
            cmbSirka.TabIndex = 9;
            // 
            // cmbDruhOpatreni
            // 
            cmbDruhOpatreni.BorderColor = Color.Black;
            cmbDruhOpatreni.BorderStyle = ButtonBorderStyle.Solid;
            cmbDruhOpatreni.CrossDisabled = false;
            cmbDruhOpatreni.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDruhOpatreni.FormattingEnabled = true;
            cmbDruhOpatreni.Location = new Point(171, 160);
            cmbDruhOpatreni.Name = "cmbDruhOpatreni";
            cmbDruhOpatreni.Size = new Size(185, 21);
            cmbDruhOpatreni.TabIndex = 8;
            // 
            // cmbDruhMat
            // 
            cmbDruhMat.BorderColor = Color.Black;
            cmbDruhMat.BorderStyle = ButtonBorderStyle.Solid;
            cmbDruhMat.CrossDisabled = false;
            cmbDruhMat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDruhMat.FormattingEnabled = true;
            cmbDruhMat.Location = new Point(171, 140);
            cmbDruhMat.Name = "cmbDruhMat";
            cmbDruhMat.Size = new Size(185, 21);
            cmbDruhMat.TabIndex = 7;
            // 
            // cmb_Z_lepic
            // 
            cmb_Z_lepic.BorderColor = Color.Black;
            cmb_Z_lepic.BorderStyle = ButtonBorderStyle.Solid;
            cmb_Z_lepic.CrossDisabled = false;
            cmb_Z_lepic.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_Z_lepic.FormattingEnabled = true;
            cmb_Z_lepic.Location = new Point(171, 80);
            cmb_Z_lepic.Name = "cmb_Z_lepic";
            cmb_Z_lepic.Size = new Size(185, 21);
            cmb_Z_lepic.TabIndex = 4;
            // 
            // cmbTloustka
            // 
            cmbTloustka.BorderColor = Color.Black;
            cmbTloustka.BorderStyle = ButtonBorderStyle.Solid;
            cmbTloustka.CrossDisabled = false;
            cmbTloustka.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTloustka.FormattingEnabled = true;
            cmbTloustka.Location = new Point(171, 100);
            cmbTloustka.Name = "cmbTloustka";
            cmbTloustka.Size = new Size(185, 21);
            cmbTloustka.TabIndex = 5;
            cmbTloustka.SelectedIndexChanged += cmbTloustka_SelectedIndexChanged;
            // 
            // cmbTypMat
            // 
            cmbTypMat.BorderColor = Color.Black;
            cmbTypMat.BorderStyle = ButtonBorderStyle.Solid;
            cmbTypMat.CrossDisabled = false;
            cmbTypMat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTypMat.FormattingEnabled = true;
            cmbTypMat.Location = new Point(171, 120);
            cmbTypMat.Name = "cmbTypMat";
            cmbTypMat.Size = new Size(185, 21);
            cmbTypMat.TabIndex = 6;
            // 
            // txt_Dlzka
            // 
            txt_Dlzka.BorderColor = Color.Black;
            txt_Dlzka.BorderStyle = BorderStyle.FixedSingle;
            txt_Dlzka.EnableNegativeNumber = false;
            txt_Dlzka.Font = new Font("Tahoma", 8.25f);
            txt_Dlzka.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txt_Dlzka.Location = new Point(0, 442);
            txt_Dlzka.MaxDblValue = double.MaxValue;
            txt_Dlzka.MaxValue = int.MaxValue;
            txt_Dlzka.Name = "txt_Dlzka";
            txt_Dlzka.ReadOnly = true;
            txt_Dlzka.Size = new Size(207, 20);
            txt_Dlzka.TabIndex = 42;
            txt_Dlzka.Tag = "06000500;050804060600";
            txt_Dlzka.UseAsNumericTextBox = false;
            txt_Dlzka.Visible = false;
            txt_Dlzka.WaterMarkColor = Color.Gray;
            txt_Dlzka.WaterMarkText = "";
            // 
            // txtMnozstvo
            // 
            txtMnozstvo.BorderColor = Color.Black;
            txtMnozstvo.BorderStyle = BorderStyle.FixedSingle;
            txtMnozstvo.EnableNegativeNumber = false;
            txtMnozstvo.Font = new Font("Tahoma", 8.25f);
            txtMnozstvo.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txtMnozstvo.Location = new Point(0, 416);
            txtMnozstvo.MaxDblValue = double.MaxValue;
            txtMnozstvo.MaxValue = int.MaxValue;
            txtMnozstvo.Name = "txtMnozstvo";
            txtMnozstvo.ReadOnly = true;
            txtMnozstvo.Size = new Size(207, 20);
            txtMnozstvo.TabIndex = 40;
            txtMnozstvo.Tag = "vypocet";
            txtMnozstvo.UseAsNumericTextBox = false;
            txtMnozstvo.Visible = false;
            txtMnozstvo.WaterMarkColor = Color.Gray;
            txtMnozstvo.WaterMarkText = "";
            // 
            // txt_vzorec4
            // 
            txt_vzorec4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_vzorec4.BorderColor = Color.Black;
            txt_vzorec4.BorderStyle = BorderStyle.FixedSingle;
            txt_vzorec4.EnableNegativeNumber = false;
            txt_vzorec4.Font = new Font("Tahoma", 8.25f);
            txt_vzorec4.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txt_vzorec4.Location = new Point(0, 532);
            txt_vzorec4.MaxDblValue = double.MaxValue;
            txt_vzorec4.MaxValue = int.MaxValue;
            txt_vzorec4.Name = "txt_vzorec4";
            txt_vzorec4.Size = new Size(358, 20);
            txt_vzorec4.TabIndex = 46;
            txt_vzorec4.Tag = "vzorec6p";
            txt_vzorec4.UseAsNumericTextBox = false;
            txt_vzorec4.Visible = false;
            txt_vzorec4.WaterMarkColor = Color.Gray;
            txt_vzorec4.WaterMarkText = "";
            // 
            // txt_all3
            // 
            txt_all3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txt_all3.BorderColor = Color.Black;
            txt_all3.BorderStyle = BorderStyle.FixedSingle;
            txt_all3.EnableNegativeNumber = false;
            txt_all3.Font = new Font("Tahoma", 8.25f);
            txt_all3.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txt_all3.Location = new Point(0, 506);
            txt_all3.MaxDblValue = double.MaxValue;
            txt_all3.MaxValue = int.MaxValue;
            txt_all3.Name = "txt_all3";
            txt_all3.Size = new Size(358, 20);
            txt_all3.TabIndex = 43;
            txt_all3.Tag = "vzorec5p";
            txt_all3.UseAsNumericTextBox = false;
            txt_all3.Visible = false;
            txt_all3.WaterMarkColor = Color.Gray;
            txt_all3.WaterMarkText = "";
            // 
            // txt_predpozetrovana
            // 
            txt_predpozetrovana.BorderColor = Color.Black;
            txt_predpozetrovana.BorderStyle = BorderStyle.FixedSingle;
            txt_predpozetrovana.EnableNegativeNumber = false;
            txt_predpozetrovana.Font = new Font("Tahoma", 8.25f);
            txt_predpozetrovana.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
            txt_predpozetrovana.Location = new Point(171, 42);
            txt_predpozetrovana.MaxDblValue = double.MaxValue;
            txt_predpozetrovana.MaxValue = int.MaxValue;
            txt_predpozetrovana.Name = "txt_predpozetrovana";
            txt_predpozetrovana.Size = new Size(185, 20);
            txt_predpozetrovana.TabIndex = 2;
            txt_predpozetrovana.TextAlign = HorizontalAlignment.Right;
            txt_predpozetrovana.UseAsNumericTextBox = true;
            txt_predpozetrovana.WaterMarkColor = Color.Gray;
            txt_predpozetrovana.WaterMarkText = "";
            txt_predpozetrovana.TextChanged += txt_predpozetrovana_TextChanged;
            // 
            // cmb_bazVzorce
            // 
            cmb_bazVzorce.BorderColor = Color.Black;
            cmb_bazVzorce.BorderStyle = ButtonBorderStyle.Solid;
            cmb_bazVzorce.CrossDisabled = false;
            cmb_bazVzorce.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_bazVzorce.FormattingEnabled = true;
            cmb_bazVzorce.Location = new Point(171, 22);
            cmb_bazVzorce.Name = "cmb_bazVzorce";
            cmb_bazVzorce.Size = new Size(185, 21);
            cmb_bazVzorce.TabIndex = 1;
            cmb_bazVzorce.SelectedIndexChanged += cmb_bazVzorce_SelectedIndexChanged;
            // 
            // uc_SvarVzorce
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(txt_vzorec3);
            Controls.Add(btnUlozVzorec);
            Controls.Add(txtPoznamky);
            Controls.Add(lbl_Results);
            Controls.Add(NumericUpDown1);
            Controls.Add(lb_bazVzorce);
            Controls.Add(lbl_Construction);
            Controls.Add(txtCislo);
            Controls.Add(pic_Vzorec);
            Controls.Add(cmbSirka);
            Controls.Add(cmbDruhOpatreni);
            Controls.Add(cmbDruhMat);
            Controls.Add(cmb_Z_lepic);
            Controls.Add(cmbTloustka);
            Controls.Add(cmbTypMat);
            Controls.Add(btn_Hmotnost);
            Controls.Add(lb_Dl);
            Controls.Add(lb_Hm);
            Controls.Add(lb_Delka);
            Controls.Add(lb_Mn);
            Controls.Add(lb_Mnozstvi);
            Controls.Add(txt_Dlzka);
            Controls.Add(txtMnozstvo);
            Controls.Add(txt_vzorec4);
            Controls.Add(txt_all3);
            Controls.Add(txtVzorec1);
            Controls.Add(txtVzorec2);
            Controls.Add(lb_vzorec1);
            Controls.Add(txtVzorec3);
            Controls.Add(lb_vzorec2);
            Controls.Add(txtVzorec4);
            Controls.Add(Label2);
            Controls.Add(lb_vzorec3);
            Controls.Add(Label3);
            Controls.Add(txt_predpozetrovana);
            Controls.Add(Label4);
            Controls.Add(lbSirOp);
            Controls.Add(lb_VyrVzor);
            Controls.Add(txtR2);
            Controls.Add(txt_pocMist);
            Controls.Add(txtR1);
            Controls.Add(txtR3);
            Controls.Add(Label13);
            Controls.Add(lb_PlechTyc);
            Controls.Add(lb_rr3);
            Controls.Add(lb_Hlinik);
            Controls.Add(lb_rr2);
            Controls.Add(lb_rr4);
            Controls.Add(lb_Se);
            Controls.Add(lb_vzorec4);
            Controls.Add(lb_vzorec5);
            Controls.Add(lb_TenkyPlech);
            Controls.Add(cmb_bazVzorce);
            Name = "uc_SvarVzorce";
            Size = new Size(370, 370);
            Load += uc_SvarVzorce_Load;
            ((System.ComponentModel.ISupportInitialize)pic_Vzorec).EndInit();
            ((System.ComponentModel.ISupportInitialize)ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)NumericUpDown1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
