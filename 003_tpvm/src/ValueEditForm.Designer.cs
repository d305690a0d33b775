using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using PresentationControls;
using tpv;

public sealed class ValueEditForm : OperationForm
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TabPage tabPageNahron;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private TabPage tabPage_Priprava;
    public CheckBox hiddenCheckBox;
    private MyButton btn_Ulozit;
    private MyButton btn_UlozitPridat;
    private MyButton btn_Nacist;
    public MyTextBox measurementTextBox1;
    public MyTextBox measurementTextBox2;
    public MyTextBox measurementTextBox3;
    public MyTextBox measurementTextBox4;
    private Label label11;
    private Label label12;
    public MyNumericUpDown measurementNumeric;
    private Label label13;
    private Label label14;
    private Label label15;
    private MylblGradient lbl_TITripMenu;
    public MyTextBox toleranceNoteBox;
    private Label label16;
    public MyTextBoxTol toleranceValueBox;
    private Label label17;
    private Label label18;
    public MyComboBox materialCombo;
    public MyComboBox categoryCombo;
    private Label label19;
    public MyNumericUpDown quantityNumeric;
    private Label label20;
    public MyTabControl mainTabControl;
    private MyButton btn_UlozitSablonu;
    private ToolTip toolTip1;
    private Label label21;
    internal CheckBoxComboBox checkItemsCombo;
    public MyComboBox unitCombo;
    private Label label22;
    private TabPage tp_Kamion;
    private CheckBox chkVyrobit;
    private MyButton btn_UlozitEmail;
    private Label label23;
    internal CheckBoxComboBox generalCheckCombo;
    public MyTextBox generalTextBox;
    private Label label24;
    public MyTextBox generalNumberBox;
    public MyNumericUpDown generalQuantityNumeric;
    public MyComboBox generalComboBox;
    private Label label25;
    private Label label26;
    private Label label27;

    public ValueEditForm()
    {
        InitializeComponent();
        Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
    }

    public ValueEditForm(DataGridViewRow row)
    {
        InitializeComponent();
        SelectedRow = row;
        HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = HeaderBar.Text;
        Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueEditForm));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();

        mainTabControl = new MyTabControl();
        tp_Kamion = new System.Windows.Forms.TabPage();
        chkVyrobit = new System.Windows.Forms.CheckBox();
        btn_UlozitEmail = new TpvControls.MyButton();
        imageList1 = new System.Windows.Forms.ImageList(components);
        label23 = new System.Windows.Forms.Label();
        generalCheckCombo = new PresentationControls.CheckBoxComboBox();
        generalTextBox = new TpvControls.MyTextBox();
        label24 = new System.Windows.Forms.Label();
        generalNumberBox = new TpvControls.MyTextBox();
        generalQuantityNumeric = new TpvControls.MyNumericUpDown();
        generalComboBox = new TpvControls.MyComboBox();
        label25 = new System.Windows.Forms.Label();
        label26 = new System.Windows.Forms.Label();
        label27 = new System.Windows.Forms.Label();
        tabPageNahron = new System.Windows.Forms.TabPage();
        label21 = new System.Windows.Forms.Label();
        checkItemsCombo = new PresentationControls.CheckBoxComboBox();
        btn_UlozitSablonu = new TpvControls.MyButton();
        this.toleranceNoteBox = new TpvControls.MyTextBox();
        this.label16 = new System.Windows.Forms.Label();
        this.toleranceValueBox = new TpvControls.MyTextBoxTol();
        this.label17 = new System.Windows.Forms.Label();
        this.label18 = new System.Windows.Forms.Label();
        unitCombo = new TpvControls.MyComboBox();
        this.materialCombo = new TpvControls.MyComboBox();
        this.categoryCombo = new TpvControls.MyComboBox();
        this.label19 = new System.Windows.Forms.Label();
        label22 = new System.Windows.Forms.Label();
        this.quantityNumeric = new TpvControls.MyNumericUpDown();
        this.label20 = new System.Windows.Forms.Label();
        tabPage_Priprava = new System.Windows.Forms.TabPage();
        this.measurementTextBox1 = new TpvControls.MyTextBox();
        this.measurementTextBox2 = new TpvControls.MyTextBox();
        this.measurementTextBox3 = new TpvControls.MyTextBox();
        this.measurementTextBox4 = new TpvControls.MyTextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.measurementNumeric = new TpvControls.MyNumericUpDown();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        hiddenCheckBox = new System.Windows.Forms.CheckBox();
        btn_Ulozit = new TpvControls.MyButton();
        btn_UlozitPridat = new TpvControls.MyButton();
        btn_Nacist = new TpvControls.MyButton();
        lbl_TITripMenu = new TpvControls.MylblGradient();
        toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        mainTabControl.SuspendLayout();
        tp_Kamion.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(generalQuantityNumeric)).BeginInit();
        tabPageNahron.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.quantityNumeric)).BeginInit();
        tabPage_Priprava.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.measurementNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
        this.SuspendLayout();
        // 
        // HeaderBar
        // 
        HeaderBar.Size = new System.Drawing.Size(723, 34);
        // 
        // InfoLabel
        // 
        InfoLabel.Location = new System.Drawing.Point(251, 34);
        // 
        // TemplateComboBox
        // 
        TemplateComboBox.Location = new System.Drawing.Point(380, 31);
        TemplateComboBox.Size = new System.Drawing.Size(200, 21);
        // 
        // mainTabControl
        // 
        mainTabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
        mainTabControl.Controls.Add(tp_Kamion);
        mainTabControl.Controls.Add(tabPageNahron);
        mainTabControl.Controls.Add(tabPage_Priprava);
        mainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        mainTabControl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        mainTabControl.ItemSize = new System.Drawing.Size(27, 215);
        mainTabControl.Location = new System.Drawing.Point(9, 61);
        mainTabControl.Multiline = true;
        mainTabControl.Name = "tabControl1";
        mainTabControl.SelectedIndex = 0;
        mainTabControl.Size = new System.Drawing.Size(592, 327);
        mainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        mainTabControl.TabIndex = 0;
        mainTabControl.ZarovnaniTextu = TpvControls.TextAlign.Center;
        mainTabControl.SelectedIndexChanged += new System.EventHandler((object sender, EventArgs ev) =>
        {
            lbl_TITripMenu.Text = mainTabControl.TabPages[mainTabControl.SelectedIndex].Text;
        });

        // 
        // tp_Kamion
        // 
        tp_Kamion.BackColor = System.Drawing.SystemColors.Control;
        tp_Kamion.Controls.Add(chkVyrobit);
        tp_Kamion.Controls.Add(btn_UlozitEmail);
        tp_Kamion.Controls.Add(label23);
        tp_Kamion.Controls.Add(generalCheckCombo);
        tp_Kamion.Controls.Add(generalTextBox);
        tp_Kamion.Controls.Add(label24);
        tp_Kamion.Controls.Add(generalNumberBox);
        tp_Kamion.Controls.Add(generalQuantityNumeric);
        tp_Kamion.Controls.Add(generalComboBox);
        tp_Kamion.Controls.Add(label25);
        tp_Kamion.Controls.Add(label26);
        tp_Kamion.Controls.Add(label27);
        tp_Kamion.Location = new System.Drawing.Point(219, 4);
        tp_Kamion.Name = "tp_Kamion";
        tp_Kamion.Padding = new System.Windows.Forms.Padding(3);
        tp_Kamion.Size = new System.Drawing.Size(369, 319);
        tp_Kamion.TabIndex = 8;
        tp_Kamion.Tag = "Email";
        tp_Kamion.Text = "Email";
        // 
        // chkVyrobit
        // 
        chkVyrobit.AutoSize = true;
        chkVyrobit.Font = new System.Drawing.Font("Tahoma", 8.25F);
        chkVyrobit.Location = new System.Drawing.Point(171, 183);
        chkVyrobit.Name = "chkVyrobit";
        chkVyrobit.Size = new System.Drawing.Size(164, 17);
        chkVyrobit.TabIndex = 151;
        chkVyrobit.Text = "Vyrobit obvod v celku";
        chkVyrobit.UseVisualStyleBackColor = true;
        // 
        // btn_UlozitEmail
        // 
        btn_UlozitEmail.BackColor = System.Drawing.Color.Gainsboro;
        btn_UlozitEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
        btn_UlozitEmail.ImageIndex = 5;
        btn_UlozitEmail.ImageList = imageList1;
        btn_UlozitEmail.Location = new System.Drawing.Point(144, 117);
        btn_UlozitEmail.Name = "btn_UlozitEmail";
        btn_UlozitEmail.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        btn_UlozitEmail.Size = new System.Drawing.Size(21, 21);
        btn_UlozitEmail.TabIndex = 154;
        btn_UlozitEmail.TabStop = false;
        // 
        // imageList1
        // 
        imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        imageList1.TransparentColor = System.Drawing.Color.Transparent;
        imageList1.Images.SetKeyName(0, "accept.png");
        imageList1.Images.SetKeyName(1, "delete.png");
        imageList1.Images.SetKeyName(2, "abc_small.png");
        imageList1.Images.SetKeyName(3, "xml-icon.png");
        imageList1.Images.SetKeyName(4, "abc_big.png");
        imageList1.Images.SetKeyName(5, "add.png");
        imageList1.Images.SetKeyName(6, "rename.png");
        // 
        // label23
        // 
        label23.AutoSize = true;
        label23.Font = new System.Drawing.Font("Tahoma", 8.25F);
        label23.Location = new System.Drawing.Point(14, 205);
        label23.Name = "label23";
        label23.Size = new System.Drawing.Size(137, 13);
        label23.TabIndex = 153;
        label23.Text = "Přípojné až za položkou:";
        // 
        // generalCheckCombo
        // 
        generalCheckCombo.BorderColor = System.Drawing.Color.Black;
        generalCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        generalCheckCombo.CheckBoxProperties = checkBoxProperties1;
        generalCheckCombo.CrossDisabled = false;
        generalCheckCombo.DisplayMemberSingleItem = "";
        generalCheckCombo.Font = new System.Drawing.Font("Tahoma", 8.25F);
        generalCheckCombo.FormattingEnabled = true;
        generalCheckCombo.Location = new System.Drawing.Point(17, 221);
        generalCheckCombo.Name = "cboLPosta_SablPrip";
        generalCheckCombo.Size = new System.Drawing.Size(338, 21);
        generalCheckCombo.TabIndex = 152;
        generalCheckCombo.Tag = "skupina";
        // 
        // generalTextBox
        // 
        generalTextBox.BorderColor = System.Drawing.Color.Black;
        generalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        generalTextBox.EnableNegativeNumber = false;
        generalTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        generalTextBox.Format = "";
        generalTextBox.FormatForValue = "";
        generalTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
        generalTextBox.Location = new System.Drawing.Point(171, 143);
        generalTextBox.MaxDblValue = 1.7976931348623157E+308;
        generalTextBox.MaxValue = 2147483647;
        generalTextBox.Multiline = true;
        generalTextBox.Name = "cboLPosta_SablOdesilatel";
        generalTextBox.Size = new System.Drawing.Size(184, 34);
        generalTextBox.TabIndex = 150;
        generalTextBox.UseAsNumericTextBox = false;
        generalTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        generalTextBox.WaterMarkText = "";
        // 
        // label24
        // 
        label24.AutoSize = true;
        label24.Font = new System.Drawing.Font("Tahoma", 8.25F);
        label24.Location = new System.Drawing.Point(14, 145);
        label24.Name = "label24";
        label24.Size = new System.Drawing.Size(57, 13);
        label24.TabIndex = 151;
        label24.Text = "Poznámka";
        // 
        // generalNumberBox
        // 
        generalNumberBox.BorderColor = System.Drawing.Color.Black;
        generalNumberBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        generalNumberBox.EnableNegativeNumber = false;
        generalNumberBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        generalNumberBox.Format = "";
        generalNumberBox.FormatForValue = "";
        generalNumberBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
        generalNumberBox.Location = new System.Drawing.Point(171, 117);
        generalNumberBox.MaxDblValue = 1.7976931348623157E+308;
        generalNumberBox.MaxValue = 2147483647;
        generalNumberBox.Name = "cboLPosta_SablPredmet";
        generalNumberBox.Size = new System.Drawing.Size(184, 20);
        generalNumberBox.TabIndex = 149;
        generalNumberBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        generalNumberBox.UseAsNumericTextBox = true;
        generalNumberBox.WaterMarkColor = System.Drawing.Color.Gray;
        generalNumberBox.WaterMarkText = "";
        // 
        // generalQuantityNumeric
        // 
        generalQuantityNumeric.Font = new System.Drawing.Font("Tahoma", 8.25F);
        generalQuantityNumeric.Location = new System.Drawing.Point(171, 91);
        generalQuantityNumeric.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        generalQuantityNumeric.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        generalQuantityNumeric.Name = "nupLPostaPocet";
        generalQuantityNumeric.Size = new System.Drawing.Size(184, 20);
        generalQuantityNumeric.TabIndex = 145;
        generalQuantityNumeric.Tag = "/@Mnozstvi";
        generalQuantityNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        generalQuantityNumeric.ThousandsSeparator = true;
        generalQuantityNumeric.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // generalComboBox
        // 
        generalComboBox.BorderColor = System.Drawing.Color.Black;
        generalComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        generalComboBox.CrossDisabled = false;
        generalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        generalComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        generalComboBox.FormattingEnabled = true;
        generalComboBox.Location = new System.Drawing.Point(17, 62);
        generalComboBox.Name = "cboLPosta_SablUlozitDo";
        generalComboBox.Size = new System.Drawing.Size(338, 21);
        generalComboBox.TabIndex = 144;
        // 
        // label25
        // 
        label25.AutoSize = true;
        label25.Font = new System.Drawing.Font("Tahoma", 8.25F);
        label25.Location = new System.Drawing.Point(14, 39);
        label25.Name = "label25";
        label25.Size = new System.Drawing.Size(100, 13);
        label25.TabIndex = 146;
        label25.Text = "Uložit šablonu do:";
        // 
        // label26
        // 
        label26.AutoSize = true;
        label26.Font = new System.Drawing.Font("Tahoma", 8.25F);
        label26.Location = new System.Drawing.Point(14, 121);
        label26.Name = "label26";
        label26.Size = new System.Drawing.Size(94, 13);
        label26.TabIndex = 148;
        label26.Text = "V Předmět zprávy:";
        // 
        // label27
        // 
        label27.AutoSize = true;
        label27.Font = new System.Drawing.Font("Tahoma", 8.25F);
        label27.Location = new System.Drawing.Point(14, 93);
        label27.Name = "label27";
        label27.Size = new System.Drawing.Size(71, 13);
        label27.TabIndex = 147;
        label27.Text = "V Odesílateli:";
        // 
        // tabPageNahron
        // 
        tabPageNahron.BackColor = System.Drawing.SystemColors.Control;
        tabPageNahron.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tabPageNahron.Controls.Add(label21);
        tabPageNahron.Controls.Add(checkItemsCombo);
        tabPageNahron.Controls.Add(btn_UlozitSablonu);
        tabPageNahron.Controls.Add(this.toleranceNoteBox);
        tabPageNahron.Controls.Add(this.label16);
        tabPageNahron.Controls.Add(this.toleranceValueBox);
        tabPageNahron.Controls.Add(this.label17);
        tabPageNahron.Controls.Add(this.label18);
        tabPageNahron.Controls.Add(unitCombo);
        tabPageNahron.Controls.Add(this.materialCombo);
        tabPageNahron.Controls.Add(this.categoryCombo);
        tabPageNahron.Controls.Add(this.label19);
        tabPageNahron.Controls.Add(label22);
        tabPageNahron.Controls.Add(this.quantityNumeric);
        tabPageNahron.Controls.Add(this.label20);
        tabPageNahron.Location = new System.Drawing.Point(219, 4);
        tabPageNahron.Name = "tabPageNahron";
        tabPageNahron.Padding = new System.Windows.Forms.Padding(3);
        tabPageNahron.Size = new System.Drawing.Size(369, 319);
        tabPageNahron.TabIndex = 1;
        tabPageNahron.Tag = "Obvod";
        tabPageNahron.Text = "Obvod";
        // 
        // label21
        // 
        label21.AutoSize = true;
        label21.Font = new System.Drawing.Font("Tahoma", 8.25F);
        label21.Location = new System.Drawing.Point(20, 217);
        label21.Name = "label21";
        label21.Size = new System.Drawing.Size(137, 13);
        label21.TabIndex = 135;
        label21.Text = "Přípojné až za položkou:";
        // 
        // checkItemsCombo
        // 
        checkItemsCombo.BorderColor = System.Drawing.Color.Black;
        checkItemsCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        checkItemsCombo.CheckBoxProperties = checkBoxProperties2;
        checkItemsCombo.CrossDisabled = false;
        checkItemsCombo.DisplayMemberSingleItem = "";
        checkItemsCombo.Font = new System.Drawing.Font("Tahoma", 8.25F);
        checkItemsCombo.FormattingEnabled = true;
        checkItemsCombo.Location = new System.Drawing.Point(23, 233);
        checkItemsCombo.Name = "cbo_NahrPostupy";
        checkItemsCombo.Size = new System.Drawing.Size(325, 21);
        checkItemsCombo.TabIndex = 134;
        checkItemsCombo.Tag = "skupina";
        // 
        // btn_UlozitSablonu
        // 
        btn_UlozitSablonu.BackColor = System.Drawing.Color.Gainsboro;
        btn_UlozitSablonu.ImageIndex = 5;
        btn_UlozitSablonu.ImageList = imageList1;
        btn_UlozitSablonu.Location = new System.Drawing.Point(121, 148);
        btn_UlozitSablonu.Name = "btn_UlozitSablonu";
        btn_UlozitSablonu.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        btn_UlozitSablonu.Size = new System.Drawing.Size(21, 21);
        btn_UlozitSablonu.TabIndex = 120;
        btn_UlozitSablonu.TabStop = false;
        btn_UlozitSablonu.Click += new System.EventHandler((object sender, EventArgs e) =>
        {
            frmVypocetPlochy fr = new frmVypocetPlochy();
            new Localization(fr, toolTip1);
            DialogResult dialogresult = fr.ShowDialog();
            if (dialogresult == DialogResult.OK)
            {
                toleranceValueBox.Text = fr.Vysledek.ToString();
            }
        });
        // 
        // toleranceNoteBox
        // 
        this.toleranceNoteBox.BorderColor = System.Drawing.Color.Black;
        this.toleranceNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.toleranceNoteBox.EnableNegativeNumber = false;
        this.toleranceNoteBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.toleranceNoteBox.Format = "";
        this.toleranceNoteBox.FormatForValue = "";
        this.toleranceNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
        this.toleranceNoteBox.Location = new System.Drawing.Point(148, 176);
        this.toleranceNoteBox.MaxDblValue = 1.7976931348623157E+308;
        this.toleranceNoteBox.MaxValue = 2147483647;
        this.toleranceNoteBox.Multiline = true;
        this.toleranceNoteBox.Name = "txt_VozText";
        this.toleranceNoteBox.Size = new System.Drawing.Size(200, 41);
        this.toleranceNoteBox.TabIndex = 5;
        this.toleranceNoteBox.UseAsNumericTextBox = false;
        this.toleranceNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.toleranceNoteBox.WaterMarkText = "";
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label16.Location = new System.Drawing.Point(20, 178);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(57, 13);
        this.label16.TabIndex = 119;
        this.label16.Text = "Poznámka";
        // 
        // toleranceValueBox
        // 
        this.toleranceValueBox.BorderColor = System.Drawing.Color.Black;
        this.toleranceValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.toleranceValueBox.EnableNegativeNumber = false;
        this.toleranceValueBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.toleranceValueBox.Format = "";
        this.toleranceValueBox.FormatForValue = "";
        this.toleranceValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
        this.toleranceValueBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Number;
        this.toleranceValueBox.IsValueWithTol = false;
        this.toleranceValueBox.Location = new System.Drawing.Point(148, 149);
        this.toleranceValueBox.MaxDblValue = 1.7976931348623157E+308;
        this.toleranceValueBox.MaxValue = 2147483647;
        this.toleranceValueBox.Name = "txt_VozTolerance";
        this.toleranceValueBox.Size = new System.Drawing.Size(200, 20);
        this.toleranceValueBox.TabIndex = 4;
        this.toleranceValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.toleranceValueBox.UseAsNumericTextBox = true;
        this.toleranceValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.toleranceValueBox.WaterMarkText = "";
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label17.Location = new System.Drawing.Point(19, 99);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(74, 13);
        this.label17.TabIndex = 118;
        this.label17.Text = "Celková tolerance";
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label18.Location = new System.Drawing.Point(19, 72);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(46, 13);
        this.label18.TabIndex = 118;
        this.label18.Text = "Materiál a jeho tloušťka";
        // 
        // unitCombo
        // 
        unitCombo.BorderColor = System.Drawing.Color.Black;
        unitCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        unitCombo.CrossDisabled = true;
        unitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        unitCombo.Font = new System.Drawing.Font("Tahoma", 8.25F);
        unitCombo.FormattingEnabled = true;
        unitCombo.Location = new System.Drawing.Point(148, 123);
        unitCombo.Name = "cbo_NahrTypDopravy";
        unitCombo.Size = new System.Drawing.Size(200, 21);
        unitCombo.TabIndex = 3;
        // 
        // materialCombo
        // 
        this.materialCombo.BorderColor = System.Drawing.Color.Black;
        this.materialCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.materialCombo.CrossDisabled = true;
        this.materialCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.materialCombo.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.materialCombo.FormattingEnabled = true;
        this.materialCombo.Location = new System.Drawing.Point(148, 96);
        this.materialCombo.Name = "cbo_NahrUoM";
        this.materialCombo.Size = new System.Drawing.Size(200, 21);
        this.materialCombo.TabIndex = 2;
        // 
        // categoryCombo
        // 
        this.categoryCombo.BorderColor = System.Drawing.Color.Black;
        this.categoryCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.categoryCombo.CrossDisabled = true;
        this.categoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryCombo.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.categoryCombo.FormattingEnabled = true;
        this.categoryCombo.Location = new System.Drawing.Point(148, 69);
        this.categoryCombo.Name = "cbo_NahrMat";
        this.categoryCombo.Size = new System.Drawing.Size(200, 21);
        this.categoryCombo.TabIndex = 1;
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label19.Location = new System.Drawing.Point(19, 152);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(60, 13);
        this.label19.TabIndex = 115;
        this.label19.Text = "Mírná zkosení vyrábět";
        // 
        // label22
        // 
        label22.AutoSize = true;
        label22.Font = new System.Drawing.Font("Tahoma", 8.25F);
        label22.Location = new System.Drawing.Point(19, 125);
        label22.Name = "label22";
        label22.Size = new System.Drawing.Size(64, 13);
        label22.TabIndex = 117;
        label22.Text = "Vyrábí se z PC:";
        // 
        // quantityNumeric
        // 
        this.quantityNumeric.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.quantityNumeric.Location = new System.Drawing.Point(148, 43);
        this.quantityNumeric.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.quantityNumeric.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.quantityNumeric.Name = "nupObjCislo";
        this.quantityNumeric.Size = new System.Drawing.Size(200, 20);
        this.quantityNumeric.TabIndex = 0;
        this.quantityNumeric.Tag = "/@Mnozstvi";
        this.quantityNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.quantityNumeric.ThousandsSeparator = true;
        this.quantityNumeric.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label20.Location = new System.Drawing.Point(19, 45);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(35, 13);
        this.label20.TabIndex = 117;
        this.label20.Text = "Číslo";
        // 
        // tabPage_Priprava
        // 
        tabPage_Priprava.BackColor = System.Drawing.SystemColors.Control;
        tabPage_Priprava.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tabPage_Priprava.Controls.Add(this.measurementTextBox1);
        tabPage_Priprava.Controls.Add(this.measurementTextBox2);
        tabPage_Priprava.Controls.Add(this.measurementTextBox3);
        tabPage_Priprava.Controls.Add(this.measurementTextBox4);
        tabPage_Priprava.Controls.Add(this.label11);
        tabPage_Priprava.Controls.Add(this.label12);
        tabPage_Priprava.Controls.Add(this.measurementNumeric);
        tabPage_Priprava.Controls.Add(this.label13);
        tabPage_Priprava.Controls.Add(this.label14);
        tabPage_Priprava.Controls.Add(this.label15);
        tabPage_Priprava.Location = new System.Drawing.Point(219, 4);
        tabPage_Priprava.Name = "tabPage_Priprava";
        tabPage_Priprava.Padding = new System.Windows.Forms.Padding(3);
        tabPage_Priprava.Size = new System.Drawing.Size(369, 319);
        tabPage_Priprava.TabIndex = 7;
        tabPage_Priprava.Tag = "Vozík";
        tabPage_Priprava.Text = "Vozík";
        // 
        // measurementTextBox1
        // 
        this.measurementTextBox1.BorderColor = System.Drawing.Color.Black;
        this.measurementTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.measurementTextBox1.EnableNegativeNumber = false;
        this.measurementTextBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.measurementTextBox1.Format = "";
        this.measurementTextBox1.FormatForValue = "";
        this.measurementTextBox1.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
        this.measurementTextBox1.Location = new System.Drawing.Point(148, 170);
        this.measurementTextBox1.MaxDblValue = 1.7976931348623157E+308;
        this.measurementTextBox1.MaxValue = 2147483647;
        this.measurementTextBox1.Multiline = true;
        this.measurementTextBox1.Name = "txt_NahrPoznamka";
        this.measurementTextBox1.Size = new System.Drawing.Size(200, 41);
        this.measurementTextBox1.TabIndex = 97;
        this.measurementTextBox1.UseAsNumericTextBox = false;
        this.measurementTextBox1.WaterMarkColor = System.Drawing.Color.Gray;
        this.measurementTextBox1.WaterMarkText = "";
        // 
        // measurementTextBox2
        // 
        this.measurementTextBox2.BorderColor = System.Drawing.Color.Black;
        this.measurementTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.measurementTextBox2.EnableNegativeNumber = true;
        this.measurementTextBox2.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.measurementTextBox2.Format = "";
        this.measurementTextBox2.FormatForValue = "";
        this.measurementTextBox2.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
        this.measurementTextBox2.Location = new System.Drawing.Point(148, 144);
        this.measurementTextBox2.MaxDblValue = 1.7976931348623157E+308;
        this.measurementTextBox2.MaxValue = 2147483647;
        this.measurementTextBox2.Name = "txt_VozZPC";
        this.measurementTextBox2.Size = new System.Drawing.Size(200, 20);
        this.measurementTextBox2.TabIndex = 96;
        this.measurementTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.measurementTextBox2.UseAsNumericTextBox = true;
        this.measurementTextBox2.WaterMarkColor = System.Drawing.Color.Gray;
        this.measurementTextBox2.WaterMarkText = "";
        // 
        // measurementTextBox3
        // 
        this.measurementTextBox3.BorderColor = System.Drawing.Color.Black;
        this.measurementTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.measurementTextBox3.EnableNegativeNumber = true;
        this.measurementTextBox3.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.measurementTextBox3.Format = "";
        this.measurementTextBox3.FormatForValue = "";
        this.measurementTextBox3.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
        this.measurementTextBox3.Location = new System.Drawing.Point(148, 118);
        this.measurementTextBox3.MaxDblValue = 1.7976931348623157E+308;
        this.measurementTextBox3.MaxValue = 2147483647;
        this.measurementTextBox3.Name = "txt_NahrText";
        this.measurementTextBox3.Size = new System.Drawing.Size(200, 20);
        this.measurementTextBox3.TabIndex = 95;
        this.measurementTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.measurementTextBox3.UseAsNumericTextBox = true;
        this.measurementTextBox3.WaterMarkColor = System.Drawing.Color.Gray;
        this.measurementTextBox3.WaterMarkText = "";
        // 
        // measurementTextBox4
        // 
        this.measurementTextBox4.BorderColor = System.Drawing.Color.Black;
        this.measurementTextBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.measurementTextBox4.EnableNegativeNumber = false;
        this.measurementTextBox4.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.measurementTextBox4.Format = "";
        this.measurementTextBox4.FormatForValue = "";
        this.measurementTextBox4.InputType = TpvControls.MyTextBox.InputTypeEnum.Number;
        this.measurementTextBox4.Location = new System.Drawing.Point(148, 71);
        this.measurementTextBox4.MaxDblValue = 1.7976931348623157E+308;
        this.measurementTextBox4.MaxValue = 2147483647;
        this.measurementTextBox4.Multiline = true;
        this.measurementTextBox4.Name = "txt_NahrOznaceni";
        this.measurementTextBox4.Size = new System.Drawing.Size(200, 41);
        this.measurementTextBox4.TabIndex = 94;
        this.measurementTextBox4.UseAsNumericTextBox = false;
        this.measurementTextBox4.WaterMarkColor = System.Drawing.Color.Gray;
        this.measurementTextBox4.WaterMarkText = "";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label11.Location = new System.Drawing.Point(19, 172);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(66, 15);
        this.label11.TabIndex = 100;
        this.label11.Text = "Poznámka";
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label12.Location = new System.Drawing.Point(19, 146);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(91, 15);
        this.label12.TabIndex = 101;
        this.label12.Text = "Celková tolerance";
        // 
        // measurementNumeric
        // 
        this.measurementNumeric.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.measurementNumeric.Location = new System.Drawing.Point(148, 43);
        this.measurementNumeric.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.measurementNumeric.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.measurementNumeric.Name = "nupNahrMnozstvi";
        this.measurementNumeric.Size = new System.Drawing.Size(200, 20);
        this.measurementNumeric.TabIndex = 93;
        this.measurementNumeric.Tag = "/@Mnozstvi";
        this.measurementNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.measurementNumeric.ThousandsSeparator = true;
        this.measurementNumeric.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label13.Location = new System.Drawing.Point(19, 120);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(120, 15);
        this.label13.TabIndex = 102;
        this.label13.Text = "Doprava od:";
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label14.Location = new System.Drawing.Point(19, 73);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(78, 15);
        this.label14.TabIndex = 98;
        this.label14.Text = "Název";
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label15.Location = new System.Drawing.Point(19, 45);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(75, 15);
        this.label15.TabIndex = 99;
        this.label15.Text = "Počet";
        // 
        // errorProvider1
        // 
        errorProvider1.ContainerControl = this;
        // 
        // hiddenCheckBox
        // 
        hiddenCheckBox.AutoSize = true;
        hiddenCheckBox.Location = new System.Drawing.Point(613, 146);
        hiddenCheckBox.Name = "chkVyhoziZaciatek";
        hiddenCheckBox.Size = new System.Drawing.Size(51, 17);
        hiddenCheckBox.TabIndex = 56;
        hiddenCheckBox.Text = "Import";
        hiddenCheckBox.UseVisualStyleBackColor = true;
        hiddenCheckBox.Visible = false;
        // 
        // btn_Ulozit
        // 
        btn_Ulozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        btn_Ulozit.BackColor = System.Drawing.Color.Gainsboro;
        btn_Ulozit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btn_Ulozit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        btn_Ulozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btn_Ulozit.ImageIndex = 1;
        btn_Ulozit.ImageList = imageList1;
        btn_Ulozit.Location = new System.Drawing.Point(613, 365);
        btn_Ulozit.Name = "btn_Ulozit";
        btn_Ulozit.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        btn_Ulozit.Size = new System.Drawing.Size(101, 23);
        btn_Ulozit.TabIndex = 55;
        btn_Ulozit.Text = StringResolver.ResolveString(-1194231742);
        btn_Ulozit.Click += new System.EventHandler((object sender, EventArgs e) => { Close(); });
        // 
        // btn_UlozitPridat
        // 
        btn_UlozitPridat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        btn_UlozitPridat.BackColor = System.Drawing.Color.Gainsboro;
        btn_UlozitPridat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        btn_UlozitPridat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btn_UlozitPridat.ImageIndex = 0;
        btn_UlozitPridat.Location = new System.Drawing.Point(613, 92);
        btn_UlozitPridat.Name = "btn_UlozitPridat";
        btn_UlozitPridat.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        btn_UlozitPridat.Size = new System.Drawing.Size(101, 23);
        btn_UlozitPridat.TabIndex = 54;
        btn_UlozitPridat.Text = "Uložit a přidat";
        btn_UlozitPridat.Click += new System.EventHandler(btn_UlozitPridat_Click);
        // 
        // btn_Nacist
        // 
        btn_Nacist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        btn_Nacist.BackColor = System.Drawing.Color.Gainsboro;
        btn_Nacist.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        btn_Nacist.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btn_Nacist.ImageIndex = 0;
        btn_Nacist.ImageList = imageList1;
        btn_Nacist.Location = new System.Drawing.Point(613, 63);
        btn_Nacist.Name = "btn_Nacist";
        btn_Nacist.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        btn_Nacist.Size = new System.Drawing.Size(101, 23);
        btn_Nacist.TabIndex = 53;
        btn_Nacist.Text = "Načíst položky";
        btn_Nacist.Click += new System.EventHandler(btn_Nacist_Click);
        // 
        // lbl_TITripMenu
        // 
        this.lbl_TITripMenu.Barva1 = System.Drawing.Color.Black;
        this.lbl_TITripMenu.Barva2 = System.Drawing.Color.Black;
        this.lbl_TITripMenu.BarvaPera = System.Drawing.Color.Black;
        this.lbl_TITripMenu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lbl_TITripMenu.ForeColor = System.Drawing.Color.White;
        this.lbl_TITripMenu.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lbl_TITripMenu.Location = new System.Drawing.Point(229, 64);
        this.lbl_TITripMenu.Name = "lbl_TITripMenu";
        this.lbl_TITripMenu.Size = new System.Drawing.Size(368, 29);
        this.lbl_TITripMenu.TabIndex = 58;
        this.lbl_TITripMenu.Text = "lblGradient1";
        this.lbl_TITripMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ValueEditForm
        // 
        AcceptButton = btn_Nacist;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = btn_Ulozit;
        ClientSize = new System.Drawing.Size(723, 397);
        this.Controls.Add(this.lbl_TITripMenu);
        this.Controls.Add(hiddenCheckBox);
        this.Controls.Add(btn_Ulozit);
        this.Controls.Add(btn_UlozitPridat);
        this.Controls.Add(btn_Nacist);
        this.Controls.Add(mainTabControl);
        this.Name = "ValueEditForm";
        this.Text = "Documentation...";
        this.Load += new System.EventHandler(ValueEditForm_Load);
        this.Controls.SetChildIndex(mainTabControl, 0);
        this.Controls.SetChildIndex(btn_Nacist, 0);
        this.Controls.SetChildIndex(btn_UlozitPridat, 0);
        this.Controls.SetChildIndex(btn_Ulozit, 0);
        this.Controls.SetChildIndex(hiddenCheckBox, 0);
        this.Controls.SetChildIndex(lbl_TITripMenu, 0);
        this.Controls.SetChildIndex(HeaderBar, 0);
        this.Controls.SetChildIndex(TemplateComboBox, 0);
        this.Controls.SetChildIndex(InfoLabel, 0);
        mainTabControl.ResumeLayout(false);
        tp_Kamion.ResumeLayout(false);
        tp_Kamion.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(generalQuantityNumeric)).EndInit();
        tabPageNahron.ResumeLayout(false);
        tabPageNahron.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.quantityNumeric)).EndInit();
        tabPage_Priprava.ResumeLayout(false);
        tabPage_Priprava.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.measurementNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private void ValueEditForm_Load(object sender, EventArgs e)
    {
        CurrentTypeId = 59;
        if (AppSettings.App_ZarovnaniZal == 1) { mainTabControl.ZarovnaniTextu = TpvControls.TextAlign.Left; }
        if (SelectedRow != null)
        {
            HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        }
        Text = HeaderBar.Text;

        lbl_TITripMenu.Text = mainTabControl.TabPages[mainTabControl.SelectedIndex].Text;
        categoryCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194215242), StringResolver.ResolveString(-1194215261)));
        categoryCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194213565), StringResolver.ResolveString(-1194213512)));
        categoryCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194213603), StringResolver.ResolveString(-1194213622)));
        categoryCombo.SelectedIndex = 0;

        unitCombo.Items.Add(StringResolver.ResolveString(-1194251682));
        unitCombo.Items.Add(StringResolver.ResolveString(-1194251354));
        unitCombo.Items.Add(StringResolver.ResolveString(-1194251346));
        unitCombo.SelectedIndex = 0;

        AdoSQLite ad = new AdoSQLite();
        ad.SetQuery = "SELECT * FROM CisMnozstvoJednotky ORDER BY Zkratka ASC";
        materialCombo.DataSource = ad.ReturnDataTable();
        materialCombo.DisplayMember = "Zkratka";
        materialCombo.ValueMember = "ID";
        ad = new AdoSQLite();
        ad.SetQuery = "SELECT * FROM ObjemoveHmotnosti WHERE Kod IN (SELECT Nazev FROM Sloupce WHERE Tabulka_ID = @Tabulka_ID) ORDER BY Poradi ASC";
        ad.AddParameter("Tabulka_ID", 6);
        DataTable dt = ad.ReturnDataTable();
        generalComboBox.ValueMember = "ID";
        generalComboBox.DisplayMember = "Kod";
        generalComboBox.DataSource = dt;

        Calculator.BuildTabs(-1, 59, mainTabControl);
        AddCorrectionButtons(mainTabControl);
        ApplyNumericDecimals(mainTabControl);
        ConfigureOperationTemplates(mainTabControl);
        if (SelectedRow != null)
        {
            TabControlStyler.StyleTabControl(mainTabControl);
            load_From_Link(true);
            if (Calculator.ItemCount > 0) { Calculator.FillTabFromRow(SelectedRow, string.Empty); }
        }
        else
        {
            mainTabControl.SelectedIndex = TemplateStore.SelectedIndex(1);
        }
        ReadyFlag = false;
        HookNumericBoxes();
        Pismo.ZmenaPisma(this);
        LayoutHeaderTab(mainTabControl, lbl_TITripMenu);
        btn_Nacist.Font = new Font(btn_Nacist.Font.FontFamily, btn_Nacist.Font.SizeInPoints, FontStyle.Bold);
        btn_UlozitPridat.Font = new Font(btn_UlozitPridat.Font.FontFamily, btn_UlozitPridat.Font.SizeInPoints, FontStyle.Bold);
        btn_Ulozit.Font = new Font(btn_Ulozit.Font.FontFamily, btn_Ulozit.Font.SizeInPoints, FontStyle.Bold);
        if (mainTabControl.RowCount == 2) { Width += mainTabControl.ItemSize.Height; mainTabControl.Width += mainTabControl.ItemSize.Height; }
    }
    protected override void load_From_Link(bool combo = true)
    {
        string tabTag = SelectedRow.Cells["Tabulka_ID"].Value.ToString();
        for (int i = 0; i < mainTabControl.TabPages.Count; i++)
        {
            if (mainTabControl.TabPages[i].Tag.ToString() == tabTag)
            {
                mainTabControl.SelectedIndex = i;
                break;
            }
        }
        if (tabTag == "Email")
        {
            ValueHelpers.NactiZXML(SelectedRow.Cells["XmlBiz"].FormattedValue.ToString(), mainTabControl);
            ValueHelpers.SetValueToNumericUpDown(generalQuantityNumeric, ValueHelpers.NullSafeToString(SelectedRow.Cells["Mnozstvi"].Value));
            generalTextBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells["HPCTotal"].Value);

            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != "")
            {
                CheckBoxCbo.CheckItemsCheckBoxComboBox(generalCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
        }
        else if (tabTag == "Obvod")
        {
            ValueHelpers.SetValueToNumericUpDown(quantityNumeric, ValueHelpers.NullSafeToString(SelectedRow.Cells["Mnozstvi"].Value));
            categoryCombo.SelectedIndex = int.Parse(SelectedRow.Cells["CisloKalkulace"].FormattedValue.ToString());
            materialCombo.SelectedValue = SelectedRow.Cells["Nazev"].FormattedValue.ToString();
            toleranceValueBox.Text = SelectedRow.Cells["Popis"].FormattedValue.ToString();
            unitCombo.SelectedIndex = int.Parse(SelectedRow.Cells["MeraSkladu"].FormattedValue.ToString());
            toleranceNoteBox.Text = SelectedRow.Cells["HPCTotal"].FormattedValue.ToString();
            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != "")
            {
                CheckBoxCbo.CheckItemsCheckBoxComboBox(checkItemsCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }

        }
        else if (tabTag == "Vozík")
        {
            ValueHelpers.SetValueToNumericUpDown(measurementNumeric, ValueHelpers.NullSafeToString(SelectedRow.Cells["Mnozstvi"].Value));
            double perUnit = double.Parse(SelectedRow.Cells["HPCUP"].Value.ToString()) / (double)measurementNumeric.Value;
            measurementTextBox3.Text = perUnit.ToString();
            measurementTextBox2.Text = SelectedRow.Cells["KoefObvod"].Value.ToString();
            measurementTextBox4.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250655)].Value.ToString();
            measurementTextBox1.Text = SelectedRow.Cells["HPCTotal"].Value.ToString();
        }
    }
    private void btn_Nacist_Click(object sender, EventArgs e)
    {
        if (!errValidateFormChild()) { return; }
        if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab()) { return; }
        DialogResult = DialogResult.OK; Close();
    }
    private bool errValidateFormChild()
    {
        string tabTag = mainTabControl.SelectedTab.Tag.ToString();
        int errorCount = 0; errorProvider1.Clear();

        if (tabTag == "Email")
        {
            if (generalComboBox.SelectedIndex == -1)
            {
                errorProvider1.SetError(generalComboBox, Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257))); errorCount++;
            }
            decimal quantity = generalQuantityNumeric.Value;
            if (!ValueHelpers.IsDouble(quantity.ToString()))
            {
                errorProvider1.SetError(generalQuantityNumeric, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333))); errorCount++;
            }
            if (!ValueHelpers.IsDouble(generalNumberBox.Text))
            {
                errorProvider1.SetError(generalNumberBox, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718))); errorCount++;
            }
        }
        else if (tabTag == "Obvod")
        {
            if (!ValueHelpers.IsDouble(toleranceValueBox.Text))
            {
                errorProvider1.SetError(toleranceValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); errorCount++;
            }
            if (categoryCombo.SelectedIndex == -1)
            {
                errorProvider1.SetError(categoryCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043))); errorCount++;
            }
            if (materialCombo.SelectedIndex == -1)
            {
                errorProvider1.SetError(materialCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043))); errorCount++;
            }
        }
        else if (tabTag == "Vozík")
        {
            if (!ValueHelpers.IsDouble(measurementNumeric.Value.ToString()))
            {
                errorProvider1.SetError(measurementNumeric, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333))); errorCount++;
            }
            if (measurementTextBox3.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(measurementTextBox3.Text))
            {
                errorProvider1.SetError(measurementTextBox3, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); errorCount++;
            }
            if (measurementTextBox2.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(measurementTextBox2.Text))
            {
                errorProvider1.SetError(measurementTextBox2, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); errorCount++;
            }
            if (errorCount == 0 && measurementTextBox3.Text.Trim().Length == 0 && measurementTextBox2.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(measurementTextBox3, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); errorCount++;
            }
        }

        if (errorCount == 0) { return true; } else { return false; }
    }

    private void btn_UlozitPridat_Click(object sender, EventArgs e)
    {
        hiddenCheckBox.Checked = true;
        btn_Nacist_Click(null, null);
        if (DialogResult != DialogResult.OK) { hiddenCheckBox.Checked = false; }
    }
    private void btn_UlozitSablonu_Click(object sender, EventArgs e)
    {
        TemplateStore.SaveAsTemplate(true);
    }
    private void NactiSablony_Click(object sender, EventArgs e)
    {
        TemplateStore.NactiSablonyClick();
    }
    private void OtevritStandard_Click(object sender, EventArgs e)
    {
        FilteredGridForm picker = new FilteredGridForm(Columns, 59, ValueHelpers.NullSafeToString(mainTabControl.SelectedTab.Tag), -1);
        DialogResult result = picker.ShowDialog();
        if (result == DialogResult.OK)
        {
            int rowIndex = ValueHelpers.SelectedRow(picker.DataGrid);
            SelectedRow = picker.DataGrid.Rows[rowIndex];
            load_From_Link(true);
        }
    }
}
