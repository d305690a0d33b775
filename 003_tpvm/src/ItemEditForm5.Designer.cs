public sealed class ItemEditForm5 : OperationForm {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.ImageList ImageLst;
    private System.Windows.Forms.ErrorProvider EpErr;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.TabPage tabPage5;
    private System.Windows.Forms.TabPage tabPage6;
    private System.Windows.Forms.TabPage tabPage7;
    private System.Windows.Forms.TabPage tabPage8;
    public System.Windows.Forms.CheckBox autoCheckBox;
    private TpvControls.MyButton butStorno;
    private TpvControls.MyButton butSave;
    private TpvControls.MyButton bSablonyUlozit;
    public TpvControls.MyTextBox notesText;
    public TpvControls.MyTextBox offsetText;
    public TpvControls.MyTextBox ratioText;
    public TpvControls.MyTextBox commentText;
    private System.Windows.Forms.Label lblNazev1;
    private System.Windows.Forms.Label lblNazev2;
    public TpvControls.MyNumericUpDown valueNumeric;
    private System.Windows.Forms.Label lblNuleZleva1;
    private System.Windows.Forms.Label lblNuleZleva2;
    private System.Windows.Forms.Label lblNazev;
    private TpvControls.MylblGradient lblNadpis;
    public TpvControls.MyTextBox plateDescText;
    private System.Windows.Forms.Label lblRozmer2;
    public TpvControls.MyTextBoxTol areaTolText;
    public TpvControls.MyTextBox heightText;
    private System.Windows.Forms.Label lblRozmer1;
    public TpvControls.MyComboBox materialCombo;
    private System.Windows.Forms.Label lblPoznamka;
    private System.Windows.Forms.Label lblPoznamka2;
    public TpvControls.MyTextBox surfaceText;
    private System.Windows.Forms.Label lblTol;
    public TpvControls.MyTextBoxTol thicknessTolText;
    private System.Windows.Forms.Label lblTol2;
    private System.Windows.Forms.Label lblTol1;
    public TpvControls.MyComboBox layerTypeCombo;
    public TpvControls.MyComboBox layerCombo;
    private System.Windows.Forms.Label lblMnozstvi;
    public TpvControls.MyNumericUpDown layerNumeric;
    private System.Windows.Forms.Label lblPocetOpakovani;
    public TpvControls.MyTextBox extraNotesText;
    private System.Windows.Forms.Label lblExtraNotes;
    public TpvControls.MyTextBoxTol depthTolText;
    public TpvControls.MyTextBoxTol surfaceAreaTolText;
    private System.Windows.Forms.Label lblType;
    private System.Windows.Forms.Label lblCategory;
    public TpvControls.MyComboBox typeCombo;
    private System.Windows.Forms.Label lblDepthTol;
    public TpvControls.MyComboBox categoryCombo;
    private System.Windows.Forms.Label lblSurfaceAreaTol;
    public TpvControls.MyNumericUpDown quantityNumeric;
    private System.Windows.Forms.Label lblQuantity;
    public TpvControls.MyNumericUpDown countNumeric;
    private System.Windows.Forms.Label lblCount;
    public TpvControls.MyTextBox finishNotesText;
    private System.Windows.Forms.Label lblFinishNotes;
    private System.Windows.Forms.Label lblFinish;
    public TpvControls.MyComboBox finishCombo;
    public TpvControls.MyNumericUpDown finishNumeric;
    private System.Windows.Forms.Label lblFinishNumeric;
    public TpvControls.MyTextBox extrasText;
    private System.Windows.Forms.Label lblExtras;
    private System.Windows.Forms.Label lblExtrasCombo;
    public TpvControls.MyComboBox extrasCombo;
    public TpvControls.MyNumericUpDown extrasNumeric;
    private System.Windows.Forms.Label lblExtrasNumeric;
    public TpvControls.MyTextBox surchargeText;
    private System.Windows.Forms.Label lblSurcharge;
    public TpvControls.MyNumericUpDown surchargeNumeric;
    private System.Windows.Forms.Label lblSurchargeNumeric;
    public TpvControls.MyTextBox formulaNotesText;
    private System.Windows.Forms.Label lblFormulaNotes;
    public TpvControls.MyTextBoxTol formulaAreaText;
    private System.Windows.Forms.Label lblFormulaCombo;
    public TpvControls.MyComboBox formulaCombo;
    private System.Windows.Forms.Label lblFormulaArea;
    public TpvControls.MyNumericUpDown formulaNumeric;
    private System.Windows.Forms.Label lblFormulaNumeric;
    public TpvControls.MyNumericUpDown dimensionNumeric;
    private System.Windows.Forms.Label lblDimension;
    public TpvControls.MyTabControl TabDialogu;
    public TpvControls.MyTextBoxTol secondaryTolText;
    private System.Windows.Forms.Label lblSecondaryTol;
    private TpvControls.MyButton butSurfaceCalc;
    private TpvControls.MyButton butAreaCalc;
    private TpvControls.MyButton butFormulaCalc;
    private TpvControls.MyButton butAltTolCalc;
    public TpvControls.MyTextBoxTol altTolText;
    private System.Windows.Forms.Label lblAltTol;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Label lblCheckComboA;
    internal PresentationControls.CheckBoxComboBox checkBoxComboA;
    private System.Windows.Forms.Label lblCheckComboB;
    internal PresentationControls.CheckBoxComboBox checkBoxComboB;
    private System.Windows.Forms.Label lblCheckComboC;
    internal PresentationControls.CheckBoxComboBox checkBoxComboC;
    private System.Windows.Forms.Label lblCheckComboD;
    internal PresentationControls.CheckBoxComboBox checkBoxComboD;
    private System.Windows.Forms.Label lblCheckComboE;
    internal PresentationControls.CheckBoxComboBox checkBoxComboE;
    private System.Windows.Forms.Label lblCheckComboF;
    internal PresentationControls.CheckBoxComboBox checkBoxComboF;
    private System.Windows.Forms.TabPage tabPage9;
    private System.Windows.Forms.CheckBox generalCheckBox;
    private TpvControls.MyButton butGeneralCalc;
    private System.Windows.Forms.Label lblGeneralCheck;
    internal PresentationControls.CheckBoxComboBox generalCheckCombo;
    public TpvControls.MyTextBox generalNotesText;
    private System.Windows.Forms.Label lblGeneralNotes;
    public TpvControls.MyTextBox generalValueText;
    public TpvControls.MyNumericUpDown generalNumeric;
    public TpvControls.MyComboBox generalCombo;
    private System.Windows.Forms.Label lblGeneralCombo;
    private System.Windows.Forms.Label lblGeneralValue;
    private System.Windows.Forms.Label lblGeneralNumeric;
    private System.Windows.Forms.TabPage tabPage10;
    private System.Windows.Forms.Label lblDetailCheck;
    internal PresentationControls.CheckBoxComboBox detailCheckCombo;
    private TpvControls.MyButton butDetailCalc;
    public TpvControls.MyTextBox detailNotesText;
    private System.Windows.Forms.Label lblDetailNotes;
    public TpvControls.MyTextBoxTol detailTolText;
    private System.Windows.Forms.Label lblDetailComboA;
    private System.Windows.Forms.Label lblDetailComboB;
    public TpvControls.MyComboBox detailComboA;
    public TpvControls.MyComboBox detailComboB;
    private System.Windows.Forms.Label lblDetailTol;
    public TpvControls.MyNumericUpDown detailNumeric;
    private System.Windows.Forms.Label lblDetailNumeric;
    public System.Windows.Forms.CheckBox showDetailCheck;
    public ItemEditForm5() {
        InitializeComponent();
        this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.ImageLst.Images[2]).GetHicon());
    }
    public ItemEditForm5(System.Windows.Forms.DataGridViewRow row) {
        InitializeComponent();
        this.SelectedRow = row;
        this.HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = this.HeaderBar.Text;
        this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.ImageLst.Images[3]).GetHicon());
    }
    protected override void Dispose(bool disposing) {
        if ((disposing && (components != null))) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditForm5));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties5 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties6 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties7 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties8 = new PresentationControls.CheckBoxProperties();
        this.TabDialogu = new TpvControls.MyTabControl();
        this.tabPage9 = new System.Windows.Forms.TabPage();
        this.generalCheckBox = new System.Windows.Forms.CheckBox();
        this.butGeneralCalc = new TpvControls.MyButton();
        this.ImageLst = new System.Windows.Forms.ImageList(this.components);
        this.lblGeneralCheck = new System.Windows.Forms.Label();
        this.generalCheckCombo = new PresentationControls.CheckBoxComboBox();
        this.generalNotesText = new TpvControls.MyTextBox();
        this.lblGeneralNotes = new System.Windows.Forms.Label();
        this.generalValueText = new TpvControls.MyTextBox();
        this.generalNumeric = new TpvControls.MyNumericUpDown();
        this.generalCombo = new TpvControls.MyComboBox();
        this.lblGeneralCombo = new System.Windows.Forms.Label();
        this.lblGeneralValue = new System.Windows.Forms.Label();
        this.lblGeneralNumeric = new System.Windows.Forms.Label();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.dimensionNumeric = new TpvControls.MyNumericUpDown();
        this.lblDimension = new System.Windows.Forms.Label();
        this.plateDescText = new TpvControls.MyTextBox();
        this.lblRozmer2 = new System.Windows.Forms.Label();
        this.areaTolText = new TpvControls.MyTextBoxTol();
        this.heightText = new TpvControls.MyTextBox();
        this.lblRozmer1 = new System.Windows.Forms.Label();
        this.materialCombo = new TpvControls.MyComboBox();
        this.lblPoznamka = new System.Windows.Forms.Label();
        this.lblPoznamka2 = new System.Windows.Forms.Label();
        this.tabPage10 = new System.Windows.Forms.TabPage();
        this.lblDetailCheck = new System.Windows.Forms.Label();
        this.detailCheckCombo = new PresentationControls.CheckBoxComboBox();
        this.butDetailCalc = new TpvControls.MyButton();
        this.detailNotesText = new TpvControls.MyTextBox();
        this.lblDetailNotes = new System.Windows.Forms.Label();
        this.detailTolText = new TpvControls.MyTextBoxTol();
        this.lblDetailComboA = new System.Windows.Forms.Label();
        this.lblDetailComboB = new System.Windows.Forms.Label();
        this.detailComboA = new TpvControls.MyComboBox();
        this.detailComboB = new TpvControls.MyComboBox();
        this.lblDetailTol = new System.Windows.Forms.Label();
        this.detailNumeric = new TpvControls.MyNumericUpDown();
        this.lblDetailNumeric = new System.Windows.Forms.Label();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.lblCheckComboA = new System.Windows.Forms.Label();
        this.checkBoxComboA = new PresentationControls.CheckBoxComboBox();
        this.butSurfaceCalc = new TpvControls.MyButton();
        this.surfaceText = new TpvControls.MyTextBox();
        this.lblTol = new System.Windows.Forms.Label();
        this.thicknessTolText = new TpvControls.MyTextBoxTol();
        this.lblTol2 = new System.Windows.Forms.Label();
        this.lblTol1 = new System.Windows.Forms.Label();
        this.layerTypeCombo = new TpvControls.MyComboBox();
        this.layerCombo = new TpvControls.MyComboBox();
        this.lblMnozstvi = new System.Windows.Forms.Label();
        this.layerNumeric = new TpvControls.MyNumericUpDown();
        this.lblPocetOpakovani = new System.Windows.Forms.Label();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.showDetailCheck = new System.Windows.Forms.CheckBox();
        this.lblCheckComboB = new System.Windows.Forms.Label();
        this.checkBoxComboB = new PresentationControls.CheckBoxComboBox();
        this.butAreaCalc = new TpvControls.MyButton();
        this.extraNotesText = new TpvControls.MyTextBox();
        this.lblExtraNotes = new System.Windows.Forms.Label();
        this.depthTolText = new TpvControls.MyTextBoxTol();
        this.secondaryTolText = new TpvControls.MyTextBoxTol();
        this.surfaceAreaTolText = new TpvControls.MyTextBoxTol();
        this.lblType = new System.Windows.Forms.Label();
        this.lblCategory = new System.Windows.Forms.Label();
        this.typeCombo = new TpvControls.MyComboBox();
        this.lblDepthTol = new System.Windows.Forms.Label();
        this.lblSecondaryTol = new System.Windows.Forms.Label();
        this.categoryCombo = new TpvControls.MyComboBox();
        this.lblSurfaceAreaTol = new System.Windows.Forms.Label();
        this.quantityNumeric = new TpvControls.MyNumericUpDown();
        this.lblQuantity = new System.Windows.Forms.Label();
        this.countNumeric = new TpvControls.MyNumericUpDown();
        this.lblCount = new System.Windows.Forms.Label();
        this.tabPage4 = new System.Windows.Forms.TabPage();
        this.lblCheckComboC = new System.Windows.Forms.Label();
        this.checkBoxComboC = new PresentationControls.CheckBoxComboBox();
        this.butAltTolCalc = new TpvControls.MyButton();
        this.altTolText = new TpvControls.MyTextBoxTol();
        this.lblAltTol = new System.Windows.Forms.Label();
        this.finishNotesText = new TpvControls.MyTextBox();
        this.lblFinishNotes = new System.Windows.Forms.Label();
        this.lblFinish = new System.Windows.Forms.Label();
        this.finishCombo = new TpvControls.MyComboBox();
        this.finishNumeric = new TpvControls.MyNumericUpDown();
        this.lblFinishNumeric = new System.Windows.Forms.Label();
        this.tabPage5 = new System.Windows.Forms.TabPage();
        this.lblCheckComboD = new System.Windows.Forms.Label();
        this.checkBoxComboD = new PresentationControls.CheckBoxComboBox();
        this.extrasText = new TpvControls.MyTextBox();
        this.lblExtras = new System.Windows.Forms.Label();
        this.lblExtrasCombo = new System.Windows.Forms.Label();
        this.extrasCombo = new TpvControls.MyComboBox();
        this.extrasNumeric = new TpvControls.MyNumericUpDown();
        this.lblExtrasNumeric = new System.Windows.Forms.Label();
        this.tabPage6 = new System.Windows.Forms.TabPage();
        this.lblCheckComboE = new System.Windows.Forms.Label();
        this.checkBoxComboE = new PresentationControls.CheckBoxComboBox();
        this.surchargeText = new TpvControls.MyTextBox();
        this.lblSurcharge = new System.Windows.Forms.Label();
        this.surchargeNumeric = new TpvControls.MyNumericUpDown();
        this.lblSurchargeNumeric = new System.Windows.Forms.Label();
        this.tabPage7 = new System.Windows.Forms.TabPage();
        this.lblCheckComboF = new System.Windows.Forms.Label();
        this.checkBoxComboF = new PresentationControls.CheckBoxComboBox();
        this.butFormulaCalc = new TpvControls.MyButton();
        this.formulaNotesText = new TpvControls.MyTextBox();
        this.lblFormulaNotes = new System.Windows.Forms.Label();
        this.formulaAreaText = new TpvControls.MyTextBoxTol();
        this.lblFormulaCombo = new System.Windows.Forms.Label();
        this.formulaCombo = new TpvControls.MyComboBox();
        this.lblFormulaArea = new System.Windows.Forms.Label();
        this.formulaNumeric = new TpvControls.MyNumericUpDown();
        this.lblFormulaNumeric = new System.Windows.Forms.Label();
        this.tabPage8 = new System.Windows.Forms.TabPage();
        this.notesText = new TpvControls.MyTextBox();
        this.offsetText = new TpvControls.MyTextBox();
        this.ratioText = new TpvControls.MyTextBox();
        this.commentText = new TpvControls.MyTextBox();
        this.lblNazev1 = new System.Windows.Forms.Label();
        this.lblNazev2 = new System.Windows.Forms.Label();
        this.valueNumeric = new TpvControls.MyNumericUpDown();
        this.lblNuleZleva1 = new System.Windows.Forms.Label();
        this.lblNuleZleva2 = new System.Windows.Forms.Label();
        this.lblNazev = new System.Windows.Forms.Label();
        this.EpErr = new System.Windows.Forms.ErrorProvider(this.components);
        this.autoCheckBox = new System.Windows.Forms.CheckBox();
        this.butStorno = new TpvControls.MyButton();
        this.butSave = new TpvControls.MyButton();
        this.bSablonyUlozit = new TpvControls.MyButton();
        this.lblNadpis = new TpvControls.MylblGradient();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.TabDialogu.SuspendLayout();
        this.tabPage9.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.generalNumeric)).BeginInit();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dimensionNumeric)).BeginInit();
        this.tabPage10.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailNumeric)).BeginInit();
        this.tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.layerNumeric)).BeginInit();
        this.tabPage3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.quantityNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.countNumeric)).BeginInit();
        this.tabPage4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.finishNumeric)).BeginInit();
        this.tabPage5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.extrasNumeric)).BeginInit();
        this.tabPage6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.surchargeNumeric)).BeginInit();
        this.tabPage7.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.formulaNumeric)).BeginInit();
        this.tabPage8.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.valueNumeric)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.EpErr)).BeginInit();
        this.SuspendLayout();
        this.HeaderBar.Size = new System.Drawing.Size(723, 34);
        this.InfoLabel.Location = new System.Drawing.Point(249, 34);
        this.TemplateComboBox.Location = new System.Drawing.Point(377, 31);
        this.TemplateComboBox.Size = new System.Drawing.Size(200, 21);
        //
        //TabDialogu
        //
        this.TabDialogu.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.TabDialogu.Controls.Add(this.tabPage9);
        this.TabDialogu.Controls.Add(this.tabPage1);
        this.TabDialogu.Controls.Add(this.tabPage10);
        this.TabDialogu.Controls.Add(this.tabPage2);
        this.TabDialogu.Controls.Add(this.tabPage3);
        this.TabDialogu.Controls.Add(this.tabPage4);
        this.TabDialogu.Controls.Add(this.tabPage5);
        this.TabDialogu.Controls.Add(this.tabPage6);
        this.TabDialogu.Controls.Add(this.tabPage7);
        this.TabDialogu.Controls.Add(this.tabPage8);
        this.TabDialogu.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.TabDialogu.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TabDialogu.ItemSize = new System.Drawing.Size(27, 215);
        this.TabDialogu.Location = new System.Drawing.Point(9, 61);
        this.TabDialogu.Multiline = true;
        this.TabDialogu.Name = StringResolver.ResolveString(-1194250036);
        this.TabDialogu.SelectedIndex = 0;
        this.TabDialogu.Size = new System.Drawing.Size(592, 346);
        this.TabDialogu.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.TabDialogu.TabIndex = 0;
        this.TabDialogu.ZarovnaniTextu = TpvControls.TextAlign.Left;
        this.TabDialogu.SelectedIndexChanged += new System.EventHandler(this.TabDialogu_SelectedIndexChanged);
        //
        //tabPage9
        //
        this.tabPage9.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage9.Controls.Add(this.generalCheckBox);
        this.tabPage9.Controls.Add(this.butGeneralCalc);
        this.tabPage9.Controls.Add(this.lblGeneralCheck);
        this.tabPage9.Controls.Add(this.generalCheckCombo);
        this.tabPage9.Controls.Add(this.generalNotesText);
        this.tabPage9.Controls.Add(this.lblGeneralNotes);
        this.tabPage9.Controls.Add(this.generalValueText);
        this.tabPage9.Controls.Add(this.generalNumeric);
        this.tabPage9.Controls.Add(this.generalCombo);
        this.tabPage9.Controls.Add(this.lblGeneralCombo);
        this.tabPage9.Controls.Add(this.lblGeneralValue);
        this.tabPage9.Controls.Add(this.lblGeneralNumeric);
        this.tabPage9.Location = new System.Drawing.Point(219, 4);
        this.tabPage9.Name = StringResolver.ResolveString(-1194214191);
        this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage9.Size = new System.Drawing.Size(369, 338);
        this.tabPage9.TabIndex = 8;
        this.tabPage9.Tag = StringResolver.ResolveString(-1194251288);
        this.tabPage9.Text = StringResolver.ResolveString(-1194251288);
        //
        //generalCheckBox
        //
        this.generalCheckBox.AutoSize = true;
        this.generalCheckBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.generalCheckBox.Location = new System.Drawing.Point(175, 173);
        this.generalCheckBox.Name = StringResolver.ResolveString(-1194248312);
        this.generalCheckBox.Size = new System.Drawing.Size(164, 17);
        this.generalCheckBox.TabIndex = 47;
        this.generalCheckBox.Text = StringResolver.ResolveString(-1194248259);
        this.generalCheckBox.UseVisualStyleBackColor = true;
        //
        //butGeneralCalc
        //
        this.butGeneralCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.butGeneralCalc.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.butGeneralCalc.ImageIndex = 5;
        this.butGeneralCalc.ImageList = this.ImageLst;
        this.butGeneralCalc.Location = new System.Drawing.Point(148, 107);
        this.butGeneralCalc.Name = StringResolver.ResolveString(-1194248590);
        this.butGeneralCalc.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.butGeneralCalc.Size = new System.Drawing.Size(21, 21);
        this.butGeneralCalc.TabIndex = 142;
        this.butGeneralCalc.TabStop = false;
        this.butGeneralCalc.Click += new System.EventHandler(this.butGeneralCalc_Click);
        //
        //ImageLst
        //
        this.ImageLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.ImageLst.TransparentColor = System.Drawing.Color.Transparent;
        this.ImageLst.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.ImageLst.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.ImageLst.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.ImageLst.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        this.ImageLst.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
        this.ImageLst.Images.SetKeyName(5, StringResolver.ResolveString(-1194248694));
        this.ImageLst.Images.SetKeyName(6, StringResolver.ResolveString(-1194248647));
        //
        //lblGeneralCheck
        //
        this.lblGeneralCheck.AutoSize = true;
        this.lblGeneralCheck.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblGeneralCheck.Location = new System.Drawing.Point(18, 195);
        this.lblGeneralCheck.Name = StringResolver.ResolveString(-1194249083);
        this.lblGeneralCheck.Size = new System.Drawing.Size(137, 13);
        this.lblGeneralCheck.TabIndex = 141;
        this.lblGeneralCheck.Text = StringResolver.ResolveString(-1194248487);
        //
        //generalCheckCombo
        //
        this.generalCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.generalCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.generalCheckCombo.CheckBoxProperties = checkBoxProperties1;
        this.generalCheckCombo.CrossDisabled = false;
        this.generalCheckCombo.DisplayMemberSingleItem = "";
        this.generalCheckCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.generalCheckCombo.FormattingEnabled = true;
        this.generalCheckCombo.Location = new System.Drawing.Point(21, 211);
        this.generalCheckCombo.Name = StringResolver.ResolveString(-1194212808);
        this.generalCheckCombo.Size = new System.Drawing.Size(338, 21);
        this.generalCheckCombo.TabIndex = 140;
        this.generalCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        //
        //generalNotesText
        //
        this.generalNotesText.BorderColor = System.Drawing.Color.Black;
        this.generalNotesText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.generalNotesText.EnableNegativeNumber = false;
        this.generalNotesText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.generalNotesText.Format = "";
        this.generalNotesText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.generalNotesText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.generalNotesText.Location = new System.Drawing.Point(175, 133);
        this.generalNotesText.MaxDblValue = double.MaxValue;
        this.generalNotesText.MaxValue = int.MaxValue;
        this.generalNotesText.Multiline = true;
        this.generalNotesText.Name = StringResolver.ResolveString(-1194212830);
        this.generalNotesText.Size = new System.Drawing.Size(184, 34);
        this.generalNotesText.TabIndex = 46;
        this.generalNotesText.UseAsNumericTextBox = false;
        this.generalNotesText.WaterMarkColor = System.Drawing.Color.Gray;
        this.generalNotesText.WaterMarkText = "";
        //
        //lblGeneralNotes
        //
        this.lblGeneralNotes.AutoSize = true;
        this.lblGeneralNotes.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblGeneralNotes.Location = new System.Drawing.Point(18, 135);
        this.lblGeneralNotes.Name = StringResolver.ResolveString(-1194246665);
        this.lblGeneralNotes.Size = new System.Drawing.Size(57, 13);
        this.lblGeneralNotes.TabIndex = 47;
        this.lblGeneralNotes.Text = StringResolver.ResolveString(-1194236910);
        //
        //generalValueText
        //
        this.generalValueText.BorderColor = System.Drawing.Color.Black;
        this.generalValueText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.generalValueText.EnableNegativeNumber = false;
        this.generalValueText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.generalValueText.Format = "";
        this.generalValueText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.generalValueText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.generalValueText.Location = new System.Drawing.Point(175, 107);
        this.generalValueText.MaxDblValue = double.MaxValue;
        this.generalValueText.MaxValue = int.MaxValue;
        this.generalValueText.Name = StringResolver.ResolveString(-1194248879);
        this.generalValueText.Size = new System.Drawing.Size(184, 20);
        this.generalValueText.TabIndex = 20;
        this.generalValueText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.generalValueText.UseAsNumericTextBox = true;
        this.generalValueText.WaterMarkColor = System.Drawing.Color.Gray;
        this.generalValueText.WaterMarkText = "";
        //
        //generalNumeric
        //
        this.generalNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.generalNumeric.Location = new System.Drawing.Point(175, 81);
        this.generalNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.generalNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.generalNumeric.Name = StringResolver.ResolveString(-1194247636);
        this.generalNumeric.Size = new System.Drawing.Size(184, 20);
        this.generalNumeric.TabIndex = 17;
        this.generalNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.generalNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.generalNumeric.ThousandsSeparator = true;
        this.generalNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //generalCombo
        //
        this.generalCombo.BorderColor = System.Drawing.Color.Black;
        this.generalCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.generalCombo.CrossDisabled = false;
        this.generalCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.generalCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.generalCombo.FormattingEnabled = true;
        this.generalCombo.Location = new System.Drawing.Point(21, 52);
        this.generalCombo.Name = StringResolver.ResolveString(-1194248863);
        this.generalCombo.Size = new System.Drawing.Size(338, 21);
        this.generalCombo.TabIndex = 16;
        //
        //lblGeneralCombo
        //
        this.lblGeneralCombo.AutoSize = true;
        this.lblGeneralCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblGeneralCombo.Location = new System.Drawing.Point(18, 29);
        this.lblGeneralCombo.Name = StringResolver.ResolveString(-1194248944);
        this.lblGeneralCombo.Size = new System.Drawing.Size(100, 13);
        this.lblGeneralCombo.TabIndex = 18;
        this.lblGeneralCombo.Text = StringResolver.ResolveString(-1194212658);
        //
        //lblGeneralValue
        //
        this.lblGeneralValue.AutoSize = true;
        this.lblGeneralValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblGeneralValue.Location = new System.Drawing.Point(18, 111);
        this.lblGeneralValue.Name = StringResolver.ResolveString(-1194261890);
        this.lblGeneralValue.Size = new System.Drawing.Size(94, 13);
        this.lblGeneralValue.TabIndex = 19;
        this.lblGeneralValue.Text = StringResolver.ResolveString(-1194248751);
        //
        //lblGeneralNumeric
        //
        this.lblGeneralNumeric.AutoSize = true;
        this.lblGeneralNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblGeneralNumeric.Location = new System.Drawing.Point(18, 83);
        this.lblGeneralNumeric.Name = StringResolver.ResolveString(-1194248657);
        this.lblGeneralNumeric.Size = new System.Drawing.Size(71, 13);
        this.lblGeneralNumeric.TabIndex = 19;
        this.lblGeneralNumeric.Text = StringResolver.ResolveString(-1194212635);
        //
        //tabPage1
        //
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage1.Controls.Add(this.dimensionNumeric);
        this.tabPage1.Controls.Add(this.lblDimension);
        this.tabPage1.Controls.Add(this.plateDescText);
        this.tabPage1.Controls.Add(this.lblRozmer2);
        this.tabPage1.Controls.Add(this.areaTolText);
        this.tabPage1.Controls.Add(this.heightText);
        this.tabPage1.Controls.Add(this.lblRozmer1);
        this.tabPage1.Controls.Add(this.materialCombo);
        this.tabPage1.Controls.Add(this.lblPoznamka);
        this.tabPage1.Controls.Add(this.lblPoznamka2);
        this.tabPage1.Location = new System.Drawing.Point(219, 4);
        this.tabPage1.Name = StringResolver.ResolveString(-1194254278);
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(369, 338);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Tag = StringResolver.ResolveString(-1194231559);
        this.tabPage1.Text = StringResolver.ResolveString(-1194231559);
        //
        //dimensionNumeric
        //
        this.dimensionNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.dimensionNumeric.Location = new System.Drawing.Point(148, 43);
        this.dimensionNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.dimensionNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.dimensionNumeric.Name = StringResolver.ResolveString(-1194214206);
        this.dimensionNumeric.Size = new System.Drawing.Size(200, 20);
        this.dimensionNumeric.TabIndex = 99;
        this.dimensionNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.dimensionNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.dimensionNumeric.ThousandsSeparator = true;
        this.dimensionNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblDimension
        //
        this.lblDimension.AutoSize = true;
        this.lblDimension.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblDimension.Location = new System.Drawing.Point(19, 45);
        this.lblDimension.Name = StringResolver.ResolveString(-1194261774);
        this.lblDimension.Size = new System.Drawing.Size(35, 13);
        this.lblDimension.TabIndex = 119;
        this.lblDimension.Text = StringResolver.ResolveString(-1194237772);
        //
        //plateDescText
        //
        this.plateDescText.BorderColor = System.Drawing.Color.Black;
        this.plateDescText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.plateDescText.EnableNegativeNumber = false;
        this.plateDescText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.plateDescText.Format = "";
        this.plateDescText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.plateDescText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.plateDescText.Location = new System.Drawing.Point(148, 150);
        this.plateDescText.MaxDblValue = double.MaxValue;
        this.plateDescText.MaxValue = int.MaxValue;
        this.plateDescText.Multiline = true;
        this.plateDescText.Name = StringResolver.ResolveString(-1194214155);
        this.plateDescText.Size = new System.Drawing.Size(200, 41);
        this.plateDescText.TabIndex = 104;
        this.plateDescText.UseAsNumericTextBox = false;
        this.plateDescText.WaterMarkColor = System.Drawing.Color.Gray;
        this.plateDescText.WaterMarkText = "";
        //
        //lblRozmer2
        //
        this.lblRozmer2.AutoSize = true;
        this.lblRozmer2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblRozmer2.Location = new System.Drawing.Point(20, 152);
        this.lblRozmer2.Name = StringResolver.ResolveString(-1194260867);
        this.lblRozmer2.Size = new System.Drawing.Size(57, 13);
        this.lblRozmer2.TabIndex = 109;
        this.lblRozmer2.Text = StringResolver.ResolveString(-1194236910);
        //
        //areaTolText
        //
        this.areaTolText.BorderColor = System.Drawing.Color.Black;
        this.areaTolText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.areaTolText.EnableNegativeNumber = false;
        this.areaTolText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.areaTolText.Format = "";
        this.areaTolText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.areaTolText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.areaTolText.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.tol;
        this.areaTolText.IsValueWithTol = false;
        this.areaTolText.Location = new System.Drawing.Point(148, 123);
        this.areaTolText.MaxDblValue = double.MaxValue;
        this.areaTolText.MaxValue = int.MaxValue;
        this.areaTolText.Name = StringResolver.ResolveString(-1194214243);
        this.areaTolText.Size = new System.Drawing.Size(200, 20);
        this.areaTolText.TabIndex = 103;
        this.areaTolText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.areaTolText.UseAsNumericTextBox = true;
        this.areaTolText.WaterMarkColor = System.Drawing.Color.Gray;
        this.areaTolText.WaterMarkText = "";
        //
        //heightText
        //
        this.heightText.BorderColor = System.Drawing.Color.Black;
        this.heightText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.heightText.EnableNegativeNumber = false;
        this.heightText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.heightText.Format = "";
        this.heightText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.heightText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.heightText.Location = new System.Drawing.Point(148, 96);
        this.heightText.MaxDblValue = double.MaxValue;
        this.heightText.MaxValue = int.MaxValue;
        this.heightText.Name = StringResolver.ResolveString(-1194214267);
        this.heightText.Size = new System.Drawing.Size(200, 20);
        this.heightText.TabIndex = 102;
        this.heightText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.heightText.UseAsNumericTextBox = true;
        this.heightText.WaterMarkColor = System.Drawing.Color.Gray;
        this.heightText.WaterMarkText = "";
        //
        //lblRozmer1
        //
        this.lblRozmer1.AutoSize = true;
        this.lblRozmer1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblRozmer1.Location = new System.Drawing.Point(19, 72);
        this.lblRozmer1.Name = StringResolver.ResolveString(-1194214230);
        this.lblRozmer1.Size = new System.Drawing.Size(44, 13);
        this.lblRozmer1.TabIndex = 108;
        this.lblRozmer1.Text = StringResolver.ResolveString(-1194250697);
        //
        //materialCombo
        //
        this.materialCombo.BorderColor = System.Drawing.Color.Black;
        this.materialCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.materialCombo.CrossDisabled = true;
        this.materialCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.materialCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.materialCombo.FormattingEnabled = true;
        this.materialCombo.Location = new System.Drawing.Point(148, 69);
        this.materialCombo.Name = StringResolver.ResolveString(-1194228910);
        this.materialCombo.Size = new System.Drawing.Size(200, 21);
        this.materialCombo.TabIndex = 100;
        //
        //lblPoznamka
        //
        this.lblPoznamka.AutoSize = true;
        this.lblPoznamka.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblPoznamka.Location = new System.Drawing.Point(19, 126);
        this.lblPoznamka.Name = StringResolver.ResolveString(-1194248100);
        this.lblPoznamka.Size = new System.Drawing.Size(73, 13);
        this.lblPoznamka.TabIndex = 105;
        this.lblPoznamka.Text = StringResolver.ResolveString(-1194256787);
        //
        //lblPoznamka2
        //
        this.lblPoznamka2.AutoSize = true;
        this.lblPoznamka2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblPoznamka2.Location = new System.Drawing.Point(19, 99);
        this.lblPoznamka2.Name = StringResolver.ResolveString(-1194246251);
        this.lblPoznamka2.Size = new System.Drawing.Size(74, 13);
        this.lblPoznamka2.TabIndex = 106;
        this.lblPoznamka2.Text = StringResolver.ResolveString(-1194247513);
        //
        //tabPage10
        //
        this.tabPage10.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage10.Controls.Add(this.lblDetailCheck);
        this.tabPage10.Controls.Add(this.detailCheckCombo);
        this.tabPage10.Controls.Add(this.butDetailCalc);
        this.tabPage10.Controls.Add(this.detailNotesText);
        this.tabPage10.Controls.Add(this.lblDetailNotes);
        this.tabPage10.Controls.Add(this.detailTolText);
        this.tabPage10.Controls.Add(this.lblDetailComboA);
        this.tabPage10.Controls.Add(this.lblDetailComboB);
        this.tabPage10.Controls.Add(this.detailComboA);
        this.tabPage10.Controls.Add(this.detailComboB);
        this.tabPage10.Controls.Add(this.lblDetailTol);
        this.tabPage10.Controls.Add(this.detailNumeric);
        this.tabPage10.Controls.Add(this.lblDetailNumeric);
        this.tabPage10.Location = new System.Drawing.Point(219, 4);
        this.tabPage10.Name = StringResolver.ResolveString(-1194294024);
        this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage10.Size = new System.Drawing.Size(369, 338);
        this.tabPage10.TabIndex = 9;
        this.tabPage10.Tag = StringResolver.ResolveString(-1194217451);
        this.tabPage10.Text = StringResolver.ResolveString(-1194228886);
        //
        //lblDetailCheck
        //
        this.lblDetailCheck.AutoSize = true;
        this.lblDetailCheck.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblDetailCheck.Location = new System.Drawing.Point(20, 191);
        this.lblDetailCheck.Name = StringResolver.ResolveString(-1194248537);
        this.lblDetailCheck.Size = new System.Drawing.Size(137, 13);
        this.lblDetailCheck.TabIndex = 146;
        this.lblDetailCheck.Text = StringResolver.ResolveString(-1194248487);
        //
        //detailCheckCombo
        //
        this.detailCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.detailCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.detailCheckCombo.CheckBoxProperties = checkBoxProperties2;
        this.detailCheckCombo.CrossDisabled = false;
        this.detailCheckCombo.DisplayMemberSingleItem = "";
        this.detailCheckCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailCheckCombo.FormattingEnabled = true;
        this.detailCheckCombo.Location = new System.Drawing.Point(23, 207);
        this.detailCheckCombo.Name = StringResolver.ResolveString(-1194228963);
        this.detailCheckCombo.Size = new System.Drawing.Size(325, 21);
        this.detailCheckCombo.TabIndex = 145;
        this.detailCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        //
        //butDetailCalc
        //
        this.butDetailCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.butDetailCalc.ImageIndex = 5;
        this.butDetailCalc.ImageList = this.ImageLst;
        this.butDetailCalc.Location = new System.Drawing.Point(121, 122);
        this.butDetailCalc.Name = StringResolver.ResolveString(-1194228990);
        this.butDetailCalc.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.butDetailCalc.Size = new System.Drawing.Size(21, 21);
        this.butDetailCalc.TabIndex = 144;
        this.butDetailCalc.TabStop = false;
        this.butDetailCalc.Click += new System.EventHandler(this.butDetailCalc_Click);
        //
        //detailNotesText
        //
        this.detailNotesText.BorderColor = System.Drawing.Color.Black;
        this.detailNotesText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailNotesText.EnableNegativeNumber = false;
        this.detailNotesText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailNotesText.Format = "";
        this.detailNotesText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.detailNotesText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.detailNotesText.Location = new System.Drawing.Point(148, 150);
        this.detailNotesText.MaxDblValue = double.MaxValue;
        this.detailNotesText.MaxValue = int.MaxValue;
        this.detailNotesText.Multiline = true;
        this.detailNotesText.Name = StringResolver.ResolveString(-1194228949);
        this.detailNotesText.Size = new System.Drawing.Size(200, 41);
        this.detailNotesText.TabIndex = 138;
        this.detailNotesText.UseAsNumericTextBox = false;
        this.detailNotesText.WaterMarkColor = System.Drawing.Color.Gray;
        this.detailNotesText.WaterMarkText = "";
        //
        //lblDetailNotes
        //
        this.lblDetailNotes.AutoSize = true;
        this.lblDetailNotes.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblDetailNotes.Location = new System.Drawing.Point(20, 152);
        this.lblDetailNotes.Name = StringResolver.ResolveString(-1194248921);
        this.lblDetailNotes.Size = new System.Drawing.Size(57, 13);
        this.lblDetailNotes.TabIndex = 143;
        this.lblDetailNotes.Text = StringResolver.ResolveString(-1194236910);
        //
        //detailTolText
        //
        this.detailTolText.BorderColor = System.Drawing.Color.Black;
        this.detailTolText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailTolText.EnableNegativeNumber = false;
        this.detailTolText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailTolText.Format = "";
        this.detailTolText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.detailTolText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.detailTolText.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.tol;
        this.detailTolText.IsValueWithTol = false;
        this.detailTolText.Location = new System.Drawing.Point(148, 123);
        this.detailTolText.MaxDblValue = double.MaxValue;
        this.detailTolText.MaxValue = int.MaxValue;
        this.detailTolText.Name = StringResolver.ResolveString(-1194228782);
        this.detailTolText.Size = new System.Drawing.Size(200, 20);
        this.detailTolText.TabIndex = 137;
        this.detailTolText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.detailTolText.UseAsNumericTextBox = true;
        this.detailTolText.WaterMarkColor = System.Drawing.Color.Gray;
        this.detailTolText.WaterMarkText = "";
        //
        //lblDetailComboA
        //
        this.lblDetailComboA.AutoSize = true;
        this.lblDetailComboA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblDetailComboA.Location = new System.Drawing.Point(19, 99);
        this.lblDetailComboA.Name = StringResolver.ResolveString(-1194248711);
        this.lblDetailComboA.Size = new System.Drawing.Size(60, 13);
        this.lblDetailComboA.TabIndex = 141;
        this.lblDetailComboA.Text = StringResolver.ResolveString(-1194228741);
        //
        //lblDetailComboB
        //
        this.lblDetailComboB.AutoSize = true;
        this.lblDetailComboB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblDetailComboB.Location = new System.Drawing.Point(19, 72);
        this.lblDetailComboB.Name = StringResolver.ResolveString(-1194246827);
        this.lblDetailComboB.Size = new System.Drawing.Size(46, 13);
        this.lblDetailComboB.TabIndex = 142;
        this.lblDetailComboB.Text = StringResolver.ResolveString(-1194228762);
        //
        //detailComboA
        //
        this.detailComboA.BorderColor = System.Drawing.Color.Black;
        this.detailComboA.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.detailComboA.CrossDisabled = true;
        this.detailComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.detailComboA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailComboA.FormattingEnabled = true;
        this.detailComboA.Location = new System.Drawing.Point(148, 96);
        this.detailComboA.Name = StringResolver.ResolveString(-1194228851);
        this.detailComboA.Size = new System.Drawing.Size(200, 21);
        this.detailComboA.TabIndex = 136;
        //
        //detailComboB
        //
        this.detailComboB.BorderColor = System.Drawing.Color.Black;
        this.detailComboB.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.detailComboB.CrossDisabled = true;
        this.detailComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.detailComboB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailComboB.FormattingEnabled = true;
        this.detailComboB.Location = new System.Drawing.Point(148, 69);
        this.detailComboB.Name = StringResolver.ResolveString(-1194228815);
        this.detailComboB.Size = new System.Drawing.Size(200, 21);
        this.detailComboB.TabIndex = 135;
        //
        //lblDetailTol
        //
        this.lblDetailTol.AutoSize = true;
        this.lblDetailTol.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblDetailTol.Location = new System.Drawing.Point(19, 126);
        this.lblDetailTol.Name = StringResolver.ResolveString(-1194246841);
        this.lblDetailTol.Size = new System.Drawing.Size(60, 13);
        this.lblDetailTol.TabIndex = 139;
        this.lblDetailTol.Text = StringResolver.ResolveString(-1194229153);
        //
        //detailNumeric
        //
        this.detailNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.detailNumeric.Location = new System.Drawing.Point(148, 43);
        this.detailNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.detailNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.detailNumeric.Name = StringResolver.ResolveString(-1194229171);
        this.detailNumeric.Size = new System.Drawing.Size(200, 20);
        this.detailNumeric.TabIndex = 134;
        this.detailNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.detailNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.detailNumeric.ThousandsSeparator = true;
        this.detailNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblDetailNumeric
        //
        this.lblDetailNumeric.AutoSize = true;
        this.lblDetailNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblDetailNumeric.Location = new System.Drawing.Point(19, 45);
        this.lblDetailNumeric.Name = StringResolver.ResolveString(-1194261757);
        this.lblDetailNumeric.Size = new System.Drawing.Size(35, 13);
        this.lblDetailNumeric.TabIndex = 140;
        this.lblDetailNumeric.Text = StringResolver.ResolveString(-1194237772);
        //
        //tabPage2
        //
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage2.Controls.Add(this.lblCheckComboA);
        this.tabPage2.Controls.Add(this.checkBoxComboA);
        this.tabPage2.Controls.Add(this.butSurfaceCalc);
        this.tabPage2.Controls.Add(this.surfaceText);
        this.tabPage2.Controls.Add(this.lblTol);
        this.tabPage2.Controls.Add(this.thicknessTolText);
        this.tabPage2.Controls.Add(this.lblTol2);
        this.tabPage2.Controls.Add(this.lblTol1);
        this.tabPage2.Controls.Add(this.layerTypeCombo);
        this.tabPage2.Controls.Add(this.layerCombo);
        this.tabPage2.Controls.Add(this.lblMnozstvi);
        this.tabPage2.Controls.Add(this.layerNumeric);
        this.tabPage2.Controls.Add(this.lblPocetOpakovani);
        this.tabPage2.Location = new System.Drawing.Point(219, 4);
        this.tabPage2.Name = StringResolver.ResolveString(-1194254293);
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(369, 338);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Tag = StringResolver.ResolveString(-1194217075);
        this.tabPage2.Text = StringResolver.ResolveString(-1194229129);
        //
        //lblCheckComboA
        //
        this.lblCheckComboA.AutoSize = true;
        this.lblCheckComboA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCheckComboA.Location = new System.Drawing.Point(20, 191);
        this.lblCheckComboA.Name = StringResolver.ResolveString(-1194212730);
        this.lblCheckComboA.Size = new System.Drawing.Size(137, 13);
        this.lblCheckComboA.TabIndex = 135;
        this.lblCheckComboA.Text = StringResolver.ResolveString(-1194248487);
        //
        //checkBoxComboA
        //
        this.checkBoxComboA.BorderColor = System.Drawing.Color.Black;
        this.checkBoxComboA.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
        this.checkBoxComboA.CheckBoxProperties = checkBoxProperties3;
        this.checkBoxComboA.CrossDisabled = false;
        this.checkBoxComboA.DisplayMemberSingleItem = "";
        this.checkBoxComboA.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.checkBoxComboA.FormattingEnabled = true;
        this.checkBoxComboA.Location = new System.Drawing.Point(23, 207);
        this.checkBoxComboA.Name = StringResolver.ResolveString(-1194229152);
        this.checkBoxComboA.Size = new System.Drawing.Size(325, 21);
        this.checkBoxComboA.TabIndex = 134;
        this.checkBoxComboA.Tag = StringResolver.ResolveString(-1194248562);
        //
        //butSurfaceCalc
        //
        this.butSurfaceCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.butSurfaceCalc.ImageIndex = 5;
        this.butSurfaceCalc.ImageList = this.ImageLst;
        this.butSurfaceCalc.Location = new System.Drawing.Point(121, 122);
        this.butSurfaceCalc.Name = StringResolver.ResolveString(-1194229228);
        this.butSurfaceCalc.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.butSurfaceCalc.Size = new System.Drawing.Size(21, 21);
        this.butSurfaceCalc.TabIndex = 122;
        this.butSurfaceCalc.TabStop = false;
        this.butSurfaceCalc.Click += new System.EventHandler(this.butSurfaceCalc_Click);
        //
        //surfaceText
        //
        this.surfaceText.BorderColor = System.Drawing.Color.Black;
        this.surfaceText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.surfaceText.EnableNegativeNumber = false;
        this.surfaceText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.surfaceText.Format = "";
        this.surfaceText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.surfaceText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.surfaceText.Location = new System.Drawing.Point(148, 150);
        this.surfaceText.MaxDblValue = double.MaxValue;
        this.surfaceText.MaxValue = int.MaxValue;
        this.surfaceText.Multiline = true;
        this.surfaceText.Name = StringResolver.ResolveString(-1194229185);
        this.surfaceText.Size = new System.Drawing.Size(200, 41);
        this.surfaceText.TabIndex = 4;
        this.surfaceText.UseAsNumericTextBox = false;
        this.surfaceText.WaterMarkColor = System.Drawing.Color.Gray;
        this.surfaceText.WaterMarkText = "";
        //
        //lblTol
        //
        this.lblTol.AutoSize = true;
        this.lblTol.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblTol.Location = new System.Drawing.Point(20, 152);
        this.lblTol.Name = StringResolver.ResolveString(-1194232373);
        this.lblTol.Size = new System.Drawing.Size(57, 13);
        this.lblTol.TabIndex = 119;
        this.lblTol.Text = StringResolver.ResolveString(-1194236910);
        //
        //thicknessTolText
        //
        this.thicknessTolText.BorderColor = System.Drawing.Color.Black;
        this.thicknessTolText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.thicknessTolText.EnableNegativeNumber = false;
        this.thicknessTolText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.thicknessTolText.Format = "";
        this.thicknessTolText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.thicknessTolText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.thicknessTolText.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.tol;
        this.thicknessTolText.IsValueWithTol = false;
        this.thicknessTolText.Location = new System.Drawing.Point(148, 123);
        this.thicknessTolText.MaxDblValue = double.MaxValue;
        this.thicknessTolText.MaxValue = int.MaxValue;
        this.thicknessTolText.Name = StringResolver.ResolveString(-1194229211);
        this.thicknessTolText.Size = new System.Drawing.Size(200, 20);
        this.thicknessTolText.TabIndex = 3;
        this.thicknessTolText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.thicknessTolText.UseAsNumericTextBox = true;
        this.thicknessTolText.WaterMarkColor = System.Drawing.Color.Gray;
        this.thicknessTolText.WaterMarkText = "";
        //
        //lblTol2
        //
        this.lblTol2.AutoSize = true;
        this.lblTol2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblTol2.Location = new System.Drawing.Point(19, 99);
        this.lblTol2.Name = StringResolver.ResolveString(-1194232775);
        this.lblTol2.Size = new System.Drawing.Size(74, 13);
        this.lblTol2.TabIndex = 118;
        this.lblTol2.Text = StringResolver.ResolveString(-1194229048);
        //
        //lblTol1
        //
        this.lblTol1.AutoSize = true;
        this.lblTol1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblTol1.Location = new System.Drawing.Point(19, 72);
        this.lblTol1.Name = StringResolver.ResolveString(-1194232340);
        this.lblTol1.Size = new System.Drawing.Size(46, 13);
        this.lblTol1.TabIndex = 118;
        this.lblTol1.Text = StringResolver.ResolveString(-1194228762);
        //
        //layerTypeCombo
        //
        this.layerTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.layerTypeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.layerTypeCombo.CrossDisabled = true;
        this.layerTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.layerTypeCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layerTypeCombo.FormattingEnabled = true;
        this.layerTypeCombo.Location = new System.Drawing.Point(148, 96);
        this.layerTypeCombo.Name = StringResolver.ResolveString(-1194229011);
        this.layerTypeCombo.Size = new System.Drawing.Size(200, 21);
        this.layerTypeCombo.TabIndex = 2;
        //
        //layerCombo
        //
        this.layerCombo.BorderColor = System.Drawing.Color.Black;
        this.layerCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.layerCombo.CrossDisabled = true;
        this.layerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.layerCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layerCombo.FormattingEnabled = true;
        this.layerCombo.Location = new System.Drawing.Point(148, 69);
        this.layerCombo.Name = StringResolver.ResolveString(-1194229098);
        this.layerCombo.Size = new System.Drawing.Size(200, 21);
        this.layerCombo.TabIndex = 1;
        //
        //lblMnozstvi
        //
        this.lblMnozstvi.AutoSize = true;
        this.lblMnozstvi.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblMnozstvi.Location = new System.Drawing.Point(19, 126);
        this.lblMnozstvi.Name = StringResolver.ResolveString(-1194232159);
        this.lblMnozstvi.Size = new System.Drawing.Size(60, 13);
        this.lblMnozstvi.TabIndex = 115;
        this.lblMnozstvi.Text = StringResolver.ResolveString(-1194229153);
        //
        //layerNumeric
        //
        this.layerNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.layerNumeric.Location = new System.Drawing.Point(148, 43);
        this.layerNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.layerNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.layerNumeric.Name = StringResolver.ResolveString(-1194229058);
        this.layerNumeric.Size = new System.Drawing.Size(200, 20);
        this.layerNumeric.TabIndex = 0;
        this.layerNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.layerNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.layerNumeric.ThousandsSeparator = true;
        this.layerNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblPocetOpakovani
        //
        this.lblPocetOpakovani.AutoSize = true;
        this.lblPocetOpakovani.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblPocetOpakovani.Location = new System.Drawing.Point(19, 45);
        this.lblPocetOpakovani.Name = StringResolver.ResolveString(-1194232818);
        this.lblPocetOpakovani.Size = new System.Drawing.Size(35, 13);
        this.lblPocetOpakovani.TabIndex = 117;
        this.lblPocetOpakovani.Text = StringResolver.ResolveString(-1194237772);
        //
        //tabPage3
        //
        this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage3.Controls.Add(this.showDetailCheck);
        this.tabPage3.Controls.Add(this.lblCheckComboB);
        this.tabPage3.Controls.Add(this.checkBoxComboB);
        this.tabPage3.Controls.Add(this.butAreaCalc);
        this.tabPage3.Controls.Add(this.extraNotesText);
        this.tabPage3.Controls.Add(this.lblExtraNotes);
        this.tabPage3.Controls.Add(this.depthTolText);
        this.tabPage3.Controls.Add(this.secondaryTolText);
        this.tabPage3.Controls.Add(this.surfaceAreaTolText);
        this.tabPage3.Controls.Add(this.lblType);
        this.tabPage3.Controls.Add(this.lblCategory);
        this.tabPage3.Controls.Add(this.typeCombo);
        this.tabPage3.Controls.Add(this.lblDepthTol);
        this.tabPage3.Controls.Add(this.lblSecondaryTol);
        this.tabPage3.Controls.Add(this.categoryCombo);
        this.tabPage3.Controls.Add(this.lblSurfaceAreaTol);
        this.tabPage3.Controls.Add(this.quantityNumeric);
        this.tabPage3.Controls.Add(this.lblQuantity);
        this.tabPage3.Controls.Add(this.countNumeric);
        this.tabPage3.Controls.Add(this.lblCount);
        this.tabPage3.Location = new System.Drawing.Point(219, 4);
        this.tabPage3.Name = StringResolver.ResolveString(-1194248001);
        this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage3.Size = new System.Drawing.Size(369, 338);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Tag = StringResolver.ResolveString(-1194217465);
        this.tabPage3.Text = StringResolver.ResolveString(-1194294040);
        //
        //showDetailCheck
        //
        this.showDetailCheck.AutoSize = true;
        this.showDetailCheck.Checked = true;
        this.showDetailCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.showDetailCheck.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.showDetailCheck.Location = new System.Drawing.Point(195, 274);
        this.showDetailCheck.Name = StringResolver.ResolveString(-1194294119);
        this.showDetailCheck.Size = new System.Drawing.Size(153, 17);
        this.showDetailCheck.TabIndex = 173;
        this.showDetailCheck.Text = StringResolver.ResolveString(-1194294088);
        this.showDetailCheck.UseVisualStyleBackColor = true;
        this.showDetailCheck.Visible = false;
        //
        //lblCheckComboB
        //
        this.lblCheckComboB.AutoSize = true;
        this.lblCheckComboB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCheckComboB.Location = new System.Drawing.Point(20, 284);
        this.lblCheckComboB.Name = StringResolver.ResolveString(-1194230969);
        this.lblCheckComboB.Size = new System.Drawing.Size(137, 13);
        this.lblCheckComboB.TabIndex = 172;
        this.lblCheckComboB.Text = StringResolver.ResolveString(-1194248487);
        //
        //checkBoxComboB
        //
        this.checkBoxComboB.BorderColor = System.Drawing.Color.Black;
        this.checkBoxComboB.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
        this.checkBoxComboB.CheckBoxProperties = checkBoxProperties4;
        this.checkBoxComboB.CrossDisabled = false;
        this.checkBoxComboB.DisplayMemberSingleItem = "";
        this.checkBoxComboB.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.checkBoxComboB.FormattingEnabled = true;
        this.checkBoxComboB.Location = new System.Drawing.Point(23, 300);
        this.checkBoxComboB.Name = StringResolver.ResolveString(-1194229433);
        this.checkBoxComboB.Size = new System.Drawing.Size(325, 21);
        this.checkBoxComboB.TabIndex = 171;
        this.checkBoxComboB.Tag = StringResolver.ResolveString(-1194248562);
        //
        //butAreaCalc
        //
        this.butAreaCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.butAreaCalc.ImageIndex = 5;
        this.butAreaCalc.ImageList = this.ImageLst;
        this.butAreaCalc.Location = new System.Drawing.Point(121, 148);
        this.butAreaCalc.Name = StringResolver.ResolveString(-1194229397);
        this.butAreaCalc.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.butAreaCalc.Size = new System.Drawing.Size(21, 21);
        this.butAreaCalc.TabIndex = 131;
        this.butAreaCalc.TabStop = false;
        this.butAreaCalc.Click += new System.EventHandler((object sender, System.EventArgs e) => {
            tpv.frmVypocetPlochy calc = new tpv.frmVypocetPlochy();
            new tpv.Localization(calc, this.toolTip1);
            if (calc.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                this.surfaceAreaTolText.Text = calc.Vysledek.ToString();
            }
        });
        //
        //extraNotesText
        //
        this.extraNotesText.BorderColor = System.Drawing.Color.Black;
        this.extraNotesText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.extraNotesText.EnableNegativeNumber = false;
        this.extraNotesText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extraNotesText.Format = "";
        this.extraNotesText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.extraNotesText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.extraNotesText.Location = new System.Drawing.Point(148, 227);
        this.extraNotesText.MaxDblValue = double.MaxValue;
        this.extraNotesText.MaxValue = int.MaxValue;
        this.extraNotesText.Multiline = true;
        this.extraNotesText.Name = StringResolver.ResolveString(-1194229485);
        this.extraNotesText.Size = new System.Drawing.Size(200, 41);
        this.extraNotesText.TabIndex = 170;
        this.extraNotesText.UseAsNumericTextBox = false;
        this.extraNotesText.WaterMarkColor = System.Drawing.Color.Gray;
        this.extraNotesText.WaterMarkText = "";
        //
        //lblExtraNotes
        //
        this.lblExtraNotes.AutoSize = true;
        this.lblExtraNotes.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblExtraNotes.Location = new System.Drawing.Point(20, 229);
        this.lblExtraNotes.Name = StringResolver.ResolveString(-1194232138);
        this.lblExtraNotes.Size = new System.Drawing.Size(57, 13);
        this.lblExtraNotes.TabIndex = 129;
        this.lblExtraNotes.Text = StringResolver.ResolveString(-1194236910);
        //
        //depthTolText
        //
        this.depthTolText.BorderColor = System.Drawing.Color.Black;
        this.depthTolText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.depthTolText.EnableNegativeNumber = false;
        this.depthTolText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.depthTolText.Format = "";
        this.depthTolText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.depthTolText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.depthTolText.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.tol;
        this.depthTolText.IsValueWithTol = false;
        this.depthTolText.Location = new System.Drawing.Point(148, 175);
        this.depthTolText.MaxDblValue = double.MaxValue;
        this.depthTolText.MaxValue = int.MaxValue;
        this.depthTolText.Name = StringResolver.ResolveString(-1194229447);
        this.depthTolText.Size = new System.Drawing.Size(200, 20);
        this.depthTolText.TabIndex = 150;
        this.depthTolText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.depthTolText.UseAsNumericTextBox = true;
        this.depthTolText.WaterMarkColor = System.Drawing.Color.Gray;
        this.depthTolText.WaterMarkText = "";
        //
        //secondaryTolText
        //
        this.secondaryTolText.BorderColor = System.Drawing.Color.Black;
        this.secondaryTolText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.secondaryTolText.EnableNegativeNumber = false;
        this.secondaryTolText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.secondaryTolText.Format = "";
        this.secondaryTolText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.secondaryTolText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.secondaryTolText.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.tol;
        this.secondaryTolText.IsValueWithTol = false;
        this.secondaryTolText.Location = new System.Drawing.Point(148, 123);
        this.secondaryTolText.MaxDblValue = double.MaxValue;
        this.secondaryTolText.MaxValue = int.MaxValue;
        this.secondaryTolText.Name = StringResolver.ResolveString(-1194292415);
        this.secondaryTolText.Size = new System.Drawing.Size(200, 20);
        this.secondaryTolText.TabIndex = 130;
        this.secondaryTolText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.secondaryTolText.UseAsNumericTextBox = true;
        this.secondaryTolText.WaterMarkColor = System.Drawing.Color.Gray;
        this.secondaryTolText.WaterMarkText = "";
        //
        //surfaceAreaTolText
        //
        this.surfaceAreaTolText.BorderColor = System.Drawing.Color.Black;
        this.surfaceAreaTolText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.surfaceAreaTolText.EnableNegativeNumber = false;
        this.surfaceAreaTolText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.surfaceAreaTolText.Format = "";
        this.surfaceAreaTolText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.surfaceAreaTolText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.surfaceAreaTolText.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.tol;
        this.surfaceAreaTolText.IsValueWithTol = false;
        this.surfaceAreaTolText.Location = new System.Drawing.Point(148, 149);
        this.surfaceAreaTolText.MaxDblValue = double.MaxValue;
        this.surfaceAreaTolText.MaxValue = int.MaxValue;
        this.surfaceAreaTolText.Name = StringResolver.ResolveString(-1194229465);
        this.surfaceAreaTolText.Size = new System.Drawing.Size(200, 20);
        this.surfaceAreaTolText.TabIndex = 140;
        this.surfaceAreaTolText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.surfaceAreaTolText.UseAsNumericTextBox = true;
        this.surfaceAreaTolText.WaterMarkColor = System.Drawing.Color.Gray;
        this.surfaceAreaTolText.WaterMarkText = "";
        //
        //lblType
        //
        this.lblType.AutoSize = true;
        this.lblType.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblType.Location = new System.Drawing.Point(19, 99);
        this.lblType.Name = StringResolver.ResolveString(-1194232653);
        this.lblType.Size = new System.Drawing.Size(89, 13);
        this.lblType.TabIndex = 128;
        this.lblType.Text = StringResolver.ResolveString(-1194292369);
        //
        //lblCategory
        //
        this.lblCategory.AutoSize = true;
        this.lblCategory.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCategory.Location = new System.Drawing.Point(19, 72);
        this.lblCategory.Name = StringResolver.ResolveString(-1194230956);
        this.lblCategory.Size = new System.Drawing.Size(46, 13);
        this.lblCategory.TabIndex = 127;
        this.lblCategory.Text = StringResolver.ResolveString(-1194228762);
        //
        //typeCombo
        //
        this.typeCombo.BorderColor = System.Drawing.Color.Black;
        this.typeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.typeCombo.CrossDisabled = true;
        this.typeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.typeCombo.FormattingEnabled = true;
        this.typeCombo.Location = new System.Drawing.Point(148, 96);
        this.typeCombo.Name = StringResolver.ResolveString(-1194292478);
        this.typeCombo.Size = new System.Drawing.Size(200, 21);
        this.typeCombo.TabIndex = 120;
        this.typeCombo.SelectedIndexChanged += new System.EventHandler((object sender, System.EventArgs e) => {
            if (this.typeCombo.Items.Count == 0) {
                return;
            }
            if (this.typeCombo.Text.ToUpper().Contains(StringResolver.ResolveString(-1194214606))) {
                this.lblSurfaceAreaTol.Text = tpv.Translate.LngF(StringResolver.ResolveString(-1194229153));
                this.showDetailCheck.Visible = false;
                return;
            }
            this.lblSurfaceAreaTol.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194292293), StringResolver.ResolveString(-1194256787));
            this.showDetailCheck.Visible = true;
        });
        //
        //lblDepthTol
        //
        this.lblDepthTol.AutoSize = true;
        this.lblDepthTol.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblDepthTol.Location = new System.Drawing.Point(19, 178);
        this.lblDepthTol.Name = StringResolver.ResolveString(-1194231617);
        this.lblDepthTol.Size = new System.Drawing.Size(103, 13);
        this.lblDepthTol.TabIndex = 125;
        this.lblDepthTol.Text = StringResolver.ResolveString(-1194229274);
        //
        //lblSecondaryTol
        //
        this.lblSecondaryTol.AutoSize = true;
        this.lblSecondaryTol.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblSecondaryTol.Location = new System.Drawing.Point(19, 126);
        this.lblSecondaryTol.Name = StringResolver.ResolveString(-1194246293);
        this.lblSecondaryTol.Size = new System.Drawing.Size(79, 13);
        this.lblSecondaryTol.TabIndex = 125;
        this.lblSecondaryTol.Text = StringResolver.ResolveString(-1194292445);
        //
        //categoryCombo
        //
        this.categoryCombo.BorderColor = System.Drawing.Color.Black;
        this.categoryCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.categoryCombo.CrossDisabled = true;
        this.categoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.categoryCombo.FormattingEnabled = true;
        this.categoryCombo.Location = new System.Drawing.Point(148, 69);
        this.categoryCombo.Name = StringResolver.ResolveString(-1194229749);
        this.categoryCombo.Size = new System.Drawing.Size(200, 21);
        this.categoryCombo.TabIndex = 110;
        //
        //lblSurfaceAreaTol
        //
        this.lblSurfaceAreaTol.AutoSize = true;
        this.lblSurfaceAreaTol.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblSurfaceAreaTol.Location = new System.Drawing.Point(19, 152);
        this.lblSurfaceAreaTol.Name = StringResolver.ResolveString(-1194292267);
        this.lblSurfaceAreaTol.Size = new System.Drawing.Size(60, 13);
        this.lblSurfaceAreaTol.TabIndex = 125;
        this.lblSurfaceAreaTol.Text = StringResolver.ResolveString(-1194229153);
        //
        //quantityNumeric
        //
        this.quantityNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.quantityNumeric.Location = new System.Drawing.Point(148, 201);
        this.quantityNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.quantityNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.quantityNumeric.Name = StringResolver.ResolveString(-1194229712);
        this.quantityNumeric.Size = new System.Drawing.Size(200, 20);
        this.quantityNumeric.TabIndex = 160;
        this.quantityNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.quantityNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblQuantity
        //
        this.lblQuantity.AutoSize = true;
        this.lblQuantity.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblQuantity.Location = new System.Drawing.Point(19, 203);
        this.lblQuantity.Name = StringResolver.ResolveString(-1194229966);
        this.lblQuantity.Size = new System.Drawing.Size(67, 13);
        this.lblQuantity.TabIndex = 126;
        this.lblQuantity.Text = StringResolver.ResolveString(-1194229539);
        //
        //countNumeric
        //
        this.countNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.countNumeric.Location = new System.Drawing.Point(148, 43);
        this.countNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.countNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.countNumeric.Name = StringResolver.ResolveString(-1194229506);
        this.countNumeric.Size = new System.Drawing.Size(200, 20);
        this.countNumeric.TabIndex = 100;
        this.countNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.countNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.countNumeric.ThousandsSeparator = true;
        this.countNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblCount
        //
        this.lblCount.AutoSize = true;
        this.lblCount.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCount.Location = new System.Drawing.Point(19, 45);
        this.lblCount.Name = StringResolver.ResolveString(-1194231667);
        this.lblCount.Size = new System.Drawing.Size(35, 13);
        this.lblCount.TabIndex = 126;
        this.lblCount.Text = StringResolver.ResolveString(-1194237772);
        //
        //tabPage4
        //
        this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage4.Controls.Add(this.lblCheckComboC);
        this.tabPage4.Controls.Add(this.checkBoxComboC);
        this.tabPage4.Controls.Add(this.butAltTolCalc);
        this.tabPage4.Controls.Add(this.altTolText);
        this.tabPage4.Controls.Add(this.lblAltTol);
        this.tabPage4.Controls.Add(this.finishNotesText);
        this.tabPage4.Controls.Add(this.lblFinishNotes);
        this.tabPage4.Controls.Add(this.lblFinish);
        this.tabPage4.Controls.Add(this.finishCombo);
        this.tabPage4.Controls.Add(this.finishNumeric);
        this.tabPage4.Controls.Add(this.lblFinishNumeric);
        this.tabPage4.Location = new System.Drawing.Point(219, 4);
        this.tabPage4.Name = StringResolver.ResolveString(-1194246412);
        this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage4.Size = new System.Drawing.Size(369, 338);
        this.tabPage4.TabIndex = 3;
        this.tabPage4.Tag = StringResolver.ResolveString(-1194215607);
        this.tabPage4.Text = StringResolver.ResolveString(-1194229529);
        //
        //lblCheckComboC
        //
        this.lblCheckComboC.AutoSize = true;
        this.lblCheckComboC.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCheckComboC.Location = new System.Drawing.Point(20, 163);
        this.lblCheckComboC.Name = StringResolver.ResolveString(-1194247059);
        this.lblCheckComboC.Size = new System.Drawing.Size(137, 13);
        this.lblCheckComboC.TabIndex = 138;
        this.lblCheckComboC.Text = StringResolver.ResolveString(-1194248487);
        //
        //checkBoxComboC
        //
        this.checkBoxComboC.BorderColor = System.Drawing.Color.Black;
        this.checkBoxComboC.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
        this.checkBoxComboC.CheckBoxProperties = checkBoxProperties5;
        this.checkBoxComboC.CrossDisabled = false;
        this.checkBoxComboC.DisplayMemberSingleItem = "";
        this.checkBoxComboC.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.checkBoxComboC.FormattingEnabled = true;
        this.checkBoxComboC.Location = new System.Drawing.Point(23, 179);
        this.checkBoxComboC.Name = StringResolver.ResolveString(-1194229613);
        this.checkBoxComboC.Size = new System.Drawing.Size(325, 21);
        this.checkBoxComboC.TabIndex = 137;
        this.checkBoxComboC.Tag = StringResolver.ResolveString(-1194248562);
        //
        //butAltTolCalc
        //
        this.butAltTolCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.butAltTolCalc.ImageIndex = 5;
        this.butAltTolCalc.ImageList = this.ImageLst;
        this.butAltTolCalc.Location = new System.Drawing.Point(121, 96);
        this.butAltTolCalc.Name = StringResolver.ResolveString(-1194229630);
        this.butAltTolCalc.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.butAltTolCalc.Size = new System.Drawing.Size(21, 21);
        this.butAltTolCalc.TabIndex = 136;
        this.butAltTolCalc.TabStop = false;
        this.butAltTolCalc.Click += new System.EventHandler(this.butAltTolCalc_Click);
        //
        //altTolText
        //
        this.altTolText.BorderColor = System.Drawing.Color.Black;
        this.altTolText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.altTolText.EnableNegativeNumber = false;
        this.altTolText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.altTolText.Format = "";
        this.altTolText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.altTolText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.altTolText.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.tol;
        this.altTolText.IsValueWithTol = false;
        this.altTolText.Location = new System.Drawing.Point(148, 96);
        this.altTolText.MaxDblValue = double.MaxValue;
        this.altTolText.MaxValue = int.MaxValue;
        this.altTolText.Name = StringResolver.ResolveString(-1194229579);
        this.altTolText.Size = new System.Drawing.Size(200, 20);
        this.altTolText.TabIndex = 121;
        this.altTolText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.altTolText.UseAsNumericTextBox = true;
        this.altTolText.WaterMarkColor = System.Drawing.Color.Gray;
        this.altTolText.WaterMarkText = "";
        //
        //lblAltTol
        //
        this.lblAltTol.AutoSize = true;
        this.lblAltTol.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblAltTol.Location = new System.Drawing.Point(19, 99);
        this.lblAltTol.Name = StringResolver.ResolveString(-1194227880);
        this.lblAltTol.Size = new System.Drawing.Size(60, 13);
        this.lblAltTol.TabIndex = 135;
        this.lblAltTol.Text = StringResolver.ResolveString(-1194229153);
        //
        //finishNotesText
        //
        this.finishNotesText.BorderColor = System.Drawing.Color.Black;
        this.finishNotesText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.finishNotesText.EnableNegativeNumber = false;
        this.finishNotesText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.finishNotesText.Format = "";
        this.finishNotesText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.finishNotesText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.finishNotesText.Location = new System.Drawing.Point(148, 122);
        this.finishNotesText.MaxDblValue = double.MaxValue;
        this.finishNotesText.MaxValue = int.MaxValue;
        this.finishNotesText.Multiline = true;
        this.finishNotesText.Name = StringResolver.ResolveString(-1194227901);
        this.finishNotesText.Size = new System.Drawing.Size(200, 41);
        this.finishNotesText.TabIndex = 124;
        this.finishNotesText.UseAsNumericTextBox = false;
        this.finishNotesText.WaterMarkColor = System.Drawing.Color.Gray;
        this.finishNotesText.WaterMarkText = "";
        //
        //lblFinishNotes
        //
        this.lblFinishNotes.AutoSize = true;
        this.lblFinishNotes.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblFinishNotes.Location = new System.Drawing.Point(20, 124);
        this.lblFinishNotes.Name = StringResolver.ResolveString(-1194229774);
        this.lblFinishNotes.Size = new System.Drawing.Size(57, 13);
        this.lblFinishNotes.TabIndex = 129;
        this.lblFinishNotes.Text = StringResolver.ResolveString(-1194236910);
        //
        //lblFinish
        //
        this.lblFinish.AutoSize = true;
        this.lblFinish.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblFinish.Location = new System.Drawing.Point(19, 72);
        this.lblFinish.Name = StringResolver.ResolveString(-1194229824);
        this.lblFinish.Size = new System.Drawing.Size(54, 13);
        this.lblFinish.TabIndex = 127;
        this.lblFinish.Text = StringResolver.ResolveString(-1194227852);
        //
        //finishCombo
        //
        this.finishCombo.BorderColor = System.Drawing.Color.Black;
        this.finishCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.finishCombo.CrossDisabled = true;
        this.finishCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.finishCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.finishCombo.FormattingEnabled = true;
        this.finishCombo.Location = new System.Drawing.Point(148, 69);
        this.finishCombo.Name = StringResolver.ResolveString(-1194227941);
        this.finishCombo.Size = new System.Drawing.Size(200, 21);
        this.finishCombo.TabIndex = 120;
        this.finishCombo.SelectedIndexChanged += new System.EventHandler(this.finishCombo_SelectedIndexChanged);
        //
        //finishNumeric
        //
        this.finishNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.finishNumeric.Location = new System.Drawing.Point(148, 43);
        this.finishNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.finishNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.finishNumeric.Name = StringResolver.ResolveString(-1194227960);
        this.finishNumeric.Size = new System.Drawing.Size(200, 20);
        this.finishNumeric.TabIndex = 99;
        this.finishNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.finishNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.finishNumeric.ThousandsSeparator = true;
        this.finishNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblFinishNumeric
        //
        this.lblFinishNumeric.AutoSize = true;
        this.lblFinishNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblFinishNumeric.Location = new System.Drawing.Point(19, 45);
        this.lblFinishNumeric.Name = StringResolver.ResolveString(-1194232599);
        this.lblFinishNumeric.Size = new System.Drawing.Size(35, 13);
        this.lblFinishNumeric.TabIndex = 126;
        this.lblFinishNumeric.Text = StringResolver.ResolveString(-1194237772);
        //
        //tabPage5
        //
        this.tabPage5.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage5.Controls.Add(this.lblCheckComboD);
        this.tabPage5.Controls.Add(this.checkBoxComboD);
        this.tabPage5.Controls.Add(this.extrasText);
        this.tabPage5.Controls.Add(this.lblExtras);
        this.tabPage5.Controls.Add(this.lblExtrasCombo);
        this.tabPage5.Controls.Add(this.extrasCombo);
        this.tabPage5.Controls.Add(this.extrasNumeric);
        this.tabPage5.Controls.Add(this.lblExtrasNumeric);
        this.tabPage5.Location = new System.Drawing.Point(219, 4);
        this.tabPage5.Name = StringResolver.ResolveString(-1194261876);
        this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage5.Size = new System.Drawing.Size(369, 338);
        this.tabPage5.TabIndex = 4;
        this.tabPage5.Tag = StringResolver.ResolveString(-1194215576);
        this.tabPage5.Text = StringResolver.ResolveString(-1194227908);
        //
        //lblCheckComboD
        //
        this.lblCheckComboD.AutoSize = true;
        this.lblCheckComboD.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCheckComboD.Location = new System.Drawing.Point(19, 140);
        this.lblCheckComboD.Name = StringResolver.ResolveString(-1194261780);
        this.lblCheckComboD.Size = new System.Drawing.Size(137, 13);
        this.lblCheckComboD.TabIndex = 137;
        this.lblCheckComboD.Text = StringResolver.ResolveString(-1194248487);
        //
        //checkBoxComboD
        //
        this.checkBoxComboD.BorderColor = System.Drawing.Color.Black;
        this.checkBoxComboD.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties6.ForeColor = System.Drawing.SystemColors.ControlText;
        this.checkBoxComboD.CheckBoxProperties = checkBoxProperties6;
        this.checkBoxComboD.CrossDisabled = false;
        this.checkBoxComboD.DisplayMemberSingleItem = "";
        this.checkBoxComboD.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.checkBoxComboD.FormattingEnabled = true;
        this.checkBoxComboD.Location = new System.Drawing.Point(22, 156);
        this.checkBoxComboD.Name = StringResolver.ResolveString(-1194227727);
        this.checkBoxComboD.Size = new System.Drawing.Size(325, 21);
        this.checkBoxComboD.TabIndex = 136;
        this.checkBoxComboD.Tag = StringResolver.ResolveString(-1194248562);
        //
        //extrasText
        //
        this.extrasText.BorderColor = System.Drawing.Color.Black;
        this.extrasText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.extrasText.EnableNegativeNumber = false;
        this.extrasText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extrasText.Format = "";
        this.extrasText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.extrasText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.extrasText.Location = new System.Drawing.Point(148, 96);
        this.extrasText.MaxDblValue = double.MaxValue;
        this.extrasText.MaxValue = int.MaxValue;
        this.extrasText.Multiline = true;
        this.extrasText.Name = StringResolver.ResolveString(-1194227737);
        this.extrasText.Size = new System.Drawing.Size(200, 41);
        this.extrasText.TabIndex = 132;
        this.extrasText.UseAsNumericTextBox = false;
        this.extrasText.WaterMarkColor = System.Drawing.Color.Gray;
        this.extrasText.WaterMarkText = "";
        //
        //lblExtras
        //
        this.lblExtras.AutoSize = true;
        this.lblExtras.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblExtras.Location = new System.Drawing.Point(20, 98);
        this.lblExtras.Name = StringResolver.ResolveString(-1194229780);
        this.lblExtras.Size = new System.Drawing.Size(57, 13);
        this.lblExtras.TabIndex = 135;
        this.lblExtras.Text = StringResolver.ResolveString(-1194236910);
        //
        //lblExtrasCombo
        //
        this.lblExtrasCombo.AutoSize = true;
        this.lblExtrasCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblExtrasCombo.Location = new System.Drawing.Point(19, 72);
        this.lblExtrasCombo.Name = StringResolver.ResolveString(-1194232564);
        this.lblExtrasCombo.Size = new System.Drawing.Size(48, 13);
        this.lblExtrasCombo.TabIndex = 134;
        this.lblExtrasCombo.Text = StringResolver.ResolveString(-1194227825);
        //
        //extrasCombo
        //
        this.extrasCombo.BorderColor = System.Drawing.Color.Black;
        this.extrasCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.extrasCombo.CrossDisabled = true;
        this.extrasCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.extrasCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extrasCombo.FormattingEnabled = true;
        this.extrasCombo.Location = new System.Drawing.Point(148, 69);
        this.extrasCombo.Name = StringResolver.ResolveString(-1194227783);
        this.extrasCombo.Size = new System.Drawing.Size(200, 21);
        this.extrasCombo.TabIndex = 130;
        //
        //extrasNumeric
        //
        this.extrasNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.extrasNumeric.Location = new System.Drawing.Point(148, 43);
        this.extrasNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.extrasNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.extrasNumeric.Name = StringResolver.ResolveString(-1194227806);
        this.extrasNumeric.Size = new System.Drawing.Size(200, 20);
        this.extrasNumeric.TabIndex = 99;
        this.extrasNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.extrasNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.extrasNumeric.ThousandsSeparator = true;
        this.extrasNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblExtrasNumeric
        //
        this.lblExtrasNumeric.AutoSize = true;
        this.lblExtrasNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblExtrasNumeric.Location = new System.Drawing.Point(19, 45);
        this.lblExtrasNumeric.Name = StringResolver.ResolveString(-1194229906);
        this.lblExtrasNumeric.Size = new System.Drawing.Size(35, 13);
        this.lblExtrasNumeric.TabIndex = 133;
        this.lblExtrasNumeric.Text = StringResolver.ResolveString(-1194237772);
        //
        //tabPage6
        //
        this.tabPage6.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage6.Controls.Add(this.lblCheckComboE);
        this.tabPage6.Controls.Add(this.checkBoxComboE);
        this.tabPage6.Controls.Add(this.surchargeText);
        this.tabPage6.Controls.Add(this.lblSurcharge);
        this.tabPage6.Controls.Add(this.surchargeNumeric);
        this.tabPage6.Controls.Add(this.lblSurchargeNumeric);
        this.tabPage6.Location = new System.Drawing.Point(219, 4);
        this.tabPage6.Name = StringResolver.ResolveString(-1194246973);
        this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage6.Size = new System.Drawing.Size(369, 338);
        this.tabPage6.TabIndex = 5;
        this.tabPage6.Tag = StringResolver.ResolveString(-1194215672);
        this.tabPage6.Text = StringResolver.ResolveString(-1194228139);
        //
        //lblCheckComboE
        //
        this.lblCheckComboE.AutoSize = true;
        this.lblCheckComboE.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCheckComboE.Location = new System.Drawing.Point(20, 110);
        this.lblCheckComboE.Name = StringResolver.ResolveString(-1194261961);
        this.lblCheckComboE.Size = new System.Drawing.Size(137, 13);
        this.lblCheckComboE.TabIndex = 137;
        this.lblCheckComboE.Text = StringResolver.ResolveString(-1194248487);
        //
        //checkBoxComboE
        //
        this.checkBoxComboE.BorderColor = System.Drawing.Color.Black;
        this.checkBoxComboE.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties7.ForeColor = System.Drawing.SystemColors.ControlText;
        this.checkBoxComboE.CheckBoxProperties = checkBoxProperties7;
        this.checkBoxComboE.CrossDisabled = false;
        this.checkBoxComboE.DisplayMemberSingleItem = "";
        this.checkBoxComboE.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.checkBoxComboE.FormattingEnabled = true;
        this.checkBoxComboE.Location = new System.Drawing.Point(23, 126);
        this.checkBoxComboE.Name = StringResolver.ResolveString(-1194228120);
        this.checkBoxComboE.Size = new System.Drawing.Size(325, 21);
        this.checkBoxComboE.TabIndex = 136;
        this.checkBoxComboE.Tag = StringResolver.ResolveString(-1194248562);
        //
        //surchargeText
        //
        this.surchargeText.BorderColor = System.Drawing.Color.Black;
        this.surchargeText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.surchargeText.EnableNegativeNumber = false;
        this.surchargeText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.surchargeText.Format = "";
        this.surchargeText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.surchargeText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.surchargeText.Location = new System.Drawing.Point(148, 69);
        this.surchargeText.MaxDblValue = double.MaxValue;
        this.surchargeText.MaxValue = int.MaxValue;
        this.surchargeText.Multiline = true;
        this.surchargeText.Name = StringResolver.ResolveString(-1194228196);
        this.surchargeText.Size = new System.Drawing.Size(200, 41);
        this.surchargeText.TabIndex = 132;
        this.surchargeText.UseAsNumericTextBox = false;
        this.surchargeText.WaterMarkColor = System.Drawing.Color.Gray;
        this.surchargeText.WaterMarkText = "";
        //
        //lblSurcharge
        //
        this.lblSurcharge.AutoSize = true;
        this.lblSurcharge.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblSurcharge.Location = new System.Drawing.Point(20, 71);
        this.lblSurcharge.Name = StringResolver.ResolveString(-1194246959);
        this.lblSurcharge.Size = new System.Drawing.Size(57, 13);
        this.lblSurcharge.TabIndex = 135;
        this.lblSurcharge.Text = StringResolver.ResolveString(-1194236910);
        //
        //surchargeNumeric
        //
        this.surchargeNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.surchargeNumeric.Location = new System.Drawing.Point(148, 43);
        this.surchargeNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.surchargeNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.surchargeNumeric.Name = StringResolver.ResolveString(-1194228166);
        this.surchargeNumeric.Size = new System.Drawing.Size(200, 20);
        this.surchargeNumeric.TabIndex = 131;
        this.surchargeNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.surchargeNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.surchargeNumeric.ThousandsSeparator = true;
        this.surchargeNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblSurchargeNumeric
        //
        this.lblSurchargeNumeric.AutoSize = true;
        this.lblSurchargeNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblSurchargeNumeric.Location = new System.Drawing.Point(19, 45);
        this.lblSurchargeNumeric.Name = StringResolver.ResolveString(-1194246545);
        this.lblSurchargeNumeric.Size = new System.Drawing.Size(35, 13);
        this.lblSurchargeNumeric.TabIndex = 133;
        this.lblSurchargeNumeric.Text = StringResolver.ResolveString(-1194237772);
        //
        //tabPage7
        //
        this.tabPage7.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage7.Controls.Add(this.lblCheckComboF);
        this.tabPage7.Controls.Add(this.checkBoxComboF);
        this.tabPage7.Controls.Add(this.butFormulaCalc);
        this.tabPage7.Controls.Add(this.formulaNotesText);
        this.tabPage7.Controls.Add(this.lblFormulaNotes);
        this.tabPage7.Controls.Add(this.formulaAreaText);
        this.tabPage7.Controls.Add(this.lblFormulaCombo);
        this.tabPage7.Controls.Add(this.formulaCombo);
        this.tabPage7.Controls.Add(this.lblFormulaArea);
        this.tabPage7.Controls.Add(this.formulaNumeric);
        this.tabPage7.Controls.Add(this.lblFormulaNumeric);
        this.tabPage7.Location = new System.Drawing.Point(219, 4);
        this.tabPage7.Name = StringResolver.ResolveString(-1194260565);
        this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage7.Size = new System.Drawing.Size(369, 338);
        this.tabPage7.TabIndex = 6;
        this.tabPage7.Tag = StringResolver.ResolveString(-1194215623);
        this.tabPage7.Text = StringResolver.ResolveString(-1194228189);
        //
        //lblCheckComboF
        //
        this.lblCheckComboF.AutoSize = true;
        this.lblCheckComboF.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCheckComboF.Location = new System.Drawing.Point(20, 164);
        this.lblCheckComboF.Name = StringResolver.ResolveString(-1194246821);
        this.lblCheckComboF.Size = new System.Drawing.Size(137, 13);
        this.lblCheckComboF.TabIndex = 135;
        this.lblCheckComboF.Text = StringResolver.ResolveString(-1194248487);
        //
        //checkBoxComboF
        //
        this.checkBoxComboF.BorderColor = System.Drawing.Color.Black;
        this.checkBoxComboF.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties8.ForeColor = System.Drawing.SystemColors.ControlText;
        this.checkBoxComboF.CheckBoxProperties = checkBoxProperties8;
        this.checkBoxComboF.CrossDisabled = false;
        this.checkBoxComboF.DisplayMemberSingleItem = "";
        this.checkBoxComboF.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.checkBoxComboF.FormattingEnabled = true;
        this.checkBoxComboF.Location = new System.Drawing.Point(23, 180);
        this.checkBoxComboF.Name = StringResolver.ResolveString(-1194228002);
        this.checkBoxComboF.Size = new System.Drawing.Size(325, 21);
        this.checkBoxComboF.TabIndex = 134;
        this.checkBoxComboF.Tag = StringResolver.ResolveString(-1194248562);
        //
        //butFormulaCalc
        //
        this.butFormulaCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.butFormulaCalc.ImageIndex = 5;
        this.butFormulaCalc.ImageList = this.ImageLst;
        this.butFormulaCalc.Location = new System.Drawing.Point(121, 96);
        this.butFormulaCalc.Name = StringResolver.ResolveString(-1194228020);
        this.butFormulaCalc.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.butFormulaCalc.Size = new System.Drawing.Size(21, 21);
        this.butFormulaCalc.TabIndex = 132;
        this.butFormulaCalc.TabStop = false;
        this.butFormulaCalc.Click += new System.EventHandler((object sender, System.EventArgs e) => {
            tpv.frmVypocetPlochy calc = new tpv.frmVypocetPlochy();
            new tpv.Localization(calc, this.toolTip1);
            if (calc.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                this.formulaAreaText.Text = calc.Vysledek.ToString();
            }
        });
        //
        //formulaNotesText
        //
        this.formulaNotesText.BorderColor = System.Drawing.Color.Black;
        this.formulaNotesText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.formulaNotesText.EnableNegativeNumber = false;
        this.formulaNotesText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.formulaNotesText.Format = "";
        this.formulaNotesText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.formulaNotesText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.formulaNotesText.Location = new System.Drawing.Point(148, 123);
        this.formulaNotesText.MaxDblValue = double.MaxValue;
        this.formulaNotesText.MaxValue = int.MaxValue;
        this.formulaNotesText.Multiline = true;
        this.formulaNotesText.Name = StringResolver.ResolveString(-1194227978);
        this.formulaNotesText.Size = new System.Drawing.Size(200, 41);
        this.formulaNotesText.TabIndex = 124;
        this.formulaNotesText.UseAsNumericTextBox = false;
        this.formulaNotesText.WaterMarkColor = System.Drawing.Color.Gray;
        this.formulaNotesText.WaterMarkText = "";
        //
        //lblFormulaNotes
        //
        this.lblFormulaNotes.AutoSize = true;
        this.lblFormulaNotes.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblFormulaNotes.Location = new System.Drawing.Point(20, 125);
        this.lblFormulaNotes.Name = StringResolver.ResolveString(-1194246279);
        this.lblFormulaNotes.Size = new System.Drawing.Size(57, 13);
        this.lblFormulaNotes.TabIndex = 129;
        this.lblFormulaNotes.Text = StringResolver.ResolveString(-1194236910);
        //
        //formulaAreaText
        //
        this.formulaAreaText.BorderColor = System.Drawing.Color.Black;
        this.formulaAreaText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.formulaAreaText.EnableNegativeNumber = false;
        this.formulaAreaText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.formulaAreaText.Format = "";
        this.formulaAreaText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.formulaAreaText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.formulaAreaText.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.tol;
        this.formulaAreaText.IsValueWithTol = false;
        this.formulaAreaText.Location = new System.Drawing.Point(148, 96);
        this.formulaAreaText.MaxDblValue = double.MaxValue;
        this.formulaAreaText.MaxValue = int.MaxValue;
        this.formulaAreaText.Name = StringResolver.ResolveString(-1194228066);
        this.formulaAreaText.Size = new System.Drawing.Size(200, 20);
        this.formulaAreaText.TabIndex = 123;
        this.formulaAreaText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.formulaAreaText.UseAsNumericTextBox = true;
        this.formulaAreaText.WaterMarkColor = System.Drawing.Color.Gray;
        this.formulaAreaText.WaterMarkText = "";
        //
        //lblFormulaCombo
        //
        this.lblFormulaCombo.AutoSize = true;
        this.lblFormulaCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblFormulaCombo.Location = new System.Drawing.Point(19, 72);
        this.lblFormulaCombo.Name = StringResolver.ResolveString(-1194246438);
        this.lblFormulaCombo.Size = new System.Drawing.Size(46, 13);
        this.lblFormulaCombo.TabIndex = 127;
        this.lblFormulaCombo.Text = StringResolver.ResolveString(-1194228762);
        //
        //formulaCombo
        //
        this.formulaCombo.BorderColor = System.Drawing.Color.Black;
        this.formulaCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.formulaCombo.CrossDisabled = true;
        this.formulaCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.formulaCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.formulaCombo.FormattingEnabled = true;
        this.formulaCombo.Location = new System.Drawing.Point(148, 69);
        this.formulaCombo.Name = StringResolver.ResolveString(-1194228096);
        this.formulaCombo.Size = new System.Drawing.Size(200, 21);
        this.formulaCombo.TabIndex = 120;
        //
        //lblFormulaArea
        //
        this.lblFormulaArea.AutoSize = true;
        this.lblFormulaArea.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblFormulaArea.Location = new System.Drawing.Point(19, 99);
        this.lblFormulaArea.Name = StringResolver.ResolveString(-1194246299);
        this.lblFormulaArea.Size = new System.Drawing.Size(60, 13);
        this.lblFormulaArea.TabIndex = 125;
        this.lblFormulaArea.Text = StringResolver.ResolveString(-1194229153);
        //
        //formulaNumeric
        //
        this.formulaNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.formulaNumeric.Location = new System.Drawing.Point(148, 43);
        this.formulaNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.formulaNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.formulaNumeric.Name = StringResolver.ResolveString(-1194228049);
        this.formulaNumeric.Size = new System.Drawing.Size(200, 20);
        this.formulaNumeric.TabIndex = 99;
        this.formulaNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.formulaNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.formulaNumeric.ThousandsSeparator = true;
        this.formulaNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblFormulaNumeric
        //
        this.lblFormulaNumeric.AutoSize = true;
        this.lblFormulaNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblFormulaNumeric.Location = new System.Drawing.Point(19, 45);
        this.lblFormulaNumeric.Name = StringResolver.ResolveString(-1194246444);
        this.lblFormulaNumeric.Size = new System.Drawing.Size(35, 13);
        this.lblFormulaNumeric.TabIndex = 126;
        this.lblFormulaNumeric.Text = StringResolver.ResolveString(-1194237772);
        //
        //tabPage8
        //
        this.tabPage8.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage8.Controls.Add(this.notesText);
        this.tabPage8.Controls.Add(this.offsetText);
        this.tabPage8.Controls.Add(this.ratioText);
        this.tabPage8.Controls.Add(this.commentText);
        this.tabPage8.Controls.Add(this.lblNazev1);
        this.tabPage8.Controls.Add(this.lblNazev2);
        this.tabPage8.Controls.Add(this.valueNumeric);
        this.tabPage8.Controls.Add(this.lblNuleZleva1);
        this.tabPage8.Controls.Add(this.lblNuleZleva2);
        this.tabPage8.Controls.Add(this.lblNazev);
        this.tabPage8.Location = new System.Drawing.Point(219, 4);
        this.tabPage8.Name = StringResolver.ResolveString(-1194248230);
        this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage8.Size = new System.Drawing.Size(369, 338);
        this.tabPage8.TabIndex = 7;
        this.tabPage8.Tag = StringResolver.ResolveString(-1194251880);
        this.tabPage8.Text = StringResolver.ResolveString(-1194260572);
        //
        //notesText
        //
        this.notesText.BorderColor = System.Drawing.Color.Black;
        this.notesText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesText.EnableNegativeNumber = false;
        this.notesText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.notesText.Format = "";
        this.notesText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.notesText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.notesText.Location = new System.Drawing.Point(148, 170);
        this.notesText.MaxDblValue = double.MaxValue;
        this.notesText.MaxValue = int.MaxValue;
        this.notesText.Multiline = true;
        this.notesText.Name = StringResolver.ResolveString(-1194260881);
        this.notesText.Size = new System.Drawing.Size(200, 41);
        this.notesText.TabIndex = 97;
        this.notesText.UseAsNumericTextBox = false;
        this.notesText.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesText.WaterMarkText = "";
        //
        //offsetText
        //
        this.offsetText.BorderColor = System.Drawing.Color.Black;
        this.offsetText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.offsetText.EnableNegativeNumber = true;
        this.offsetText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.offsetText.Format = "";
        this.offsetText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.offsetText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.offsetText.Location = new System.Drawing.Point(148, 144);
        this.offsetText.MaxDblValue = double.MaxValue;
        this.offsetText.MaxValue = int.MaxValue;
        this.offsetText.Name = StringResolver.ResolveString(-1194260919);
        this.offsetText.Size = new System.Drawing.Size(200, 20);
        this.offsetText.TabIndex = 96;
        this.offsetText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.offsetText.UseAsNumericTextBox = true;
        this.offsetText.WaterMarkColor = System.Drawing.Color.Gray;
        this.offsetText.WaterMarkText = "";
        //
        //ratioText
        //
        this.ratioText.BorderColor = System.Drawing.Color.Black;
        this.ratioText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ratioText.EnableNegativeNumber = true;
        this.ratioText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ratioText.Format = "";
        this.ratioText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ratioText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.ratioText.Location = new System.Drawing.Point(148, 118);
        this.ratioText.MaxDblValue = double.MaxValue;
        this.ratioText.MaxValue = int.MaxValue;
        this.ratioText.Name = StringResolver.ResolveString(-1194260974);
        this.ratioText.Size = new System.Drawing.Size(200, 20);
        this.ratioText.TabIndex = 95;
        this.ratioText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ratioText.UseAsNumericTextBox = true;
        this.ratioText.WaterMarkColor = System.Drawing.Color.Gray;
        this.ratioText.WaterMarkText = "";
        //
        //commentText
        //
        this.commentText.BorderColor = System.Drawing.Color.Black;
        this.commentText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.commentText.EnableNegativeNumber = false;
        this.commentText.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.commentText.Format = "";
        this.commentText.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.commentText.InputType = TpvControls.MyTextBox.InputTypeEnum.text;
        this.commentText.Location = new System.Drawing.Point(148, 71);
        this.commentText.MaxDblValue = double.MaxValue;
        this.commentText.MaxValue = int.MaxValue;
        this.commentText.Multiline = true;
        this.commentText.Name = StringResolver.ResolveString(-1194260986);
        this.commentText.Size = new System.Drawing.Size(200, 41);
        this.commentText.TabIndex = 94;
        this.commentText.UseAsNumericTextBox = false;
        this.commentText.WaterMarkColor = System.Drawing.Color.Gray;
        this.commentText.WaterMarkText = "";
        //
        //lblNazev1
        //
        this.lblNazev1.AutoSize = true;
        this.lblNazev1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblNazev1.Location = new System.Drawing.Point(19, 172);
        this.lblNazev1.Name = StringResolver.ResolveString(-1194260945);
        this.lblNazev1.Size = new System.Drawing.Size(57, 13);
        this.lblNazev1.TabIndex = 100;
        this.lblNazev1.Text = StringResolver.ResolveString(-1194236910);
        //
        //lblNazev2
        //
        this.lblNazev2.AutoSize = true;
        this.lblNazev2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblNazev2.Location = new System.Drawing.Point(19, 146);
        this.lblNazev2.Name = StringResolver.ResolveString(-1194232417);
        this.lblNazev2.Size = new System.Drawing.Size(78, 13);
        this.lblNazev2.TabIndex = 101;
        this.lblNazev2.Text = StringResolver.ResolveString(-1194248437);
        //
        //valueNumeric
        //
        this.valueNumeric.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.valueNumeric.Location = new System.Drawing.Point(148, 43);
        this.valueNumeric.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.valueNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.valueNumeric.Name = StringResolver.ResolveString(-1194260775);
        this.valueNumeric.Size = new System.Drawing.Size(200, 20);
        this.valueNumeric.TabIndex = 93;
        this.valueNumeric.Tag = StringResolver.ResolveString(-1194248854);
        this.valueNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.valueNumeric.ThousandsSeparator = true;
        this.valueNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
        //
        //lblNuleZleva1
        //
        this.lblNuleZleva1.AutoSize = true;
        this.lblNuleZleva1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblNuleZleva1.Location = new System.Drawing.Point(19, 120);
        this.lblNuleZleva1.Name = StringResolver.ResolveString(-1194260792);
        this.lblNuleZleva1.Size = new System.Drawing.Size(107, 13);
        this.lblNuleZleva1.TabIndex = 102;
        this.lblNuleZleva1.Text = StringResolver.ResolveString(-1194260742);
        //
        //lblNuleZleva2
        //
        this.lblNuleZleva2.AutoSize = true;
        this.lblNuleZleva2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblNuleZleva2.Location = new System.Drawing.Point(19, 73);
        this.lblNuleZleva2.Name = StringResolver.ResolveString(-1194260843);
        this.lblNuleZleva2.Size = new System.Drawing.Size(70, 13);
        this.lblNuleZleva2.TabIndex = 98;
        this.lblNuleZleva2.Text = StringResolver.ResolveString(-1194250628);
        //
        //lblNazev
        //
        this.lblNazev.AutoSize = true;
        this.lblNazev.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblNazev.Location = new System.Drawing.Point(19, 45);
        this.lblNazev.Name = StringResolver.ResolveString(-1194260857);
        this.lblNazev.Size = new System.Drawing.Size(68, 13);
        this.lblNazev.TabIndex = 99;
        this.lblNazev.Text = StringResolver.ResolveString(-1194248725);
        //
        //EpErr
        //
        this.EpErr.ContainerControl = this;
        //
        //autoCheckBox
        //
        this.autoCheckBox.AutoSize = true;
        this.autoCheckBox.Location = new System.Drawing.Point(613, 151);
        this.autoCheckBox.Name = StringResolver.ResolveString(-1194260815);
        this.autoCheckBox.Size = new System.Drawing.Size(51, 17);
        this.autoCheckBox.TabIndex = 56;
        this.autoCheckBox.Text = StringResolver.ResolveString(-1194260826);
        this.autoCheckBox.UseVisualStyleBackColor = true;
        this.autoCheckBox.Visible = false;
        //
        //butStorno
        //
        this.butStorno.Anchor = (System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right);
        this.butStorno.BackColor = System.Drawing.Color.Gainsboro;
        this.butStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.butStorno.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.butStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butStorno.ImageIndex = 1;
        this.butStorno.ImageList = this.ImageLst;
        this.butStorno.Location = new System.Drawing.Point(613, 384);
        this.butStorno.Name = StringResolver.ResolveString(-1194213005);
        this.butStorno.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.butStorno.Size = new System.Drawing.Size(101, 23);
        this.butStorno.TabIndex = 55;
        this.butStorno.Text = StringResolver.ResolveString(-1194231742);
        this.butStorno.Click += new System.EventHandler((object sender, System.EventArgs e) => {
            this.Close();
        });
        //
        //butSave
        //
        this.butSave.Anchor = (System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right);
        this.butSave.BackColor = System.Drawing.Color.Gainsboro;
        this.butSave.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butSave.ImageIndex = 0;
        this.butSave.Location = new System.Drawing.Point(613, 93);
        this.butSave.Name = StringResolver.ResolveString(-1194261163);
        this.butSave.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.butSave.Size = new System.Drawing.Size(101, 23);
        this.butSave.TabIndex = 54;
        this.butSave.Text = StringResolver.ResolveString(-1194261128);
        this.butSave.Click += new System.EventHandler(this.butSave_Click);
        //
        //bSablonyUlozit
        //
        this.bSablonyUlozit.Anchor = (System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right);
        this.bSablonyUlozit.BackColor = System.Drawing.Color.Gainsboro;
        this.bSablonyUlozit.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.bSablonyUlozit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.bSablonyUlozit.ImageIndex = 0;
        this.bSablonyUlozit.ImageList = this.ImageLst;
        this.bSablonyUlozit.Location = new System.Drawing.Point(613, 64);
        this.bSablonyUlozit.Name = StringResolver.ResolveString(-1194213017);
        this.bSablonyUlozit.RoundCorners = TpvControls.Corners.TopLeft|TpvControls.Corners.BottomRight|TpvControls.Corners.TopRight|TpvControls.Corners.BottomLeft;
        this.bSablonyUlozit.Size = new System.Drawing.Size(101, 23);
        this.bSablonyUlozit.TabIndex = 53;
        this.bSablonyUlozit.Text = StringResolver.ResolveString(-1194242863);
        this.bSablonyUlozit.Click += new System.EventHandler(this.bSablonyUlozit_Click);
        //
        //lblNadpis
        //
        this.lblNadpis.Barva1 = System.Drawing.Color.Black;
        this.lblNadpis.Barva2 = System.Drawing.Color.Black;
        this.lblNadpis.BarvaPera = System.Drawing.Color.Black;
        this.lblNadpis.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblNadpis.ForeColor = System.Drawing.Color.White;
        this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblNadpis.Location = new System.Drawing.Point(232, 64);
        this.lblNadpis.Name = StringResolver.ResolveString(-1194235994);
        this.lblNadpis.Size = new System.Drawing.Size(368, 29);
        this.lblNadpis.TabIndex = 58;
        this.lblNadpis.Text = StringResolver.ResolveString(-1194244476);
        this.lblNadpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        //ItemEditForm5
        //
        this.AcceptButton = this.bSablonyUlozit;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.butStorno;
        this.ClientSize = new System.Drawing.Size(723, 413);
        this.Controls.Add(this.lblNadpis);
        this.Controls.Add(this.autoCheckBox);
        this.Controls.Add(this.butStorno);
        this.Controls.Add(this.butSave);
        this.Controls.Add(this.bSablonyUlozit);
        this.Controls.Add(this.TabDialogu);
        this.Name = StringResolver.ResolveString(-1194292237);
        this.Text = StringResolver.ResolveString(-1194294239);
        this.Load += new System.EventHandler((object sender, System.EventArgs e) => {
            this.CurrentTypeId = 52;
            if (tpv.AppSettings.App_ZarovnaniZal == 1) {
                this.TabDialogu.ZarovnaniTextu = TpvControls.TextAlign.Right;
            }
            if (this.SelectedRow != null) {
                this.HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
            }
            this.Text = this.HeaderBar.Text;
            this.lblNadpis.Text = this.TabDialogu.TabPages[this.TabDialogu.SelectedIndex].Text;
            this.formulaCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194215242), StringResolver.ResolveString(-1194215261)));
            this.formulaCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194213565), StringResolver.ResolveString(-1194213512)));
            this.formulaCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194213603), StringResolver.ResolveString(-1194213622)));
            this.formulaCombo.SelectedIndex = 0;
            this.categoryCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194215242), StringResolver.ResolveString(-1194215261)));
            this.categoryCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194213565), StringResolver.ResolveString(-1194213512)));
            this.categoryCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194213603), StringResolver.ResolveString(-1194213622)));
            this.categoryCombo.SelectedIndex = 0;
            this.layerCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194215242), StringResolver.ResolveString(-1194215261)));
            this.layerCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194213565), StringResolver.ResolveString(-1194213512)));
            this.layerCombo.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194213603), StringResolver.ResolveString(-1194213622)));
            this.layerCombo.SelectedIndex = 0;
            this.detailComboB.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194215242), StringResolver.ResolveString(-1194215261)));
            this.detailComboB.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194213565), StringResolver.ResolveString(-1194213512)));
            this.detailComboB.Items.Add(tpv.Translate.LngM(StringResolver.ResolveString(-1194213603), StringResolver.ResolveString(-1194213622)));
            this.detailComboB.SelectedIndex = 0;
            tpv.AdoSQLite query = new tpv.AdoSQLite();
            query.SetQuery = StringResolver.ResolveString(-1194213377);
            query.AddParameter(StringResolver.ResolveString(-1194213814), 1);
            query.AddParameter(StringResolver.ResolveString(-1194213818), 2);
            System.Data.DataSet lookups = query.ReturnDataSet();
            this.finishCombo.DataSource = lookups.Tables[0];
            this.finishCombo.DisplayMember = StringResolver.ResolveString(-1194237821);
            this.finishCombo.ValueMember = StringResolver.ResolveString(-1194237917);
            this.extrasCombo.DataSource = lookups.Tables[1];
            this.extrasCombo.DisplayMember = StringResolver.ResolveString(-1194237821);
            this.extrasCombo.ValueMember = StringResolver.ResolveString(-1194237917);
            query = new tpv.AdoSQLite();
            query.SetQuery = StringResolver.ResolveString(-1194213774);
            this.materialCombo.DataSource = query.ReturnDataTable();
            this.materialCombo.DisplayMember = StringResolver.ResolveString(-1194213650);
            this.materialCombo.ValueMember = StringResolver.ResolveString(-1194237917);
            query.SetQuery = StringResolver.ResolveString(-1194213733);
            this.layerTypeCombo.DataSource = query.ReturnDataTable();
            this.layerTypeCombo.DisplayMember = StringResolver.ResolveString(-1194213723);
            this.layerTypeCombo.ValueMember = StringResolver.ResolveString(-1194237917);
            query.SetQuery = StringResolver.ResolveString(-1194214064);
            this.detailComboA.DataSource = query.ReturnDataTable();
            this.detailComboA.DisplayMember = StringResolver.ResolveString(-1194237821);
            this.detailComboA.ValueMember = StringResolver.ResolveString(-1194237917);
            this.typeCombo.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1194292333)));
            this.typeCombo.Items.Add(tpv.Translate.LngF(StringResolver.ResolveString(-1194292337)));
            this.typeCombo.SelectedIndex = 0;
            this.TabDialogu.TabPages.Remove(this.tabPage1);
            query = new tpv.AdoSQLite();
            query.SetQuery = StringResolver.ResolveString(-1194212601);
            query.AddParameter(StringResolver.ResolveString(-1194237257), 6);
            System.Data.DataTable generalTable = query.ReturnDataTable();
            this.generalCombo.ValueMember = StringResolver.ResolveString(-1194237917);
            this.generalCombo.DisplayMember = StringResolver.ResolveString(-1194251087);
            this.generalCombo.DataSource = generalTable;
            this.Calculator.BuildTabs(-1, 52, this.TabDialogu);
            this.AddCorrectionButtons(this.TabDialogu);
            this.ApplyNumericDecimals(this.TabDialogu);
            this.ConfigureOperationTemplates(this.TabDialogu);
            if (this.SelectedRow != null) {
                TabControlStyler.StyleTabControl(this.TabDialogu);
                this.load_From_Link(true);
                if (this.Calculator.ItemCount > 0) {
                    this.Calculator.FillTabFromRow(this.SelectedRow, string.Empty);
                }
            } else {
                this.TabDialogu.SelectedIndex = this.TemplateStore.SelectedIndex(3);
            }
            this.ReadyFlag = false;
            this.finishCombo_SelectedIndexChanged(null, null);
            this.HookNumericBoxes();
            tpv.Pismo.ZmenaPisma(this);
            this.LayoutHeaderTab(this.TabDialogu, this.lblNadpis);
            this.bSablonyUlozit.Font = new System.Drawing.Font(this.bSablonyUlozit.Font.FontFamily, this.bSablonyUlozit.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            this.butSave.Font = new System.Drawing.Font(this.butSave.Font.FontFamily, this.butSave.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            this.butStorno.Font = new System.Drawing.Font(this.butStorno.Font.FontFamily, this.butStorno.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            if (this.TabDialogu.RowCount == 2) {
                this.Width += this.TabDialogu.ItemSize.Height;
                this.TabDialogu.Width += this.TabDialogu.ItemSize.Height;
            }
        });
        this.Controls.SetChildIndex(this.TabDialogu, 0);
        this.Controls.SetChildIndex(this.bSablonyUlozit, 0);
        this.Controls.SetChildIndex(this.butSave, 0);
        this.Controls.SetChildIndex(this.butStorno, 0);
        this.Controls.SetChildIndex(this.autoCheckBox, 0);
        this.Controls.SetChildIndex(this.lblNadpis, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        this.TabDialogu.ResumeLayout(false);
        this.tabPage9.ResumeLayout(false);
        this.tabPage9.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.generalNumeric)).EndInit();
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dimensionNumeric)).EndInit();
        this.tabPage10.ResumeLayout(false);
        this.tabPage10.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.detailNumeric)).EndInit();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.layerNumeric)).EndInit();
        this.tabPage3.ResumeLayout(false);
        this.tabPage3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.quantityNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.countNumeric)).EndInit();
        this.tabPage4.ResumeLayout(false);
        this.tabPage4.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.finishNumeric)).EndInit();
        this.tabPage5.ResumeLayout(false);
        this.tabPage5.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.extrasNumeric)).EndInit();
        this.tabPage6.ResumeLayout(false);
        this.tabPage6.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.surchargeNumeric)).EndInit();
        this.tabPage7.ResumeLayout(false);
        this.tabPage7.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.formulaNumeric)).EndInit();
        this.tabPage8.ResumeLayout(false);
        this.tabPage8.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.valueNumeric)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.EpErr)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
    protected override void load_From_Link(bool selectTab = true) {
        string tabKey = this.SelectedRow.Cells[StringResolver.ResolveString(-1194235112)].Value.ToString();
        for (int i = 0; i < this.TabDialogu.TabPages.Count; i++) {
            if (this.TabDialogu.TabPages[i].Tag.ToString() == tabKey) {
                this.TabDialogu.SelectedIndex = i;
                break;
            }
        }
        string checkItems = this.SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString();
        if (tabKey == StringResolver.ResolveString(-1194251288)) {
            tpv.ValueHelpers.NactiZXML(this.SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString(), this.TabDialogu);
            tpv.ValueHelpers.SetValueToNumericUpDown(this.generalNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.generalNotesText.Text = tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
            if (checkItems != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.generalCheckCombo, checkItems);
            }
        } else if (tabKey == StringResolver.ResolveString(-1194231559)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.dimensionNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.materialCombo.SelectedValue = this.SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString();
            this.heightText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString();
            this.areaTolText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234929)].FormattedValue.ToString();
            this.plateDescText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
        } else if (tabKey == StringResolver.ResolveString(-1194217451)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.detailNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.detailComboB.SelectedIndex = int.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString());
            this.detailComboA.SelectedValue = this.SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString();
            this.detailTolText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234929)].FormattedValue.ToString();
            this.detailNotesText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            if (checkItems != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.detailCheckCombo, checkItems);
            }
        } else if (tabKey == StringResolver.ResolveString(-1194217075)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.layerNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.layerCombo.SelectedIndex = int.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString());
            this.layerTypeCombo.SelectedValue = this.SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString();
            this.thicknessTolText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234929)].FormattedValue.ToString();
            this.surfaceText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            if (checkItems != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.checkBoxComboA, checkItems);
            }
        } else if (tabKey == StringResolver.ResolveString(-1194217465)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.countNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.categoryCombo.SelectedIndex = int.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString());
            this.typeCombo.SelectedIndex = int.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString());
            this.secondaryTolText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234929)].FormattedValue.ToString();
            this.surfaceAreaTolText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194214994)].FormattedValue.ToString();
            this.depthTolText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194215344)].FormattedValue.ToString();
            this.quantityNumeric.Value = decimal.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194215302)].FormattedValue.ToString());
            this.extraNotesText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            this.showDetailCheck.Checked = tpv.ValueHelpers.ReturnBoolean(this.SelectedRow.Cells[StringResolver.ResolveString(-1194261090)].FormattedValue.ToString(), false);
            if (checkItems != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.checkBoxComboB, checkItems);
            }
        } else if (tabKey == StringResolver.ResolveString(-1194215607)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.finishNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.finishCombo.SelectedValue = int.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString());
            this.finishNotesText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            this.altTolText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194214994)].FormattedValue.ToString();
            if (checkItems != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.checkBoxComboC, checkItems);
            }
        } else if (tabKey == StringResolver.ResolveString(-1194215576)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.extrasNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.extrasCombo.SelectedValue = int.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString());
            this.extrasText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            if (checkItems != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.checkBoxComboD, checkItems);
            }
        } else if (tabKey == StringResolver.ResolveString(-1194215672)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.surchargeNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.surchargeText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            if (checkItems != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.checkBoxComboE, checkItems);
            }
        } else if (tabKey == StringResolver.ResolveString(-1194215623)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.formulaNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.formulaCombo.SelectedIndex = int.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235076)].FormattedValue.ToString());
            this.formulaAreaText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194235089)].FormattedValue.ToString();
            this.formulaNotesText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            if (checkItems != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.checkBoxComboF, checkItems);
            }
        } else if (tabKey == StringResolver.ResolveString(-1194251880)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(this.valueNumeric, tpv.ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            double ratio = double.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (double)this.valueNumeric.Value;
            this.ratioText.Text = ratio.ToString();
            this.offsetText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
            this.commentText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194250655)].Value.ToString();
            this.notesText.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
        }
    }
    private void bSablonyUlozit_Click(object sender, System.EventArgs e) {
        if (!ValidateInput()) {
            return;
        }
        if (this.Calculator.ItemCount > 0 && !this.Calculator.ValidateCurrentTab()) {
            return;
        }
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
    }
    private bool ValidateInput() {
        string tabKey = this.TabDialogu.SelectedTab.Tag.ToString();
        int errors = 0;
        this.EpErr.Clear();
        if (tabKey == StringResolver.ResolveString(-1194251288)) {
            if (this.generalCombo.SelectedIndex == -1) {
                this.EpErr.SetError(this.generalCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
                errors++;
            }
            decimal generalValue = this.generalNumeric.Value;
            if (!tpv.ValueHelpers.IsDouble(generalValue.ToString())) {
                this.EpErr.SetError(this.generalNumeric, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errors++;
            }
            if (!tpv.ValueHelpers.IsDouble(this.generalValueText.Text)) {
                this.EpErr.SetError(this.generalValueText, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errors++;
            }
        } else if (tabKey == StringResolver.ResolveString(-1194231559)) {
            if (!tpv.ValueHelpers.IsDouble(this.heightText.Text)) {
                this.EpErr.SetError(this.heightText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (!tpv.ValueHelpers.IsDouble(this.areaTolText.Text)) {
                this.EpErr.SetError(this.areaTolText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
        } else if (tabKey == StringResolver.ResolveString(-1194217451)) {
            if (!tpv.ValueHelpers.IsDouble(this.detailTolText.Text)) {
                this.EpErr.SetError(this.detailTolText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (this.detailComboB.SelectedIndex == -1) {
                this.EpErr.SetError(this.detailComboB, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errors++;
            }
            if (this.detailComboA.SelectedIndex == -1) {
                this.EpErr.SetError(this.detailComboA, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errors++;
            }
        } else if (tabKey == StringResolver.ResolveString(-1194217075)) {
            if (!tpv.ValueHelpers.IsDouble(this.thicknessTolText.Text)) {
                this.EpErr.SetError(this.thicknessTolText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (this.layerCombo.SelectedIndex == -1) {
                this.EpErr.SetError(this.layerCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errors++;
            }
            if (this.layerTypeCombo.SelectedIndex == -1) {
                this.EpErr.SetError(this.layerTypeCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errors++;
            }
        } else if (tabKey == StringResolver.ResolveString(-1194217465)) {
            if (!tpv.ValueHelpers.IsDouble(this.secondaryTolText.Text)) {
                this.EpErr.SetError(this.secondaryTolText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (!tpv.ValueHelpers.IsDouble(this.surfaceAreaTolText.Text)) {
                this.EpErr.SetError(this.surfaceAreaTolText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (!tpv.ValueHelpers.IsDouble(this.depthTolText.Text)) {
                this.EpErr.SetError(this.depthTolText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (this.categoryCombo.SelectedIndex == -1) {
                this.EpErr.SetError(this.categoryCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errors++;
            }
        } else if (tabKey == StringResolver.ResolveString(-1194215607)) {
            if (this.altTolText.Visible && !tpv.ValueHelpers.IsDouble(this.altTolText.Text)) {
                this.EpErr.SetError(this.altTolText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (this.finishCombo.SelectedIndex == -1) {
                this.EpErr.SetError(this.finishCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errors++;
            }
        } else if (tabKey == StringResolver.ResolveString(-1194215576)) {
            if (this.extrasCombo.SelectedIndex == -1) {
                this.EpErr.SetError(this.extrasCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errors++;
            }
        } else if (tabKey != StringResolver.ResolveString(-1194215672)) {
            if (tabKey == StringResolver.ResolveString(-1194215623)) {
                if (!tpv.ValueHelpers.IsDouble(this.formulaAreaText.Text)) {
                    this.EpErr.SetError(this.formulaAreaText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errors++;
                }
                if (this.formulaCombo.SelectedIndex == -1) {
                    this.EpErr.SetError(this.formulaCombo, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                    errors++;
                }
            } else if (tabKey == StringResolver.ResolveString(-1194251880)) {
                if (!tpv.ValueHelpers.IsDouble(this.valueNumeric.Value.ToString())) {
                    this.EpErr.SetError(this.valueNumeric, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                    errors++;
                }
                if (this.ratioText.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(this.ratioText.Text)) {
                    this.EpErr.SetError(this.ratioText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errors++;
                }
                if (this.offsetText.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(this.offsetText.Text)) {
                    this.EpErr.SetError(this.offsetText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errors++;
                }
                if (errors == 0 && this.ratioText.Text.Trim().Length == 0 && this.offsetText.Text.Trim().Length == 0) {
                    this.EpErr.SetError(this.ratioText, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errors++;
                }
            }
        }
        return errors == 0;
    }
    private void butSave_Click(object sender, System.EventArgs e) {
        this.autoCheckBox.Checked = true;
        this.bSablonyUlozit_Click(null, null);
    }
    private void TabDialogu_SelectedIndexChanged(object sender, System.EventArgs e) {
        this.lblNadpis.Text = this.TabDialogu.TabPages[this.TabDialogu.SelectedIndex].Text;
    }
    private void butSurfaceCalc_Click(object sender, System.EventArgs e) {
        tpv.frmVypocetPlochy calc = new tpv.frmVypocetPlochy();
        new tpv.Localization(calc, this.toolTip1);
        if (calc.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            this.thicknessTolText.Text = calc.Vysledek.ToString();
        }
    }
    private void butAltTolCalc_Click(object sender, System.EventArgs e) {
        tpv.frmVypocetPlochy calc = new tpv.frmVypocetPlochy();
        new tpv.Localization(calc, this.toolTip1);
        if (calc.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            this.altTolText.Text = calc.Vysledek.ToString();
        }
    }
    private void finishCombo_SelectedIndexChanged(object sender, System.EventArgs e) {
        if (this.ReadyFlag) {
            return;
        }
        tpv.AdoSQLite query = new tpv.AdoSQLite();
        query.SetQuery = StringResolver.ResolveString(-1194214387);
        query.AddParameter(StringResolver.ResolveString(-1194235842), this.finishCombo.SelectedValue);
        string finishKind = query.ReturnOneValue().ToUpper();
        if (finishKind == StringResolver.ResolveString(-1194214606)) {
            this.altTolText.Visible = true;
            this.butAltTolCalc.Visible = true;
            this.lblAltTol.Visible = true;
            return;
        }
        this.altTolText.Visible = false;
        this.butAltTolCalc.Visible = false;
        this.lblAltTol.Visible = false;
    }
    private void butGeneralCalc_Click(object sender, System.EventArgs e) {
        tpv.frmVypocetHm calc = new tpv.frmVypocetHm();
        new tpv.Localization(calc, this.toolTip1);
        if (calc.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            this.generalValueText.Text = calc.Vysledek.ToString(StringResolver.ResolveString(-1194243899));
        }
    }
    private void butDetailCalc_Click(object sender, System.EventArgs e) {
        tpv.frmVypocetPlochy calc = new tpv.frmVypocetPlochy();
        new tpv.Localization(calc, this.toolTip1);
        if (calc.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            this.detailTolText.Text = calc.Vysledek.ToString();
        }
    }
}
