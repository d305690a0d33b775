using System;
using System.Windows.Forms;
using tpv;
using TpvControls;

/// <summary> Trieda odvodená od Windows Form. Obsahuje automatické spracovanie Dispose</summary>
public sealed partial class SteelCalculatorForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;

    //Przątanie akýchkoľvek zostávajúcich používaných zdrojov.
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    void Inicializuj_komponenty()
    {
        btn_depan = new System.Windows.Forms.Button();
        lbl_depan_FW = new System.Windows.Forms.Label();
        lbl_depan_EV = new System.Windows.Forms.Label();
        lbl_depan_FWh2 = new System.Windows.Forms.Label();
        lbl_depan_EVh2 = new System.Windows.Forms.Label();
        txt_p2bd = new TpvControls.MyTextBox();
        txt_p2bf = new TpvControls.MyTextBox();
        lbl_p2bf = new System.Windows.Forms.Label();
        txt_p2ef = new TpvControls.MyTextBox();
        lbl_p2ef = new System.Windows.Forms.Label();
        txt_p2ff = new TpvControls.MyTextBox();
        lbl_p2ff = new System.Windows.Forms.Label();
        txt_p2hv = new TpvControls.MyTextBox();
        txt_p2hf = new TpvControls.MyTextBox();
        lbl_p2hf = new System.Windows.Forms.Label();
        lbl_p2hv = new System.Windows.Forms.Label();
        lbl_p2bd = new System.Windows.Forms.Label();
        lbl_p2 = new System.Windows.Forms.Label();
        cbo_kod = new TpvControls.MyComboBox();
        txt_depan_hmotnost = new TpvControls.MyTextBox();
        txt_depan_objem = new TpvControls.MyTextBox();
        txt_depan_sustredenie_str = new TpvControls.MyTextBox();
        txt_depan_teplota_str = new TpvControls.MyTextBox();
        lbl_depan_sust = new System.Windows.Forms.Label();
        cbo_jednotka_konc = new TpvControls.MyComboBox();
        lbl_depan_koncentracia = new System.Windows.Forms.Label();
        lbl_depan_mnozstvo = new System.Windows.Forms.Label();
        cbo_jednotka_malap = new TpvControls.MyComboBox();
        lbl_depan_teplota = new System.Windows.Forms.Label();
        cbo_jednotka_teplota = new TpvControls.MyComboBox();
        lbl_depan_jednotka_malap = new System.Windows.Forms.Label();
        cbo_jednotka_jedn = new TpvControls.MyComboBox();
        lbl_depan_jednotka_mn = new System.Windows.Forms.Label();
        cbo_jednotka_objem = new TpvControls.MyComboBox();
        lbl_depan_jednotka_mv = new System.Windows.Forms.Label();
        cbo_jednotka_mnozstvo = new TpvControls.MyComboBox();
        pnl_kalkulacia = new CalculationPanel();
        this.SuspendLayout();
        // 
        // btn_depan
        // 
        this.btn_depan.Location = new System.Drawing.Point(275, 295);
        this.btn_depan.Name = StringResolver.ResolveString(-1194253936);
        this.btn_depan.Size = new System.Drawing.Size(75, 23);
        this.btn_depan.TabIndex = 23;
        this.btn_depan.Text = StringResolver.ResolveString(-1194253936);
        this.btn_depan.UseVisualStyleBackColor = true;
        this.btn_depan.Click += delegate (object sender, EventArgs e)
        {
            Depan_napln_p2();
            Depan_napln_kodovacie_tabulky();
        };
        // 
        // lbl_depan_FW
        // 
        this.lbl_depan_FW.AutoSize = true;
        this.lbl_depan_FW.Location = new System.Drawing.Point(9, 383);
        this.lbl_depan_FW.Name = StringResolver.ResolveString(-1194230969);
        this.lbl_depan_FW.Size = new System.Drawing.Size(23, 13);
        this.lbl_depan_FW.TabIndex = 20;
        this.lbl_depan_FW.Text = StringResolver.ResolveString(-1194068258);
        // 
        // lbl_depan_EV
        // 
        this.lbl_depan_EV.AutoSize = true;
        this.lbl_depan_EV.Location = new System.Drawing.Point(88, 383);
        this.lbl_depan_EV.Name = StringResolver.ResolveString(-1194068258);
        this.lbl_depan_EV.Size = new System.Drawing.Size(23, 13);
        this.lbl_depan_EV.TabIndex = 19;
        this.lbl_depan_EV.Text = StringResolver.ResolveString(-1194068258);
        // 
        // lbl_depan_FWh2
        // 
        this.lbl_depan_FWh2.AutoSize = true;
        this.lbl_depan_FWh2.Location = new System.Drawing.Point(9, 360);
        this.lbl_depan_FWh2.Name = StringResolver.ResolveString(-1194230956);
        this.lbl_depan_FWh2.Size = new System.Drawing.Size(25, 13);
        this.lbl_depan_FWh2.TabIndex = 22;
        this.lbl_depan_FWh2.Text = StringResolver.ResolveString(-1194068277);
        // 
        // lbl_depan_EVh2
        // 
        this.lbl_depan_EVh2.AutoSize = true;
        this.lbl_depan_EVh2.Location = new System.Drawing.Point(88, 360);
        this.lbl_depan_EVh2.Name = StringResolver.ResolveString(-1194068277);
        this.lbl_depan_EVh2.Size = new System.Drawing.Size(25, 13);
        this.lbl_depan_EVh2.TabIndex = 21;
        this.lbl_depan_EVh2.Text = StringResolver.ResolveString(-1194068277);
        //
        // txt_p2bd
        //
        this.txt_p2bd.BorderColor = System.Drawing.Color.Black;
        this.txt_p2bd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_p2bd.EnableNegativeNumber = false;
        this.txt_p2bd.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_p2bd.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_p2bd.Location = new System.Drawing.Point(309, 70);
        this.txt_p2bd.MaxValue = 2147483647;
        this.txt_p2bd.Name = StringResolver.ResolveString(-1194068372);
        this.txt_p2bd.Size = new System.Drawing.Size(41, 20);
        this.txt_p2bd.TabIndex = 6;
        this.txt_p2bd.Tag = StringResolver.ResolveString(-1194068072);
        this.txt_p2bd.UseAsNumericTextBox = false;
        this.txt_p2bd.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_p2bd.WaterMarkText = "";
        //
        // txt_p2bf
        //
        this.txt_p2bf.BorderColor = System.Drawing.Color.Black;
        this.txt_p2bf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_p2bf.EnableNegativeNumber = false;
        this.txt_p2bf.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_p2bf.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_p2bf.Location = new System.Drawing.Point(262, 70);
        this.txt_p2bf.MaxValue = 2147483647;
        this.txt_p2bf.Name = StringResolver.ResolveString(-1194068455);
        this.txt_p2bf.Size = new System.Drawing.Size(41, 20);
        this.txt_p2bf.TabIndex = 5;
        this.txt_p2bf.Tag = StringResolver.ResolveString(-1194281007);
        this.txt_p2bf.UseAsNumericTextBox = false;
        this.txt_p2bf.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_p2bf.WaterMarkText = "";
        // 
        // lbl_p2bf
        // 
        this.lbl_p2bf.AutoSize = true;
        this.lbl_p2bf.Location = new System.Drawing.Point(306, 50);
        this.lbl_p2bf.Name = StringResolver.ResolveString(-1194068288);
        this.lbl_p2bf.Size = new System.Drawing.Size(40, 13);
        this.lbl_p2bf.TabIndex = 12;
        this.lbl_p2bf.Tag = StringResolver.ResolveString(-1194068072);
        this.lbl_p2bf.Text = StringResolver.ResolveString(-1194068227);
        // 
        // txt_p2ef
        //
        this.txt_p2ef.BorderColor = System.Drawing.Color.Black;
        this.txt_p2ef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_p2ef.EnableNegativeNumber = false;
        this.txt_p2ef.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_p2ef.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_p2ef.Location = new System.Drawing.Point(215, 70);
        this.txt_p2ef.MaxValue = 2147483647;
        this.txt_p2ef.Name = StringResolver.ResolveString(-1194068361);
        this.txt_p2ef.Size = new System.Drawing.Size(41, 20);
        this.txt_p2ef.TabIndex = 4;
        this.txt_p2ef.Tag = StringResolver.ResolveString(-1194068000);
        this.txt_p2ef.UseAsNumericTextBox = false;
        this.txt_p2ef.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_p2ef.WaterMarkText = "";
        // 
        // lbl_p2ef
        // 
        this.lbl_p2ef.AutoSize = true;
        this.lbl_p2ef.Location = new System.Drawing.Point(259, 54);
        this.lbl_p2ef.Name = StringResolver.ResolveString(-1194068248);
        this.lbl_p2ef.Size = new System.Drawing.Size(38, 13);
        this.lbl_p2ef.TabIndex = 8;
        this.lbl_p2ef.Tag = StringResolver.ResolveString(-1194281007);
        this.lbl_p2ef.Text = StringResolver.ResolveString(-1194068251);
        //
        // txt_p2ff
        //
        this.txt_p2ff.BorderColor = System.Drawing.Color.Black;
        this.txt_p2ff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_p2ff.EnableNegativeNumber = false;
        this.txt_p2ff.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_p2ff.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_p2ff.Location = new System.Drawing.Point(168, 70);
        this.txt_p2ff.MaxValue = 2147483647;
        this.txt_p2ff.Name = StringResolver.ResolveString(-1194068358);
        this.txt_p2ff.Size = new System.Drawing.Size(41, 20);
        this.txt_p2ff.TabIndex = 3;
        this.txt_p2ff.Tag = StringResolver.ResolveString(-1194295950);
        this.txt_p2ff.UseAsNumericTextBox = false;
        this.txt_p2ff.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_p2ff.WaterMarkText = "";
        // 
        // lbl_p2ff
        // 
        this.lbl_p2ff.AutoSize = true;
        this.lbl_p2ff.Location = new System.Drawing.Point(212, 54);
        this.lbl_p2ff.Name = StringResolver.ResolveString(-1194068336);
        this.lbl_p2ff.Size = new System.Drawing.Size(38, 13);
        this.lbl_p2ff.TabIndex = 7;
        this.lbl_p2ff.Tag = StringResolver.ResolveString(-1194068000);
        this.lbl_p2ff.Text = StringResolver.ResolveString(-1194068339);
        // 
        // txt_p2hv
        //
        this.txt_p2hv.BorderColor = System.Drawing.Color.Black;
        this.txt_p2hv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_p2hv.EnableNegativeNumber = false;
        this.txt_p2hv.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_p2hv.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_p2hv.Location = new System.Drawing.Point(166, 96);
        this.txt_p2hv.MaxValue = 2147483647;
        this.txt_p2hv.Name = StringResolver.ResolveString(-1194068296);
        this.txt_p2hv.Size = new System.Drawing.Size(184, 20);
        this.txt_p2hv.TabIndex = 1;
        this.txt_p2hv.UseAsNumericTextBox = false;
        this.txt_p2hv.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_p2hv.WaterMarkText = "";
        //
        // txt_p2hf
        //
        this.txt_p2hf.BorderColor = System.Drawing.Color.Black;
        this.txt_p2hf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_p2hf.EnableNegativeNumber = false;
        this.txt_p2hf.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_p2hf.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_p2hf.Location = new System.Drawing.Point(121, 70);
        this.txt_p2hf.MaxValue = 2147483647;
        this.txt_p2hf.Name = StringResolver.ResolveString(-1194068403);
        this.txt_p2hf.Size = new System.Drawing.Size(41, 20);
        this.txt_p2hf.TabIndex = 2;
        this.txt_p2hf.Tag = StringResolver.ResolveString(-1194230103);
        this.txt_p2hf.UseAsNumericTextBox = false;
        this.txt_p2hf.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_p2hf.WaterMarkText = "";
        // 
        // lbl_p2hf
        // 
        this.lbl_p2hf.AutoSize = true;
        this.lbl_p2hf.Location = new System.Drawing.Point(118, 54);
        this.lbl_p2hf.Name = StringResolver.ResolveString(-1194068662);
        this.lbl_p2hf.Size = new System.Drawing.Size(27, 13);
        this.lbl_p2hf.TabIndex = 10;
        this.lbl_p2hf.Tag = StringResolver.ResolveString(-1194230103);
        this.lbl_p2hf.Text = StringResolver.ResolveString(-1194068665);
        // 
        // lbl_p2hv
        // 
        this.lbl_p2hv.AutoSize = true;
        this.lbl_p2hv.Location = new System.Drawing.Point(12, 98);
        this.lbl_p2hv.Name = StringResolver.ResolveString(-1194068299);
        this.lbl_p2hv.Size = new System.Drawing.Size(73, 13);
        this.lbl_p2hv.TabIndex = 6;
        this.lbl_p2hv.Text = StringResolver.ResolveString(-1194131020);
        // 
        // lbl_p2bd
        // 
        this.lbl_p2bd.AutoSize = true;
        this.lbl_p2bd.Location = new System.Drawing.Point(165, 51);
        this.lbl_p2bd.Name = StringResolver.ResolveString(-1194068318);
        this.lbl_p2bd.Size = new System.Drawing.Size(38, 13);
        this.lbl_p2bd.TabIndex = 11;
        this.lbl_p2bd.Tag = StringResolver.ResolveString(-1194295950);
        this.lbl_p2bd.Text = StringResolver.ResolveString(-1194068641);
        // 
        // lbl_p2
        // 
        this.lbl_p2.AutoSize = true;
        this.lbl_p2.Location = new System.Drawing.Point(9, 10);
        this.lbl_p2.Name = StringResolver.ResolveString(-1194232373);
        this.lbl_p2.Size = new System.Drawing.Size(59, 13);
        this.lbl_p2.TabIndex = 9;
        this.lbl_p2.Text = StringResolver.ResolveString(-1194131064);
        // 
        // cbo_kod
        // 
        this.cbo_kod.BorderColor = System.Drawing.Color.Black;
        this.cbo_kod.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cbo_kod.CrossDisabled = false;
        this.cbo_kod.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo_kod.FormattingEnabled = true;
        this.cbo_kod.Location = new System.Drawing.Point(12, 26);
        this.cbo_kod.Name = StringResolver.ResolveString(-1194130921);
        this.cbo_kod.Size = new System.Drawing.Size(338, 21);
        this.cbo_kod.TabIndex = 0;
        this.cbo_kod.SelectedIndexChanged += new System.EventHandler(Cbo_kod_SelectedIndexChanged);
        // 
        // txt_depan_hmotnost
        // 
        this.txt_depan_hmotnost.BorderColor = System.Drawing.Color.Black;
        this.txt_depan_hmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_depan_hmotnost.EnableNegativeNumber = false;
        this.txt_depan_hmotnost.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_depan_hmotnost.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_depan_hmotnost.Location = new System.Drawing.Point(12, 311);
        this.txt_depan_hmotnost.MaxValue = 2147483647;
        this.txt_depan_hmotnost.Name = StringResolver.ResolveString(-1194068618);
        this.txt_depan_hmotnost.ReadOnly = true;
        this.txt_depan_hmotnost.Size = new System.Drawing.Size(207, 20);
        this.txt_depan_hmotnost.TabIndex = 7;
        this.txt_depan_hmotnost.Tag = StringResolver.ResolveString(-1194068458);
        this.txt_depan_hmotnost.UseAsNumericTextBox = false;
        this.txt_depan_hmotnost.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_depan_hmotnost.WaterMarkText = "";
        // 
        // txt_depan_objem
        // 
        this.txt_depan_objem.BorderColor = System.Drawing.Color.Black;
        this.txt_depan_objem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_depan_objem.EnableNegativeNumber = false;
        this.txt_depan_objem.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_depan_objem.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_depan_objem.Location = new System.Drawing.Point(12, 337);
        this.txt_depan_objem.MaxValue = 2147483647;
        this.txt_depan_objem.Name = StringResolver.ResolveString(-1194131169);
        this.txt_depan_objem.ReadOnly = true;
        this.txt_depan_objem.Size = new System.Drawing.Size(207, 20);
        this.txt_depan_objem.TabIndex = 8;
        this.txt_depan_objem.Tag = StringResolver.ResolveString(-1194071772);
        this.txt_depan_objem.UseAsNumericTextBox = false;
        this.txt_depan_objem.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_depan_objem.WaterMarkText = "";
        // 
        // txt_depan_sustredenie_str
        // 
        this.txt_depan_sustredenie_str.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.txt_depan_sustredenie_str.BorderColor = System.Drawing.Color.Black;
        this.txt_depan_sustredenie_str.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_depan_sustredenie_str.EnableNegativeNumber = false;
        this.txt_depan_sustredenie_str.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_depan_sustredenie_str.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_depan_sustredenie_str.Location = new System.Drawing.Point(12, 401);
        this.txt_depan_sustredenie_str.MaxValue = 2147483647;
        this.txt_depan_sustredenie_str.Name = StringResolver.ResolveString(-1194068637);
        this.txt_depan_sustredenie_str.Size = new System.Drawing.Size(832, 20);
        this.txt_depan_sustredenie_str.TabIndex = 9;
        this.txt_depan_sustredenie_str.Tag = StringResolver.ResolveString(-1194281007);
        this.txt_depan_sustredenie_str.UseAsNumericTextBox = false;
        this.txt_depan_sustredenie_str.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_depan_sustredenie_str.WaterMarkText = "";
        // 
        // txt_depan_teplota_str
        //
        this.txt_depan_teplota_str.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.txt_depan_teplota_str.BorderColor = System.Drawing.Color.Black;
        this.txt_depan_teplota_str.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txt_depan_teplota_str.EnableNegativeNumber = false;
        this.txt_depan_teplota_str.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.txt_depan_teplota_str.InputType = TpvControls.MyTextBox.InputTypeEnum.Double;
        this.txt_depan_teplota_str.Location = new System.Drawing.Point(12, 427);
        this.txt_depan_teplota_str.MaxValue = 2147483647;
        this.txt_depan_teplota_str.Name = StringResolver.ResolveString(-1194068705);
        this.txt_depan_teplota_str.Size = new System.Drawing.Size(832, 20);
        this.txt_depan_teplota_str.TabIndex = 10;
        this.txt_depan_teplota_str.Tag = StringResolver.ResolveString(-1194068072);
        this.txt_depan_teplota_str.UseAsNumericTextBox = false;
        this.txt_depan_teplota_str.WaterMarkColor = System.Drawing.Color.Gray;
        this.txt_depan_teplota_str.WaterMarkText = "";
        // 
        // lbl_depan_sust
        // 
        this.lbl_depan_sust.AutoSize = true;
        this.lbl_depan_sust.Location = new System.Drawing.Point(223, 383);
        this.lbl_depan_sust.Name = StringResolver.ResolveString(-1194068725);
        this.lbl_depan_sust.Size = new System.Drawing.Size(23, 13);
        this.lbl_depan_sust.TabIndex = 19;
        this.lbl_depan_sust.Text = StringResolver.ResolveString(-1194068258);
        //
        // cbo_jednotka_konc
        //
        this.cbo_jednotka_konc.BorderColor = System.Drawing.Color.Black;
        this.cbo_jednotka_konc.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cbo_jednotka_konc.CrossDisabled = false;
        this.cbo_jednotka_konc.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo_jednotka_konc.FormattingEnabled = true;
        this.cbo_jednotka_konc.Location = new System.Drawing.Point(166, 176);
        this.cbo_jednotka_konc.Name = StringResolver.ResolveString(-1194130690);
        this.cbo_jednotka_konc.Size = new System.Drawing.Size(184, 21);
        this.cbo_jednotka_konc.TabIndex = 24;
        //
        // lbl_depan_koncentracia
        // 
        this.lbl_depan_koncentracia.AutoSize = true;
        this.lbl_depan_koncentracia.Location = new System.Drawing.Point(12, 179);
        this.lbl_depan_koncentracia.Name = StringResolver.ResolveString(-1194232340);
        this.lbl_depan_koncentracia.Size = new System.Drawing.Size(100, 13);
        this.lbl_depan_koncentracia.TabIndex = 6;
        this.lbl_depan_koncentracia.Text = StringResolver.ResolveString(-1194131237);
        // 
        // lbl_depan_mnozstvo
        // 
        this.lbl_depan_mnozstvo.AutoSize = true;
        this.lbl_depan_mnozstvo.Location = new System.Drawing.Point(12, 206);
        this.lbl_depan_mnozstvo.Name = StringResolver.ResolveString(-1194232417);
        this.lbl_depan_mnozstvo.Size = new System.Drawing.Size(122, 13);
        this.lbl_depan_mnozstvo.TabIndex = 6;
        this.lbl_depan_mnozstvo.Text = StringResolver.ResolveString(-1194068729);
        //
        // cbo_jednotka_malap
        //
        this.cbo_jednotka_malap.BorderColor = System.Drawing.Color.Black;
        this.cbo_jednotka_malap.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cbo_jednotka_malap.CrossDisabled = false;
        this.cbo_jednotka_malap.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo_jednotka_malap.FormattingEnabled = true;
        this.cbo_jednotka_malap.Location = new System.Drawing.Point(166, 203);
        this.cbo_jednotka_malap.Name = StringResolver.ResolveString(-1194130788);
        this.cbo_jednotka_malap.Size = new System.Drawing.Size(184, 21);
        this.cbo_jednotka_malap.TabIndex = 24;
        //
        // lbl_depan_teplota
        // 
        this.lbl_depan_teplota.AutoSize = true;
        this.lbl_depan_teplota.Location = new System.Drawing.Point(12, 233);
        this.lbl_depan_teplota.Name = StringResolver.ResolveString(-1194232159);
        this.lbl_depan_teplota.Size = new System.Drawing.Size(37, 13);
        this.lbl_depan_teplota.TabIndex = 6;
        this.lbl_depan_teplota.Text = StringResolver.ResolveString(-1194131306);
        //
        // cbo_jednotka_teplota
        //
        this.cbo_jednotka_teplota.BorderColor = System.Drawing.Color.Black;
        this.cbo_jednotka_teplota.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cbo_jednotka_teplota.CrossDisabled = false;
        this.cbo_jednotka_teplota.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo_jednotka_teplota.FormattingEnabled = true;
        this.cbo_jednotka_teplota.Location = new System.Drawing.Point(166, 230);
        this.cbo_jednotka_teplota.Name = StringResolver.ResolveString(-1194130767);
        this.cbo_jednotka_teplota.Size = new System.Drawing.Size(184, 21);
        this.cbo_jednotka_teplota.TabIndex = 24;
        //
        // lbl_depan_jednotka_malap
        // 
        this.lbl_depan_jednotka_malap.AutoSize = true;
        this.lbl_depan_jednotka_malap.Location = new System.Drawing.Point(12, 260);
        this.lbl_depan_jednotka_malap.Name = StringResolver.ResolveString(-1194232138);
        this.lbl_depan_jednotka_malap.Size = new System.Drawing.Size(94, 13);
        this.lbl_depan_jednotka_malap.TabIndex = 6;
        this.lbl_depan_jednotka_malap.Text = StringResolver.ResolveString(-1194131278);
        //
        // cbo_jednotka_jedn
        //
        this.cbo_jednotka_jedn.BorderColor = System.Drawing.Color.Black;
        this.cbo_jednotka_jedn.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cbo_jednotka_jedn.CrossDisabled = false;
        this.cbo_jednotka_jedn.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo_jednotka_jedn.FormattingEnabled = true;
        this.cbo_jednotka_jedn.Location = new System.Drawing.Point(166, 257);
        this.cbo_jednotka_jedn.Name = StringResolver.ResolveString(-1194131117);
        this.cbo_jednotka_jedn.Size = new System.Drawing.Size(184, 21);
        this.cbo_jednotka_jedn.TabIndex = 24;
        //
        // lbl_depan_jednotka_mn
        // 
        this.lbl_depan_jednotka_mn.AutoSize = true;
        this.lbl_depan_jednotka_mn.Location = new System.Drawing.Point(12, 152);
        this.lbl_depan_jednotka_mn.Name = StringResolver.ResolveString(-1194232818);
        this.lbl_depan_jednotka_mn.Size = new System.Drawing.Size(67, 13);
        this.lbl_depan_jednotka_mn.TabIndex = 6;
        this.lbl_depan_jednotka_mn.Text = StringResolver.ResolveString(-1194131443);
        //
        // cbo_jednotka_objem
        //
        this.cbo_jednotka_objem.BorderColor = System.Drawing.Color.Black;
        this.cbo_jednotka_objem.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cbo_jednotka_objem.CrossDisabled = false;
        this.cbo_jednotka_objem.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo_jednotka_objem.FormattingEnabled = true;
        this.cbo_jednotka_objem.Location = new System.Drawing.Point(166, 149);
        this.cbo_jednotka_objem.Name = StringResolver.ResolveString(-1194130734);
        this.cbo_jednotka_objem.Size = new System.Drawing.Size(184, 21);
        this.cbo_jednotka_objem.TabIndex = 24;
        //
        // lbl_depan_jednotka_mv
        // 
        this.lbl_depan_jednotka_mv.AutoSize = true;
        this.lbl_depan_jednotka_mv.Location = new System.Drawing.Point(12, 125);
        this.lbl_depan_jednotka_mv.Name = StringResolver.ResolveString(-1194232775);
        this.lbl_depan_jednotka_mv.Size = new System.Drawing.Size(68, 13);
        this.lbl_depan_jednotka_mv.TabIndex = 6;
        this.lbl_depan_jednotka_mv.Text = StringResolver.ResolveString(-1194131337);
        //
        // cbo_jednotka_mnozstvo
        //
        this.cbo_jednotka_mnozstvo.BorderColor = System.Drawing.Color.Black;
        this.cbo_jednotka_mnozstvo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cbo_jednotka_mnozstvo.CrossDisabled = false;
        this.cbo_jednotka_mnozstvo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbo_jednotka_mnozstvo.FormattingEnabled = true;
        this.cbo_jednotka_mnozstvo.Location = new System.Drawing.Point(166, 122);
        this.cbo_jednotka_mnozstvo.Name = StringResolver.ResolveString(-1194130895);
        this.cbo_jednotka_mnozstvo.Size = new System.Drawing.Size(184, 21);
        this.cbo_jednotka_mnozstvo.TabIndex = 24;
        // 
        // pnl_kalkulacia
        //
        this.pnl_kalkulacia.Location = new System.Drawing.Point(374, 12);
        this.pnl_kalkulacia.Name = StringResolver.ResolveString(-1194130596);
        this.pnl_kalkulacia.Size = new System.Drawing.Size(370, 370);
        this.pnl_kalkulacia.TabIndex = 25;
        // 
        // SteelCalculatorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(856, 476);
        this.Controls.Add(this.pnl_kalkulacia);
        this.Controls.Add(this.cbo_jednotka_jedn);
        this.Controls.Add(this.cbo_jednotka_teplota);
        this.Controls.Add(this.cbo_jednotka_malap);
        this.Controls.Add(this.cbo_jednotka_mnozstvo);
        this.Controls.Add(this.cbo_jednotka_objem);
        this.Controls.Add(this.cbo_jednotka_konc);
        this.Controls.Add(this.btn_depan);
        this.Controls.Add(this.lbl_depan_FW);
        this.Controls.Add(this.lbl_depan_sust);
        this.Controls.Add(this.lbl_depan_EV);
        this.Controls.Add(this.lbl_depan_FWh2);
        this.Controls.Add(this.lbl_depan_EVh2);
        this.Controls.Add(this.txt_depan_objem);
        this.Controls.Add(this.txt_depan_hmotnost);
        this.Controls.Add(this.txt_depan_teplota_str);
        this.Controls.Add(this.txt_depan_sustredenie_str);
        this.Controls.Add(this.txt_p2bd);
        this.Controls.Add(this.txt_p2bf);
        this.Controls.Add(this.lbl_p2bf);
        this.Controls.Add(this.txt_p2ef);
        this.Controls.Add(this.lbl_p2ef);
        this.Controls.Add(this.txt_p2ff);
        this.Controls.Add(this.lbl_depan_jednotka_malap);
        this.Controls.Add(this.lbl_p2ff);
        this.Controls.Add(this.lbl_depan_teplota);
        this.Controls.Add(this.txt_p2hv);
        this.Controls.Add(this.lbl_depan_jednotka_mv);
        this.Controls.Add(this.lbl_depan_mnozstvo);
        this.Controls.Add(this.lbl_depan_jednotka_mn);
        this.Controls.Add(this.txt_p2hf);
        this.Controls.Add(this.lbl_depan_koncentracia);
        this.Controls.Add(this.lbl_p2hv);
        this.Controls.Add(this.lbl_p2bd);
        this.Controls.Add(this.lbl_p2hf);
        this.Controls.Add(this.lbl_p2);
        this.Controls.Add(this.cbo_kod);
        this.Name = StringResolver.ResolveString(-1194068704);
        this.Text = StringResolver.ResolveString(-1194068704);
        Load += delegate (object sender, EventArgs e)
        {
             var db = new AdoSQLite();
             db.SetQuery = StringResolver.ResolveString(-1194069996);
             var dt = db.ReturnDataTable();
             cbo_kod.DataSource = dt;
             cbo_kod.DisplayMember = StringResolver.ResolveString(-1194237821);
             cbo_kod.ValueMember = StringResolver.ResolveString(-1194237917);

            var adoSqLite = new AdoSQLite();
            adoSqLite.SetQuery = StringResolver.ResolveString(-1194069806);
            var ds = adoSqLite.ReturnDataSet();
            cbo_jednotka_mnozstvo.DataSource = ds.Tables[0];
            cbo_jednotka_mnozstvo.DisplayMember = StringResolver.ResolveString(-1194237821);
            cbo_jednotka_mnozstvo.ValueMember = StringResolver.ResolveString(-1194237917);
            cbo_jednotka_objem.DataSource = ds.Tables[1];
            cbo_jednotka_objem.DisplayMember = StringResolver.ResolveString(-1194253762);
            cbo_jednotka_objem.ValueMember = StringResolver.ResolveString(-1194237917);
            cbo_jednotka_konc.DataSource = ds.Tables[2];
            cbo_jednotka_konc.DisplayMember = StringResolver.ResolveString(-1194237821);
            cbo_jednotka_konc.ValueMember = StringResolver.ResolveString(-1194237917);
            cbo_jednotka_malap.DataSource = ds.Tables[3];
            cbo_jednotka_malap.DisplayMember = StringResolver.ResolveString(-1194237821);
            cbo_jednotka_malap.ValueMember = StringResolver.ResolveString(-1194237917);
            cbo_jednotka_teplota.DataSource = ds.Tables[4];
            cbo_jednotka_teplota.DisplayMember = StringResolver.ResolveString(-1194237821);
            cbo_jednotka_teplota.ValueMember = StringResolver.ResolveString(-1194237917);
            cbo_jednotka_jedn.DataSource = ds.Tables[5];
            cbo_jednotka_jedn.DisplayMember = StringResolver.ResolveString(-1194237821);
            cbo_jednotka_jedn.ValueMember = StringResolver.ResolveString(-1194237917);
            _loading = false;
            Cbo_kod_SelectedIndexChanged(null, null);
            Pismo.ZmenaPisma(this);
        };
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private System.Windows.Forms.Button btn_depan;
    private System.Windows.Forms.Label lbl_p2;
    private System.Windows.Forms.Label lbl_depan_FW;
    private System.Windows.Forms.Label lbl_depan_EV;
    private System.Windows.Forms.Label lbl_depan_FWh2;
    private System.Windows.Forms.Label lbl_depan_EVh2;
    private System.Windows.Forms.Label lbl_depan_koncentracia;
    private System.Windows.Forms.Label lbl_depan_sust;
    private System.Windows.Forms.Label lbl_depan_mnozstvo;
    private System.Windows.Forms.Label lbl_depan_teplota;
    private System.Windows.Forms.Label lbl_depan_jednotka_malap;
    private System.Windows.Forms.Label lbl_depan_jednotka_mn;
    private System.Windows.Forms.Label lbl_depan_jednotka_mv;
    private TpvControls.MyTextBox txt_p2bd;
    private TpvControls.MyTextBox txt_p2bf;
    private System.Windows.Forms.Label lbl_p2bf;
    private TpvControls.MyTextBox txt_p2ef;
    private System.Windows.Forms.Label lbl_p2ef;
    private TpvControls.MyTextBox txt_p2ff;
    private System.Windows.Forms.Label lbl_p2ff;
    private TpvControls.MyTextBox txt_p2hv;
    private TpvControls.MyTextBox txt_p2hf;
    private System.Windows.Forms.Label lbl_p2hf;
    private System.Windows.Forms.Label lbl_p2hv;
    private System.Windows.Forms.Label lbl_p2bd;
    private TpvControls.MyTextBox txt_depan_hmotnost;
    private TpvControls.MyTextBox txt_depan_objem;
    private TpvControls.MyTextBox txt_depan_sustredenie_str;
    private TpvControls.MyTextBox txt_depan_teplota_str;
    private TpvControls.MyComboBox cbo_kod;
    private TpvControls.MyComboBox cbo_jednotka_mnozstvo;
    private TpvControls.MyComboBox cbo_jednotka_konc;
    private TpvControls.MyComboBox cbo_jednotka_objem;
    private TpvControls.MyComboBox cbo_jednotka_malap;
    private TpvControls.MyComboBox cbo_jednotka_jedn;
    private TpvControls.MyComboBox cbo_jednotka_teplota;
    private CalculationPanel pnl_kalkulacia;

}
