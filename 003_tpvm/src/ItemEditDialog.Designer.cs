using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using tpv;
using TpvControls;

public sealed partial class ItemEditDialog : OperationForm
{
    /// <summary>
    /// Declared separately from the other designer fields; it is added to the margin page's option
    /// group.
    /// </summary>
    private System.Windows.Forms.PictureBox detailPictureI;
    private TpvControls.MyNumericUpDown detailInputE;

    #region Windows Form Designer generated code
    
    /// <summary>
    /// Builds every page and wires the handlers; the load handler filters lists, seeds values and
    /// picks the starting tab.
    /// </summary>
    private void InitializeComponent()
    {

        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditDialog));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties5 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties6 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties7 = new PresentationControls.CheckBoxProperties();

        MainTabs = new TpvControls.MyTabControl();
        detailTab = new System.Windows.Forms.TabPage();
        detailTextA = new MyTextBox();
        detailTextB = new MyTextBox();
        detailTextC = new MyTextBox();
        detailLabel01 = new System.Windows.Forms.Label();
        detailLabel02 = new System.Windows.Forms.Label();
        detailLabel03 = new System.Windows.Forms.Label();
        extraTab = new System.Windows.Forms.TabPage();
        detailLabel04 = new System.Windows.Forms.Label();
        extraCheckBox = new System.Windows.Forms.CheckBox();
        extraActionButton = new TpvControls.MyButton();
        iconImages = new System.Windows.Forms.ImageList(this.components);
        extraLabel = new System.Windows.Forms.Label();
        extraChecks = new PresentationControls.CheckBoxComboBox();
        extraTextA = new TpvControls.MyTextBox();
        extraLabel02 = new System.Windows.Forms.Label();
        ResultBox = new TpvControls.MyTextBox();
        extraInput = new TpvControls.MyNumericUpDown();
        CategoryCombo = new TpvControls.MyComboBox();
        extraLabel03 = new System.Windows.Forms.Label();
        extraLabel04 = new System.Windows.Forms.Label();
        extraLabel05 = new System.Windows.Forms.Label();
        detailPictureA = new System.Windows.Forms.PictureBox();
        generalTab = new System.Windows.Forms.TabPage();
        FirstRangeBox = new TpvControls.MyTextBox();
        printPictureE = new System.Windows.Forms.PictureBox();
        comboLabel01 = new System.Windows.Forms.Label();
        SecondRangeBox = new TpvControls.MyTextBox();
        FirstSourceCombo = new TpvControls.MyComboBox();
        comboLayoutC = new TpvControls.MyComboBox();
        detailLabel05 = new System.Windows.Forms.Label();
        detailLabel06 = new System.Windows.Forms.Label();
        notesLabel11 = new System.Windows.Forms.Label();
        detailLabel07 = new System.Windows.Forms.Label();
        layoutChecksA = new PresentationControls.CheckBoxComboBox();
        detailGroupA = new TpvControls.MyGroupBoxMOD();
        radioLayoutA = new System.Windows.Forms.RadioButton();
        radioLayoutB = new System.Windows.Forms.RadioButton();
        radioLayoutC = new System.Windows.Forms.RadioButton();
        detailPictureC = new System.Windows.Forms.PictureBox();
        detailPictureB = new System.Windows.Forms.PictureBox();
        detailPictureD = new System.Windows.Forms.PictureBox();
        notesTextD = new TpvControls.MyTextBox();
        notesLabel05 = new System.Windows.Forms.Label();
        MinTolerance = new TpvControls.MyTextBoxTol();
        MaxTolerance = new TpvControls.MyTextBoxTol();
        NominalValueBox = new TpvControls.MyTextBox();
        detailInputA = new TpvControls.MyNumericUpDown();
        layoutLabel01 = new System.Windows.Forms.Label();
        layoutLabel02 = new System.Windows.Forms.Label();
        PrimaryValueUpDown = new TpvControls.MyNumericUpDown();
        TopLimitUpDown = new TpvControls.MyNumericUpDown();
        printLabel12 = new System.Windows.Forms.Label();
        printLabel13 = new System.Windows.Forms.Label();
        printLabel14 = new System.Windows.Forms.Label();
        layoutLabel03 = new System.Windows.Forms.Label();
        pageCountLabel = new System.Windows.Forms.Label();
        previewPictureA = new System.Windows.Forms.PictureBox();
        layoutTab = new System.Windows.Forms.TabPage();
        comboLabel02 = new System.Windows.Forms.Label();
        comboLayoutD = new TpvControls.MyComboBox();
        SecondSourceCombo = new TpvControls.MyComboBox();
        detailLabel08 = new System.Windows.Forms.Label();
        detailLabel09 = new System.Windows.Forms.Label();
        detailLabel10 = new System.Windows.Forms.Label();
        detailGroupB = new TpvControls.MyGroupBoxMOD();
        radioScaleA = new System.Windows.Forms.RadioButton();
        radioScaleB = new System.Windows.Forms.RadioButton();
        radioScaleC = new System.Windows.Forms.RadioButton();
        detailPictureE = new System.Windows.Forms.PictureBox();
        detailPictureF = new System.Windows.Forms.PictureBox();
        detailPictureG = new System.Windows.Forms.PictureBox();
        detailInputC = new TpvControls.MyNumericUpDown();
        notesLabel12 = new System.Windows.Forms.Label();
        layoutChecksB = new PresentationControls.CheckBoxComboBox();
        SecondaryCountUpDown = new TpvControls.MyNumericUpDown();
        notesTextE = new TpvControls.MyTextBox();
        notesLabel06 = new System.Windows.Forms.Label();
        UpperLimitTolerance = new TpvControls.MyTextBoxTol();
        LowerLimitTolerance = new TpvControls.MyTextBoxTol();
        SecondValueBox = new TpvControls.MyTextBox();
        layoutLabel04 = new System.Windows.Forms.Label();
        layoutLabel05 = new System.Windows.Forms.Label();
        SecondaryValueUpDown = new TpvControls.MyNumericUpDown();
        layoutLabel06 = new System.Windows.Forms.Label();
        layoutLabel07 = new System.Windows.Forms.Label();
        previewPictureB = new System.Windows.Forms.PictureBox();
        marginTab = new System.Windows.Forms.TabPage();
        comboLabel03 = new System.Windows.Forms.Label();
        comboOptionB = new TpvControls.MyComboBox();
        ThirdSourceCombo = new TpvControls.MyComboBox();
        detailLabel11 = new System.Windows.Forms.Label();
        detailLabel12 = new System.Windows.Forms.Label();
        detailLabel13 = new System.Windows.Forms.Label();
        detailGroupC = new TpvControls.MyGroupBoxMOD();
        radioOptionA = new System.Windows.Forms.RadioButton();
        radioOptionB = new System.Windows.Forms.RadioButton();
        radioOptionC = new System.Windows.Forms.RadioButton();
        detailPictureH = new System.Windows.Forms.PictureBox();
        detailPictureI = new System.Windows.Forms.PictureBox();
        detailPictureJ = new System.Windows.Forms.PictureBox();
        detailInputE = new TpvControls.MyNumericUpDown();
        notesLabel13 = new System.Windows.Forms.Label();
        layoutChecksC = new PresentationControls.CheckBoxComboBox();
        ThirdCountUpDown = new TpvControls.MyNumericUpDown();
        notesTextF = new TpvControls.MyTextBox();
        notesLabel07 = new System.Windows.Forms.Label();
        ThirdTolerance = new TpvControls.MyTextBoxTol();
        ThirdValueBox = new TpvControls.MyTextBox();
        layoutLabel08 = new System.Windows.Forms.Label();
        TertiaryValueUpDown = new TpvControls.MyNumericUpDown();
        layoutLabel09 = new System.Windows.Forms.Label();
        layoutLabel10 = new System.Windows.Forms.Label();
        iconPictureB = new System.Windows.Forms.PictureBox();
        scaleTab = new System.Windows.Forms.TabPage();
        comboLabel04 = new System.Windows.Forms.Label();
        comboDetailB = new TpvControls.MyComboBox();
        FourthSourceCombo = new TpvControls.MyComboBox();
        detailLabel14 = new System.Windows.Forms.Label();
        detailLabel15 = new System.Windows.Forms.Label();
        detailLabel16 = new System.Windows.Forms.Label();
        detailGroupD = new TpvControls.MyGroupBoxMOD();
        radioDetailA = new System.Windows.Forms.RadioButton();
        radioDetailB = new System.Windows.Forms.RadioButton();
        radioDetailC = new System.Windows.Forms.RadioButton();
        detailPictureK = new System.Windows.Forms.PictureBox();
        detailPictureL = new System.Windows.Forms.PictureBox();
        detailPictureM = new System.Windows.Forms.PictureBox();
        detailInputG = new TpvControls.MyNumericUpDown();
        notesLabel14 = new System.Windows.Forms.Label();
        layoutChecksD = new PresentationControls.CheckBoxComboBox();
        FourthCountUpDown = new TpvControls.MyNumericUpDown();
        notesTextG = new TpvControls.MyTextBox();
        notesLabel08 = new System.Windows.Forms.Label();
        OptionalValueBox = new TpvControls.MyTextBox();
        FourthValueBox = new TpvControls.MyTextBox();
        FifthValueBox = new TpvControls.MyTextBox();
        SixthValueBox = new TpvControls.MyTextBox();
        layoutLabel15 = new System.Windows.Forms.Label();
        layoutLabel11 = new System.Windows.Forms.Label();
        layoutLabel12 = new System.Windows.Forms.Label();
        QuaternaryValueUpDown = new TpvControls.MyNumericUpDown();
        layoutLabel13 = new System.Windows.Forms.Label();
        layoutLabel14 = new System.Windows.Forms.Label();
        iconPictureA = new System.Windows.Forms.PictureBox();
        optionsTab = new System.Windows.Forms.TabPage();
        printPictureF = new System.Windows.Forms.PictureBox();
        ThirdRangeBox = new TpvControls.MyTextBox();
        FourthRangeBox = new TpvControls.MyTextBox();
        printLabel15 = new System.Windows.Forms.Label();
        printLabel16 = new System.Windows.Forms.Label();
        printLabel17 = new System.Windows.Forms.Label();
        comboLabel05 = new System.Windows.Forms.Label();
        comboExtraA = new TpvControls.MyComboBox();
        FifthSourceCombo = new TpvControls.MyComboBox();
        detailLabel17 = new System.Windows.Forms.Label();
        detailLabel18 = new System.Windows.Forms.Label();
        detailLabel19 = new System.Windows.Forms.Label();
        detailGroupE = new TpvControls.MyGroupBoxMOD();
        radioExtraA = new System.Windows.Forms.RadioButton();
        radioExtraB = new System.Windows.Forms.RadioButton();
        radioExtraC = new System.Windows.Forms.RadioButton();
        detailPictureN = new System.Windows.Forms.PictureBox();
        detailPictureO = new System.Windows.Forms.PictureBox();
        detailPictureP = new System.Windows.Forms.PictureBox();
        detailInputI = new TpvControls.MyNumericUpDown();
        extraButton = new TpvControls.MyButton();
        notesLabel15 = new System.Windows.Forms.Label();
        FifthCountUpDown = new TpvControls.MyNumericUpDown();
        layoutChecksE = new PresentationControls.CheckBoxComboBox();
        notesTextH = new TpvControls.MyTextBox();
        notesLabel09 = new System.Windows.Forms.Label();
        SeventhValueBox = new TpvControls.MyTextBox();
        EighthValueBox = new TpvControls.MyTextBox();
        layoutLabel16 = new System.Windows.Forms.Label();
        QuinaryValueUpDown = new TpvControls.MyNumericUpDown();
        layoutLabel17 = new System.Windows.Forms.Label();
        layoutLabel18 = new System.Windows.Forms.Label();
        iconPictureC = new System.Windows.Forms.PictureBox();
        printTab = new System.Windows.Forms.TabPage();
        printLabel01 = new System.Windows.Forms.Label();
        printComboA = new TpvControls.MyComboBox();
        SixthSourceCombo = new TpvControls.MyComboBox();
        printLabel02 = new System.Windows.Forms.Label();
        printLabel03 = new System.Windows.Forms.Label();
        printLabel04 = new System.Windows.Forms.Label();
        printGroup = new TpvControls.MyGroupBoxMOD();
        radioPrintA = new System.Windows.Forms.RadioButton();
        radioPrintB = new System.Windows.Forms.RadioButton();
        radioPrintC = new System.Windows.Forms.RadioButton();
        printPictureA = new System.Windows.Forms.PictureBox();
        printPictureB = new System.Windows.Forms.PictureBox();
        printPictureC = new System.Windows.Forms.PictureBox();
        printInputA = new TpvControls.MyNumericUpDown();
        printLabel05 = new System.Windows.Forms.Label();
        SixthCountUpDown = new TpvControls.MyNumericUpDown();
        printChecks = new PresentationControls.CheckBoxComboBox();
        printTextA = new TpvControls.MyTextBox();
        printLabel06 = new System.Windows.Forms.Label();
        printTextB = new TpvControls.MyTextBox();
        FirstNameBox = new TpvControls.MyTextBox();
        SecondNameBox = new TpvControls.MyTextBox();
        printTextE = new TpvControls.MyTextBox();
        printTextF = new TpvControls.MyTextBox();
        FirstCodeBox = new TpvControls.MyTextBox();
        ThirdNameBox = new TpvControls.MyTextBox();
        printTextI = new TpvControls.MyTextBox();
        FourthNameBox = new TpvControls.MyTextBox();
        SecondCodeBox = new TpvControls.MyTextBox();
        printLabel08 = new System.Windows.Forms.Label();
        FifthNameBox = new TpvControls.MyTextBox();
        printLabel09 = new System.Windows.Forms.Label();
        ThirdCodeBox = new TpvControls.MyTextBox();
        printLabel10 = new System.Windows.Forms.Label();
        SeventhCountUpDown = new TpvControls.MyNumericUpDown();
        printLabel11 = new System.Windows.Forms.Label();
        printLabel07 = new System.Windows.Forms.Label();
        printPictureD = new System.Windows.Forms.PictureBox();
        notesTab = new System.Windows.Forms.TabPage();
        CommentBox = new TpvControls.MyTextBox();
        notesLabel10 = new System.Windows.Forms.Label();
        notesTextA = new TpvControls.MyTextBox();
        NoteBox = new TpvControls.MyTextBox();
        notesTextC = new TpvControls.MyTextBox();
        notesLabel01 = new System.Windows.Forms.Label();
        ScaleUpDown = new TpvControls.MyNumericUpDown();
        notesLabel02 = new System.Windows.Forms.Label();
        notesLabel03 = new System.Windows.Forms.Label();
        notesLabel04 = new System.Windows.Forms.Label();

        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.okButton = new TpvControls.MyButton();
        this.cancelButton = new TpvControls.MyButton();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.EnabledCheckBox = new System.Windows.Forms.CheckBox();
        this.browseButton = new TpvControls.MyButton();
        this.gradientLabel = new TpvControls.MylblGradient();
        this.MainTabs.SuspendLayout();
        this.detailTab.SuspendLayout();
        this.extraTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.extraInput)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureA)).BeginInit();
        this.generalTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureE)).BeginInit();
        this.detailGroupA.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureC)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureB)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryValueUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TopLimitUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureA)).BeginInit();
        this.layoutTab.SuspendLayout();
        this.detailGroupB.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureE)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureF)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureG)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputC)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondaryCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondaryValueUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureB)).BeginInit();
        this.marginTab.SuspendLayout();
        this.detailGroupC.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureH)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureI)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureJ)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputE)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ThirdCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.TertiaryValueUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureB)).BeginInit();
        this.scaleTab.SuspendLayout();
        this.detailGroupD.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureK)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureL)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureM)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputG)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FourthCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.QuaternaryValueUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureA)).BeginInit();
        this.optionsTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureF)).BeginInit();
        this.detailGroupE.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureN)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureO)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureP)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputI)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FifthCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.QuinaryValueUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureC)).BeginInit();
        this.printTab.SuspendLayout();
        this.printGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureB)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureC)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printInputA)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SixthCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SeventhCountUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureD)).BeginInit();
        this.notesTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ScaleUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // HeaderBar
        // 
        this.HeaderBar.Size = new System.Drawing.Size(720, 34);
        // 
        // InfoLabel
        // 
        this.InfoLabel.Location = new System.Drawing.Point(228, 34);
        //
        // TemplateComboBox
        //
        this.TemplateComboBox.Location = new System.Drawing.Point(389, 34);
        this.TemplateComboBox.Size = new System.Drawing.Size(191, 21);                    
        // 
        // MainTabs
        // 
        this.MainTabs.Alignment = TabAlignment.Left;       
        this.MainTabs.Controls.Add(this.detailTab);
        this.MainTabs.Controls.Add(this.extraTab);        
        this.MainTabs.Controls.Add(this.generalTab);
        this.MainTabs.Controls.Add(this.layoutTab);
        this.MainTabs.Controls.Add(this.marginTab);
        this.MainTabs.Controls.Add(this.scaleTab);
        this.MainTabs.Controls.Add(this.optionsTab);
        this.MainTabs.Controls.Add(this.printTab);
        this.MainTabs.Controls.Add(this.notesTab);
        this.MainTabs.DrawMode = TabDrawMode.OwnerDrawFixed;        
        this.MainTabs.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));                                        
        this.MainTabs.ItemSize = new System.Drawing.Size(30, 200);
        this.MainTabs.Location = new System.Drawing.Point(12, 58);
        this.MainTabs.Multiline = true;
        this.MainTabs.Name = StringResolver.ResolveString(-1194250036);
        this.MainTabs.SelectedIndex = 0;
        this.MainTabs.Size = new System.Drawing.Size(594, 549);
        this.MainTabs.SizeMode = TabSizeMode.Fixed;
        this.MainTabs.TabIndex = 0;
        this.MainTabs.ZarovnaniTextu = TpvControls.TextAlign.CenterLeft;
        this.MainTabs.SelectedIndexChanged += (object sender, EventArgs e) =>
        {
            gradientLabel.Text = MainTabs.TabPages[MainTabs.SelectedIndex].Text;                                    
            if (SelectedRow == null)
            {
                int i = Array.IndexOf(new TabPage[] { null, generalTab, layoutTab, marginTab, scaleTab, optionsTab }, MainTabs.SelectedTab);
                if (i == 1) 
                {
                    if (NominalValueBox.Text == string.Empty) NominalValueBox.Select();
                    else MaxTolerance.Select();
                }
                else if (i == 2)
                {
                    if (SecondValueBox.Text == string.Empty) SecondValueBox.Select();
                    else LowerLimitTolerance.Select();
                }
                else if (i == 3) 
                {
                    if (ThirdValueBox.Text == string.Empty) ThirdValueBox.Select();
                    else ThirdTolerance.Select();
                }
                else if (i == 4)
                {
                    if (SixthValueBox.Text == string.Empty) SixthValueBox.Select();
                    else FifthValueBox.Select();
                }
                else if (i == 5) 
                {
                    if (EighthValueBox.Text == string.Empty) EighthValueBox.Select();
                    else SeventhValueBox.Select();
                }
            }
            return;
        };
        // 
        // detailTab
        // 
        this.detailTab.BackColor = System.Drawing.SystemColors.Control;       
        this.detailTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailTab.Controls.Add(this.detailTextA);
        this.detailTab.Controls.Add(this.detailTextB);
        this.detailTab.Controls.Add(this.detailTextC);
        this.detailTab.Controls.Add(this.detailLabel01);
        this.detailTab.Controls.Add(this.detailLabel02);
        this.detailTab.Controls.Add(this.detailLabel03);
        this.detailTab.Location = new System.Drawing.Point(204, 4);
        this.detailTab.Name = StringResolver.ResolveString(-1194249997);
        this.detailTab.Padding = new System.Windows.Forms.Padding(3);
        this.detailTab.Size = new System.Drawing.Size(386, 541);
        this.detailTab.TabIndex = 17;
        this.detailTab.Tag = StringResolver.ResolveString(-1194251308);
        this.detailTab.Text = StringResolver.ResolveString(-1194250088);
        // 
        // detailTextA
        // 
        this.detailTextA.BorderColor = System.Drawing.Color.Black;
        this.detailTextA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailTextA.EnableNegativeNumber = true;
        this.detailTextA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailTextA.Format = string.Empty;
        this.detailTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.detailTextA.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.detailTextA.Location = new System.Drawing.Point(172, 110);
        this.detailTextA.MaxDblValue = double.MaxValue;
        this.detailTextA.MaxValue = Int32.MaxValue;
        this.detailTextA.Multiline = true;
        this.detailTextA.Name = StringResolver.ResolveString(-1194248359);
        this.detailTextA.Size = new System.Drawing.Size(191, 41);
        this.detailTextA.TabIndex = 72;
        this.detailTextA.UseAsNumericTextBox = false;
        this.detailTextA.WaterMarkColor = System.Drawing.Color.Gray;
        this.detailTextA.WaterMarkText = string.Empty;
        // 
        // detailTextB
        // 
        this.detailTextB.BorderColor = System.Drawing.Color.Black;
        this.detailTextB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailTextB.EnableNegativeNumber = true;
        this.detailTextB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailTextB.Format = string.Empty;
        this.detailTextB.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.detailTextB.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.detailTextB.Location = new System.Drawing.Point(172, 82);
        this.detailTextB.MaxDblValue = double.MaxValue;
        this.detailTextB.MaxValue = Int32.MaxValue;
        this.detailTextB.Name = StringResolver.ResolveString(-1194251323);
        this.detailTextB.Size = new System.Drawing.Size(191, 20);
        this.detailTextB.TabIndex = 71;
        this.detailTextB.TextAlign = HorizontalAlignment.Right;
        this.detailTextB.UseAsNumericTextBox = true;
        this.detailTextB.WaterMarkColor = System.Drawing.Color.Gray;
        this.detailTextB.WaterMarkText = string.Empty;
        // 
        // detailTextC
        // 
        this.detailTextC.BorderColor = System.Drawing.Color.Black;
        this.detailTextC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailTextC.EnableNegativeNumber = true;
        this.detailTextC.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailTextC.Format = string.Empty;
        this.detailTextC.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.detailTextC.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.detailTextC.Location = new System.Drawing.Point(172, 35);
        this.detailTextC.MaxDblValue = double.MaxValue;
        this.detailTextC.MaxValue = Int32.MaxValue;
        this.detailTextC.Multiline = true;
        this.detailTextC.Name = StringResolver.ResolveString(-1194248377);
        this.detailTextC.Size = new System.Drawing.Size(191, 41);
        this.detailTextC.TabIndex = 70;
        this.detailTextC.UseAsNumericTextBox = false;
        this.detailTextC.WaterMarkColor = System.Drawing.Color.Gray;
        this.detailTextC.WaterMarkText = string.Empty;
        // 
        // detailLabel01
        // 
        this.detailLabel01.AutoSize = true;
        this.detailLabel01.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailLabel01.Location = new System.Drawing.Point(11, 112);
        this.detailLabel01.Name = StringResolver.ResolveString(-1194248337);
        this.detailLabel01.Size = new System.Drawing.Size(57, 13);
        this.detailLabel01.TabIndex = 75;
        this.detailLabel01.Text = StringResolver.ResolveString(-1194236910);
        // 
        // detailLabel02
        // 
        this.detailLabel02.AutoSize = true;
        this.detailLabel02.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailLabel02.Location = new System.Drawing.Point(11, 84);
        this.detailLabel02.Name = StringResolver.ResolveString(-1194248423);
        this.detailLabel02.Size = new System.Drawing.Size(78, 13);
        this.detailLabel02.TabIndex = 76;
        this.detailLabel02.Text = StringResolver.ResolveString(-1194248437);
        // 
        // detailLabel03
        // 
        this.detailLabel03.AutoSize = true;
        this.detailLabel03.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailLabel03.Location = new System.Drawing.Point(11, 37);
        this.detailLabel03.Name = StringResolver.ResolveString(-1194248408);
        this.detailLabel03.Size = new System.Drawing.Size(70, 13);
        this.detailLabel03.TabIndex = 73;
        this.detailLabel03.Text = StringResolver.ResolveString(-1194250628);
        // 
        // extraTab
        // 
        this.extraTab.BackColor = System.Drawing.SystemColors.Control;
        this.extraTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.extraTab.Controls.Add(this.detailLabel04);
        this.extraTab.Controls.Add(this.extraCheckBox);
        this.extraTab.Controls.Add(this.extraActionButton);
        this.extraTab.Controls.Add(this.extraLabel);
        this.extraTab.Controls.Add(this.extraChecks);
        this.extraTab.Controls.Add(this.extraTextA);
        this.extraTab.Controls.Add(this.extraLabel02);
        this.extraTab.Controls.Add(this.ResultBox);
        this.extraTab.Controls.Add(this.extraInput);
        this.extraTab.Controls.Add(this.CategoryCombo);
        this.extraTab.Controls.Add(this.extraLabel03);
        this.extraTab.Controls.Add(this.extraLabel04);
        this.extraTab.Controls.Add(this.extraLabel05);
        this.extraTab.Controls.Add(this.detailPictureA);
        this.extraTab.Location = new System.Drawing.Point(204, 4);
        this.extraTab.Name = StringResolver.ResolveString(-1194248230);
        this.extraTab.Padding = new System.Windows.Forms.Padding(3);
        this.extraTab.Size = new System.Drawing.Size(386, 541);
        this.extraTab.TabIndex = 8;
        this.extraTab.Tag = StringResolver.ResolveString(-1194251288);
        this.extraTab.Text = StringResolver.ResolveString(-1194248245);
        // 
        // detailLabel04
        // 
        this.detailLabel04.AutoSize = true;
        this.detailLabel04.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailLabel04.Location = new System.Drawing.Point(18, 212);
        this.detailLabel04.Name = StringResolver.ResolveString(-1194248212);
        this.detailLabel04.Size = new System.Drawing.Size(47, 13);
        this.detailLabel04.TabIndex = 144;
        this.detailLabel04.Text = StringResolver.ResolveString(-1194248290);
        // 
        // extraCheckBox
        // 
        this.extraCheckBox.AutoSize = true;
        this.extraCheckBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraCheckBox.Location = new System.Drawing.Point(148, 457);
        this.extraCheckBox.Name = StringResolver.ResolveString(-1194248312);
        this.extraCheckBox.Size = new System.Drawing.Size(164, 17);
        this.extraCheckBox.TabIndex = 143;
        this.extraCheckBox.Text = StringResolver.ResolveString(-1194248259);
        this.extraCheckBox.UseVisualStyleBackColor = true;
        this.extraCheckBox.Visible = false;
        // 
        // extraActionButton
        // 
        this.extraActionButton.BackColor = System.Drawing.Color.Gainsboro;
        this.extraActionButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraActionButton.ImageIndex = 5;
        this.extraActionButton.ImageList = this.iconImages;
        this.extraActionButton.Location = new System.Drawing.Point(148, 430);
        this.extraActionButton.Name = StringResolver.ResolveString(-1194248590);
        this.extraActionButton.RoundCorners = TpvControls.Corners.All;
        this.extraActionButton.Size = new System.Drawing.Size(21, 21);
        this.extraActionButton.TabIndex = 142;
        this.extraActionButton.TabStop = false;
        this.extraActionButton.Visible = false;
        this.extraActionButton.Click += new System.EventHandler(this.OnCalculateClick);
        // 
        // iconImages
        // 
        this.iconImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.iconImages.TransparentColor = System.Drawing.Color.Transparent;
        this.iconImages.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.iconImages.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.iconImages.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.iconImages.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        this.iconImages.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
        this.iconImages.Images.SetKeyName(5, StringResolver.ResolveString(-1194248694));
        this.iconImages.Images.SetKeyName(6, StringResolver.ResolveString(-1194248647));
        // 
        // extraLabel
        // 
        this.extraLabel.AutoSize = true;
        this.extraLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraLabel.Location = new System.Drawing.Point(18, 169);
        this.extraLabel.Name = StringResolver.ResolveString(-1194248657);
        this.extraLabel.Size = new System.Drawing.Size(137, 13);
        this.extraLabel.TabIndex = 141;
        this.extraLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // extraChecks
        // 
        this.extraChecks.BorderColor = System.Drawing.Color.Black;
        this.extraChecks.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.extraChecks.CheckBoxProperties = checkBoxProperties1;
        this.extraChecks.CrossDisabled = false;
        this.extraChecks.DisplayMemberSingleItem = string.Empty;
        this.extraChecks.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraChecks.FormattingEnabled = true;
        this.extraChecks.Location = new System.Drawing.Point(21, 185);
        this.extraChecks.Name = StringResolver.ResolveString(-1194248552);
        this.extraChecks.Size = new System.Drawing.Size(341, 21);
        this.extraChecks.TabIndex = 150;
        this.extraChecks.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // extraTextA
        // 
        this.extraTextA.BorderColor = System.Drawing.Color.Black;
        this.extraTextA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.extraTextA.EnableNegativeNumber = false;
        this.extraTextA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraTextA.Format = string.Empty;
        this.extraTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.extraTextA.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.extraTextA.Location = new System.Drawing.Point(175, 107);
        this.extraTextA.MaxDblValue = double.MaxValue;
        this.extraTextA.MaxValue = Int32.MaxValue;
        this.extraTextA.Multiline = true;
        this.extraTextA.Name = StringResolver.ResolveString(-1194248513);
        this.extraTextA.Size = new System.Drawing.Size(187, 34);
        this.extraTextA.TabIndex = 46;
        this.extraTextA.UseAsNumericTextBox = false;
        this.extraTextA.WaterMarkColor = System.Drawing.Color.Gray;
        this.extraTextA.WaterMarkText = string.Empty;
        // 
        // extraLabel02
        // 
        this.extraLabel02.AutoSize = true;
        this.extraLabel02.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraLabel02.Location = new System.Drawing.Point(18, 109);
        this.extraLabel02.Name = StringResolver.ResolveString(-1194248537);
        this.extraLabel02.Size = new System.Drawing.Size(57, 13);
        this.extraLabel02.TabIndex = 47;
        this.extraLabel02.Text = StringResolver.ResolveString(-1194236910);
        // 
        // ResultBox
        // 
        this.ResultBox.BorderColor = System.Drawing.Color.Black;
        this.ResultBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ResultBox.EnableNegativeNumber = false;
        this.ResultBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ResultBox.Format = string.Empty;
        this.ResultBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ResultBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.ResultBox.Location = new System.Drawing.Point(175, 430);
        this.ResultBox.MaxDblValue = double.MaxValue;
        this.ResultBox.MaxValue = Int32.MaxValue;
        this.ResultBox.Name = StringResolver.ResolveString(-1194248879);
        this.ResultBox.Size = new System.Drawing.Size(187, 20);
        this.ResultBox.TabIndex = 20;
        this.ResultBox.TextAlign = HorizontalAlignment.Right;
        this.ResultBox.UseAsNumericTextBox = true;
        this.ResultBox.Visible = false;
        this.ResultBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ResultBox.WaterMarkText = string.Empty;
        // 
        // extraInput
        // 
        this.extraInput.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraInput.Location = new System.Drawing.Point(175, 81);        
        this.extraInput.Maximum = new decimal(new int[] {9999999,0,0,0});        
        this.extraInput.Minimum = new decimal(new int[] {1,0,0,0});
        this.extraInput.Name = StringResolver.ResolveString(-1194248892);
        this.extraInput.Size = new System.Drawing.Size(187, 20);
        this.extraInput.TabIndex = 17;
        this.extraInput.Tag = StringResolver.ResolveString(-1194248854);
        this.extraInput.TextAlign = HorizontalAlignment.Right;        
        this.extraInput.ThousandsSeparator = true;
        this.extraInput.Value = new decimal(new int[] {1,0,0,0});
        // 
        // CategoryCombo
        // 
        this.CategoryCombo.BorderColor = System.Drawing.Color.Black;
        this.CategoryCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CategoryCombo.CrossDisabled = false;
        this.CategoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CategoryCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CategoryCombo.FormattingEnabled = true;
        this.CategoryCombo.Location = new System.Drawing.Point(21, 52);
        this.CategoryCombo.Name = StringResolver.ResolveString(-1194248863);
        this.CategoryCombo.Size = new System.Drawing.Size(341, 21);
        this.CategoryCombo.TabIndex = 16;
        // 
        // extraLabel03
        // 
        this.extraLabel03.AutoSize = true;
        this.extraLabel03.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraLabel03.Location = new System.Drawing.Point(18, 36);
        this.extraLabel03.Name = StringResolver.ResolveString(-1194248944);
        this.extraLabel03.Size = new System.Drawing.Size(77, 13);
        this.extraLabel03.TabIndex = 18;
        this.extraLabel03.Text = StringResolver.ResolveString(-1194248960);
        // 
        // extraLabel04
        // 
        this.extraLabel04.AutoSize = true;
        this.extraLabel04.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraLabel04.Location = new System.Drawing.Point(18, 434);
        this.extraLabel04.Name = StringResolver.ResolveString(-1194248921);
        this.extraLabel04.Size = new System.Drawing.Size(94, 13);
        this.extraLabel04.TabIndex = 19;
        this.extraLabel04.Text = StringResolver.ResolveString(-1194248751);
        this.extraLabel04.Visible = false;
        // 
        // extraLabel05
        // 
        this.extraLabel05.AutoSize = true;
        this.extraLabel05.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraLabel05.Location = new System.Drawing.Point(18, 83);
        this.extraLabel05.Name = StringResolver.ResolveString(-1194248711);
        this.extraLabel05.Size = new System.Drawing.Size(68, 13);
        this.extraLabel05.TabIndex = 19;
        this.extraLabel05.Text = StringResolver.ResolveString(-1194248725);
        // 
        // detailPictureA
        // 
        this.detailPictureA.Cursor = System.Windows.Forms.Cursors.Hand;        
        this.detailPictureA.Location = new System.Drawing.Point(194, 212);
        this.detailPictureA.Name = StringResolver.ResolveString(-1194248810);
        this.detailPictureA.Size = new System.Drawing.Size(168, 111);
        this.detailPictureA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.detailPictureA.TabIndex = 145;
        this.detailPictureA.TabStop = false;
        // 
        // generalTab
        // 
        this.generalTab.BackColor = System.Drawing.SystemColors.Control;
        this.generalTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.generalTab.Controls.Add(this.FirstRangeBox);
        this.generalTab.Controls.Add(this.printPictureE);
        this.generalTab.Controls.Add(this.comboLabel01);
        this.generalTab.Controls.Add(this.SecondRangeBox);
        this.generalTab.Controls.Add(this.FirstSourceCombo);
        this.generalTab.Controls.Add(this.comboLayoutC);
        this.generalTab.Controls.Add(this.detailLabel05);
        this.generalTab.Controls.Add(this.detailLabel06);
        this.generalTab.Controls.Add(this.notesLabel11);
        this.generalTab.Controls.Add(this.detailLabel07);
        this.generalTab.Controls.Add(this.layoutChecksA);
        this.generalTab.Controls.Add(this.detailGroupA);
        this.generalTab.Controls.Add(this.notesTextD);
        this.generalTab.Controls.Add(this.notesLabel05);
        this.generalTab.Controls.Add(this.MinTolerance);
        this.generalTab.Controls.Add(this.MaxTolerance);
        this.generalTab.Controls.Add(this.NominalValueBox);
        this.generalTab.Controls.Add(this.detailInputA);
        this.generalTab.Controls.Add(this.layoutLabel01);
        this.generalTab.Controls.Add(this.layoutLabel02);
        this.generalTab.Controls.Add(this.PrimaryValueUpDown);
        this.generalTab.Controls.Add(this.TopLimitUpDown);
        this.generalTab.Controls.Add(this.printLabel12);
        this.generalTab.Controls.Add(this.printLabel13);
        this.generalTab.Controls.Add(this.printLabel14);
        this.generalTab.Controls.Add(this.layoutLabel03);
        this.generalTab.Controls.Add(this.pageCountLabel);
        this.generalTab.Controls.Add(this.previewPictureA);
        this.generalTab.Location = new System.Drawing.Point(204, 4);
        this.generalTab.Name = StringResolver.ResolveString(-1194254278);
        this.generalTab.Padding = new System.Windows.Forms.Padding(3);
        this.generalTab.Size = new System.Drawing.Size(386, 541);
        this.generalTab.TabIndex = 0;
        this.generalTab.Tag = StringResolver.ResolveString(-1194251341);
        this.generalTab.Text = StringResolver.ResolveString(-1194244294);
        // 
        // FirstRangeBox
        // 
        this.FirstRangeBox.BorderColor = System.Drawing.Color.Black;
        this.FirstRangeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FirstRangeBox.EnableNegativeNumber = false;
        this.FirstRangeBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FirstRangeBox.Format = string.Empty;
        this.FirstRangeBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FirstRangeBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.FirstRangeBox.Location = new System.Drawing.Point(200, 426);
        this.FirstRangeBox.MaxDblValue = double.MaxValue;
        this.FirstRangeBox.MaxValue = Int32.MaxValue;
        this.FirstRangeBox.Name = StringResolver.ResolveString(-1194248770);
        this.FirstRangeBox.Size = new System.Drawing.Size(65, 20);
        this.FirstRangeBox.TabIndex = 153;
        this.FirstRangeBox.TextAlign = HorizontalAlignment.Right;
        this.FirstRangeBox.UseAsNumericTextBox = true;
        this.FirstRangeBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FirstRangeBox.WaterMarkText = string.Empty;
        // 
        // printPictureE
        // 
        this.printPictureE.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap022()));
        this.printPictureE.Location = new System.Drawing.Point(16, 452);
        this.printPictureE.Name = StringResolver.ResolveString(-1194248798);
        this.printPictureE.Size = new System.Drawing.Size(120, 79);
        this.printPictureE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.printPictureE.TabIndex = 152;
        this.printPictureE.TabStop = false;
        // 
        // comboLabel01
        // 
        this.comboLabel01.AutoSize = true;
        this.comboLabel01.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboLabel01.Location = new System.Drawing.Point(12, 186);
        this.comboLabel01.Name = StringResolver.ResolveString(-1194249137);
        this.comboLabel01.Size = new System.Drawing.Size(44, 13);
        this.comboLabel01.TabIndex = 151;
        this.comboLabel01.Text = StringResolver.ResolveString(-1194250697);
        // 
        // SecondRangeBox
        // 
        this.SecondRangeBox.BorderColor = System.Drawing.Color.Black;
        this.SecondRangeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondRangeBox.EnableNegativeNumber = false;
        this.SecondRangeBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondRangeBox.Format = string.Empty;
        this.SecondRangeBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.SecondRangeBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.SecondRangeBox.Location = new System.Drawing.Point(297, 426);
        this.SecondRangeBox.MaxDblValue = double.MaxValue;
        this.SecondRangeBox.MaxValue = Int32.MaxValue;
        this.SecondRangeBox.Name = StringResolver.ResolveString(-1194249095);
        this.SecondRangeBox.Size = new System.Drawing.Size(65, 20);
        this.SecondRangeBox.TabIndex = 153;
        this.SecondRangeBox.TextAlign = HorizontalAlignment.Right;
        this.SecondRangeBox.UseAsNumericTextBox = true;
        this.SecondRangeBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondRangeBox.WaterMarkText = string.Empty;
        // 
        // FirstSourceCombo
        // 
        this.FirstSourceCombo.BorderColor = System.Drawing.Color.Black;
        this.FirstSourceCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.FirstSourceCombo.CrossDisabled = false;
        this.FirstSourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.FirstSourceCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FirstSourceCombo.FormattingEnabled = true;
        this.FirstSourceCombo.Location = new System.Drawing.Point(175, 210);
        this.FirstSourceCombo.Name = StringResolver.ResolveString(-1194249112);
        this.FirstSourceCombo.Size = new System.Drawing.Size(187, 21);
        this.FirstSourceCombo.TabIndex = 20;
        this.FirstSourceCombo.Tag = StringResolver.ResolveString(-1194249759);
        // 
        // comboLayoutC
        // 
        this.comboLayoutC.BorderColor = System.Drawing.Color.Black;
        this.comboLayoutC.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboLayoutC.CrossDisabled = false;
        this.comboLayoutC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboLayoutC.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboLayoutC.FormattingEnabled = true;
        this.comboLayoutC.Location = new System.Drawing.Point(175, 183);
        this.comboLayoutC.Name = StringResolver.ResolveString(-1194249187);
        this.comboLayoutC.Size = new System.Drawing.Size(187, 21);
        this.comboLayoutC.TabIndex = 11;
        this.comboLayoutC.Tag = StringResolver.ResolveString(-1194250299);
        this.comboLayoutC.SelectedIndexChanged += new System.EventHandler(OnSourceComboChanged);
        // 
        // detailLabel05
        // 
        this.detailLabel05.AutoSize = true;
        this.detailLabel05.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel05.Location = new System.Drawing.Point(12, 540);
        this.detailLabel05.Name = StringResolver.ResolveString(-1194249201);
        this.detailLabel05.Size = new System.Drawing.Size(114, 13);
        this.detailLabel05.TabIndex = 88;
        this.detailLabel05.Text = StringResolver.ResolveString(-1194249159);
        this.detailLabel05.Visible = false;
        // 
        // detailLabel06
        // 
        this.detailLabel06.AutoSize = true;
        this.detailLabel06.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel06.Location = new System.Drawing.Point(12, 239);
        this.detailLabel06.Name = StringResolver.ResolveString(-1194249012);
        this.detailLabel06.Size = new System.Drawing.Size(125, 13);
        this.detailLabel06.TabIndex = 88;
        this.detailLabel06.Text = StringResolver.ResolveString(-1194248962);
        // 
        // notesLabel11
        // 
        this.notesLabel11.AutoSize = true;
        this.notesLabel11.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel11.Location = new System.Drawing.Point(12, 385);
        this.notesLabel11.Name = StringResolver.ResolveString(-1194249083);
        this.notesLabel11.Size = new System.Drawing.Size(137, 13);
        this.notesLabel11.TabIndex = 139;
        this.notesLabel11.Text = StringResolver.ResolveString(-1194248487);
        // 
        // detailLabel07
        // 
        this.detailLabel07.AutoSize = true;
        this.detailLabel07.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel07.Location = new System.Drawing.Point(12, 213);
        this.detailLabel07.Name = StringResolver.ResolveString(-1194249033);
        this.detailLabel07.Size = new System.Drawing.Size(87, 13);
        this.detailLabel07.TabIndex = 88;
        this.detailLabel07.Text = StringResolver.ResolveString(-1194250517);
        // 
        // layoutChecksA
        // 
        this.layoutChecksA.BorderColor = System.Drawing.Color.Black;
        this.layoutChecksA.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.layoutChecksA.CheckBoxProperties = checkBoxProperties2;
        this.layoutChecksA.CrossDisabled = false;
        this.layoutChecksA.DisplayMemberSingleItem = string.Empty;
        this.layoutChecksA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutChecksA.FormattingEnabled = true;
        this.layoutChecksA.Location = new System.Drawing.Point(14, 401);
        this.layoutChecksA.Name = StringResolver.ResolveString(-1194249055);
        this.layoutChecksA.Size = new System.Drawing.Size(348, 21);
        this.layoutChecksA.TabIndex = 138;
        this.layoutChecksA.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // detailGroupA
        // 
        this.detailGroupA.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.detailGroupA.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.detailGroupA.BorderRadius = 1;
        this.detailGroupA.Controls.Add(this.radioLayoutA);
        this.detailGroupA.Controls.Add(this.radioLayoutB);
        this.detailGroupA.Controls.Add(this.radioLayoutC);
        this.detailGroupA.Controls.Add(this.detailPictureC);
        this.detailGroupA.Controls.Add(this.detailPictureB);
        this.detailGroupA.Controls.Add(this.detailPictureD);
        this.detailGroupA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailGroupA.Location = new System.Drawing.Point(6, 37);
        this.detailGroupA.Name = StringResolver.ResolveString(-1194232449);
        this.detailGroupA.Size = new System.Drawing.Size(356, 108);
        this.detailGroupA.TabIndex = 1;
        this.detailGroupA.TabStop = false;
        this.detailGroupA.Text = StringResolver.ResolveString(-1194247337);
        // 
        // radioLayoutA
        // 
        this.radioLayoutA.AutoSize = true;
        this.radioLayoutA.Location = new System.Drawing.Point(262, 79);
        this.radioLayoutA.Name = StringResolver.ResolveString(-1194247416);
        this.radioLayoutA.Size = new System.Drawing.Size(67, 17);
        this.radioLayoutA.TabIndex = 88;
        this.radioLayoutA.Text = StringResolver.ResolveString(-1194247362);
        this.radioLayoutA.UseVisualStyleBackColor = true;
        // 
        // radioLayoutB
        // 
        this.radioLayoutB.AutoSize = true;
        this.radioLayoutB.Location = new System.Drawing.Point(152, 79);
        this.radioLayoutB.Name = StringResolver.ResolveString(-1194247377);
        this.radioLayoutB.Size = new System.Drawing.Size(64, 17);
        this.radioLayoutB.TabIndex = 87;
        this.radioLayoutB.Text = StringResolver.ResolveString(-1194247203);
        this.radioLayoutB.UseVisualStyleBackColor = true;
        // 
        // radioLayoutC
        // 
        this.radioLayoutC.AutoSize = true;
        this.radioLayoutC.Checked = true;
        this.radioLayoutC.Location = new System.Drawing.Point(45, 79);
        this.radioLayoutC.Name = StringResolver.ResolveString(-1194247217);
        this.radioLayoutC.Size = new System.Drawing.Size(64, 17);
        this.radioLayoutC.TabIndex = 86;
        this.radioLayoutC.TabStop = true;
        this.radioLayoutC.Text = StringResolver.ResolveString(-1194247171);
        this.radioLayoutC.UseVisualStyleBackColor = true;
        // 
        // detailPictureC
        // 
        this.detailPictureC.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap019()));
        this.detailPictureC.Location = new System.Drawing.Point(136, 23);
        this.detailPictureC.Name = StringResolver.ResolveString(-1194247185);
        this.detailPictureC.Size = new System.Drawing.Size(100, 50);
        this.detailPictureC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureC.TabIndex = 85;
        this.detailPictureC.TabStop = false;
        // 
        // detailPictureB
        // 
        this.detailPictureB.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap020()));
        this.detailPictureB.Location = new System.Drawing.Point(242, 23);
        this.detailPictureB.Name = StringResolver.ResolveString(-1194247267);
        this.detailPictureB.Size = new System.Drawing.Size(100, 50);
        this.detailPictureB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureB.TabIndex = 85;
        this.detailPictureB.TabStop = false;
        // 
        // detailPictureD
        // 
        this.detailPictureD.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap018()));
        this.detailPictureD.Location = new System.Drawing.Point(30, 23);
        this.detailPictureD.Name = StringResolver.ResolveString(-1194247293);
        this.detailPictureD.Size = new System.Drawing.Size(100, 50);
        this.detailPictureD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureD.TabIndex = 85;
        this.detailPictureD.TabStop = false;
        // 
        // notesTextD
        // 
        this.notesTextD.BorderColor = System.Drawing.Color.Black;
        this.notesTextD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTextD.EnableNegativeNumber = false;
        this.notesTextD.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesTextD.Format = string.Empty;
        this.notesTextD.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.notesTextD.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.notesTextD.Location = new System.Drawing.Point(175, 344);
        this.notesTextD.MaxDblValue = double.MaxValue;
        this.notesTextD.MaxValue = Int32.MaxValue;
        this.notesTextD.Multiline = true;
        this.notesTextD.Name = StringResolver.ResolveString(-1194247247);
        this.notesTextD.Size = new System.Drawing.Size(187, 41);
        this.notesTextD.TabIndex = 90;
        this.notesTextD.UseAsNumericTextBox = false;
        this.notesTextD.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesTextD.WaterMarkText = string.Empty;
        // 
        // notesLabel05
        // 
        this.notesLabel05.AutoSize = true;
        this.notesLabel05.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel05.Location = new System.Drawing.Point(12, 346);
        this.notesLabel05.Name = StringResolver.ResolveString(-1194232417);
        this.notesLabel05.Size = new System.Drawing.Size(57, 13);
        this.notesLabel05.TabIndex = 77;
        this.notesLabel05.Text = StringResolver.ResolveString(-1194236910);
        // 
        // MinTolerance
        // 
        this.MinTolerance.BorderColor = System.Drawing.Color.Black;
        this.MinTolerance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MinTolerance.EnableNegativeNumber = false;
        this.MinTolerance.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.MinTolerance.Format = string.Empty;
        this.MinTolerance.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MinTolerance.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.MinTolerance.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.procenta;
        this.MinTolerance.IsValueWithTol = false;
        this.MinTolerance.Location = new System.Drawing.Point(175, 317);
        this.MinTolerance.MaxDblValue = double.MaxValue;
        this.MinTolerance.MaxValue = Int32.MaxValue;
        this.MinTolerance.Name = StringResolver.ResolveString(-1194247591);
        this.MinTolerance.Size = new System.Drawing.Size(187, 20);
        this.MinTolerance.TabIndex = 70;
        this.MinTolerance.TextAlign = HorizontalAlignment.Right;
        this.MinTolerance.UseAsNumericTextBox = true;
        this.MinTolerance.WaterMarkColor = System.Drawing.Color.Gray;
        this.MinTolerance.WaterMarkText = string.Empty;
        // 
        // MaxTolerance
        // 
        this.MaxTolerance.BorderColor = System.Drawing.Color.Black;
        this.MaxTolerance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MaxTolerance.EnableNegativeNumber = false;
        this.MaxTolerance.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.MaxTolerance.Format = string.Empty;
        this.MaxTolerance.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MaxTolerance.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.MaxTolerance.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.procenta;
        this.MaxTolerance.IsValueWithTol = false;
        this.MaxTolerance.Location = new System.Drawing.Point(175, 290);
        this.MaxTolerance.MaxDblValue = double.MaxValue;
        this.MaxTolerance.MaxValue = Int32.MaxValue;
        this.MaxTolerance.Name = StringResolver.ResolveString(-1194247608);
        this.MaxTolerance.Size = new System.Drawing.Size(187, 20);
        this.MaxTolerance.TabIndex = 60;
        this.MaxTolerance.TextAlign = HorizontalAlignment.Right;
        this.MaxTolerance.UseAsNumericTextBox = true;
        this.MaxTolerance.WaterMarkColor = System.Drawing.Color.Gray;
        this.MaxTolerance.WaterMarkText = string.Empty;
        // 
        // NominalValueBox
        // 
        this.NominalValueBox.BorderColor = System.Drawing.Color.Black;
        this.NominalValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NominalValueBox.EnableNegativeNumber = false;
        this.NominalValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.NominalValueBox.Format = string.Empty;
        this.NominalValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.NominalValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.NominalValueBox.Location = new System.Drawing.Point(175, 263);
        this.NominalValueBox.MaxDblValue = double.MaxValue;
        this.NominalValueBox.MaxValue = Int32.MaxValue;
        this.NominalValueBox.Name = StringResolver.ResolveString(-1194247553);
        this.NominalValueBox.Size = new System.Drawing.Size(187, 20);
        this.NominalValueBox.TabIndex = 50;
        this.NominalValueBox.TextAlign = HorizontalAlignment.Right;
        this.NominalValueBox.UseAsNumericTextBox = true;
        this.NominalValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NominalValueBox.WaterMarkText = string.Empty;
        // 
        // detailInputA
        // 
        this.detailInputA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailInputA.Location = new System.Drawing.Point(175, 538);        
        this.detailInputA.Minimum = new decimal(new int[] {10,0,0,0});        
        this.detailInputA.Name = StringResolver.ResolveString(-1194247575);
        this.detailInputA.Size = new System.Drawing.Size(187, 20);
        this.detailInputA.TabIndex = 30;
        this.detailInputA.Tag = StringResolver.ResolveString(-1194248854);
        this.detailInputA.TextAlign = HorizontalAlignment.Right;        
        this.detailInputA.Value = new decimal(new int[] {100,0,0,0});
        this.detailInputA.Visible = false;
        // 
        // layoutLabel01
        // 
        this.layoutLabel01.AutoSize = true;
        this.layoutLabel01.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel01.Location = new System.Drawing.Point(12, 320);
        this.layoutLabel01.Name = StringResolver.ResolveString(-1194229966);
        this.layoutLabel01.Size = new System.Drawing.Size(69, 13);
        this.layoutLabel01.TabIndex = 15;
        this.layoutLabel01.Text = StringResolver.ResolveString(-1194247650);
        // 
        // layoutLabel02
        // 
        this.layoutLabel02.AutoSize = true;
        this.layoutLabel02.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel02.Location = new System.Drawing.Point(12, 293);
        this.layoutLabel02.Name = StringResolver.ResolveString(-1194231617);
        this.layoutLabel02.Size = new System.Drawing.Size(69, 13);
        this.layoutLabel02.TabIndex = 15;
        this.layoutLabel02.Text = StringResolver.ResolveString(-1194247677);
        // 
        // PrimaryValueUpDown
        // 
        this.PrimaryValueUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.PrimaryValueUpDown.Location = new System.Drawing.Point(175, 157);        
        this.PrimaryValueUpDown.Maximum = new decimal(new int[] {9999999,0,0,0});        
        this.PrimaryValueUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.PrimaryValueUpDown.Name = StringResolver.ResolveString(-1194247636);
        this.PrimaryValueUpDown.Size = new System.Drawing.Size(187, 20);
        this.PrimaryValueUpDown.TabIndex = 10;
        this.PrimaryValueUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.PrimaryValueUpDown.TextAlign = HorizontalAlignment.Right;        
        this.PrimaryValueUpDown.ThousandsSeparator = true;
        this.PrimaryValueUpDown.Value = new decimal(new int[] {1,0,0,0});
        this.PrimaryValueUpDown.ValueChanged += new System.EventHandler(this.OnQuantityChanged);
        // 
        // TopLimitUpDown
        // 
        this.TopLimitUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TopLimitUpDown.Location = new System.Drawing.Point(175, 237);        
        this.TopLimitUpDown.Maximum = new decimal(new int[] {9,0,0,0});        
        this.TopLimitUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.TopLimitUpDown.Name = StringResolver.ResolveString(-1194247460);
        this.TopLimitUpDown.Size = new System.Drawing.Size(187, 20);
        this.TopLimitUpDown.TabIndex = 40;
        this.TopLimitUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.TopLimitUpDown.TextAlign = HorizontalAlignment.Right;        
        this.TopLimitUpDown.ThousandsSeparator = true;
        this.TopLimitUpDown.Value = new decimal(new int[] {1,0,0,0});
        // 
        // printLabel12
        // 
        this.printLabel12.AutoSize = true;
        this.printLabel12.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printLabel12.Location = new System.Drawing.Point(274, 429);
        this.printLabel12.Name = StringResolver.ResolveString(-1194247485);
        this.printLabel12.Size = new System.Drawing.Size(14, 13);
        this.printLabel12.TabIndex = 15;
        this.printLabel12.Text = StringResolver.ResolveString(-1194234649);
        // 
        // printLabel13
        // 
        this.printLabel13.AutoSize = true;
        this.printLabel13.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printLabel13.Location = new System.Drawing.Point(172, 430);
        this.printLabel13.Name = StringResolver.ResolveString(-1194247435);
        this.printLabel13.Size = new System.Drawing.Size(14, 13);
        this.printLabel13.TabIndex = 15;
        this.printLabel13.Text = StringResolver.ResolveString(-1194247524);
        // 
        // printLabel14
        // 
        this.printLabel14.AutoSize = true;
        this.printLabel14.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printLabel14.Location = new System.Drawing.Point(13, 429);
        this.printLabel14.Name = StringResolver.ResolveString(-1194247541);
        this.printLabel14.Size = new System.Drawing.Size(65, 13);
        this.printLabel14.TabIndex = 15;
        this.printLabel14.Text = StringResolver.ResolveString(-1194247502);
        // 
        // layoutLabel03
        // 
        this.layoutLabel03.AutoSize = true;
        this.layoutLabel03.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel03.Location = new System.Drawing.Point(12, 266);
        this.layoutLabel03.Name = StringResolver.ResolveString(-1194231667);
        this.layoutLabel03.Size = new System.Drawing.Size(74, 13);
        this.layoutLabel03.TabIndex = 15;
        this.layoutLabel03.Text = StringResolver.ResolveString(-1194247513);
        // 
        // pageCountLabel
        // 
        this.pageCountLabel.AutoSize = true;
        this.pageCountLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.pageCountLabel.Location = new System.Drawing.Point(12, 159);
        this.pageCountLabel.Name = StringResolver.ResolveString(-1194232373);
        this.pageCountLabel.Size = new System.Drawing.Size(68, 13);
        this.pageCountLabel.TabIndex = 15;
        this.pageCountLabel.Text = StringResolver.ResolveString(-1194248725);
        // 
        // previewPictureA
        // 
        this.previewPictureA.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap083()));
        this.previewPictureA.Location = new System.Drawing.Point(141, 452);
        this.previewPictureA.Name = StringResolver.ResolveString(-1194232084);
        this.previewPictureA.Size = new System.Drawing.Size(221, 80);
        this.previewPictureA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.previewPictureA.TabIndex = 18;
        this.previewPictureA.TabStop = false;
        // 
        // layoutTab
        // 
        this.layoutTab.BackColor = System.Drawing.SystemColors.Control;
        this.layoutTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.layoutTab.Controls.Add(this.comboLabel02);
        this.layoutTab.Controls.Add(this.comboLayoutD);
        this.layoutTab.Controls.Add(this.SecondSourceCombo);
        this.layoutTab.Controls.Add(this.detailLabel08);
        this.layoutTab.Controls.Add(this.detailLabel09);
        this.layoutTab.Controls.Add(this.detailLabel10);
        this.layoutTab.Controls.Add(this.detailGroupB);
        this.layoutTab.Controls.Add(this.detailInputC);
        this.layoutTab.Controls.Add(this.notesLabel12);
        this.layoutTab.Controls.Add(this.layoutChecksB);
        this.layoutTab.Controls.Add(this.SecondaryCountUpDown);
        this.layoutTab.Controls.Add(this.notesTextE);
        this.layoutTab.Controls.Add(this.notesLabel06);
        this.layoutTab.Controls.Add(this.UpperLimitTolerance);
        this.layoutTab.Controls.Add(this.LowerLimitTolerance);
        this.layoutTab.Controls.Add(this.SecondValueBox);
        this.layoutTab.Controls.Add(this.layoutLabel04);
        this.layoutTab.Controls.Add(this.layoutLabel05);
        this.layoutTab.Controls.Add(this.SecondaryValueUpDown);
        this.layoutTab.Controls.Add(this.layoutLabel06);
        this.layoutTab.Controls.Add(this.layoutLabel07);
        this.layoutTab.Controls.Add(this.previewPictureB);
        this.layoutTab.Location = new System.Drawing.Point(204, 4);
        this.layoutTab.Name = StringResolver.ResolveString(-1194247866);
        this.layoutTab.Padding = new System.Windows.Forms.Padding(3);
        this.layoutTab.Size = new System.Drawing.Size(386, 541);
        this.layoutTab.TabIndex = 1;
        this.layoutTab.Tag = StringResolver.ResolveString(-1194251771);
        this.layoutTab.Text = StringResolver.ResolveString(-1194247825);
        // 
        // comboLabel02
        // 
        this.comboLabel02.AutoSize = true;
        this.comboLabel02.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboLabel02.Location = new System.Drawing.Point(12, 185);
        this.comboLabel02.Name = StringResolver.ResolveString(-1194247924);
        this.comboLabel02.Size = new System.Drawing.Size(44, 13);
        this.comboLabel02.TabIndex = 153;
        this.comboLabel02.Text = StringResolver.ResolveString(-1194250697);
        // 
        // comboLayoutD
        // 
        this.comboLayoutD.BorderColor = System.Drawing.Color.Black;
        this.comboLayoutD.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboLayoutD.CrossDisabled = false;
        this.comboLayoutD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboLayoutD.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboLayoutD.FormattingEnabled = true;
        this.comboLayoutD.Location = new System.Drawing.Point(175, 182);
        this.comboLayoutD.Name = StringResolver.ResolveString(-1194247874);
        this.comboLayoutD.Size = new System.Drawing.Size(187, 21);
        this.comboLayoutD.TabIndex = 11;
        this.comboLayoutD.Tag = StringResolver.ResolveString(-1194250299);
        this.comboLayoutD.SelectedIndexChanged += new System.EventHandler(OnSourceComboChanged);
        // 
        // SecondSourceCombo
        // 
        this.SecondSourceCombo.BorderColor = System.Drawing.Color.Black;
        this.SecondSourceCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.SecondSourceCombo.CrossDisabled = false;
        this.SecondSourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SecondSourceCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondSourceCombo.FormattingEnabled = true;
        this.SecondSourceCombo.Location = new System.Drawing.Point(175, 209);
        this.SecondSourceCombo.Name = StringResolver.ResolveString(-1194247896);
        this.SecondSourceCombo.Size = new System.Drawing.Size(187, 21);
        this.SecondSourceCombo.TabIndex = 20;
        this.SecondSourceCombo.Tag = StringResolver.ResolveString(-1194249759);
        // 
        // detailLabel08
        // 
        this.detailLabel08.AutoSize = true;
        this.detailLabel08.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel08.Location = new System.Drawing.Point(12, 541);
        this.detailLabel08.Name = StringResolver.ResolveString(-1194232340);
        this.detailLabel08.Size = new System.Drawing.Size(114, 13);
        this.detailLabel08.TabIndex = 147;
        this.detailLabel08.Text = StringResolver.ResolveString(-1194249159);
        this.detailLabel08.Visible = false;
        // 
        // detailLabel09
        // 
        this.detailLabel09.AutoSize = true;
        this.detailLabel09.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel09.Location = new System.Drawing.Point(12, 238);
        this.detailLabel09.Name = StringResolver.ResolveString(-1194229824);
        this.detailLabel09.Size = new System.Drawing.Size(125, 13);
        this.detailLabel09.TabIndex = 148;
        this.detailLabel09.Text = StringResolver.ResolveString(-1194248962);
        // 
        // detailLabel10
        // 
        this.detailLabel10.AutoSize = true;
        this.detailLabel10.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel10.Location = new System.Drawing.Point(12, 212);
        this.detailLabel10.Name = StringResolver.ResolveString(-1194232599);
        this.detailLabel10.Size = new System.Drawing.Size(87, 13);
        this.detailLabel10.TabIndex = 146;
        this.detailLabel10.Text = StringResolver.ResolveString(-1194250517);
        // 
        // detailGroupB
        // 
        this.detailGroupB.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.detailGroupB.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.detailGroupB.BorderRadius = 1;
        this.detailGroupB.Controls.Add(this.radioScaleA);
        this.detailGroupB.Controls.Add(this.radioScaleB);
        this.detailGroupB.Controls.Add(this.radioScaleC);
        this.detailGroupB.Controls.Add(this.detailPictureE);
        this.detailGroupB.Controls.Add(this.detailPictureF);
        this.detailGroupB.Controls.Add(this.detailPictureG);
        this.detailGroupB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailGroupB.Location = new System.Drawing.Point(6, 37);
        this.detailGroupB.Name = StringResolver.ResolveString(-1194232174);
        this.detailGroupB.Size = new System.Drawing.Size(356, 108);
        this.detailGroupB.TabIndex = 0;
        this.detailGroupB.TabStop = false;
        this.detailGroupB.Text = StringResolver.ResolveString(-1194247337);
        // 
        // radioScaleA
        // 
        this.radioScaleA.AutoSize = true;
        this.radioScaleA.Location = new System.Drawing.Point(262, 79);
        this.radioScaleA.Name = StringResolver.ResolveString(-1194247715);
        this.radioScaleA.Size = new System.Drawing.Size(67, 17);
        this.radioScaleA.TabIndex = 100;
        this.radioScaleA.Text = StringResolver.ResolveString(-1194247362);
        this.radioScaleA.UseVisualStyleBackColor = true;
        // 
        // radioScaleB
        // 
        this.radioScaleB.AutoSize = true;
        this.radioScaleB.Location = new System.Drawing.Point(152, 79);
        this.radioScaleB.Name = StringResolver.ResolveString(-1194247741);
        this.radioScaleB.Size = new System.Drawing.Size(64, 17);
        this.radioScaleB.TabIndex = 90;
        this.radioScaleB.Text = StringResolver.ResolveString(-1194247203);
        this.radioScaleB.UseVisualStyleBackColor = true;
        // 
        // radioScaleC
        // 
        this.radioScaleC.AutoSize = true;
        this.radioScaleC.Checked = true;
        this.radioScaleC.Location = new System.Drawing.Point(45, 79);
        this.radioScaleC.Name = StringResolver.ResolveString(-1194247695);
        this.radioScaleC.Size = new System.Drawing.Size(64, 17);
        this.radioScaleC.TabIndex = 86;
        this.radioScaleC.TabStop = true;
        this.radioScaleC.Text = StringResolver.ResolveString(-1194247171);
        this.radioScaleC.UseVisualStyleBackColor = true;
        // 
        // detailPictureE
        // 
        this.detailPictureE.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap019()));
        this.detailPictureE.Location = new System.Drawing.Point(136, 23);
        this.detailPictureE.Name = StringResolver.ResolveString(-1194247705);
        this.detailPictureE.Size = new System.Drawing.Size(100, 50);
        this.detailPictureE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureE.TabIndex = 85;
        this.detailPictureE.TabStop = false;
        // 
        // detailPictureF
        // 
        this.detailPictureF.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap020()));
        this.detailPictureF.Location = new System.Drawing.Point(242, 23);
        this.detailPictureF.Name = StringResolver.ResolveString(-1194247787);
        this.detailPictureF.Size = new System.Drawing.Size(100, 50);
        this.detailPictureF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureF.TabIndex = 85;
        this.detailPictureF.TabStop = false;
        // 
        // detailPictureG
        // 
        this.detailPictureG.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap018()));
        this.detailPictureG.Location = new System.Drawing.Point(30, 23);
        this.detailPictureG.Name = StringResolver.ResolveString(-1194247750);
        this.detailPictureG.Size = new System.Drawing.Size(100, 50);
        this.detailPictureG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureG.TabIndex = 85;
        this.detailPictureG.TabStop = false;
        // 
        // detailInputC
        // 
        this.detailInputC.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailInputC.Location = new System.Drawing.Point(175, 539);        
        this.detailInputC.Minimum = new decimal(new int[] {10,0,0,0});        
        this.detailInputC.Name = StringResolver.ResolveString(-1194247761);
        this.detailInputC.Size = new System.Drawing.Size(187, 20);
        this.detailInputC.TabIndex = 30;
        this.detailInputC.Tag = StringResolver.ResolveString(-1194248854);
        this.detailInputC.TextAlign = HorizontalAlignment.Right;        
        this.detailInputC.Value = new decimal(new int[] {100,0,0,0});
        this.detailInputC.Visible = false;
        // 
        // notesLabel12
        // 
        this.notesLabel12.AutoSize = true;
        this.notesLabel12.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel12.Location = new System.Drawing.Point(12, 385);
        this.notesLabel12.Name = StringResolver.ResolveString(-1194248100);
        this.notesLabel12.Size = new System.Drawing.Size(137, 13);
        this.notesLabel12.TabIndex = 139;
        this.notesLabel12.Text = StringResolver.ResolveString(-1194248487);
        // 
        // layoutChecksB
        // 
        this.layoutChecksB.BorderColor = System.Drawing.Color.Black;
        this.layoutChecksB.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
        this.layoutChecksB.CheckBoxProperties = checkBoxProperties3;
        this.layoutChecksB.CrossDisabled = false;
        this.layoutChecksB.DisplayMemberSingleItem = string.Empty;
        this.layoutChecksB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutChecksB.FormattingEnabled = true;
        this.layoutChecksB.Location = new System.Drawing.Point(14, 401);
        this.layoutChecksB.Name = StringResolver.ResolveString(-1194248114);
        this.layoutChecksB.Size = new System.Drawing.Size(348, 21);
        this.layoutChecksB.TabIndex = 138;
        this.layoutChecksB.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // SecondaryCountUpDown
        // 
        this.SecondaryCountUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondaryCountUpDown.Location = new System.Drawing.Point(175, 236);        
        this.SecondaryCountUpDown.Maximum = new decimal(new int[] {9,0,0,0});        
        this.SecondaryCountUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.SecondaryCountUpDown.Name = StringResolver.ResolveString(-1194248066);
        this.SecondaryCountUpDown.Size = new System.Drawing.Size(187, 20);
        this.SecondaryCountUpDown.TabIndex = 40;
        this.SecondaryCountUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.SecondaryCountUpDown.TextAlign = HorizontalAlignment.Right;        
        this.SecondaryCountUpDown.ThousandsSeparator = true;
        this.SecondaryCountUpDown.Value = new decimal(new int[] {1,0,0,0});
        // 
        // notesTextE
        // 
        this.notesTextE.BorderColor = System.Drawing.Color.Black;
        this.notesTextE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTextE.EnableNegativeNumber = false;
        this.notesTextE.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesTextE.Format = string.Empty;
        this.notesTextE.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.notesTextE.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.notesTextE.Location = new System.Drawing.Point(175, 344);
        this.notesTextE.MaxDblValue = double.MaxValue;
        this.notesTextE.MaxValue = Int32.MaxValue;
        this.notesTextE.Multiline = true;
        this.notesTextE.Name = StringResolver.ResolveString(-1194248083);
        this.notesTextE.Size = new System.Drawing.Size(187, 41);
        this.notesTextE.TabIndex = 80;
        this.notesTextE.UseAsNumericTextBox = false;
        this.notesTextE.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesTextE.WaterMarkText = string.Empty;
        // 
        // notesLabel06
        // 
        this.notesLabel06.AutoSize = true;
        this.notesLabel06.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel06.Location = new System.Drawing.Point(12, 346);
        this.notesLabel06.Name = StringResolver.ResolveString(-1194232775);
        this.notesLabel06.Size = new System.Drawing.Size(57, 13);
        this.notesLabel06.TabIndex = 77;
        this.notesLabel06.Text = StringResolver.ResolveString(-1194236910);
        // 
        // UpperLimitTolerance
        // 
        this.UpperLimitTolerance.BorderColor = System.Drawing.Color.Black;
        this.UpperLimitTolerance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.UpperLimitTolerance.EnableNegativeNumber = false;
        this.UpperLimitTolerance.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.UpperLimitTolerance.Format = string.Empty;
        this.UpperLimitTolerance.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.UpperLimitTolerance.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.UpperLimitTolerance.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.procenta;
        this.UpperLimitTolerance.IsValueWithTol = false;
        this.UpperLimitTolerance.Location = new System.Drawing.Point(175, 317);
        this.UpperLimitTolerance.MaxDblValue = double.MaxValue;
        this.UpperLimitTolerance.MaxValue = Int32.MaxValue;
        this.UpperLimitTolerance.Name = StringResolver.ResolveString(-1194248169);
        this.UpperLimitTolerance.Size = new System.Drawing.Size(187, 20);
        this.UpperLimitTolerance.TabIndex = 70;
        this.UpperLimitTolerance.TextAlign = HorizontalAlignment.Right;
        this.UpperLimitTolerance.UseAsNumericTextBox = true;
        this.UpperLimitTolerance.WaterMarkColor = System.Drawing.Color.Gray;
        this.UpperLimitTolerance.WaterMarkText = string.Empty;
        // 
        // LowerLimitTolerance
        // 
        this.LowerLimitTolerance.BorderColor = System.Drawing.Color.Black;
        this.LowerLimitTolerance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.LowerLimitTolerance.EnableNegativeNumber = false;
        this.LowerLimitTolerance.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.LowerLimitTolerance.Format = string.Empty;
        this.LowerLimitTolerance.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.LowerLimitTolerance.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.LowerLimitTolerance.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.procenta;
        this.LowerLimitTolerance.IsValueWithTol = false;
        this.LowerLimitTolerance.Location = new System.Drawing.Point(175, 290);
        this.LowerLimitTolerance.MaxDblValue = double.MaxValue;
        this.LowerLimitTolerance.MaxValue = Int32.MaxValue;
        this.LowerLimitTolerance.Name = StringResolver.ResolveString(-1194248186);
        this.LowerLimitTolerance.Size = new System.Drawing.Size(187, 20);
        this.LowerLimitTolerance.TabIndex = 60;
        this.LowerLimitTolerance.TextAlign = HorizontalAlignment.Right;
        this.LowerLimitTolerance.UseAsNumericTextBox = true;
        this.LowerLimitTolerance.WaterMarkColor = System.Drawing.Color.Gray;
        this.LowerLimitTolerance.WaterMarkText = string.Empty;
        // 
        // SecondValueBox
        // 
        this.SecondValueBox.BorderColor = System.Drawing.Color.Black;
        this.SecondValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondValueBox.EnableNegativeNumber = false;
        this.SecondValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondValueBox.Format = string.Empty;
        this.SecondValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.SecondValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.SecondValueBox.Location = new System.Drawing.Point(175, 263);
        this.SecondValueBox.MaxDblValue = double.MaxValue;
        this.SecondValueBox.MaxValue = Int32.MaxValue;
        this.SecondValueBox.Name = StringResolver.ResolveString(-1194248139);
        this.SecondValueBox.Size = new System.Drawing.Size(187, 20);
        this.SecondValueBox.TabIndex = 50;
        this.SecondValueBox.TextAlign = HorizontalAlignment.Right;
        this.SecondValueBox.UseAsNumericTextBox = true;
        this.SecondValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondValueBox.WaterMarkText = string.Empty;
        // 
        // layoutLabel04
        // 
        this.layoutLabel04.AutoSize = true;
        this.layoutLabel04.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel04.Location = new System.Drawing.Point(12, 320);
        this.layoutLabel04.Name = StringResolver.ResolveString(-1194232653);
        this.layoutLabel04.Size = new System.Drawing.Size(96, 13);
        this.layoutLabel04.TabIndex = 24;
        this.layoutLabel04.Text = StringResolver.ResolveString(-1194248153);
        // 
        // layoutLabel05
        // 
        this.layoutLabel05.AutoSize = true;
        this.layoutLabel05.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel05.Location = new System.Drawing.Point(12, 293);
        this.layoutLabel05.Name = StringResolver.ResolveString(-1194229774);
        this.layoutLabel05.Size = new System.Drawing.Size(94, 13);
        this.layoutLabel05.TabIndex = 22;
        this.layoutLabel05.Text = StringResolver.ResolveString(-1194247950);
        // 
        // SecondaryValueUpDown
        // 
        this.SecondaryValueUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondaryValueUpDown.Location = new System.Drawing.Point(175, 156);        
        this.SecondaryValueUpDown.Maximum = new decimal(new int[] {9999999,0,0,0});        
        this.SecondaryValueUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.SecondaryValueUpDown.Name = StringResolver.ResolveString(-1194248049);
        this.SecondaryValueUpDown.Size = new System.Drawing.Size(187, 20);
        this.SecondaryValueUpDown.TabIndex = 10;
        this.SecondaryValueUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.SecondaryValueUpDown.TextAlign = HorizontalAlignment.Right;        
        this.SecondaryValueUpDown.ThousandsSeparator = true;
        this.SecondaryValueUpDown.Value = new decimal(new int[] {1,0,0,0});
        this.SecondaryValueUpDown.ValueChanged += new System.EventHandler(this.OnQuantityChanged);
        // 
        // layoutLabel06
        // 
        this.layoutLabel06.AutoSize = true;
        this.layoutLabel06.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel06.Location = new System.Drawing.Point(12, 266);
        this.layoutLabel06.Name = StringResolver.ResolveString(-1194229780);
        this.layoutLabel06.Size = new System.Drawing.Size(74, 13);
        this.layoutLabel06.TabIndex = 23;
        this.layoutLabel06.Text = StringResolver.ResolveString(-1194247513);
        // 
        // layoutLabel07
        // 
        this.layoutLabel07.AutoSize = true;
        this.layoutLabel07.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel07.Location = new System.Drawing.Point(12, 158);
        this.layoutLabel07.Name = StringResolver.ResolveString(-1194232564);
        this.layoutLabel07.Size = new System.Drawing.Size(68, 13);
        this.layoutLabel07.TabIndex = 21;
        this.layoutLabel07.Text = StringResolver.ResolveString(-1194248725);
        // 
        // previewPictureB
        // 
        this.previewPictureB.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap058()));
        this.previewPictureB.Location = new System.Drawing.Point(141, 427);
        this.previewPictureB.Name = StringResolver.ResolveString(-1194232715);
        this.previewPictureB.Size = new System.Drawing.Size(221, 80);
        this.previewPictureB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.previewPictureB.TabIndex = 27;
        this.previewPictureB.TabStop = false;
        // 
        // marginTab
        // 
        this.marginTab.BackColor = System.Drawing.SystemColors.Control;
        this.marginTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.marginTab.Controls.Add(this.comboLabel03);
        this.marginTab.Controls.Add(this.comboOptionB);
        this.marginTab.Controls.Add(this.ThirdSourceCombo);
        this.marginTab.Controls.Add(this.detailLabel11);
        this.marginTab.Controls.Add(this.detailLabel12);
        this.marginTab.Controls.Add(this.detailLabel13);
        this.marginTab.Controls.Add(this.detailGroupC);
        this.marginTab.Controls.Add(this.detailInputE);
        this.marginTab.Controls.Add(this.notesLabel13);
        this.marginTab.Controls.Add(this.layoutChecksC);
        this.marginTab.Controls.Add(this.ThirdCountUpDown);
        this.marginTab.Controls.Add(this.notesTextF);
        this.marginTab.Controls.Add(this.notesLabel07);
        this.marginTab.Controls.Add(this.ThirdTolerance);
        this.marginTab.Controls.Add(this.ThirdValueBox);
        this.marginTab.Controls.Add(this.layoutLabel08);
        this.marginTab.Controls.Add(this.TertiaryValueUpDown);
        this.marginTab.Controls.Add(this.layoutLabel09);
        this.marginTab.Controls.Add(this.layoutLabel10);
        this.marginTab.Controls.Add(this.iconPictureB);
        this.marginTab.Location = new System.Drawing.Point(204, 4);
        this.marginTab.Name = StringResolver.ResolveString(-1194248001);
        this.marginTab.Padding = new System.Windows.Forms.Padding(3);
        this.marginTab.Size = new System.Drawing.Size(386, 541);
        this.marginTab.TabIndex = 2;
        this.marginTab.Tag = StringResolver.ResolveString(-1194251634);
        this.marginTab.Text = StringResolver.ResolveString(-1194251634);
        // 
        // comboLabel03
        // 
        this.comboLabel03.AutoSize = true;
        this.comboLabel03.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboLabel03.Location = new System.Drawing.Point(12, 185);
        this.comboLabel03.Name = StringResolver.ResolveString(-1194248024);
        this.comboLabel03.Size = new System.Drawing.Size(44, 13);
        this.comboLabel03.TabIndex = 153;
        this.comboLabel03.Text = StringResolver.ResolveString(-1194250697);
        // 
        // comboOptionB
        // 
        this.comboOptionB.BorderColor = System.Drawing.Color.Black;
        this.comboOptionB.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboOptionB.CrossDisabled = false;
        this.comboOptionB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboOptionB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboOptionB.FormattingEnabled = true;
        this.comboOptionB.Location = new System.Drawing.Point(175, 182);
        this.comboOptionB.Name = StringResolver.ResolveString(-1194246310);
        this.comboOptionB.Size = new System.Drawing.Size(187, 21);
        this.comboOptionB.TabIndex = 11;
        this.comboOptionB.Tag = StringResolver.ResolveString(-1194250299);
        this.comboOptionB.SelectedIndexChanged += new System.EventHandler(OnSourceComboChanged);
        // 
        // ThirdSourceCombo
        // 
        this.ThirdSourceCombo.BorderColor = System.Drawing.Color.Black;
        this.ThirdSourceCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.ThirdSourceCombo.CrossDisabled = false;
        this.ThirdSourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ThirdSourceCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ThirdSourceCombo.FormattingEnabled = true;
        this.ThirdSourceCombo.Location = new System.Drawing.Point(175, 209);
        this.ThirdSourceCombo.Name = StringResolver.ResolveString(-1194246316);
        this.ThirdSourceCombo.Size = new System.Drawing.Size(187, 21);
        this.ThirdSourceCombo.TabIndex = 20;
        this.ThirdSourceCombo.Tag = StringResolver.ResolveString(-1194249759);
        // 
        // detailLabel11
        // 
        this.detailLabel11.AutoSize = true;
        this.detailLabel11.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel11.Location = new System.Drawing.Point(12, 548);
        this.detailLabel11.Name = StringResolver.ResolveString(-1194246279);
        this.detailLabel11.Size = new System.Drawing.Size(114, 13);
        this.detailLabel11.TabIndex = 144;
        this.detailLabel11.Text = StringResolver.ResolveString(-1194249159);
        this.detailLabel11.Visible = false;
        // 
        // detailLabel12
        // 
        this.detailLabel12.AutoSize = true;
        this.detailLabel12.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel12.Location = new System.Drawing.Point(12, 238);
        this.detailLabel12.Name = StringResolver.ResolveString(-1194246293);
        this.detailLabel12.Size = new System.Drawing.Size(125, 13);
        this.detailLabel12.TabIndex = 145;
        this.detailLabel12.Text = StringResolver.ResolveString(-1194248962);
        // 
        // detailLabel13
        // 
        this.detailLabel13.AutoSize = true;
        this.detailLabel13.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel13.Location = new System.Drawing.Point(12, 212);
        this.detailLabel13.Name = StringResolver.ResolveString(-1194246299);
        this.detailLabel13.Size = new System.Drawing.Size(87, 13);
        this.detailLabel13.TabIndex = 143;
        this.detailLabel13.Text = StringResolver.ResolveString(-1194250517);
        // 
        // detailGroupC
        // 
        this.detailGroupC.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.detailGroupC.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.detailGroupC.BorderRadius = 1;
        this.detailGroupC.Controls.Add(this.radioOptionA);
        this.detailGroupC.Controls.Add(this.radioOptionB);
        this.detailGroupC.Controls.Add(this.radioOptionC);
        this.detailGroupC.Controls.Add(this.detailPictureH);
        this.detailGroupC.Controls.Add(this.detailPictureI);
        this.detailGroupC.Controls.Add(this.detailPictureJ);
        this.detailGroupC.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailGroupC.Location = new System.Drawing.Point(6, 36);
        this.detailGroupC.Name = StringResolver.ResolveString(-1194232805);
        this.detailGroupC.Size = new System.Drawing.Size(356, 108);
        this.detailGroupC.TabIndex = 0;
        this.detailGroupC.TabStop = false;
        this.detailGroupC.Text = StringResolver.ResolveString(-1194247337);
        // 
        // radioOptionA
        // 
        this.radioOptionA.AutoSize = true;
        this.radioOptionA.Location = new System.Drawing.Point(262, 79);
        this.radioOptionA.Name = StringResolver.ResolveString(-1194246377);
        this.radioOptionA.Size = new System.Drawing.Size(67, 17);
        this.radioOptionA.TabIndex = 99;
        this.radioOptionA.Text = StringResolver.ResolveString(-1194247362);
        this.radioOptionA.UseVisualStyleBackColor = true;
        // 
        // radioOptionB
        // 
        this.radioOptionB.AutoSize = true;
        this.radioOptionB.Location = new System.Drawing.Point(152, 79);
        this.radioOptionB.Name = StringResolver.ResolveString(-1194246395);
        this.radioOptionB.Size = new System.Drawing.Size(64, 17);
        this.radioOptionB.TabIndex = 90;
        this.radioOptionB.Text = StringResolver.ResolveString(-1194247203);
        this.radioOptionB.UseVisualStyleBackColor = true;
        // 
        // radioOptionC
        // 
        this.radioOptionC.AutoSize = true;
        this.radioOptionC.Checked = true;
        this.radioOptionC.Location = new System.Drawing.Point(45, 79);
        this.radioOptionC.Name = StringResolver.ResolveString(-1194246357);
        this.radioOptionC.Size = new System.Drawing.Size(64, 17);
        this.radioOptionC.TabIndex = 86;
        this.radioOptionC.TabStop = true;
        this.radioOptionC.Text = StringResolver.ResolveString(-1194247171);
        this.radioOptionC.UseVisualStyleBackColor = true;
        // 
        // detailPictureH
        // 
        this.detailPictureH.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap019()));
        this.detailPictureH.Location = new System.Drawing.Point(136, 23);
        this.detailPictureH.Name = StringResolver.ResolveString(-1194246183);
        this.detailPictureH.Size = new System.Drawing.Size(100, 50);
        this.detailPictureH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureH.TabIndex = 85;
        this.detailPictureH.TabStop = false;
        // 
        // detailPictureI
        // 
        this.detailPictureI.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap020()));
        this.detailPictureI.Location = new System.Drawing.Point(242, 23);
        this.detailPictureI.Name = StringResolver.ResolveString(-1194246194);
        this.detailPictureI.Size = new System.Drawing.Size(100, 50);
        this.detailPictureI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureI.TabIndex = 85;
        this.detailPictureI.TabStop = false;
        // 
        // detailPictureJ
        // 
        this.detailPictureJ.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap018()));
        this.detailPictureJ.Location = new System.Drawing.Point(30, 23);
        this.detailPictureJ.Name = StringResolver.ResolveString(-1194246157);
        this.detailPictureJ.Size = new System.Drawing.Size(100, 50);
        this.detailPictureJ.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureJ.TabIndex = 85;
        this.detailPictureJ.TabStop = false;
        // 
        // detailInputE
        // 
        this.detailInputE.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailInputE.Location = new System.Drawing.Point(175, 546);        
        this.detailInputE.Minimum = new decimal(new int[] {10,0,0,0});        
        this.detailInputE.Name = StringResolver.ResolveString(-1194246176);
        this.detailInputE.Size = new System.Drawing.Size(187, 20);
        this.detailInputE.TabIndex = 30;
        this.detailInputE.Tag = StringResolver.ResolveString(-1194248854);
        this.detailInputE.TextAlign = HorizontalAlignment.Right;        
        this.detailInputE.Value = new decimal(new int[] {100,0,0,0});
        this.detailInputE.Visible = false;
        // 
        // notesLabel13
        // 
        this.notesLabel13.AutoSize = true;
        this.notesLabel13.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel13.Location = new System.Drawing.Point(12, 358);
        this.notesLabel13.Name = StringResolver.ResolveString(-1194246251);
        this.notesLabel13.Size = new System.Drawing.Size(137, 13);
        this.notesLabel13.TabIndex = 139;
        this.notesLabel13.Text = StringResolver.ResolveString(-1194248487);
        // 
        // layoutChecksC
        // 
        this.layoutChecksC.BorderColor = System.Drawing.Color.Black;
        this.layoutChecksC.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
        this.layoutChecksC.CheckBoxProperties = checkBoxProperties4;
        this.layoutChecksC.CrossDisabled = false;
        this.layoutChecksC.DisplayMemberSingleItem = string.Empty;
        this.layoutChecksC.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutChecksC.FormattingEnabled = true;
        this.layoutChecksC.Location = new System.Drawing.Point(14, 374);
        this.layoutChecksC.Name = StringResolver.ResolveString(-1194246265);
        this.layoutChecksC.Size = new System.Drawing.Size(348, 21);
        this.layoutChecksC.TabIndex = 138;
        this.layoutChecksC.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // ThirdCountUpDown
        // 
        this.ThirdCountUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ThirdCountUpDown.Location = new System.Drawing.Point(175, 236);        
        this.ThirdCountUpDown.Maximum = new decimal(new int[] {9,0,0,0});        
        this.ThirdCountUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.ThirdCountUpDown.Name = StringResolver.ResolveString(-1194246218);
        this.ThirdCountUpDown.Size = new System.Drawing.Size(187, 20);
        this.ThirdCountUpDown.TabIndex = 40;
        this.ThirdCountUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.ThirdCountUpDown.TextAlign = HorizontalAlignment.Right;        
        this.ThirdCountUpDown.ThousandsSeparator = true;
        this.ThirdCountUpDown.Value = new decimal(new int[] {1,0,0,0});
        // 
        // notesTextF
        // 
        this.notesTextF.BorderColor = System.Drawing.Color.Black;
        this.notesTextF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTextF.EnableNegativeNumber = false;
        this.notesTextF.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesTextF.Format = string.Empty;
        this.notesTextF.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.notesTextF.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.notesTextF.Location = new System.Drawing.Point(175, 317);
        this.notesTextF.MaxDblValue = double.MaxValue;
        this.notesTextF.MaxValue = Int32.MaxValue;
        this.notesTextF.Multiline = true;
        this.notesTextF.Name = StringResolver.ResolveString(-1194246235);
        this.notesTextF.Size = new System.Drawing.Size(187, 41);
        this.notesTextF.TabIndex = 70;
        this.notesTextF.UseAsNumericTextBox = false;
        this.notesTextF.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesTextF.WaterMarkText = string.Empty;
        // 
        // notesLabel07
        // 
        this.notesLabel07.AutoSize = true;
        this.notesLabel07.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel07.Location = new System.Drawing.Point(12, 321);
        this.notesLabel07.Name = StringResolver.ResolveString(-1194230956);
        this.notesLabel07.Size = new System.Drawing.Size(57, 13);
        this.notesLabel07.TabIndex = 77;
        this.notesLabel07.Text = StringResolver.ResolveString(-1194236910);
        // 
        // ThirdTolerance
        // 
        this.ThirdTolerance.BorderColor = System.Drawing.Color.Black;
        this.ThirdTolerance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdTolerance.EnableNegativeNumber = false;
        this.ThirdTolerance.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ThirdTolerance.Format = string.Empty;
        this.ThirdTolerance.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ThirdTolerance.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.ThirdTolerance.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.procenta;
        this.ThirdTolerance.IsValueWithTol = false;
        this.ThirdTolerance.Location = new System.Drawing.Point(175, 290);
        this.ThirdTolerance.MaxDblValue = double.MaxValue;
        this.ThirdTolerance.MaxValue = Int32.MaxValue;
        this.ThirdTolerance.Name = StringResolver.ResolveString(-1194246578);
        this.ThirdTolerance.Size = new System.Drawing.Size(187, 20);
        this.ThirdTolerance.TabIndex = 60;
        this.ThirdTolerance.TextAlign = HorizontalAlignment.Right;
        this.ThirdTolerance.UseAsNumericTextBox = true;
        this.ThirdTolerance.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdTolerance.WaterMarkText = string.Empty;
        // 
        // ThirdValueBox
        // 
        this.ThirdValueBox.BorderColor = System.Drawing.Color.Black;
        this.ThirdValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdValueBox.EnableNegativeNumber = false;
        this.ThirdValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ThirdValueBox.Format = string.Empty;
        this.ThirdValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ThirdValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.ThirdValueBox.Location = new System.Drawing.Point(175, 263);
        this.ThirdValueBox.MaxDblValue = double.MaxValue;
        this.ThirdValueBox.MaxValue = Int32.MaxValue;
        this.ThirdValueBox.Name = StringResolver.ResolveString(-1194246531);
        this.ThirdValueBox.Size = new System.Drawing.Size(187, 20);
        this.ThirdValueBox.TabIndex = 50;
        this.ThirdValueBox.TextAlign = HorizontalAlignment.Right;
        this.ThirdValueBox.UseAsNumericTextBox = true;
        this.ThirdValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdValueBox.WaterMarkText = string.Empty;
        // 
        // layoutLabel08
        // 
        this.layoutLabel08.AutoSize = true;
        this.layoutLabel08.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel08.Location = new System.Drawing.Point(12, 293);
        this.layoutLabel08.Name = StringResolver.ResolveString(-1194246545);
        this.layoutLabel08.Size = new System.Drawing.Size(109, 13);
        this.layoutLabel08.TabIndex = 22;
        this.layoutLabel08.Text = StringResolver.ResolveString(-1194246631);
        // 
        // TertiaryValueUpDown
        // 
        this.TertiaryValueUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.TertiaryValueUpDown.Location = new System.Drawing.Point(175, 156);        
        this.TertiaryValueUpDown.Maximum = new decimal(new int[] {9999999,0,0,0});        
        this.TertiaryValueUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.TertiaryValueUpDown.Name = StringResolver.ResolveString(-1194246614);
        this.TertiaryValueUpDown.Size = new System.Drawing.Size(187, 20);
        this.TertiaryValueUpDown.TabIndex = 10;
        this.TertiaryValueUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.TertiaryValueUpDown.TextAlign = HorizontalAlignment.Right;        
        this.TertiaryValueUpDown.ThousandsSeparator = true;
        this.TertiaryValueUpDown.Value = new decimal(new int[] {1,0,0,0});
        this.TertiaryValueUpDown.ValueChanged += new System.EventHandler(this.OnQuantityChanged);
        // 
        // layoutLabel09
        // 
        this.layoutLabel09.AutoSize = true;
        this.layoutLabel09.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel09.Location = new System.Drawing.Point(12, 265);
        this.layoutLabel09.Name = StringResolver.ResolveString(-1194246438);
        this.layoutLabel09.Size = new System.Drawing.Size(74, 13);
        this.layoutLabel09.TabIndex = 23;
        this.layoutLabel09.Text = StringResolver.ResolveString(-1194247513);
        // 
        // layoutLabel10
        // 
        this.layoutLabel10.AutoSize = true;
        this.layoutLabel10.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel10.Location = new System.Drawing.Point(12, 158);
        this.layoutLabel10.Name = StringResolver.ResolveString(-1194246444);
        this.layoutLabel10.Size = new System.Drawing.Size(68, 13);
        this.layoutLabel10.TabIndex = 21;
        this.layoutLabel10.Text = StringResolver.ResolveString(-1194248725);
        // 
        // iconPictureB
        // 
        this.iconPictureB.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap080()));
        this.iconPictureB.Location = new System.Drawing.Point(141, 401);
        this.iconPictureB.Name = StringResolver.ResolveString(-1194246458);
        this.iconPictureB.Size = new System.Drawing.Size(221, 94);
        this.iconPictureB.TabIndex = 39;
        this.iconPictureB.TabStop = false;
        // 
        // scaleTab
        // 
        this.scaleTab.BackColor = System.Drawing.SystemColors.Control;
        this.scaleTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.scaleTab.Controls.Add(this.comboLabel04);
        this.scaleTab.Controls.Add(this.comboDetailB);
        this.scaleTab.Controls.Add(this.FourthSourceCombo);
        this.scaleTab.Controls.Add(this.detailLabel14);
        this.scaleTab.Controls.Add(this.detailLabel15);
        this.scaleTab.Controls.Add(this.detailLabel16);
        this.scaleTab.Controls.Add(this.detailGroupD);
        this.scaleTab.Controls.Add(this.detailInputG);
        this.scaleTab.Controls.Add(this.notesLabel14);
        this.scaleTab.Controls.Add(this.layoutChecksD);
        this.scaleTab.Controls.Add(this.FourthCountUpDown);
        this.scaleTab.Controls.Add(this.notesTextG);
        this.scaleTab.Controls.Add(this.notesLabel08);
        this.scaleTab.Controls.Add(this.OptionalValueBox);
        this.scaleTab.Controls.Add(this.FourthValueBox);
        this.scaleTab.Controls.Add(this.FifthValueBox);
        this.scaleTab.Controls.Add(this.SixthValueBox);
        this.scaleTab.Controls.Add(this.layoutLabel15);
        this.scaleTab.Controls.Add(this.layoutLabel11);
        this.scaleTab.Controls.Add(this.layoutLabel12);
        this.scaleTab.Controls.Add(this.QuaternaryValueUpDown);
        this.scaleTab.Controls.Add(this.layoutLabel13);
        this.scaleTab.Controls.Add(this.layoutLabel14);
        this.scaleTab.Controls.Add(this.iconPictureA);
        this.scaleTab.Location = new System.Drawing.Point(204, 4);
        this.scaleTab.Name = StringResolver.ResolveString(-1194246412);
        this.scaleTab.Padding = new System.Windows.Forms.Padding(3);
        this.scaleTab.Size = new System.Drawing.Size(386, 541);
        this.scaleTab.TabIndex = 3;
        this.scaleTab.Tag = StringResolver.ResolveString(-1194251944);
        this.scaleTab.Text = StringResolver.ResolveString(-1194246427);
        // 
        // comboLabel04
        // 
        this.comboLabel04.AutoSize = true;
        this.comboLabel04.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboLabel04.Location = new System.Drawing.Point(12, 185);
        this.comboLabel04.Name = StringResolver.ResolveString(-1194246518);
        this.comboLabel04.Size = new System.Drawing.Size(44, 13);
        this.comboLabel04.TabIndex = 153;
        this.comboLabel04.Text = StringResolver.ResolveString(-1194250697);
        // 
        // comboDetailB
        // 
        this.comboDetailB.BorderColor = System.Drawing.Color.Black;
        this.comboDetailB.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboDetailB.CrossDisabled = false;
        this.comboDetailB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboDetailB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboDetailB.FormattingEnabled = true;
        this.comboDetailB.Location = new System.Drawing.Point(175, 182);
        this.comboDetailB.Name = StringResolver.ResolveString(-1194246524);
        this.comboDetailB.Size = new System.Drawing.Size(187, 21);
        this.comboDetailB.TabIndex = 11;
        this.comboDetailB.Tag = StringResolver.ResolveString(-1194250299);
        this.comboDetailB.SelectedIndexChanged += new System.EventHandler(OnSourceComboChanged);
        // 
        // FourthSourceCombo
        // 
        this.FourthSourceCombo.BorderColor = System.Drawing.Color.Black;
        this.FourthSourceCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.FourthSourceCombo.CrossDisabled = false;
        this.FourthSourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.FourthSourceCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FourthSourceCombo.FormattingEnabled = true;
        this.FourthSourceCombo.Location = new System.Drawing.Point(175, 209);
        this.FourthSourceCombo.Name = StringResolver.ResolveString(-1194246474);
        this.FourthSourceCombo.Size = new System.Drawing.Size(187, 21);
        this.FourthSourceCombo.TabIndex = 20;
        this.FourthSourceCombo.Tag = StringResolver.ResolveString(-1194249759);
        // 
        // detailLabel14
        // 
        this.detailLabel14.AutoSize = true;
        this.detailLabel14.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel14.Location = new System.Drawing.Point(12, 551);
        this.detailLabel14.Name = StringResolver.ResolveString(-1194246821);
        this.detailLabel14.Size = new System.Drawing.Size(114, 13);
        this.detailLabel14.TabIndex = 144;
        this.detailLabel14.Text = StringResolver.ResolveString(-1194249159);
        this.detailLabel14.Visible = false;
        // 
        // detailLabel15
        // 
        this.detailLabel15.AutoSize = true;
        this.detailLabel15.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel15.Location = new System.Drawing.Point(12, 238);
        this.detailLabel15.Name = StringResolver.ResolveString(-1194246827);
        this.detailLabel15.Size = new System.Drawing.Size(125, 13);
        this.detailLabel15.TabIndex = 145;
        this.detailLabel15.Text = StringResolver.ResolveString(-1194248962);
        // 
        // detailLabel16
        // 
        this.detailLabel16.AutoSize = true;
        this.detailLabel16.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel16.Location = new System.Drawing.Point(12, 213);
        this.detailLabel16.Name = StringResolver.ResolveString(-1194246841);
        this.detailLabel16.Size = new System.Drawing.Size(87, 13);
        this.detailLabel16.TabIndex = 143;
        this.detailLabel16.Text = StringResolver.ResolveString(-1194250517);
        // 
        // detailGroupD
        // 
        this.detailGroupD.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.detailGroupD.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.detailGroupD.BorderRadius = 1;
        this.detailGroupD.Controls.Add(this.radioDetailA);
        this.detailGroupD.Controls.Add(this.radioDetailB);
        this.detailGroupD.Controls.Add(this.radioDetailC);
        this.detailGroupD.Controls.Add(this.detailPictureK);
        this.detailGroupD.Controls.Add(this.detailPictureL);
        this.detailGroupD.Controls.Add(this.detailPictureM);
        this.detailGroupD.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailGroupD.Location = new System.Drawing.Point(6, 36);
        this.detailGroupD.Name = StringResolver.ResolveString(-1194232617);
        this.detailGroupD.Size = new System.Drawing.Size(375, 108);
        this.detailGroupD.TabIndex = 0;
        this.detailGroupD.TabStop = false;
        this.detailGroupD.Text = StringResolver.ResolveString(-1194247337);
        // 
        // radioDetailA
        // 
        this.radioDetailA.AutoSize = true;
        this.radioDetailA.Location = new System.Drawing.Point(262, 79);
        this.radioDetailA.Name = StringResolver.ResolveString(-1194246799);
        this.radioDetailA.Size = new System.Drawing.Size(67, 17);
        this.radioDetailA.TabIndex = 99;
        this.radioDetailA.Text = StringResolver.ResolveString(-1194247362);
        this.radioDetailA.UseVisualStyleBackColor = true;
        // 
        // radioDetailB
        // 
        this.radioDetailB.AutoSize = true;
        this.radioDetailB.Location = new System.Drawing.Point(152, 79);
        this.radioDetailB.Name = StringResolver.ResolveString(-1194246809);
        this.radioDetailB.Size = new System.Drawing.Size(64, 17);
        this.radioDetailB.TabIndex = 90;
        this.radioDetailB.Text = StringResolver.ResolveString(-1194247203);
        this.radioDetailB.UseVisualStyleBackColor = true;
        // 
        // radioDetailC
        // 
        this.radioDetailC.AutoSize = true;
        this.radioDetailC.Checked = true;
        this.radioDetailC.Location = new System.Drawing.Point(45, 79);
        this.radioDetailC.Name = StringResolver.ResolveString(-1194246891);
        this.radioDetailC.Size = new System.Drawing.Size(64, 17);
        this.radioDetailC.TabIndex = 86;
        this.radioDetailC.TabStop = true;
        this.radioDetailC.Text = StringResolver.ResolveString(-1194247171);
        this.radioDetailC.UseVisualStyleBackColor = true;
        // 
        // detailPictureK
        // 
        this.detailPictureK.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap019()));
        this.detailPictureK.Location = new System.Drawing.Point(136, 23);
        this.detailPictureK.Name = StringResolver.ResolveString(-1194246853);
        this.detailPictureK.Size = new System.Drawing.Size(100, 50);
        this.detailPictureK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureK.TabIndex = 85;
        this.detailPictureK.TabStop = false;
        // 
        // detailPictureL
        // 
        this.detailPictureL.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap020()));
        this.detailPictureL.Location = new System.Drawing.Point(242, 23);
        this.detailPictureL.Name = StringResolver.ResolveString(-1194246872);
        this.detailPictureL.Size = new System.Drawing.Size(100, 50);
        this.detailPictureL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureL.TabIndex = 85;
        this.detailPictureL.TabStop = false;
        // 
        // detailPictureM
        // 
        this.detailPictureM.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap018()));
        this.detailPictureM.Location = new System.Drawing.Point(30, 23);
        this.detailPictureM.Name = StringResolver.ResolveString(-1194246691);
        this.detailPictureM.Size = new System.Drawing.Size(100, 50);
        this.detailPictureM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureM.TabIndex = 85;
        this.detailPictureM.TabStop = false;
        // 
        // detailInputG
        // 
        this.detailInputG.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailInputG.Location = new System.Drawing.Point(175, 549);        
        this.detailInputG.Minimum = new decimal(new int[] {10,0,0,0});        
        this.detailInputG.Name = StringResolver.ResolveString(-1194246718);
        this.detailInputG.Size = new System.Drawing.Size(187, 20);
        this.detailInputG.TabIndex = 30;
        this.detailInputG.Tag = StringResolver.ResolveString(-1194248854);
        this.detailInputG.TextAlign = HorizontalAlignment.Right;        
        this.detailInputG.Value = new decimal(new int[] {100,0,0,0});
        this.detailInputG.Visible = false;
        // 
        // notesLabel14
        // 
        this.notesLabel14.AutoSize = true;
        this.notesLabel14.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel14.Location = new System.Drawing.Point(12, 412);
        this.notesLabel14.Name = StringResolver.ResolveString(-1194246665);
        this.notesLabel14.Size = new System.Drawing.Size(137, 13);
        this.notesLabel14.TabIndex = 139;
        this.notesLabel14.Text = StringResolver.ResolveString(-1194248487);
        // 
        // layoutChecksD
        // 
        this.layoutChecksD.BorderColor = System.Drawing.Color.Black;
        this.layoutChecksD.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
        this.layoutChecksD.CheckBoxProperties = checkBoxProperties5;
        this.layoutChecksD.CrossDisabled = false;
        this.layoutChecksD.DisplayMemberSingleItem = string.Empty;
        this.layoutChecksD.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutChecksD.FormattingEnabled = true;
        this.layoutChecksD.Location = new System.Drawing.Point(14, 428);
        this.layoutChecksD.Name = StringResolver.ResolveString(-1194246687);
        this.layoutChecksD.Size = new System.Drawing.Size(348, 21);
        this.layoutChecksD.TabIndex = 138;
        this.layoutChecksD.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // FourthCountUpDown
        // 
        this.FourthCountUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FourthCountUpDown.Location = new System.Drawing.Point(175, 236);        
        this.FourthCountUpDown.Maximum = new decimal(new int[] {9,0,0,0});        
        this.FourthCountUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.FourthCountUpDown.Name = StringResolver.ResolveString(-1194246761);
        this.FourthCountUpDown.Size = new System.Drawing.Size(187, 20);
        this.FourthCountUpDown.TabIndex = 40;
        this.FourthCountUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.FourthCountUpDown.TextAlign = HorizontalAlignment.Right;        
        this.FourthCountUpDown.ThousandsSeparator = true;
        this.FourthCountUpDown.Value = new decimal(new int[] {1,0,0,0});
        // 
        // notesTextG
        // 
        this.notesTextG.BorderColor = System.Drawing.Color.Black;
        this.notesTextG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTextG.EnableNegativeNumber = false;
        this.notesTextG.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesTextG.Format = string.Empty;
        this.notesTextG.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.notesTextG.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.notesTextG.Location = new System.Drawing.Point(175, 371);
        this.notesTextG.MaxDblValue = double.MaxValue;
        this.notesTextG.MaxValue = Int32.MaxValue;
        this.notesTextG.Multiline = true;
        this.notesTextG.Name = StringResolver.ResolveString(-1194246778);
        this.notesTextG.Size = new System.Drawing.Size(187, 41);
        this.notesTextG.TabIndex = 90;
        this.notesTextG.UseAsNumericTextBox = false;
        this.notesTextG.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesTextG.WaterMarkText = string.Empty;
        // 
        // notesLabel08
        // 
        this.notesLabel08.AutoSize = true;
        this.notesLabel08.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel08.Location = new System.Drawing.Point(12, 373);
        this.notesLabel08.Name = StringResolver.ResolveString(-1194230969);
        this.notesLabel08.Size = new System.Drawing.Size(57, 13);
        this.notesLabel08.TabIndex = 77;
        this.notesLabel08.Text = StringResolver.ResolveString(-1194236910);
        // 
        // OptionalValueBox
        // 
        this.OptionalValueBox.BorderColor = System.Drawing.Color.Black;
        this.OptionalValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.OptionalValueBox.EnableNegativeNumber = false;
        this.OptionalValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.OptionalValueBox.Format = string.Empty;
        this.OptionalValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.OptionalValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.OptionalValueBox.Location = new System.Drawing.Point(175, 344);
        this.OptionalValueBox.MaxDblValue = double.MaxValue;
        this.OptionalValueBox.MaxValue = Int32.MaxValue;
        this.OptionalValueBox.Name = StringResolver.ResolveString(-1194246738);
        this.OptionalValueBox.Size = new System.Drawing.Size(187, 20);
        this.OptionalValueBox.TabIndex = 80;
        this.OptionalValueBox.TextAlign = HorizontalAlignment.Right;
        this.OptionalValueBox.UseAsNumericTextBox = true;
        this.OptionalValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.OptionalValueBox.WaterMarkText = string.Empty;
        // 
        // FourthValueBox
        // 
        this.FourthValueBox.BorderColor = System.Drawing.Color.Black;
        this.FourthValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FourthValueBox.EnableNegativeNumber = false;
        this.FourthValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FourthValueBox.Format = string.Empty;
        this.FourthValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FourthValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.FourthValueBox.Location = new System.Drawing.Point(175, 317);
        this.FourthValueBox.MaxDblValue = double.MaxValue;
        this.FourthValueBox.MaxValue = Int32.MaxValue;
        this.FourthValueBox.Name = StringResolver.ResolveString(-1194247075);
        this.FourthValueBox.Size = new System.Drawing.Size(187, 20);
        this.FourthValueBox.TabIndex = 70;
        this.FourthValueBox.TextAlign = HorizontalAlignment.Right;
        this.FourthValueBox.UseAsNumericTextBox = true;
        this.FourthValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FourthValueBox.WaterMarkText = string.Empty;
        // 
        // FifthValueBox
        // 
        this.FifthValueBox.BorderColor = System.Drawing.Color.Black;
        this.FifthValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FifthValueBox.EnableNegativeNumber = false;
        this.FifthValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FifthValueBox.Format = string.Empty;
        this.FifthValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FifthValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.FifthValueBox.Location = new System.Drawing.Point(175, 290);
        this.FifthValueBox.MaxDblValue = double.MaxValue;
        this.FifthValueBox.MaxValue = Int32.MaxValue;
        this.FifthValueBox.Name = StringResolver.ResolveString(-1194247092);
        this.FifthValueBox.Size = new System.Drawing.Size(187, 20);
        this.FifthValueBox.TabIndex = 60;
        this.FifthValueBox.TextAlign = HorizontalAlignment.Right;
        this.FifthValueBox.UseAsNumericTextBox = true;
        this.FifthValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FifthValueBox.WaterMarkText = string.Empty;
        // 
        // SixthValueBox
        // 
        this.SixthValueBox.BorderColor = System.Drawing.Color.Black;
        this.SixthValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SixthValueBox.EnableNegativeNumber = false;
        this.SixthValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SixthValueBox.Format = string.Empty;
        this.SixthValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.SixthValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.SixthValueBox.Location = new System.Drawing.Point(175, 263);
        this.SixthValueBox.MaxDblValue = double.MaxValue;
        this.SixthValueBox.MaxValue = Int32.MaxValue;
        this.SixthValueBox.Name = StringResolver.ResolveString(-1194247053);
        this.SixthValueBox.Size = new System.Drawing.Size(187, 20);
        this.SixthValueBox.TabIndex = 50;
        this.SixthValueBox.TextAlign = HorizontalAlignment.Right;
        this.SixthValueBox.UseAsNumericTextBox = true;
        this.SixthValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SixthValueBox.WaterMarkText = string.Empty;
        // 
        // layoutLabel15
        // 
        this.layoutLabel15.AutoSize = true;
        this.layoutLabel15.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel15.Location = new System.Drawing.Point(12, 346);
        this.layoutLabel15.Name = StringResolver.ResolveString(-1194247059);
        this.layoutLabel15.Size = new System.Drawing.Size(109, 13);
        this.layoutLabel15.TabIndex = 35;
        this.layoutLabel15.Text = StringResolver.ResolveString(-1194247137);
        // 
        // layoutLabel11
        // 
        this.layoutLabel11.AutoSize = true;
        this.layoutLabel11.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel11.Location = new System.Drawing.Point(12, 320);
        this.layoutLabel11.Name = StringResolver.ResolveString(-1194232159);
        this.layoutLabel11.Size = new System.Drawing.Size(69, 13);
        this.layoutLabel11.TabIndex = 35;
        this.layoutLabel11.Text = StringResolver.ResolveString(-1194247650);
        // 
        // layoutLabel12
        // 
        this.layoutLabel12.AutoSize = true;
        this.layoutLabel12.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel12.Location = new System.Drawing.Point(12, 293);
        this.layoutLabel12.Name = StringResolver.ResolveString(-1194232138);
        this.layoutLabel12.Size = new System.Drawing.Size(59, 13);
        this.layoutLabel12.TabIndex = 33;
        this.layoutLabel12.Text = StringResolver.ResolveString(-1194247164);
        // 
        // QuaternaryValueUpDown
        // 
        this.QuaternaryValueUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.QuaternaryValueUpDown.Location = new System.Drawing.Point(175, 156);        
        this.QuaternaryValueUpDown.Maximum = new decimal(new int[] {9999999,0,0,0});        
        this.QuaternaryValueUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.QuaternaryValueUpDown.Name = StringResolver.ResolveString(-1194247135);
        this.QuaternaryValueUpDown.Size = new System.Drawing.Size(187, 20);
        this.QuaternaryValueUpDown.TabIndex = 10;
        this.QuaternaryValueUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.QuaternaryValueUpDown.TextAlign = HorizontalAlignment.Right;        
        this.QuaternaryValueUpDown.ThousandsSeparator = true;
        this.QuaternaryValueUpDown.Value = new decimal(new int[] {1,0,0,0});
        this.QuaternaryValueUpDown.ValueChanged += new System.EventHandler(this.OnQuantityChanged);
        // 
        // layoutLabel13
        // 
        this.layoutLabel13.AutoSize = true;
        this.layoutLabel13.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel13.Location = new System.Drawing.Point(12, 266);
        this.layoutLabel13.Name = StringResolver.ResolveString(-1194232818);
        this.layoutLabel13.Size = new System.Drawing.Size(74, 13);
        this.layoutLabel13.TabIndex = 34;
        this.layoutLabel13.Text = StringResolver.ResolveString(-1194247513);
        // 
        // layoutLabel14
        // 
        this.layoutLabel14.AutoSize = true;
        this.layoutLabel14.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutLabel14.Location = new System.Drawing.Point(12, 158);
        this.layoutLabel14.Name = StringResolver.ResolveString(-1194246959);
        this.layoutLabel14.Size = new System.Drawing.Size(68, 13);
        this.layoutLabel14.TabIndex = 32;
        this.layoutLabel14.Text = StringResolver.ResolveString(-1194248725);
        // 
        // iconPictureA
        // 
        this.iconPictureA.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap079()));
        this.iconPictureA.Location = new System.Drawing.Point(146, 451);
        this.iconPictureA.Name = StringResolver.ResolveString(-1194231564);
        this.iconPictureA.Size = new System.Drawing.Size(208, 71);
        this.iconPictureA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.iconPictureA.TabIndex = 39;
        this.iconPictureA.TabStop = false;
        // 
        // optionsTab
        // 
        this.optionsTab.BackColor = System.Drawing.SystemColors.Control;
        this.optionsTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.optionsTab.Controls.Add(this.printPictureF);
        this.optionsTab.Controls.Add(this.ThirdRangeBox);
        this.optionsTab.Controls.Add(this.FourthRangeBox);
        this.optionsTab.Controls.Add(this.printLabel15);
        this.optionsTab.Controls.Add(this.printLabel16);
        this.optionsTab.Controls.Add(this.printLabel17);
        this.optionsTab.Controls.Add(this.comboLabel05);
        this.optionsTab.Controls.Add(this.comboExtraA);
        this.optionsTab.Controls.Add(this.FifthSourceCombo);
        this.optionsTab.Controls.Add(this.detailLabel17);
        this.optionsTab.Controls.Add(this.detailLabel18);
        this.optionsTab.Controls.Add(this.detailLabel19);
        this.optionsTab.Controls.Add(this.detailGroupE);
        this.optionsTab.Controls.Add(this.detailInputI);
        this.optionsTab.Controls.Add(this.extraButton);
        this.optionsTab.Controls.Add(this.notesLabel15);
        this.optionsTab.Controls.Add(this.FifthCountUpDown);
        this.optionsTab.Controls.Add(this.layoutChecksE);
        this.optionsTab.Controls.Add(this.notesTextH);
        this.optionsTab.Controls.Add(this.notesLabel09);
        this.optionsTab.Controls.Add(this.SeventhValueBox);
        this.optionsTab.Controls.Add(this.EighthValueBox);
        this.optionsTab.Controls.Add(this.layoutLabel16);
        this.optionsTab.Controls.Add(this.QuinaryValueUpDown);
        this.optionsTab.Controls.Add(this.layoutLabel17);
        this.optionsTab.Controls.Add(this.layoutLabel18);
        this.optionsTab.Controls.Add(this.iconPictureC);
        this.optionsTab.Location = new System.Drawing.Point(204, 4);
        this.optionsTab.Name = StringResolver.ResolveString(-1194246973);
        this.optionsTab.Padding = new System.Windows.Forms.Padding(3);
        this.optionsTab.Size = new System.Drawing.Size(386, 541);
        this.optionsTab.TabIndex = 5;
        this.optionsTab.Tag = StringResolver.ResolveString(-1194243875);
        this.optionsTab.Text = StringResolver.ResolveString(-1194243875);
        // 
        // printPictureF
        // 
        this.printPictureF.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap022()));
        this.printPictureF.Location = new System.Drawing.Point(16, 438);
        this.printPictureF.Name = StringResolver.ResolveString(-1194246916);
        this.printPictureF.Size = new System.Drawing.Size(120, 79);
        this.printPictureF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.printPictureF.TabIndex = 159;
        this.printPictureF.TabStop = false;
        // 
        // ThirdRangeBox
        // 
        this.ThirdRangeBox.BorderColor = System.Drawing.Color.Black;
        this.ThirdRangeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdRangeBox.EnableNegativeNumber = false;
        this.ThirdRangeBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ThirdRangeBox.Format = string.Empty;
        this.ThirdRangeBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ThirdRangeBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.ThirdRangeBox.Location = new System.Drawing.Point(200, 400);
        this.ThirdRangeBox.MaxDblValue = double.MaxValue;
        this.ThirdRangeBox.MaxValue = Int32.MaxValue;
        this.ThirdRangeBox.Name = StringResolver.ResolveString(-1194247014);
        this.ThirdRangeBox.Size = new System.Drawing.Size(65, 20);
        this.ThirdRangeBox.TabIndex = 157;
        this.ThirdRangeBox.TextAlign = HorizontalAlignment.Right;
        this.ThirdRangeBox.UseAsNumericTextBox = true;
        this.ThirdRangeBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdRangeBox.WaterMarkText = string.Empty;
        // 
        // FourthRangeBox
        // 
        this.FourthRangeBox.BorderColor = System.Drawing.Color.Black;
        this.FourthRangeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FourthRangeBox.EnableNegativeNumber = false;
        this.FourthRangeBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FourthRangeBox.Format = string.Empty;
        this.FourthRangeBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FourthRangeBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.FourthRangeBox.Location = new System.Drawing.Point(297, 400);
        this.FourthRangeBox.MaxDblValue = double.MaxValue;
        this.FourthRangeBox.MaxValue = Int32.MaxValue;
        this.FourthRangeBox.Name = StringResolver.ResolveString(-1194247030);
        this.FourthRangeBox.Size = new System.Drawing.Size(65, 20);
        this.FourthRangeBox.TabIndex = 158;
        this.FourthRangeBox.TextAlign = HorizontalAlignment.Right;
        this.FourthRangeBox.UseAsNumericTextBox = true;
        this.FourthRangeBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FourthRangeBox.WaterMarkText = string.Empty;
        // 
        // printLabel15
        // 
        this.printLabel15.AutoSize = true;
        this.printLabel15.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printLabel15.Location = new System.Drawing.Point(274, 403);
        this.printLabel15.Name = StringResolver.ResolveString(-1194246977);
        this.printLabel15.Size = new System.Drawing.Size(14, 13);
        this.printLabel15.TabIndex = 156;
        this.printLabel15.Text = StringResolver.ResolveString(-1194234649);
        // 
        // printLabel16
        // 
        this.printLabel16.AutoSize = true;
        this.printLabel16.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printLabel16.Location = new System.Drawing.Point(172, 404);
        this.printLabel16.Name = StringResolver.ResolveString(-1194247006);
        this.printLabel16.Size = new System.Drawing.Size(14, 13);
        this.printLabel16.TabIndex = 155;
        this.printLabel16.Text = StringResolver.ResolveString(-1194247524);
        // 
        // printLabel17
        // 
        this.printLabel17.AutoSize = true;
        this.printLabel17.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printLabel17.Location = new System.Drawing.Point(13, 403);
        this.printLabel17.Name = StringResolver.ResolveString(-1194261686);
        this.printLabel17.Size = new System.Drawing.Size(65, 13);
        this.printLabel17.TabIndex = 154;
        this.printLabel17.Text = StringResolver.ResolveString(-1194247502);
        // 
        // comboLabel05
        // 
        this.comboLabel05.AutoSize = true;
        this.comboLabel05.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboLabel05.Location = new System.Drawing.Point(12, 185);
        this.comboLabel05.Name = StringResolver.ResolveString(-1194261646);
        this.comboLabel05.Size = new System.Drawing.Size(44, 13);
        this.comboLabel05.TabIndex = 153;
        this.comboLabel05.Text = StringResolver.ResolveString(-1194250697);
        // 
        // comboExtraA
        // 
        this.comboExtraA.BorderColor = System.Drawing.Color.Black;
        this.comboExtraA.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.comboExtraA.CrossDisabled = false;
        this.comboExtraA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboExtraA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.comboExtraA.FormattingEnabled = true;
        this.comboExtraA.Location = new System.Drawing.Point(175, 182);
        this.comboExtraA.Name = StringResolver.ResolveString(-1194261652);
        this.comboExtraA.Size = new System.Drawing.Size(187, 21);
        this.comboExtraA.TabIndex = 11;
        this.comboExtraA.Tag = StringResolver.ResolveString(-1194250299);
        this.comboExtraA.SelectedIndexChanged += new System.EventHandler(OnSourceComboChanged);
        // 
        // FifthSourceCombo
        // 
        this.FifthSourceCombo.BorderColor = System.Drawing.Color.Black;
        this.FifthSourceCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.FifthSourceCombo.CrossDisabled = false;
        this.FifthSourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.FifthSourceCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FifthSourceCombo.FormattingEnabled = true;
        this.FifthSourceCombo.Location = new System.Drawing.Point(175, 209);
        this.FifthSourceCombo.Name = StringResolver.ResolveString(-1194261730);
        this.FifthSourceCombo.Size = new System.Drawing.Size(187, 21);
        this.FifthSourceCombo.TabIndex = 20;
        this.FifthSourceCombo.Tag = StringResolver.ResolveString(-1194249759);
        // 
        // detailLabel17
        // 
        this.detailLabel17.AutoSize = true;
        this.detailLabel17.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel17.Location = new System.Drawing.Point(12, 540);
        this.detailLabel17.Name = StringResolver.ResolveString(-1194261757);
        this.detailLabel17.Size = new System.Drawing.Size(114, 13);
        this.detailLabel17.TabIndex = 145;
        this.detailLabel17.Text = StringResolver.ResolveString(-1194249159);
        this.detailLabel17.Visible = false;
        // 
        // detailLabel18
        // 
        this.detailLabel18.AutoSize = true;
        this.detailLabel18.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel18.Location = new System.Drawing.Point(12, 238);
        this.detailLabel18.Name = StringResolver.ResolveString(-1194261699);
        this.detailLabel18.Size = new System.Drawing.Size(125, 13);
        this.detailLabel18.TabIndex = 146;
        this.detailLabel18.Text = StringResolver.ResolveString(-1194248962);
        // 
        // detailLabel19
        // 
        this.detailLabel19.AutoSize = true;
        this.detailLabel19.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailLabel19.Location = new System.Drawing.Point(12, 213);
        this.detailLabel19.Name = StringResolver.ResolveString(-1194261713);
        this.detailLabel19.Size = new System.Drawing.Size(87, 13);
        this.detailLabel19.TabIndex = 144;
        this.detailLabel19.Text = StringResolver.ResolveString(-1194250517);
        // 
        // detailGroupE
        // 
        this.detailGroupE.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.detailGroupE.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.detailGroupE.BorderRadius = 1;
        this.detailGroupE.Controls.Add(this.radioExtraA);
        this.detailGroupE.Controls.Add(this.radioExtraB);
        this.detailGroupE.Controls.Add(this.radioExtraC);
        this.detailGroupE.Controls.Add(this.detailPictureN);
        this.detailGroupE.Controls.Add(this.detailPictureO);
        this.detailGroupE.Controls.Add(this.detailPictureP);
        this.detailGroupE.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailGroupE.Location = new System.Drawing.Point(6, 36);
        this.detailGroupE.Name = StringResolver.ResolveString(-1194231654);
        this.detailGroupE.Size = new System.Drawing.Size(375, 108);
        this.detailGroupE.TabIndex = 0;
        this.detailGroupE.TabStop = false;
        this.detailGroupE.Text = StringResolver.ResolveString(-1194247337);
        // 
        // radioExtraA
        // 
        this.radioExtraA.AutoSize = true;
        this.radioExtraA.Location = new System.Drawing.Point(262, 79);
        this.radioExtraA.Name = StringResolver.ResolveString(-1194261543);
        this.radioExtraA.Size = new System.Drawing.Size(67, 17);
        this.radioExtraA.TabIndex = 99;
        this.radioExtraA.Text = StringResolver.ResolveString(-1194247362);
        this.radioExtraA.UseVisualStyleBackColor = true;
        // 
        // radioExtraB
        // 
        this.radioExtraB.AutoSize = true;
        this.radioExtraB.Location = new System.Drawing.Point(152, 79);
        this.radioExtraB.Name = StringResolver.ResolveString(-1194261553);
        this.radioExtraB.Size = new System.Drawing.Size(64, 17);
        this.radioExtraB.TabIndex = 90;
        this.radioExtraB.Text = StringResolver.ResolveString(-1194247203);
        this.radioExtraB.UseVisualStyleBackColor = true;
        // 
        // radioExtraC
        // 
        this.radioExtraC.AutoSize = true;
        this.radioExtraC.Checked = true;
        this.radioExtraC.Location = new System.Drawing.Point(45, 79);
        this.radioExtraC.Name = StringResolver.ResolveString(-1194261507);
        this.radioExtraC.Size = new System.Drawing.Size(64, 17);
        this.radioExtraC.TabIndex = 86;
        this.radioExtraC.TabStop = true;
        this.radioExtraC.Text = StringResolver.ResolveString(-1194247171);
        this.radioExtraC.UseVisualStyleBackColor = true;
        // 
        // detailPictureN
        // 
        this.detailPictureN.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap019()));
        this.detailPictureN.Location = new System.Drawing.Point(136, 23);
        this.detailPictureN.Name = StringResolver.ResolveString(-1194261533);
        this.detailPictureN.Size = new System.Drawing.Size(100, 50);
        this.detailPictureN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureN.TabIndex = 85;
        this.detailPictureN.TabStop = false;
        // 
        // detailPictureO
        // 
        this.detailPictureO.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap020()));
        this.detailPictureO.Location = new System.Drawing.Point(242, 23);
        this.detailPictureO.Name = StringResolver.ResolveString(-1194261616);
        this.detailPictureO.Size = new System.Drawing.Size(100, 50);
        this.detailPictureO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureO.TabIndex = 85;
        this.detailPictureO.TabStop = false;
        // 
        // detailPictureP
        // 
        this.detailPictureP.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap018()));
        this.detailPictureP.Location = new System.Drawing.Point(30, 23);
        this.detailPictureP.Name = StringResolver.ResolveString(-1194261627);
        this.detailPictureP.Size = new System.Drawing.Size(100, 50);
        this.detailPictureP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.detailPictureP.TabIndex = 85;
        this.detailPictureP.TabStop = false;
        // 
        // detailInputI
        // 
        this.detailInputI.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailInputI.Location = new System.Drawing.Point(175, 538);        
        this.detailInputI.Minimum = new decimal(new int[] {10,0,0,0});        
        this.detailInputI.Name = StringResolver.ResolveString(-1194261590);
        this.detailInputI.Size = new System.Drawing.Size(187, 20);
        this.detailInputI.TabIndex = 30;
        this.detailInputI.Tag = StringResolver.ResolveString(-1194248854);
        this.detailInputI.TextAlign = HorizontalAlignment.Right;        
        this.detailInputI.Value = new decimal(new int[] {100,0,0,0});
        this.detailInputI.Visible = false;
        // 
        // extraButton
        // 
        this.extraButton.BackColor = System.Drawing.Color.Gainsboro;
        this.extraButton.ImageIndex = 4;
        this.extraButton.ImageList = this.iconImages;
        this.extraButton.Location = new System.Drawing.Point(148, 288);
        this.extraButton.Name = StringResolver.ResolveString(-1194261921);
        this.extraButton.RoundCorners = TpvControls.Corners.All;
        this.extraButton.Size = new System.Drawing.Size(21, 21);
        this.extraButton.TabIndex = 140;
        this.extraButton.TabStop = false;
        this.extraButton.Tag = StringResolver.ResolveString(-1194261937);
        this.extraButton.Click += new System.EventHandler(this.OnPickValueClick);
        // 
        // notesLabel15
        // 
        this.notesLabel15.AutoSize = true;
        this.notesLabel15.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel15.Location = new System.Drawing.Point(12, 357);
        this.notesLabel15.Name = StringResolver.ResolveString(-1194261890);
        this.notesLabel15.Size = new System.Drawing.Size(137, 13);
        this.notesLabel15.TabIndex = 139;
        this.notesLabel15.Text = StringResolver.ResolveString(-1194248487);
        // 
        // FifthCountUpDown
        // 
        this.FifthCountUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FifthCountUpDown.Location = new System.Drawing.Point(175, 236);        
        this.FifthCountUpDown.Maximum = new decimal(new int[] {9,0,0,0});        
        this.FifthCountUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.FifthCountUpDown.Name = StringResolver.ResolveString(-1194261912);
        this.FifthCountUpDown.Size = new System.Drawing.Size(187, 20);
        this.FifthCountUpDown.TabIndex = 40;
        this.FifthCountUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.FifthCountUpDown.TextAlign = HorizontalAlignment.Right;        
        this.FifthCountUpDown.ThousandsSeparator = true;
        this.FifthCountUpDown.Value = new decimal(new int[] {1,0,0,0});
        // 
        // layoutChecksE
        // 
        this.layoutChecksE.BorderColor = System.Drawing.Color.Black;
        this.layoutChecksE.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties6.ForeColor = System.Drawing.SystemColors.ControlText;
        this.layoutChecksE.CheckBoxProperties = checkBoxProperties6;
        this.layoutChecksE.CrossDisabled = false;
        this.layoutChecksE.DisplayMemberSingleItem = string.Empty;
        this.layoutChecksE.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layoutChecksE.FormattingEnabled = true;
        this.layoutChecksE.Location = new System.Drawing.Point(14, 373);
        this.layoutChecksE.Name = StringResolver.ResolveString(-1194261985);
        this.layoutChecksE.Size = new System.Drawing.Size(348, 21);
        this.layoutChecksE.TabIndex = 138;
        this.layoutChecksE.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // notesTextH
        // 
        this.notesTextH.BorderColor = System.Drawing.Color.Black;
        this.notesTextH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTextH.EnableNegativeNumber = false;
        this.notesTextH.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesTextH.Format = string.Empty;
        this.notesTextH.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.notesTextH.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.notesTextH.Location = new System.Drawing.Point(175, 316);
        this.notesTextH.MaxDblValue = double.MaxValue;
        this.notesTextH.MaxValue = Int32.MaxValue;
        this.notesTextH.Multiline = true;
        this.notesTextH.Name = StringResolver.ResolveString(-1194262002);
        this.notesTextH.Size = new System.Drawing.Size(187, 41);
        this.notesTextH.TabIndex = 70;
        this.notesTextH.UseAsNumericTextBox = false;
        this.notesTextH.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesTextH.WaterMarkText = string.Empty;
        // 
        // notesLabel09
        // 
        this.notesLabel09.AutoSize = true;
        this.notesLabel09.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.notesLabel09.Location = new System.Drawing.Point(12, 318);
        this.notesLabel09.Name = StringResolver.ResolveString(-1194261961);
        this.notesLabel09.Size = new System.Drawing.Size(57, 13);
        this.notesLabel09.TabIndex = 77;
        this.notesLabel09.Text = StringResolver.ResolveString(-1194236910);
        // 
        // SeventhValueBox
        // 
        this.SeventhValueBox.BorderColor = System.Drawing.Color.Black;
        this.SeventhValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SeventhValueBox.EnableNegativeNumber = false;
        this.SeventhValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SeventhValueBox.Format = string.Empty;
        this.SeventhValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.SeventhValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.SeventhValueBox.Location = new System.Drawing.Point(175, 289);
        this.SeventhValueBox.MaxDblValue = double.MaxValue;
        this.SeventhValueBox.MaxValue = Int32.MaxValue;
        this.SeventhValueBox.Name = StringResolver.ResolveString(-1194261937);
        this.SeventhValueBox.Size = new System.Drawing.Size(187, 20);
        this.SeventhValueBox.TabIndex = 60;
        this.SeventhValueBox.TextAlign = HorizontalAlignment.Right;
        this.SeventhValueBox.UseAsNumericTextBox = true;
        this.SeventhValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SeventhValueBox.WaterMarkText = string.Empty;
        // 
        // EighthValueBox
        // 
        this.EighthValueBox.BorderColor = System.Drawing.Color.Black;
        this.EighthValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.EighthValueBox.EnableNegativeNumber = false;
        this.EighthValueBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.EighthValueBox.Format = string.Empty;
        this.EighthValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.EighthValueBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.EighthValueBox.Location = new System.Drawing.Point(175, 262);
        this.EighthValueBox.MaxDblValue = double.MaxValue;
        this.EighthValueBox.MaxValue = Int32.MaxValue;
        this.EighthValueBox.Name = StringResolver.ResolveString(-1194261983);
        this.EighthValueBox.Size = new System.Drawing.Size(187, 20);
        this.EighthValueBox.TabIndex = 50;
        this.EighthValueBox.TextAlign = HorizontalAlignment.Right;
        this.EighthValueBox.UseAsNumericTextBox = true;
        this.EighthValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.EighthValueBox.WaterMarkText = string.Empty;
        // 
        // layoutLabel16
        // 
        this.layoutLabel16.AutoSize = true;
        this.layoutLabel16.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.layoutLabel16.Location = new System.Drawing.Point(12, 292);
        this.layoutLabel16.Name = StringResolver.ResolveString(-1194229906);
        this.layoutLabel16.Size = new System.Drawing.Size(64, 13);
        this.layoutLabel16.TabIndex = 22;
        this.layoutLabel16.Text = StringResolver.ResolveString(-1194261805);
        // 
        // QuinaryValueUpDown
        // 
        this.QuinaryValueUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.QuinaryValueUpDown.Location = new System.Drawing.Point(175, 156);        
        this.QuinaryValueUpDown.Maximum = new decimal(new int[] {9999999,0,0,0});        
        this.QuinaryValueUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.QuinaryValueUpDown.Name = StringResolver.ResolveString(-1194261822);
        this.QuinaryValueUpDown.Size = new System.Drawing.Size(187, 20);
        this.QuinaryValueUpDown.TabIndex = 10;
        this.QuinaryValueUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.QuinaryValueUpDown.TextAlign = HorizontalAlignment.Right;        
        this.QuinaryValueUpDown.ThousandsSeparator = true;
        this.QuinaryValueUpDown.Value = new decimal(new int[] {1,0,0,0});
        this.QuinaryValueUpDown.ValueChanged += new System.EventHandler(this.OnQuantityChanged);
        // 
        // layoutLabel17
        // 
        this.layoutLabel17.AutoSize = true;
        this.layoutLabel17.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.layoutLabel17.Location = new System.Drawing.Point(12, 265);
        this.layoutLabel17.Name = StringResolver.ResolveString(-1194261774);
        this.layoutLabel17.Size = new System.Drawing.Size(74, 13);
        this.layoutLabel17.TabIndex = 23;
        this.layoutLabel17.Text = StringResolver.ResolveString(-1194247513);
        // 
        // layoutLabel18
        // 
        this.layoutLabel18.AutoSize = true;
        this.layoutLabel18.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.layoutLabel18.Location = new System.Drawing.Point(12, 158);
        this.layoutLabel18.Name = StringResolver.ResolveString(-1194261780);
        this.layoutLabel18.Size = new System.Drawing.Size(68, 13);
        this.layoutLabel18.TabIndex = 21;
        this.layoutLabel18.Text = StringResolver.ResolveString(-1194248725);
        // 
        // iconPictureC
        // 
        this.iconPictureC.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap081()));
        this.iconPictureC.Location = new System.Drawing.Point(141, 438);
        this.iconPictureC.Name = StringResolver.ResolveString(-1194261858);
        this.iconPictureC.Size = new System.Drawing.Size(221, 94);
        this.iconPictureC.TabIndex = 39;
        this.iconPictureC.TabStop = false;
        // 
        // printTab
        // 
        this.printTab.BackColor = System.Drawing.SystemColors.Control;
        this.printTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.printTab.Controls.Add(this.printLabel01);
        this.printTab.Controls.Add(this.printComboA);
        this.printTab.Controls.Add(this.SixthSourceCombo);
        this.printTab.Controls.Add(this.printLabel02);
        this.printTab.Controls.Add(this.printLabel03);
        this.printTab.Controls.Add(this.printLabel04);
        this.printTab.Controls.Add(this.printGroup);
        this.printTab.Controls.Add(this.printInputA);
        this.printTab.Controls.Add(this.printLabel05);
        this.printTab.Controls.Add(this.SixthCountUpDown);
        this.printTab.Controls.Add(this.printChecks);
        this.printTab.Controls.Add(this.printTextA);
        this.printTab.Controls.Add(this.printLabel06);
        this.printTab.Controls.Add(this.printTextB);
        this.printTab.Controls.Add(this.FirstNameBox);
        this.printTab.Controls.Add(this.SecondNameBox);
        this.printTab.Controls.Add(this.printTextE);
        this.printTab.Controls.Add(this.printTextF);
        this.printTab.Controls.Add(this.FirstCodeBox);
        this.printTab.Controls.Add(this.ThirdNameBox);
        this.printTab.Controls.Add(this.printTextI);
        this.printTab.Controls.Add(this.FourthNameBox);
        this.printTab.Controls.Add(this.SecondCodeBox);
        this.printTab.Controls.Add(this.printLabel08);
        this.printTab.Controls.Add(this.FifthNameBox);
        this.printTab.Controls.Add(this.printLabel09);
        this.printTab.Controls.Add(this.ThirdCodeBox);
        this.printTab.Controls.Add(this.printLabel10);
        this.printTab.Controls.Add(this.SeventhCountUpDown);
        this.printTab.Controls.Add(this.printLabel11);
        this.printTab.Controls.Add(this.printLabel07);
        this.printTab.Controls.Add(this.printPictureD);
        this.printTab.Location = new System.Drawing.Point(204, 4);
        this.printTab.Name = StringResolver.ResolveString(-1194261876);
        this.printTab.Padding = new System.Windows.Forms.Padding(3);
        this.printTab.Size = new System.Drawing.Size(386, 541);
        this.printTab.TabIndex = 18;
        this.printTab.Tag = StringResolver.ResolveString(-1194251795);
        this.printTab.Text = StringResolver.ResolveString(-1194261827);
        // 
        // printLabel01
        // 
        this.printLabel01.AutoSize = true;
        this.printLabel01.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel01.Location = new System.Drawing.Point(12, 185);
        this.printLabel01.Name = StringResolver.ResolveString(-1194262178);
        this.printLabel01.Size = new System.Drawing.Size(44, 13);
        this.printLabel01.TabIndex = 174;
        this.printLabel01.Text = StringResolver.ResolveString(-1194250697);
        // 
        // printComboA
        // 
        this.printComboA.BorderColor = System.Drawing.Color.Black;
        this.printComboA.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.printComboA.CrossDisabled = false;
        this.printComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.printComboA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printComboA.FormattingEnabled = true;
        this.printComboA.Location = new System.Drawing.Point(175, 182);
        this.printComboA.Name = StringResolver.ResolveString(-1194262200);
        this.printComboA.Size = new System.Drawing.Size(187, 21);
        this.printComboA.TabIndex = 155;
        this.printComboA.Tag = StringResolver.ResolveString(-1194250299);
        this.printComboA.SelectedIndexChanged += new System.EventHandler(OnSourceComboChanged);
        // 
        // SixthSourceCombo
        // 
        this.SixthSourceCombo.BorderColor = System.Drawing.Color.Black;
        this.SixthSourceCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.SixthSourceCombo.CrossDisabled = false;
        this.SixthSourceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.SixthSourceCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SixthSourceCombo.FormattingEnabled = true;
        this.SixthSourceCombo.Location = new System.Drawing.Point(175, 209);
        this.SixthSourceCombo.Name = StringResolver.ResolveString(-1194262150);
        this.SixthSourceCombo.Size = new System.Drawing.Size(187, 21);
        this.SixthSourceCombo.TabIndex = 156;
        this.SixthSourceCombo.Tag = StringResolver.ResolveString(-1194249759);
        this.SixthSourceCombo.SelectedIndexChanged += new System.EventHandler(OnSourceComboChanged);
        // 
        // printLabel02
        // 
        this.printLabel02.AutoSize = true;
        this.printLabel02.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel02.Location = new System.Drawing.Point(12, 544);
        this.printLabel02.Name = StringResolver.ResolveString(-1194262161);
        this.printLabel02.Size = new System.Drawing.Size(114, 13);
        this.printLabel02.TabIndex = 172;
        this.printLabel02.Text = StringResolver.ResolveString(-1194249159);
        this.printLabel02.Visible = false;
        // 
        // printLabel03
        // 
        this.printLabel03.AutoSize = true;
        this.printLabel03.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel03.Location = new System.Drawing.Point(12, 238);
        this.printLabel03.Name = StringResolver.ResolveString(-1194262247);
        this.printLabel03.Size = new System.Drawing.Size(125, 13);
        this.printLabel03.TabIndex = 173;
        this.printLabel03.Text = StringResolver.ResolveString(-1194248962);
        // 
        // printLabel04
        // 
        this.printLabel04.AutoSize = true;
        this.printLabel04.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel04.Location = new System.Drawing.Point(12, 213);
        this.printLabel04.Name = StringResolver.ResolveString(-1194262261);
        this.printLabel04.Size = new System.Drawing.Size(87, 13);
        this.printLabel04.TabIndex = 171;
        this.printLabel04.Text = StringResolver.ResolveString(-1194250517);
        // 
        // printGroup
        // 
        this.printGroup.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.printGroup.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.printGroup.BorderRadius = 1;
        this.printGroup.Controls.Add(this.radioPrintA);
        this.printGroup.Controls.Add(this.radioPrintB);
        this.printGroup.Controls.Add(this.radioPrintC);
        this.printGroup.Controls.Add(this.printPictureA);
        this.printGroup.Controls.Add(this.printPictureB);
        this.printGroup.Controls.Add(this.printPictureC);
        this.printGroup.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printGroup.Location = new System.Drawing.Point(6, 36);
        this.printGroup.Name = StringResolver.ResolveString(-1194229932);
        this.printGroup.Size = new System.Drawing.Size(375, 108);
        this.printGroup.TabIndex = 0;
        this.printGroup.TabStop = false;
        this.printGroup.Text = StringResolver.ResolveString(-1194247337);
        // 
        // radioPrintA
        // 
        this.radioPrintA.AutoSize = true;
        this.radioPrintA.Location = new System.Drawing.Point(262, 79);
        this.radioPrintA.Name = StringResolver.ResolveString(-1194262267);
        this.radioPrintA.Size = new System.Drawing.Size(67, 17);
        this.radioPrintA.TabIndex = 99;
        this.radioPrintA.Text = StringResolver.ResolveString(-1194247362);
        this.radioPrintA.UseVisualStyleBackColor = true;
        // 
        // radioPrintB
        // 
        this.radioPrintB.AutoSize = true;
        this.radioPrintB.Location = new System.Drawing.Point(152, 79);
        this.radioPrintB.Name = StringResolver.ResolveString(-1194262229);
        this.radioPrintB.Size = new System.Drawing.Size(64, 17);
        this.radioPrintB.TabIndex = 90;
        this.radioPrintB.Text = StringResolver.ResolveString(-1194247203);
        this.radioPrintB.UseVisualStyleBackColor = true;
        // 
        // radioPrintC
        // 
        this.radioPrintC.AutoSize = true;
        this.radioPrintC.Checked = true;
        this.radioPrintC.Location = new System.Drawing.Point(45, 79);
        this.radioPrintC.Name = StringResolver.ResolveString(-1194262055);
        this.radioPrintC.Size = new System.Drawing.Size(64, 17);
        this.radioPrintC.TabIndex = 86;
        this.radioPrintC.TabStop = true;
        this.radioPrintC.Text = StringResolver.ResolveString(-1194247171);
        this.radioPrintC.UseVisualStyleBackColor = true;
        // 
        // printPictureA
        // 
        this.printPictureA.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap019()));
        this.printPictureA.Location = new System.Drawing.Point(136, 23);
        this.printPictureA.Name = StringResolver.ResolveString(-1194262065);
        this.printPictureA.Size = new System.Drawing.Size(100, 50);
        this.printPictureA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.printPictureA.TabIndex = 85;
        this.printPictureA.TabStop = false;
        // 
        // printPictureB
        // 
        this.printPictureB.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap020()));
        this.printPictureB.Location = new System.Drawing.Point(242, 23);
        this.printPictureB.Name = StringResolver.ResolveString(-1194262020);
        this.printPictureB.Size = new System.Drawing.Size(100, 50);
        this.printPictureB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.printPictureB.TabIndex = 85;
        this.printPictureB.TabStop = false;
        // 
        // printPictureC
        // 
        this.printPictureC.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap018()));
        this.printPictureC.Location = new System.Drawing.Point(30, 23);
        this.printPictureC.Name = StringResolver.ResolveString(-1194262047);
        this.printPictureC.Size = new System.Drawing.Size(100, 50);
        this.printPictureC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.printPictureC.TabIndex = 85;
        this.printPictureC.TabStop = false;
        // 
        // printInputA
        // 
        this.printInputA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printInputA.Location = new System.Drawing.Point(175, 542);        
        this.printInputA.Minimum = new decimal(new int[] {10,0,0,0});        
        this.printInputA.Name = StringResolver.ResolveString(-1194262122);
        this.printInputA.Size = new System.Drawing.Size(187, 20);
        this.printInputA.TabIndex = 160;
        this.printInputA.Tag = StringResolver.ResolveString(-1194248854);
        this.printInputA.TextAlign = HorizontalAlignment.Right;        
        this.printInputA.Value = new decimal(new int[] {100,0,0,0});
        this.printInputA.Visible = false;
        // 
        // printLabel05
        // 
        this.printLabel05.AutoSize = true;
        this.printLabel05.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printLabel05.Location = new System.Drawing.Point(12, 386);
        this.printLabel05.Name = StringResolver.ResolveString(-1194262085);
        this.printLabel05.Size = new System.Drawing.Size(137, 13);
        this.printLabel05.TabIndex = 168;
        this.printLabel05.Text = StringResolver.ResolveString(-1194248487);
        // 
        // SixthCountUpDown
        // 
        this.SixthCountUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SixthCountUpDown.Location = new System.Drawing.Point(175, 236);        
        this.SixthCountUpDown.Maximum = new decimal(new int[] {9,0,0,0});        
        this.SixthCountUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.SixthCountUpDown.Name = StringResolver.ResolveString(-1194262091);
        this.SixthCountUpDown.Size = new System.Drawing.Size(187, 20);
        this.SixthCountUpDown.TabIndex = 162;
        this.SixthCountUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.SixthCountUpDown.TextAlign = HorizontalAlignment.Right;        
        this.SixthCountUpDown.ThousandsSeparator = true;
        this.SixthCountUpDown.Value = new decimal(new int[] {1,0,0,0});
        // 
        // printChecks
        // 
        this.printChecks.BorderColor = System.Drawing.Color.Black;
        this.printChecks.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties7.ForeColor = System.Drawing.SystemColors.ControlText;
        this.printChecks.CheckBoxProperties = checkBoxProperties7;
        this.printChecks.CrossDisabled = false;
        this.printChecks.DisplayMemberSingleItem = string.Empty;
        this.printChecks.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printChecks.FormattingEnabled = true;
        this.printChecks.Location = new System.Drawing.Point(14, 402);
        this.printChecks.Name = StringResolver.ResolveString(-1194262108);
        this.printChecks.Size = new System.Drawing.Size(348, 21);
        this.printChecks.TabIndex = 180;
        this.printChecks.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // printTextA
        // 
        this.printTextA.BorderColor = System.Drawing.Color.Black;
        this.printTextA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.printTextA.EnableNegativeNumber = false;
        this.printTextA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printTextA.Format = string.Empty;
        this.printTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.printTextA.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.printTextA.Location = new System.Drawing.Point(175, 345);
        this.printTextA.MaxDblValue = double.MaxValue;
        this.printTextA.MaxValue = Int32.MaxValue;
        this.printTextA.Multiline = true;
        this.printTextA.Name = StringResolver.ResolveString(-1194262454);
        this.printTextA.Size = new System.Drawing.Size(187, 41);
        this.printTextA.TabIndex = 175;
        this.printTextA.UseAsNumericTextBox = false;
        this.printTextA.WaterMarkColor = System.Drawing.Color.Gray;
        this.printTextA.WaterMarkText = string.Empty;
        // 
        // printLabel06
        // 
        this.printLabel06.AutoSize = true;
        this.printLabel06.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel06.Location = new System.Drawing.Point(12, 347);
        this.printLabel06.Name = StringResolver.ResolveString(-1194262414);
        this.printLabel06.Size = new System.Drawing.Size(57, 13);
        this.printLabel06.TabIndex = 166;
        this.printLabel06.Text = StringResolver.ResolveString(-1194236910);
        // 
        // printTextB
        // 
        this.printTextB.BorderColor = System.Drawing.Color.Black;
        this.printTextB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.printTextB.EnableNegativeNumber = false;
        this.printTextB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printTextB.Format = string.Empty;
        this.printTextB.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.printTextB.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.printTextB.Location = new System.Drawing.Point(304, 319);
        this.printTextB.MaxDblValue = double.MaxValue;
        this.printTextB.MaxValue = Int32.MaxValue;
        this.printTextB.Name = StringResolver.ResolveString(-1194262420);
        this.printTextB.Size = new System.Drawing.Size(58, 20);
        this.printTextB.TabIndex = 174;
        this.printTextB.TextAlign = HorizontalAlignment.Right;
        this.printTextB.UseAsNumericTextBox = true;
        this.printTextB.WaterMarkColor = System.Drawing.Color.Gray;
        this.printTextB.WaterMarkText = string.Empty;
        // 
        // FirstNameBox
        // 
        this.FirstNameBox.BorderColor = System.Drawing.Color.Black;
        this.FirstNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FirstNameBox.EnableNegativeNumber = false;
        this.FirstNameBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FirstNameBox.Format = string.Empty;
        this.FirstNameBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FirstNameBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.FirstNameBox.Location = new System.Drawing.Point(304, 300);
        this.FirstNameBox.MaxDblValue = double.MaxValue;
        this.FirstNameBox.MaxValue = Int32.MaxValue;
        this.FirstNameBox.Name = StringResolver.ResolveString(-1194262506);
        this.FirstNameBox.Size = new System.Drawing.Size(58, 20);
        this.FirstNameBox.TabIndex = 171;
        this.FirstNameBox.TextAlign = HorizontalAlignment.Right;
        this.FirstNameBox.UseAsNumericTextBox = true;
        this.FirstNameBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FirstNameBox.WaterMarkText = string.Empty;
        this.FirstNameBox.TextChanged += new System.EventHandler(OnThirdFieldChanged);
        // 
        // SecondNameBox
        // 
        this.SecondNameBox.BorderColor = System.Drawing.Color.Black;
        this.SecondNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondNameBox.EnableNegativeNumber = false;
        this.SecondNameBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondNameBox.Format = string.Empty;
        this.SecondNameBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.SecondNameBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.SecondNameBox.Location = new System.Drawing.Point(304, 281);
        this.SecondNameBox.MaxDblValue = double.MaxValue;
        this.SecondNameBox.MaxValue = Int32.MaxValue;
        this.SecondNameBox.Name = StringResolver.ResolveString(-1194262472);
        this.SecondNameBox.Size = new System.Drawing.Size(58, 20);
        this.SecondNameBox.TabIndex = 168;
        this.SecondNameBox.TextAlign = HorizontalAlignment.Right;
        this.SecondNameBox.UseAsNumericTextBox = true;
        this.SecondNameBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondNameBox.WaterMarkText = string.Empty;
        this.SecondNameBox.TextChanged += new System.EventHandler(OnSecondFieldChanged);
        // 
        // printTextE
        // 
        this.printTextE.BorderColor = System.Drawing.Color.Black;
        this.printTextE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.printTextE.EnableNegativeNumber = false;
        this.printTextE.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printTextE.Format = string.Empty;
        this.printTextE.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.printTextE.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.printTextE.Location = new System.Drawing.Point(239, 319);
        this.printTextE.MaxDblValue = double.MaxValue;
        this.printTextE.MaxValue = Int32.MaxValue;
        this.printTextE.Name = StringResolver.ResolveString(-1194262494);
        this.printTextE.Size = new System.Drawing.Size(58, 20);
        this.printTextE.TabIndex = 173;
        this.printTextE.TextAlign = HorizontalAlignment.Right;
        this.printTextE.UseAsNumericTextBox = true;
        this.printTextE.WaterMarkColor = System.Drawing.Color.Gray;
        this.printTextE.WaterMarkText = string.Empty;
        // 
        // printTextF
        // 
        this.printTextF.BorderColor = System.Drawing.Color.Black;
        this.printTextF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.printTextF.EnableNegativeNumber = false;
        this.printTextF.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printTextF.Format = string.Empty;
        this.printTextF.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.printTextF.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.printTextF.Location = new System.Drawing.Point(239, 300);
        this.printTextF.MaxDblValue = double.MaxValue;
        this.printTextF.MaxValue = Int32.MaxValue;
        this.printTextF.Name = StringResolver.ResolveString(-1194262313);
        this.printTextF.Size = new System.Drawing.Size(58, 20);
        this.printTextF.TabIndex = 170;
        this.printTextF.TextAlign = HorizontalAlignment.Right;
        this.printTextF.UseAsNumericTextBox = true;
        this.printTextF.WaterMarkColor = System.Drawing.Color.Gray;
        this.printTextF.WaterMarkText = string.Empty;
        // 
        // FirstCodeBox
        // 
        this.FirstCodeBox.BorderColor = System.Drawing.Color.Black;
        this.FirstCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FirstCodeBox.EnableNegativeNumber = false;
        this.FirstCodeBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FirstCodeBox.Format = string.Empty;
        this.FirstCodeBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FirstCodeBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.FirstCodeBox.Location = new System.Drawing.Point(304, 262);
        this.FirstCodeBox.MaxDblValue = double.MaxValue;
        this.FirstCodeBox.MaxValue = Int32.MaxValue;
        this.FirstCodeBox.Name = StringResolver.ResolveString(-1194262332);
        this.FirstCodeBox.Size = new System.Drawing.Size(58, 20);
        this.FirstCodeBox.TabIndex = 165;
        this.FirstCodeBox.TextAlign = HorizontalAlignment.Right;
        this.FirstCodeBox.UseAsNumericTextBox = true;
        this.FirstCodeBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FirstCodeBox.WaterMarkText = string.Empty;
        this.FirstCodeBox.TextChanged += new System.EventHandler(OnFirstFieldChanged);
        // 
        // ThirdNameBox
        // 
        this.ThirdNameBox.BorderColor = System.Drawing.Color.Black;
        this.ThirdNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdNameBox.EnableNegativeNumber = false;
        this.ThirdNameBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ThirdNameBox.Format = string.Empty;
        this.ThirdNameBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ThirdNameBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.ThirdNameBox.Location = new System.Drawing.Point(175, 319);
        this.ThirdNameBox.MaxDblValue = double.MaxValue;
        this.ThirdNameBox.MaxValue = Int32.MaxValue;
        this.ThirdNameBox.Name = StringResolver.ResolveString(-1194262290);
        this.ThirdNameBox.ReadOnly = true;
        this.ThirdNameBox.Size = new System.Drawing.Size(58, 20);
        this.ThirdNameBox.TabIndex = 172;
        this.ThirdNameBox.TextAlign = HorizontalAlignment.Right;
        this.ThirdNameBox.UseAsNumericTextBox = true;
        this.ThirdNameBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdNameBox.WaterMarkText = string.Empty;
        // 
        // printTextI
        // 
        this.printTextI.BorderColor = System.Drawing.Color.Black;
        this.printTextI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.printTextI.EnableNegativeNumber = false;
        this.printTextI.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.printTextI.Format = string.Empty;
        this.printTextI.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.printTextI.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.printTextI.Location = new System.Drawing.Point(239, 281);
        this.printTextI.MaxDblValue = double.MaxValue;
        this.printTextI.MaxValue = Int32.MaxValue;
        this.printTextI.Name = StringResolver.ResolveString(-1194262381);
        this.printTextI.Size = new System.Drawing.Size(58, 20);
        this.printTextI.TabIndex = 167;
        this.printTextI.TextAlign = HorizontalAlignment.Right;
        this.printTextI.UseAsNumericTextBox = true;
        this.printTextI.WaterMarkColor = System.Drawing.Color.Gray;
        this.printTextI.WaterMarkText = string.Empty;
        // 
        // FourthNameBox
        // 
        this.FourthNameBox.BorderColor = System.Drawing.Color.Black;
        this.FourthNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FourthNameBox.EnableNegativeNumber = false;
        this.FourthNameBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FourthNameBox.Format = string.Empty;
        this.FourthNameBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FourthNameBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.FourthNameBox.Location = new System.Drawing.Point(175, 300);
        this.FourthNameBox.MaxDblValue = double.MaxValue;
        this.FourthNameBox.MaxValue = Int32.MaxValue;
        this.FourthNameBox.Name = StringResolver.ResolveString(-1194262400);
        this.FourthNameBox.ReadOnly = true;
        this.FourthNameBox.Size = new System.Drawing.Size(58, 20);
        this.FourthNameBox.TabIndex = 169;
        this.FourthNameBox.TextAlign = HorizontalAlignment.Right;
        this.FourthNameBox.UseAsNumericTextBox = true;
        this.FourthNameBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FourthNameBox.WaterMarkText = string.Empty;
        // 
        // SecondCodeBox
        // 
        this.SecondCodeBox.BorderColor = System.Drawing.Color.Black;
        this.SecondCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondCodeBox.EnableNegativeNumber = false;
        this.SecondCodeBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondCodeBox.Format = string.Empty;
        this.SecondCodeBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.SecondCodeBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.SecondCodeBox.Location = new System.Drawing.Point(239, 262);
        this.SecondCodeBox.MaxDblValue = double.MaxValue;
        this.SecondCodeBox.MaxValue = Int32.MaxValue;
        this.SecondCodeBox.Name = StringResolver.ResolveString(-1194262347);
        this.SecondCodeBox.Size = new System.Drawing.Size(58, 20);
        this.SecondCodeBox.TabIndex = 164;
        this.SecondCodeBox.TextAlign = HorizontalAlignment.Right;
        this.SecondCodeBox.UseAsNumericTextBox = true;
        this.SecondCodeBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondCodeBox.WaterMarkText = string.Empty;
        // 
        // printLabel08
        // 
        this.printLabel08.AutoSize = true;
        this.printLabel08.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel08.Location = new System.Drawing.Point(12, 322);
        this.printLabel08.Name = StringResolver.ResolveString(-1194260646);
        this.printLabel08.Size = new System.Drawing.Size(92, 13);
        this.printLabel08.TabIndex = 159;
        this.printLabel08.Text = StringResolver.ResolveString(-1194260652);
        // 
        // FifthNameBox
        // 
        this.FifthNameBox.BorderColor = System.Drawing.Color.Black;
        this.FifthNameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FifthNameBox.EnableNegativeNumber = false;
        this.FifthNameBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FifthNameBox.Format = string.Empty;
        this.FifthNameBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FifthNameBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.FifthNameBox.Location = new System.Drawing.Point(175, 281);
        this.FifthNameBox.MaxDblValue = double.MaxValue;
        this.FifthNameBox.MaxValue = Int32.MaxValue;
        this.FifthNameBox.Name = StringResolver.ResolveString(-1194260612);
        this.FifthNameBox.ReadOnly = true;
        this.FifthNameBox.Size = new System.Drawing.Size(58, 20);
        this.FifthNameBox.TabIndex = 166;
        this.FifthNameBox.TextAlign = HorizontalAlignment.Right;
        this.FifthNameBox.UseAsNumericTextBox = true;
        this.FifthNameBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FifthNameBox.WaterMarkText = string.Empty;
        // 
        // printLabel09
        // 
        this.printLabel09.AutoSize = true;
        this.printLabel09.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel09.Location = new System.Drawing.Point(12, 303);
        this.printLabel09.Name = StringResolver.ResolveString(-1194260639);
        this.printLabel09.Size = new System.Drawing.Size(92, 13);
        this.printLabel09.TabIndex = 159;
        this.printLabel09.Text = StringResolver.ResolveString(-1194260717);
        // 
        // ThirdCodeBox
        // 
        this.ThirdCodeBox.BorderColor = System.Drawing.Color.Black;
        this.ThirdCodeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdCodeBox.EnableNegativeNumber = false;
        this.ThirdCodeBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ThirdCodeBox.Format = string.Empty;
        this.ThirdCodeBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ThirdCodeBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.ThirdCodeBox.Location = new System.Drawing.Point(175, 262);
        this.ThirdCodeBox.MaxDblValue = double.MaxValue;
        this.ThirdCodeBox.MaxValue = Int32.MaxValue;
        this.ThirdCodeBox.Name = StringResolver.ResolveString(-1194260677);
        this.ThirdCodeBox.Size = new System.Drawing.Size(58, 20);
        this.ThirdCodeBox.TabIndex = 163;
        this.ThirdCodeBox.TextAlign = HorizontalAlignment.Right;
        this.ThirdCodeBox.UseAsNumericTextBox = true;
        this.ThirdCodeBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdCodeBox.WaterMarkText = string.Empty;
        // 
        // printLabel10
        // 
        this.printLabel10.AutoSize = true;
        this.printLabel10.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel10.Location = new System.Drawing.Point(12, 284);
        this.printLabel10.Name = StringResolver.ResolveString(-1194260696);
        this.printLabel10.Size = new System.Drawing.Size(92, 13);
        this.printLabel10.TabIndex = 159;
        this.printLabel10.Text = StringResolver.ResolveString(-1194260518);
        // 
        // SeventhCountUpDown
        // 
        this.SeventhCountUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SeventhCountUpDown.Location = new System.Drawing.Point(175, 156);        
        this.SeventhCountUpDown.Maximum = new decimal(new int[] {9999999,0,0,0});        
        this.SeventhCountUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.SeventhCountUpDown.Name = StringResolver.ResolveString(-1194260542);
        this.SeventhCountUpDown.Size = new System.Drawing.Size(187, 20);
        this.SeventhCountUpDown.TabIndex = 154;
        this.SeventhCountUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.SeventhCountUpDown.TextAlign = HorizontalAlignment.Right;        
        this.SeventhCountUpDown.ThousandsSeparator = true;
        this.SeventhCountUpDown.Value = new decimal(new int[] {1,0,0,0});
        // 
        // printLabel11
        // 
        this.printLabel11.AutoSize = true;
        this.printLabel11.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel11.Location = new System.Drawing.Point(12, 265);
        this.printLabel11.Name = StringResolver.ResolveString(-1194260494);
        this.printLabel11.Size = new System.Drawing.Size(92, 13);
        this.printLabel11.TabIndex = 159;
        this.printLabel11.Text = StringResolver.ResolveString(-1194260500);
        // 
        // printLabel07
        // 
        this.printLabel07.AutoSize = true;
        this.printLabel07.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.printLabel07.Location = new System.Drawing.Point(12, 158);
        this.printLabel07.Name = StringResolver.ResolveString(-1194260588);
        this.printLabel07.Size = new System.Drawing.Size(68, 13);
        this.printLabel07.TabIndex = 157;
        this.printLabel07.Text = StringResolver.ResolveString(-1194248725);
        // 
        // printPictureD
        // 
        this.printPictureD.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap021()));
        this.printPictureD.Location = new System.Drawing.Point(101, 427);
        this.printPictureD.Name = StringResolver.ResolveString(-1194260602);
        this.printPictureD.Size = new System.Drawing.Size(261, 103);
        this.printPictureD.TabIndex = 161;
        this.printPictureD.TabStop = false;
        // 
        // notesTab
        // 
        this.notesTab.BackColor = System.Drawing.SystemColors.Control;
        this.notesTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTab.Controls.Add(this.CommentBox);
        this.notesTab.Controls.Add(this.notesLabel10);
        this.notesTab.Controls.Add(this.notesTextA);
        this.notesTab.Controls.Add(this.NoteBox);
        this.notesTab.Controls.Add(this.notesTextC);
        this.notesTab.Controls.Add(this.notesLabel01);
        this.notesTab.Controls.Add(this.ScaleUpDown);
        this.notesTab.Controls.Add(this.notesLabel02);
        this.notesTab.Controls.Add(this.notesLabel03);
        this.notesTab.Controls.Add(this.notesLabel04);
        this.notesTab.Location = new System.Drawing.Point(204, 4);
        this.notesTab.Name = StringResolver.ResolveString(-1194260565);
        this.notesTab.Padding = new System.Windows.Forms.Padding(3);
        this.notesTab.Size = new System.Drawing.Size(386, 541);
        this.notesTab.TabIndex = 7;
        this.notesTab.Tag = StringResolver.ResolveString(-1194251880);
        this.notesTab.Text = StringResolver.ResolveString(-1194260572);
        // 
        // CommentBox
        // 
        this.CommentBox.BorderColor = System.Drawing.Color.Black;
        this.CommentBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.CommentBox.EnableNegativeNumber = true;
        this.CommentBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CommentBox.Format = string.Empty;
        this.CommentBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.CommentBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.CommentBox.Location = new System.Drawing.Point(141, 137);
        this.CommentBox.MaxDblValue = double.MaxValue;
        this.CommentBox.MaxValue = Int32.MaxValue;
        this.CommentBox.Name = StringResolver.ResolveString(-1194260919);
        this.CommentBox.Size = new System.Drawing.Size(221, 20);
        this.CommentBox.TabIndex = 72;
        this.CommentBox.TextAlign = HorizontalAlignment.Right;
        this.CommentBox.UseAsNumericTextBox = true;
        this.CommentBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.CommentBox.WaterMarkText = string.Empty;
        // 
        // notesLabel10
        // 
        this.notesLabel10.AutoSize = true;
        this.notesLabel10.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel10.Location = new System.Drawing.Point(12, 139);
        this.notesLabel10.Name = StringResolver.ResolveString(-1194260867);
        this.notesLabel10.Size = new System.Drawing.Size(78, 13);
        this.notesLabel10.TabIndex = 94;
        this.notesLabel10.Text = StringResolver.ResolveString(-1194248437);
        // 
        // notesTextA
        // 
        this.notesTextA.BorderColor = System.Drawing.Color.Black;
        this.notesTextA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTextA.EnableNegativeNumber = false;
        this.notesTextA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesTextA.Format = string.Empty;
        this.notesTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.notesTextA.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.notesTextA.Location = new System.Drawing.Point(141, 163);
        this.notesTextA.MaxDblValue = double.MaxValue;
        this.notesTextA.MaxValue = Int32.MaxValue;
        this.notesTextA.Multiline = true;
        this.notesTextA.Name = StringResolver.ResolveString(-1194260881);
        this.notesTextA.Size = new System.Drawing.Size(221, 41);
        this.notesTextA.TabIndex = 73;
        this.notesTextA.UseAsNumericTextBox = false;
        this.notesTextA.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesTextA.WaterMarkText = string.Empty;
        // 
        // NoteBox
        // 
        this.NoteBox.BorderColor = System.Drawing.Color.Black;
        this.NoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NoteBox.EnableNegativeNumber = true;
        this.NoteBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.NoteBox.Format = string.Empty;
        this.NoteBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.NoteBox.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.NoteBox.Location = new System.Drawing.Point(141, 111);
        this.NoteBox.MaxDblValue = double.MaxValue;
        this.NoteBox.MaxValue = Int32.MaxValue;
        this.NoteBox.Name = StringResolver.ResolveString(-1194260974);
        this.NoteBox.Size = new System.Drawing.Size(221, 20);
        this.NoteBox.TabIndex = 71;
        this.NoteBox.TextAlign = HorizontalAlignment.Right;
        this.NoteBox.UseAsNumericTextBox = true;
        this.NoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NoteBox.WaterMarkText = string.Empty;
        // 
        // notesTextC
        // 
        this.notesTextC.BorderColor = System.Drawing.Color.Black;
        this.notesTextC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesTextC.EnableNegativeNumber = false;
        this.notesTextC.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesTextC.Format = string.Empty;
        this.notesTextC.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.notesTextC.InputType = MyTextBox.InputTypeEnum.decimalInput;
        this.notesTextC.Location = new System.Drawing.Point(141, 64);
        this.notesTextC.MaxDblValue = double.MaxValue;
        this.notesTextC.MaxValue = Int32.MaxValue;
        this.notesTextC.Multiline = true;
        this.notesTextC.Name = StringResolver.ResolveString(-1194260986);
        this.notesTextC.Size = new System.Drawing.Size(221, 41);
        this.notesTextC.TabIndex = 70;
        this.notesTextC.UseAsNumericTextBox = false;
        this.notesTextC.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesTextC.WaterMarkText = string.Empty;
        // 
        // notesLabel01
        // 
        this.notesLabel01.AutoSize = true;
        this.notesLabel01.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel01.Location = new System.Drawing.Point(12, 165);
        this.notesLabel01.Name = StringResolver.ResolveString(-1194260945);
        this.notesLabel01.Size = new System.Drawing.Size(57, 13);
        this.notesLabel01.TabIndex = 75;
        this.notesLabel01.Text = StringResolver.ResolveString(-1194236910);
        // 
        // ScaleUpDown
        // 
        this.ScaleUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ScaleUpDown.Location = new System.Drawing.Point(141, 36);        
        this.ScaleUpDown.Maximum = new decimal(new int[] {9999999,0,0,0});        
        this.ScaleUpDown.Minimum = new decimal(new int[] {1,0,0,0});
        this.ScaleUpDown.Name = StringResolver.ResolveString(-1194260775);
        this.ScaleUpDown.Size = new System.Drawing.Size(221, 20);
        this.ScaleUpDown.TabIndex = 69;
        this.ScaleUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.ScaleUpDown.TextAlign = HorizontalAlignment.Right;        
        this.ScaleUpDown.ThousandsSeparator = true;
        this.ScaleUpDown.Value = new decimal(new int[] {1,0,0,0});
        // 
        // notesLabel02
        // 
        this.notesLabel02.AutoSize = true;
        this.notesLabel02.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel02.Location = new System.Drawing.Point(12, 113);
        this.notesLabel02.Name = StringResolver.ResolveString(-1194260792);
        this.notesLabel02.Size = new System.Drawing.Size(107, 13);
        this.notesLabel02.TabIndex = 76;
        this.notesLabel02.Text = StringResolver.ResolveString(-1194260742);
        // 
        // notesLabel03
        // 
        this.notesLabel03.AutoSize = true;
        this.notesLabel03.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel03.Location = new System.Drawing.Point(12, 66);
        this.notesLabel03.Name = StringResolver.ResolveString(-1194260843);
        this.notesLabel03.Size = new System.Drawing.Size(70, 13);
        this.notesLabel03.TabIndex = 73;
        this.notesLabel03.Text = StringResolver.ResolveString(-1194250628);
        // 
        // notesLabel04
        // 
        this.notesLabel04.AutoSize = true;
        this.notesLabel04.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.notesLabel04.Location = new System.Drawing.Point(12, 38);
        this.notesLabel04.Name = StringResolver.ResolveString(-1194260857);
        this.notesLabel04.Size = new System.Drawing.Size(68, 13);
        this.notesLabel04.TabIndex = 74;
        this.notesLabel04.Text = StringResolver.ResolveString(-1194248725);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        //
        // okButton
        // 
        this.okButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        this.okButton.BackColor = System.Drawing.Color.Gainsboro;
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.okButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.okButton.ImageIndex = 1;
        this.okButton.ImageList = this.iconImages;
        this.okButton.Location = new System.Drawing.Point(612, 584);
        this.okButton.Name = StringResolver.ResolveString(-1194243002);
        this.okButton.RoundCorners = TpvControls.Corners.All;
        this.okButton.Size = new System.Drawing.Size(101, 23);
        this.okButton.TabIndex = 12;
        this.okButton.Text = StringResolver.ResolveString(-1194231742);
        this.okButton.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.cancelButton.BackColor = System.Drawing.Color.Gainsboro;
        this.cancelButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cancelButton.ImageIndex = 0;
        this.cancelButton.ImageList = this.iconImages;
        this.cancelButton.Location = new System.Drawing.Point(612, 63);
        this.cancelButton.Name = StringResolver.ResolveString(-1194243035);
        this.cancelButton.RoundCorners = TpvControls.Corners.All;
        this.cancelButton.Size = new System.Drawing.Size(101, 23);
        this.cancelButton.TabIndex = 11;
        this.cancelButton.Text = StringResolver.ResolveString(-1194242863);
        this.cancelButton.Click += new System.EventHandler(this.OnPlaceholderClick);
        // 
        // EnabledCheckBox
        // 
        this.EnabledCheckBox.AutoSize = true;
        this.EnabledCheckBox.Location = new System.Drawing.Point(612, 278);
        this.EnabledCheckBox.Name = StringResolver.ResolveString(-1194260815);
        this.EnabledCheckBox.Size = new System.Drawing.Size(51, 17);
        this.EnabledCheckBox.TabIndex = 40;
        this.EnabledCheckBox.Text = StringResolver.ResolveString(-1194260826);
        this.EnabledCheckBox.UseVisualStyleBackColor = true;
        this.EnabledCheckBox.Visible = false;
        // 
        // browseButton
        // 
        this.browseButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.browseButton.BackColor = System.Drawing.Color.Gainsboro;
        this.browseButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.browseButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.browseButton.ImageIndex = 0;
        this.browseButton.Location = new System.Drawing.Point(612, 92);
        this.browseButton.Name = StringResolver.ResolveString(-1194261163);
        this.browseButton.RoundCorners = TpvControls.Corners.All;
        this.browseButton.Size = new System.Drawing.Size(101, 23);
        this.browseButton.TabIndex = 39;
        this.browseButton.Text = StringResolver.ResolveString(-1194261128);
        this.browseButton.Click += new System.EventHandler(this.OnAutoFillClick);
        // 
        // gradientLabel
        // 
        this.gradientLabel.Barva1 = System.Drawing.Color.Black;
        this.gradientLabel.Barva2 = System.Drawing.Color.Black;
        this.gradientLabel.BarvaPera = System.Drawing.Color.Black;
        this.gradientLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.gradientLabel.ForeColor = System.Drawing.Color.White;
        this.gradientLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.gradientLabel.Location = new System.Drawing.Point(219, 62);
        this.gradientLabel.Name = StringResolver.ResolveString(-1194235994);
        this.gradientLabel.Size = new System.Drawing.Size(380, 29);
        this.gradientLabel.TabIndex = 41;
        this.gradientLabel.Text = StringResolver.ResolveString(-1194244476);
        this.gradientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;        
        // 
        // ItemEditDialog
        // 
        this.AcceptButton = this.cancelButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;        
        this.CancelButton = this.okButton;
        this.ClientSize = new System.Drawing.Size(720, 615);        
        this.Controls.Add(this.gradientLabel);
        this.Controls.Add(this.EnabledCheckBox);
        this.Controls.Add(this.browseButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.MainTabs);
        this.Name = StringResolver.ResolveString(-1194261137);
        this.Text = StringResolver.ResolveString(-1194261225);
        this.Load += new EventHandler((object sender, EventArgs e) =>
        {
            TopLimitUpDown.Minimum = new decimal(0);
            SecondaryCountUpDown.Minimum = new decimal(0);
            ThirdCountUpDown.Minimum = new decimal(0);
            FourthCountUpDown.Minimum = new decimal(0);
            FifthCountUpDown.Minimum = new decimal(0);
            SixthCountUpDown.Minimum = new decimal(0);
            CurrentTypeId = 61;

            if (tpv.AppSettings.App_ZarovnaniZal == 1)
            {
                MainTabs.ZarovnaniTextu = TpvControls.TextAlign.CenterRight;
            }
            
            if (SelectedRow != null)
            {  
                this.HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245)); 
            }
            this.Text = HeaderBar.Text;
            gradientLabel.Text = MainTabs.TabPages[MainTabs.SelectedIndex].Text;
            
            MainTabs.TabPages.Remove(layoutTab);
                                    
            tpv.AdoSQLite Ado = new tpv.AdoSQLite();
            Ado.SetQuery = StringResolver.ResolveString(-1194251257);
            Ado.AddParameter(StringResolver.ResolveString(-1194237257), 61);
            DataTable dt = Ado.ReturnDataTable();
            CategoryCombo.ValueMember = StringResolver.ResolveString(-1194237917);
            CategoryCombo.DisplayMember = StringResolver.ResolveString(-1194251087);
            CategoryCombo.DataSource = dt;

            Ado.SetQuery = StringResolver.ResolveString(-1194251096);
            DataTable dt2 = Ado.ReturnDataTable();
            int primaryId = 1;
            foreach (DataRow Rw in dt2.Select(StringResolver.ResolveString(-1194249469)))
            {
                primaryId = int.Parse(Rw[StringResolver.ResolveString(-1194237917)].ToString());
                break;
            }

            comboLayoutC.DataSource = dt2.Copy();
            comboLayoutC.DisplayMember = dt2.Columns[1].ToString();
            comboLayoutC.ValueMember = dt2.Columns[0].ToString();
            comboLayoutC.SelectedValue = primaryId;

            comboLayoutD.DataSource = dt2.Copy();
            comboLayoutD.DisplayMember = dt2.Columns[1].ToString();
            comboLayoutD.ValueMember = dt2.Columns[0].ToString();
            comboLayoutD.SelectedValue = primaryId;

            comboOptionB.DataSource = dt2.Copy();
            comboOptionB.DisplayMember = dt2.Columns[1].ToString();
            comboOptionB.ValueMember = dt2.Columns[0].ToString();
            comboOptionB.SelectedValue = primaryId;

            comboDetailB.DataSource = dt2.Copy();
            comboDetailB.DisplayMember = dt2.Columns[1].ToString();
            comboDetailB.ValueMember = dt2.Columns[0].ToString();
            comboDetailB.SelectedValue = primaryId;

            comboExtraA.DataSource = dt2.Copy();
            comboExtraA.DisplayMember = dt2.Columns[1].ToString();
            comboExtraA.ValueMember = dt2.Columns[0].ToString();
            comboExtraA.SelectedValue = primaryId;

            printComboA.DataSource = dt2.Copy();
            printComboA.DisplayMember = dt2.Columns[1].ToString();
            printComboA.ValueMember = dt2.Columns[0].ToString();
            printComboA.SelectedValue = primaryId;

            NominalValueBox.Text = rowKey;
            SecondValueBox.Text = rowKey;
            ThirdValueBox.Text = rowKey;
            SixthValueBox.Text = rowKey;
            EighthValueBox.Text = rowKey;

            if (!isEditable)
            {
                printLabel14.Enabled = false; printLabel17.Enabled = false;
                printLabel13.Enabled = false; printLabel16.Enabled = false;
                printLabel12.Enabled = false; printLabel15.Enabled = false;
                SecondRangeBox.Enabled = false; ThirdRangeBox.Enabled = false;
                FirstRangeBox.Enabled = false; FourthRangeBox.Enabled = false;
                printPictureE.Enabled = false; printPictureF.Enabled = false;
            }

            Calculator.BuildTabs(-1, 61, MainTabs);
            AddCorrectionButtons(MainTabs);
            ApplyNumericDecimals(MainTabs);
            ConfigureOperationTemplates(MainTabs);

            if (SelectedRow != null)
            {
                TabControlStyler.StyleTabControl(MainTabs);
                load_From_Link(true);
                if (Calculator.ItemCount > 0) Calculator.FillTabFromRow(SelectedRow, StringResolver.ResolveString(-1194235112));
            }
            else
            {
                MainTabs.SelectedIndex = TemplateStore.SelectedIndex(2);
                if (NominalValueBox.Text == string.Empty) NominalValueBox.Select();
                else MaxTolerance.Select();

                if (OperationText != string.Empty)
                {
                    for (int i = 0; i < MainTabs.TabPages.Count; i++)
                    {
                        if (MainTabs.TabPages[i].Tag.ToString() == OperationText)
                        {
                            MainTabs.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }        
            isUpdating = false;

            HookNumericBoxes();
            tpv.Pismo.ZmenaPisma(this);
                              
            LayoutHeaderTab(MainTabs, gradientLabel);
            this.cancelButton.Font = new Font(this.cancelButton.Font.FontFamily, this.cancelButton.Font.SizeInPoints, FontStyle.Bold);
            this.browseButton.Font = new Font(this.browseButton.Font.FontFamily, this.browseButton.Font.SizeInPoints, FontStyle.Bold);
            this.okButton.Font = new Font(this.okButton.Font.FontFamily, this.okButton.Font.SizeInPoints, FontStyle.Bold);                   
            return;
        });
        this.Controls.SetChildIndex(this.MainTabs, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.browseButton, 0);
        this.Controls.SetChildIndex(this.EnabledCheckBox, 0);
        this.Controls.SetChildIndex(this.gradientLabel, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        this.MainTabs.ResumeLayout(false);
        this.detailTab.ResumeLayout(false);
        this.detailTab.PerformLayout();
        this.extraTab.ResumeLayout(false);
        this.extraTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.extraInput)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureA)).EndInit();
        this.generalTab.ResumeLayout(false);
        this.generalTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureE)).EndInit();
        this.detailGroupA.ResumeLayout(false);
        this.detailGroupA.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureC)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureD)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PrimaryValueUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TopLimitUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureA)).EndInit();
        this.layoutTab.ResumeLayout(false);
        this.layoutTab.PerformLayout();
        this.detailGroupB.ResumeLayout(false);
        this.detailGroupB.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureE)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureF)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureG)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputC)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondaryCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SecondaryValueUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.previewPictureB)).EndInit();
        this.marginTab.ResumeLayout(false);
        this.marginTab.PerformLayout();
        this.detailGroupC.ResumeLayout(false);
        this.detailGroupC.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureH)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureI)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureJ)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputE)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ThirdCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.TertiaryValueUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureB)).EndInit();
        this.scaleTab.ResumeLayout(false);
        this.scaleTab.PerformLayout();
        this.detailGroupD.ResumeLayout(false);
        this.detailGroupD.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureK)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureL)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureM)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputG)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FourthCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.QuaternaryValueUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureA)).EndInit();
        this.optionsTab.ResumeLayout(false);
        this.optionsTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureF)).EndInit();
        this.detailGroupE.ResumeLayout(false);
        this.detailGroupE.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureN)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureO)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailPictureP)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.detailInputI)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FifthCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.QuinaryValueUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureC)).EndInit();
        this.printTab.ResumeLayout(false);
        this.printTab.PerformLayout();
        this.printGroup.ResumeLayout(false);
        this.printGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureB)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureC)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printInputA)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SixthCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SeventhCountUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.printPictureD)).EndInit();
        this.notesTab.ResumeLayout(false);
        this.notesTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ScaleUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
