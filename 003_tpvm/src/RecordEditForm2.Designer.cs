public sealed class RecordEditForm2 : OperationForm {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label lblPrimaryValue;
    private System.Windows.Forms.Label lblSecondaryValue;
    private System.Windows.Forms.Label lblTertiaryValue;
    private System.Windows.Forms.Label lblWeight;
    private System.Windows.Forms.Label lblHeight;
    private TpvControls.MyButton btnOk;
    private TpvControls.MyButton btnCancel;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.Label lblLength;
    private System.Windows.Forms.Label lblCount;
    internal TpvControls.MyTextBox txtPrimaryValue;
    internal TpvControls.MyTextBox txtSecondaryValue;
    internal TpvControls.MyTextBox txtTertiaryValue;
    internal TpvControls.MyNumericUpDown nudWeight;
    internal TpvControls.MyNumericUpDown nudHeight;
    internal TpvControls.MyNumericUpDown nudLength;
    internal TpvControls.MyNumericUpDown nudCount;
    private System.Windows.Forms.Label lblNote;
    internal TpvControls.MyTextBox txtNote;
    public System.Windows.Forms.CheckBox ChkSubmitted;
    private TpvControls.MyButton btnSubmit;
    private System.Windows.Forms.TabPage tabBasic;
    private System.Windows.Forms.TabPage tabService;
    public TpvControls.MyTextBox txtDescription;
    public TpvControls.MyTextBox txtAmount;
    public TpvControls.MyTextBox txtComment;
    private System.Windows.Forms.Label lblDescription;
    public TpvControls.MyNumericUpDown NudFactor;
    private System.Windows.Forms.Label lblAmount;
    private System.Windows.Forms.Label lblComment;
    private System.Windows.Forms.Label lblFactor;
    public TpvControls.MyTabControl tabMain;
    private TpvControls.MylblGradient lblTabTitle;
    internal TpvControls.MyComboBox cboCategory;
    private System.Windows.Forms.Label lblCategory;
    public TpvControls.MyTextBox txtAmountAlt;
    private System.Windows.Forms.Label lblAmountAlt;
    private System.Windows.Forms.Label lblGroups;
    internal PresentationControls.CheckBoxComboBox cbcGroups;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.TabPage tabAdvanced;
    private System.Windows.Forms.CheckBox chkAdvancedFlag;
    private TpvControls.MyButton btnCalculate;
    private System.Windows.Forms.Label lblAdvancedGroups;
    internal PresentationControls.CheckBoxComboBox cbcAdvancedGroups;
    public TpvControls.MyTextBox txtAdvancedNote;
    private System.Windows.Forms.Label lblAdvancedNote;
    public TpvControls.MyTextBox txtFormula;
    public TpvControls.MyNumericUpDown nudAdvancedValue;
    public TpvControls.MyComboBox cboAdvancedType;
    private System.Windows.Forms.Label lblAdvancedType;
    private System.Windows.Forms.Label lblFormula;
    private System.Windows.Forms.Label lblAdvancedValue;
    private TpvControls.MyButton btnSwap;
    private System.Data.DataTable limitsTable;
    private string initialValue;
    public RecordEditForm2(string value) {
        InitializeComponent();
        Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)imageList.Images[2]).GetHicon());
        initialValue = value;
    }
    public RecordEditForm2(System.Windows.Forms.DataGridViewRow row, string value) {
        InitializeComponent();
        SelectedRow = row;
        HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = HeaderBar.Text;
        Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)imageList.Images[3]).GetHicon());
        initialValue = value;
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm2));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
        lblPrimaryValue = new System.Windows.Forms.Label();
        lblSecondaryValue = new System.Windows.Forms.Label();
        lblTertiaryValue = new System.Windows.Forms.Label();
        lblWeight = new System.Windows.Forms.Label();
        lblHeight = new System.Windows.Forms.Label();
        btnCancel = new TpvControls.MyButton();
        imageList = new System.Windows.Forms.ImageList(components);
        btnOk = new TpvControls.MyButton();
        nudHeight = new TpvControls.MyNumericUpDown();
        nudWeight = new TpvControls.MyNumericUpDown();
        txtTertiaryValue = new TpvControls.MyTextBox();
        txtSecondaryValue = new TpvControls.MyTextBox();
        txtPrimaryValue = new TpvControls.MyTextBox();
        errorProvider = new System.Windows.Forms.ErrorProvider(components);
        nudLength = new TpvControls.MyNumericUpDown();
        lblLength = new System.Windows.Forms.Label();
        lblCount = new System.Windows.Forms.Label();
        nudCount = new TpvControls.MyNumericUpDown();
        txtNote = new TpvControls.MyTextBox();
        lblNote = new System.Windows.Forms.Label();
        ChkSubmitted = new System.Windows.Forms.CheckBox();
        btnSubmit = new TpvControls.MyButton();
        tabMain = new TpvControls.MyTabControl();
        tabAdvanced = new System.Windows.Forms.TabPage();
        chkAdvancedFlag = new System.Windows.Forms.CheckBox();
        btnCalculate = new TpvControls.MyButton();
        lblAdvancedGroups = new System.Windows.Forms.Label();
        cbcAdvancedGroups = new PresentationControls.CheckBoxComboBox();
        txtAdvancedNote = new TpvControls.MyTextBox();
        lblAdvancedNote = new System.Windows.Forms.Label();
        txtFormula = new TpvControls.MyTextBox();
        nudAdvancedValue = new TpvControls.MyNumericUpDown();
        cboAdvancedType = new TpvControls.MyComboBox();
        lblAdvancedType = new System.Windows.Forms.Label();
        lblFormula = new System.Windows.Forms.Label();
        lblAdvancedValue = new System.Windows.Forms.Label();
        tabBasic = new System.Windows.Forms.TabPage();
        lblGroups = new System.Windows.Forms.Label();
        cbcGroups = new PresentationControls.CheckBoxComboBox();
        cboCategory = new TpvControls.MyComboBox();
        lblCategory = new System.Windows.Forms.Label();
        tabService = new System.Windows.Forms.TabPage();
        txtAmountAlt = new TpvControls.MyTextBox();
        lblAmountAlt = new System.Windows.Forms.Label();
        txtDescription = new TpvControls.MyTextBox();
        txtAmount = new TpvControls.MyTextBox();
        txtComment = new TpvControls.MyTextBox();
        lblDescription = new System.Windows.Forms.Label();
        NudFactor = new TpvControls.MyNumericUpDown();
        lblAmount = new System.Windows.Forms.Label();
        lblComment = new System.Windows.Forms.Label();
        lblFactor = new System.Windows.Forms.Label();
        lblTabTitle = new TpvControls.MylblGradient();
        toolTip = new System.Windows.Forms.ToolTip(components);
        btnSwap = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)nudHeight).BeginInit();
        ((System.ComponentModel.ISupportInitialize)nudWeight).BeginInit();
        ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
        ((System.ComponentModel.ISupportInitialize)nudLength).BeginInit();
        ((System.ComponentModel.ISupportInitialize)nudCount).BeginInit();
        tabMain.SuspendLayout();
        tabAdvanced.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)nudAdvancedValue).BeginInit();
        tabBasic.SuspendLayout();
        tabService.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)NudFactor).BeginInit();
        this.SuspendLayout();
        // 
        // HeaderBar
        // 
        HeaderBar.Size = new System.Drawing.Size(709, 34);
        // 
        // InfoLabel
        // 
        InfoLabel.Location = new System.Drawing.Point(232, 34);
        // 
        // TemplateComboBox
        // 
        TemplateComboBox.Location = new System.Drawing.Point(389, 31);
        TemplateComboBox.Size = new System.Drawing.Size(184, 21);
        // 
        // lblPrimaryValue
        // 
        lblPrimaryValue.AutoSize = true;
        lblPrimaryValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        lblPrimaryValue.Location = new System.Drawing.Point(17, 71);
        lblPrimaryValue.Name = StringResolver.ResolveString(-1194232373);
        lblPrimaryValue.Size = new System.Drawing.Size(74, 13);
        lblPrimaryValue.TabIndex = 0;
        lblPrimaryValue.Text = StringResolver.ResolveString(-1194247513);
        // 
        // lblSecondaryValue
        // 
        lblSecondaryValue.AutoSize = true;
        lblSecondaryValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        lblSecondaryValue.Location = new System.Drawing.Point(17, 97);
        lblSecondaryValue.Name = StringResolver.ResolveString(-1194232340);
        lblSecondaryValue.Size = new System.Drawing.Size(97, 13);
        lblSecondaryValue.TabIndex = 0;
        lblSecondaryValue.Text = StringResolver.ResolveString(-1194316331);
        // 
        // lblTertiaryValue
        // 
        lblTertiaryValue.AutoSize = true;
        lblTertiaryValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        lblTertiaryValue.Location = new System.Drawing.Point(17, 123);
        lblTertiaryValue.Name = StringResolver.ResolveString(-1194232417);
        lblTertiaryValue.Size = new System.Drawing.Size(107, 13);
        lblTertiaryValue.TabIndex = 0;
        lblTertiaryValue.Text = StringResolver.ResolveString(-1194316318);
        // 
        // lblWeight
        // 
        lblWeight.AutoSize = true;
        lblWeight.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        lblWeight.Location = new System.Drawing.Point(17, 177);
        lblWeight.Name = StringResolver.ResolveString(-1194232159);
        lblWeight.Size = new System.Drawing.Size(61, 13);
        lblWeight.TabIndex = 0;
        lblWeight.Text = StringResolver.ResolveString(-1194220508);
        // 
        // lblHeight
        // 
        lblHeight.AutoSize = true;
        lblHeight.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        lblHeight.Location = new System.Drawing.Point(17, 229);
        lblHeight.Name = StringResolver.ResolveString(-1194232138);
        lblHeight.Size = new System.Drawing.Size(76, 13);
        lblHeight.TabIndex = 0;
        lblHeight.Text = StringResolver.ResolveString(-1194220409);
        // 
        // btnCancel
        // 
        btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        btnCancel.BackColor = System.Drawing.Color.Gainsboro;
        btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnCancel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnCancel.ImageIndex = 1;
        btnCancel.ImageList = imageList;
        btnCancel.Location = new System.Drawing.Point(601, 432);
        btnCancel.Name = StringResolver.ResolveString(-1194243002);
        btnCancel.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        btnCancel.Size = new System.Drawing.Size(101, 23);
        btnCancel.TabIndex = 8;
        btnCancel.Text = StringResolver.ResolveString(-1194231742);
        btnCancel.Click += new System.EventHandler(OnCloseClick);
        // 
        // imageList
        // 
        imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        imageList.TransparentColor = System.Drawing.Color.Transparent;
        imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        imageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        imageList.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        imageList.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
        imageList.Images.SetKeyName(5, StringResolver.ResolveString(-1194248694));
        imageList.Images.SetKeyName(6, StringResolver.ResolveString(-1194248647));
        imageList.Images.SetKeyName(7, StringResolver.ResolveString(-1194316408));
        // 
        // btnOk
        // 
        btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnOk.BackColor = System.Drawing.Color.Gainsboro;
        btnOk.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnOk.ImageIndex = 0;
        btnOk.ImageList = imageList;
        btnOk.Location = new System.Drawing.Point(601, 61);
        btnOk.Name = StringResolver.ResolveString(-1194243035);
        btnOk.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        btnOk.Size = new System.Drawing.Size(101, 23);
        btnOk.TabIndex = 7;
        btnOk.Text = StringResolver.ResolveString(-1194242863);
        btnOk.Click += new System.EventHandler(OnPlaceholderClick);
        // 
        // nudHeight
        // 
        nudHeight.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        nudHeight.Location = new System.Drawing.Point(162, 227);
        nudHeight.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        nudHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        nudHeight.Name = StringResolver.ResolveString(-1194220378);
        nudHeight.Size = new System.Drawing.Size(196, 20);
        nudHeight.TabIndex = 7;
        nudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        nudHeight.ThousandsSeparator = true;
        nudHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // nudWeight
        // 
        nudWeight.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        nudWeight.Location = new System.Drawing.Point(162, 175);
        nudWeight.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        nudWeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        nudWeight.Name = StringResolver.ResolveString(-1194218666);
        nudWeight.Size = new System.Drawing.Size(196, 20);
        nudWeight.TabIndex = 5;
        nudWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        nudWeight.ThousandsSeparator = true;
        nudWeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // txtTertiaryValue
        // 
        txtTertiaryValue.BorderColor = System.Drawing.Color.Black;
        txtTertiaryValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtTertiaryValue.EnableNegativeNumber = false;
        txtTertiaryValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        txtTertiaryValue.Format = string.Empty;
        txtTertiaryValue.FormatForValue = StringResolver.ResolveString(-1194250069);
        txtTertiaryValue.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        txtTertiaryValue.Location = new System.Drawing.Point(162, 121);
        txtTertiaryValue.MaxDblValue = double.MaxValue;
        txtTertiaryValue.MaxValue = int.MaxValue;
        txtTertiaryValue.Name = StringResolver.ResolveString(-1194213028);
        txtTertiaryValue.Size = new System.Drawing.Size(196, 20);
        txtTertiaryValue.TabIndex = 3;
        txtTertiaryValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtTertiaryValue.UseAsNumericTextBox = true;
        txtTertiaryValue.WaterMarkColor = System.Drawing.Color.Gray;
        txtTertiaryValue.WaterMarkText = string.Empty;
        // 
        // txtSecondaryValue
        // 
        txtSecondaryValue.BorderColor = System.Drawing.Color.Black;
        txtSecondaryValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtSecondaryValue.EnableNegativeNumber = false;
        txtSecondaryValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        txtSecondaryValue.Format = string.Empty;
        txtSecondaryValue.FormatForValue = StringResolver.ResolveString(-1194250069);
        txtSecondaryValue.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        txtSecondaryValue.Location = new System.Drawing.Point(162, 95);
        txtSecondaryValue.MaxDblValue = double.MaxValue;
        txtSecondaryValue.MaxValue = int.MaxValue;
        txtSecondaryValue.Name = StringResolver.ResolveString(-1194220226);
        txtSecondaryValue.Size = new System.Drawing.Size(196, 20);
        txtSecondaryValue.TabIndex = 2;
        txtSecondaryValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtSecondaryValue.UseAsNumericTextBox = true;
        txtSecondaryValue.WaterMarkColor = System.Drawing.Color.Gray;
        txtSecondaryValue.WaterMarkText = string.Empty;
        // 
        // txtPrimaryValue
        // 
        txtPrimaryValue.BorderColor = System.Drawing.Color.Black;
        txtPrimaryValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtPrimaryValue.EnableNegativeNumber = false;
        txtPrimaryValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        txtPrimaryValue.Format = string.Empty;
        txtPrimaryValue.FormatForValue = StringResolver.ResolveString(-1194250069);
        txtPrimaryValue.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        txtPrimaryValue.Location = new System.Drawing.Point(162, 69);
        txtPrimaryValue.MaxDblValue = double.MaxValue;
        txtPrimaryValue.MaxValue = int.MaxValue;
        txtPrimaryValue.Name = StringResolver.ResolveString(-1194213043);
        txtPrimaryValue.Size = new System.Drawing.Size(196, 20);
        txtPrimaryValue.TabIndex = 1;
        txtPrimaryValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        txtPrimaryValue.UseAsNumericTextBox = true;
        txtPrimaryValue.WaterMarkColor = System.Drawing.Color.Gray;
        txtPrimaryValue.WaterMarkText = string.Empty;
        // 
        // errorProvider
        // 
        errorProvider.ContainerControl = this;
        // 
        // nudLength
        // 
        nudLength.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        nudLength.Location = new System.Drawing.Point(162, 201);
        nudLength.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        nudLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        nudLength.Name = StringResolver.ResolveString(-1194220400);
        nudLength.Size = new System.Drawing.Size(196, 20);
        nudLength.TabIndex = 6;
        nudLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        nudLength.ThousandsSeparator = true;
        nudLength.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // lblLength
        // 
        lblLength.AutoSize = true;
        lblLength.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        lblLength.Location = new System.Drawing.Point(17, 203);
        lblLength.Name = StringResolver.ResolveString(-1194232818);
        lblLength.Size = new System.Drawing.Size(113, 13);
        lblLength.TabIndex = 0;
        lblLength.Text = StringResolver.ResolveString(-1194220351);
        // 
        // lblCount
        // 
        lblCount.AutoSize = true;
        lblCount.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        lblCount.Location = new System.Drawing.Point(17, 45);
        lblCount.Name = StringResolver.ResolveString(-1194232775);
        lblCount.Size = new System.Drawing.Size(43, 13);
        lblCount.TabIndex = 0;
        lblCount.Text = StringResolver.ResolveString(-1194316354);
        // 
        // nudCount
        // 
        nudCount.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        nudCount.Location = new System.Drawing.Point(162, 43);
        nudCount.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        nudCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        nudCount.Name = StringResolver.ResolveString(-1194212701);
        nudCount.Size = new System.Drawing.Size(196, 20);
        nudCount.TabIndex = 0;
        nudCount.Tag = StringResolver.ResolveString(-1194248854);
        nudCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        nudCount.ThousandsSeparator = true;
        nudCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // txtNote
        // 
        txtNote.BorderColor = System.Drawing.Color.Black;
        txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        txtNote.EnableNegativeNumber = false;
        txtNote.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        txtNote.Format = string.Empty;
        txtNote.FormatForValue = StringResolver.ResolveString(-1194250069);
        txtNote.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        txtNote.Location = new System.Drawing.Point(162, 253);
        txtNote.MaxDblValue = double.MaxValue;
        txtNote.MaxValue = int.MaxValue;
        txtNote.Multiline = true;
        txtNote.Name = StringResolver.ResolveString(-1194255210);
        txtNote.Size = new System.Drawing.Size(196, 44);
        txtNote.TabIndex = 9;
        txtNote.UseAsNumericTextBox = false;
        txtNote.WaterMarkColor = System.Drawing.Color.Gray;
        txtNote.WaterMarkText = string.Empty;
        // 
        // lblNote
        // 
        lblNote.AutoSize = true;
        lblNote.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        lblNote.Location = new System.Drawing.Point(17, 255);
        lblNote.Name = StringResolver.ResolveString(-1194232653);
        lblNote.Size = new System.Drawing.Size(57, 13);
        lblNote.TabIndex = 0;
        lblNote.Text = StringResolver.ResolveString(-1194236910);
        // 
        // ChkSubmitted
        // 
        ChkSubmitted.AutoSize = true;
        ChkSubmitted.Location = new System.Drawing.Point(601, 278);
        ChkSubmitted.Name = StringResolver.ResolveString(-1194260815);
        ChkSubmitted.Size = new System.Drawing.Size(51, 17);
        ChkSubmitted.TabIndex = 40;
        ChkSubmitted.Text = StringResolver.ResolveString(-1194260826);
        ChkSubmitted.UseVisualStyleBackColor = true;
        ChkSubmitted.Visible = false;
        // 
        // btnSubmit
        // 
        btnSubmit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        btnSubmit.BackColor = System.Drawing.Color.Gainsboro;
        btnSubmit.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        btnSubmit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnSubmit.ImageIndex = 0;
        btnSubmit.Location = new System.Drawing.Point(601, 90);
        btnSubmit.Name = StringResolver.ResolveString(-1194261163);
        btnSubmit.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        btnSubmit.Size = new System.Drawing.Size(101, 23);
        btnSubmit.TabIndex = 39;
        btnSubmit.Text = StringResolver.ResolveString(-1194261128);
        btnSubmit.Click += new System.EventHandler(OnSubmitClick);
        // 
        // tabMain
        // 
        tabMain.Alignment = System.Windows.Forms.TabAlignment.Left;
        tabMain.Controls.Add(this.tabAdvanced);
        tabMain.Controls.Add(this.tabBasic);
        tabMain.Controls.Add(this.tabService);
        tabMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        tabMain.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        tabMain.ItemSize = new System.Drawing.Size(27, 200);
        tabMain.Location = new System.Drawing.Point(9, 61);
        tabMain.Multiline = true;
        tabMain.Name = StringResolver.ResolveString(-1194250036);
        tabMain.SelectedIndex = 0;
        tabMain.Size = new System.Drawing.Size(583, 396);
        tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        tabMain.TabIndex = 41;
        tabMain.ZarovnaniTextu = TpvControls.TextAlign.Left;
        tabMain.SelectedIndexChanged += new System.EventHandler((object sender, System.EventArgs e) => {
            this.lblTabTitle.Text = this.tabMain.TabPages[this.tabMain.SelectedIndex].Text;
        });
        // 
        // tabAdvanced
        // 
        this.tabAdvanced.BackColor = System.Drawing.SystemColors.Control;
        this.tabAdvanced.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabAdvanced.Controls.Add(this.chkAdvancedFlag);
        this.tabAdvanced.Controls.Add(this.btnCalculate);
        this.tabAdvanced.Controls.Add(this.lblAdvancedGroups);
        this.tabAdvanced.Controls.Add(this.cbcAdvancedGroups);
        this.tabAdvanced.Controls.Add(this.txtAdvancedNote);
        this.tabAdvanced.Controls.Add(this.lblAdvancedNote);
        this.tabAdvanced.Controls.Add(this.txtFormula);
        this.tabAdvanced.Controls.Add(this.nudAdvancedValue);
        this.tabAdvanced.Controls.Add(this.cboAdvancedType);
        this.tabAdvanced.Controls.Add(this.lblAdvancedType);
        this.tabAdvanced.Controls.Add(this.lblFormula);
        this.tabAdvanced.Controls.Add(this.lblAdvancedValue);
        this.tabAdvanced.Location = new System.Drawing.Point(204, 4);
        this.tabAdvanced.Name = StringResolver.ResolveString(-1194248001);
        this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
        this.tabAdvanced.Size = new System.Drawing.Size(375, 388);
        this.tabAdvanced.TabIndex = 2;
        this.tabAdvanced.Tag = StringResolver.ResolveString(-1194251288);
        this.tabAdvanced.Text = StringResolver.ResolveString(-1194251288);
        // 
        // chkAdvancedFlag
        // 
        this.chkAdvancedFlag.AutoSize = true;
        this.chkAdvancedFlag.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.chkAdvancedFlag.Location = new System.Drawing.Point(175, 173);
        this.chkAdvancedFlag.Name = StringResolver.ResolveString(-1194248312);
        this.chkAdvancedFlag.Size = new System.Drawing.Size(164, 17);
        this.chkAdvancedFlag.TabIndex = 47;
        this.chkAdvancedFlag.Text = StringResolver.ResolveString(-1194248259);
        this.chkAdvancedFlag.UseVisualStyleBackColor = true;
        // 
        // btnCalculate
        // 
        this.btnCalculate.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCalculate.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.btnCalculate.ImageIndex = 5;
        this.btnCalculate.ImageList = this.imageList;
        this.btnCalculate.Location = new System.Drawing.Point(148, 107);
        this.btnCalculate.Name = StringResolver.ResolveString(-1194248590);
        this.btnCalculate.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnCalculate.Size = new System.Drawing.Size(21, 21);
        this.btnCalculate.TabIndex = 142;
        this.btnCalculate.TabStop = false;
        this.btnCalculate.Click += new System.EventHandler(OnCalculateClick);
        // 
        // lblAdvancedGroups
        // 
        this.lblAdvancedGroups.AutoSize = true;
        this.lblAdvancedGroups.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblAdvancedGroups.Location = new System.Drawing.Point(18, 195);
        this.lblAdvancedGroups.Name = StringResolver.ResolveString(-1194249083);
        this.lblAdvancedGroups.Size = new System.Drawing.Size(137, 13);
        this.lblAdvancedGroups.TabIndex = 141;
        this.lblAdvancedGroups.Text = StringResolver.ResolveString(-1194248487);
        // 
        // cbcAdvancedGroups
        // 
        this.cbcAdvancedGroups.BorderColor = System.Drawing.Color.Black;
        this.cbcAdvancedGroups.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.cbcAdvancedGroups.CheckBoxProperties = checkBoxProperties1;
        this.cbcAdvancedGroups.CrossDisabled = false;
        this.cbcAdvancedGroups.DisplayMemberSingleItem = "";
        this.cbcAdvancedGroups.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.cbcAdvancedGroups.FormattingEnabled = true;
        this.cbcAdvancedGroups.Location = new System.Drawing.Point(21, 211);
        this.cbcAdvancedGroups.Name = StringResolver.ResolveString(-1194212808);
        this.cbcAdvancedGroups.Size = new System.Drawing.Size(338, 21);
        this.cbcAdvancedGroups.TabIndex = 140;
        this.cbcAdvancedGroups.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // txtAdvancedNote
        // 
        this.txtAdvancedNote.BorderColor = System.Drawing.Color.Black;
        this.txtAdvancedNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtAdvancedNote.EnableNegativeNumber = false;
        this.txtAdvancedNote.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.txtAdvancedNote.Format = "";
        this.txtAdvancedNote.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.txtAdvancedNote.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        this.txtAdvancedNote.Location = new System.Drawing.Point(175, 133);
        this.txtAdvancedNote.MaxDblValue = 1.7976931348623157E+308D;
        this.txtAdvancedNote.MaxValue = 2147483647;
        this.txtAdvancedNote.Multiline = true;
        this.txtAdvancedNote.Name = StringResolver.ResolveString(-1194212830);
        this.txtAdvancedNote.Size = new System.Drawing.Size(184, 34);
        this.txtAdvancedNote.TabIndex = 46;
        this.txtAdvancedNote.UseAsNumericTextBox = false;
        this.txtAdvancedNote.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtAdvancedNote.WaterMarkText = "";
        // 
        // lblAdvancedNote
        // 
        this.lblAdvancedNote.AutoSize = true;
        this.lblAdvancedNote.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblAdvancedNote.Location = new System.Drawing.Point(18, 135);
        this.lblAdvancedNote.Name = StringResolver.ResolveString(-1194261780);
        this.lblAdvancedNote.Size = new System.Drawing.Size(57, 13);
        this.lblAdvancedNote.TabIndex = 47;
        this.lblAdvancedNote.Text = StringResolver.ResolveString(-1194236910);
        // 
        // txtFormula
        // 
        this.txtFormula.BorderColor = System.Drawing.Color.Black;
        this.txtFormula.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtFormula.EnableNegativeNumber = false;
        this.txtFormula.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.txtFormula.Format = "";
        this.txtFormula.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.txtFormula.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        this.txtFormula.Location = new System.Drawing.Point(175, 107);
        this.txtFormula.MaxDblValue = 1.7976931348623157E+308D;
        this.txtFormula.MaxValue = 2147483647;
        this.txtFormula.Name = StringResolver.ResolveString(-1194248879);
        this.txtFormula.Size = new System.Drawing.Size(184, 20);
        this.txtFormula.TabIndex = 20;
        this.txtFormula.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtFormula.UseAsNumericTextBox = true;
        this.txtFormula.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtFormula.WaterMarkText = "";
        // 
        // nudAdvancedValue
        // 
        this.nudAdvancedValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.nudAdvancedValue.Location = new System.Drawing.Point(175, 81);
        this.nudAdvancedValue.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        this.nudAdvancedValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.nudAdvancedValue.Name = StringResolver.ResolveString(-1194247636);
        this.nudAdvancedValue.Size = new System.Drawing.Size(184, 20);
        this.nudAdvancedValue.TabIndex = 17;
        this.nudAdvancedValue.Tag = StringResolver.ResolveString(-1194248854);
        this.nudAdvancedValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.nudAdvancedValue.ThousandsSeparator = true;
        this.nudAdvancedValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // cboAdvancedType
        // 
        this.cboAdvancedType.BorderColor = System.Drawing.Color.Black;
        this.cboAdvancedType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cboAdvancedType.CrossDisabled = false;
        this.cboAdvancedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboAdvancedType.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.cboAdvancedType.FormattingEnabled = true;
        this.cboAdvancedType.Location = new System.Drawing.Point(21, 52);
        this.cboAdvancedType.Name = StringResolver.ResolveString(-1194248863);
        this.cboAdvancedType.Size = new System.Drawing.Size(338, 21);
        this.cboAdvancedType.TabIndex = 16;
        // 
        // lblAdvancedType
        // 
        this.lblAdvancedType.AutoSize = true;
        this.lblAdvancedType.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblAdvancedType.Location = new System.Drawing.Point(18, 29);
        this.lblAdvancedType.Name = StringResolver.ResolveString(-1194248944);
        this.lblAdvancedType.Size = new System.Drawing.Size(100, 13);
        this.lblAdvancedType.TabIndex = 18;
        this.lblAdvancedType.Text = StringResolver.ResolveString(-1194212658);
        // 
        // lblFormula
        // 
        this.lblFormula.AutoSize = true;
        this.lblFormula.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblFormula.Location = new System.Drawing.Point(18, 111);
        this.lblFormula.Name = StringResolver.ResolveString(-1194231667);
        this.lblFormula.Size = new System.Drawing.Size(94, 13);
        this.lblFormula.TabIndex = 19;
        this.lblFormula.Text = StringResolver.ResolveString(-1194248751);
        // 
        // lblAdvancedValue
        // 
        this.lblAdvancedValue.AutoSize = true;
        this.lblAdvancedValue.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblAdvancedValue.Location = new System.Drawing.Point(18, 83);
        this.lblAdvancedValue.Name = StringResolver.ResolveString(-1194231617);
        this.lblAdvancedValue.Size = new System.Drawing.Size(71, 13);
        this.lblAdvancedValue.TabIndex = 19;
        this.lblAdvancedValue.Text = StringResolver.ResolveString(-1194212635);
        // 
        // tabBasic
        // 
        tabBasic.BackColor = System.Drawing.SystemColors.Control;
        tabBasic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tabBasic.Controls.Add(this.btnSwap);
        tabBasic.Controls.Add(this.lblGroups);
        tabBasic.Controls.Add(this.cbcGroups);
        tabBasic.Controls.Add(this.cboCategory);
        tabBasic.Controls.Add(this.lblCategory);
        tabBasic.Controls.Add(this.nudCount);
        tabBasic.Controls.Add(this.lblPrimaryValue);
        tabBasic.Controls.Add(this.lblSecondaryValue);
        tabBasic.Controls.Add(this.txtNote);
        tabBasic.Controls.Add(this.lblTertiaryValue);
        tabBasic.Controls.Add(this.lblWeight);
        tabBasic.Controls.Add(this.lblLength);
        tabBasic.Controls.Add(this.nudLength);
        tabBasic.Controls.Add(this.lblHeight);
        tabBasic.Controls.Add(this.lblNote);
        tabBasic.Controls.Add(this.nudHeight);
        tabBasic.Controls.Add(this.lblCount);
        tabBasic.Controls.Add(this.nudWeight);
        tabBasic.Controls.Add(this.txtPrimaryValue);
        tabBasic.Controls.Add(this.txtTertiaryValue);
        tabBasic.Controls.Add(this.txtSecondaryValue);
        tabBasic.Location = new System.Drawing.Point(204, 4);
        tabBasic.Name = StringResolver.ResolveString(-1194254278);
        tabBasic.Padding = new System.Windows.Forms.Padding(3);
        tabBasic.Size = new System.Drawing.Size(375, 388);
        tabBasic.TabIndex = 0;
        tabBasic.Tag = StringResolver.ResolveString(-1194218720);
        tabBasic.Text = StringResolver.ResolveString(-1194189831);
        // 
        // lblGroups
        // 
        this.lblGroups.AutoSize = true;
        this.lblGroups.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblGroups.Location = new System.Drawing.Point(17, 292);
        this.lblGroups.Name = StringResolver.ResolveString(-1194246821);
        this.lblGroups.Size = new System.Drawing.Size(137, 13);
        this.lblGroups.TabIndex = 137;
        this.lblGroups.Text = StringResolver.ResolveString(-1194248487);
        // 
        // cbcGroups
        // 
        this.cbcGroups.BorderColor = System.Drawing.Color.Black;
        this.cbcGroups.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.cbcGroups.CheckBoxProperties = checkBoxProperties2;
        this.cbcGroups.CrossDisabled = false;
        this.cbcGroups.DisplayMemberSingleItem = "";
        this.cbcGroups.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.cbcGroups.FormattingEnabled = true;
        this.cbcGroups.Location = new System.Drawing.Point(20, 308);
        this.cbcGroups.Name = StringResolver.ResolveString(-1194212681);
        this.cbcGroups.Size = new System.Drawing.Size(338, 21);
        this.cbcGroups.TabIndex = 136;
        this.cbcGroups.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // cboCategory
        // 
        this.cboCategory.BorderColor = System.Drawing.Color.Black;
        this.cboCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.cboCategory.CrossDisabled = false;
        this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboCategory.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.cboCategory.FormattingEnabled = true;
        this.cboCategory.Location = new System.Drawing.Point(162, 148);
        this.cboCategory.Name = StringResolver.ResolveString(-1194220516);
        this.cboCategory.Size = new System.Drawing.Size(196, 21);
        this.cboCategory.TabIndex = 4;
        // 
        // lblCategory
        // 
        this.lblCategory.AutoSize = true;
        this.lblCategory.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblCategory.Location = new System.Drawing.Point(17, 151);
        this.lblCategory.Name = StringResolver.ResolveString(-1194230956);
        this.lblCategory.Size = new System.Drawing.Size(78, 13);
        this.lblCategory.TabIndex = 10;
        this.lblCategory.Text = StringResolver.ResolveString(-1194220543);
        // 
        // tabService
        // 
        tabService.BackColor = System.Drawing.SystemColors.Control;
        tabService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tabService.Controls.Add(this.txtAmountAlt);
        tabService.Controls.Add(this.lblAmountAlt);
        tabService.Controls.Add(this.txtDescription);
        tabService.Controls.Add(this.txtAmount);
        tabService.Controls.Add(this.txtComment);
        tabService.Controls.Add(this.lblDescription);
        tabService.Controls.Add(this.NudFactor);
        tabService.Controls.Add(this.lblAmount);
        tabService.Controls.Add(this.lblComment);
        tabService.Controls.Add(this.lblFactor);
        tabService.Location = new System.Drawing.Point(204, 4);
        tabService.Name = StringResolver.ResolveString(-1194254293);
        tabService.Padding = new System.Windows.Forms.Padding(3);
        tabService.Size = new System.Drawing.Size(375, 388);
        tabService.TabIndex = 1;
        tabService.Tag = StringResolver.ResolveString(-1194251880);
        tabService.Text = StringResolver.ResolveString(-1194260572);
        // 
        // txtAmountAlt
        // 
        this.txtAmountAlt.BorderColor = System.Drawing.Color.Black;
        this.txtAmountAlt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtAmountAlt.EnableNegativeNumber = true;
        this.txtAmountAlt.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.txtAmountAlt.Format = "";
        this.txtAmountAlt.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.txtAmountAlt.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        this.txtAmountAlt.Location = new System.Drawing.Point(162, 144);
        this.txtAmountAlt.MaxDblValue = 1.7976931348623157E+308D;
        this.txtAmountAlt.MaxValue = 2147483647;
        this.txtAmountAlt.Name = StringResolver.ResolveString(-1194260919);
        this.txtAmountAlt.Size = new System.Drawing.Size(196, 20);
        this.txtAmountAlt.TabIndex = 95;
        this.txtAmountAlt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtAmountAlt.UseAsNumericTextBox = true;
        this.txtAmountAlt.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtAmountAlt.WaterMarkText = "";
        // 
        // lblAmountAlt
        // 
        this.lblAmountAlt.AutoSize = true;
        this.lblAmountAlt.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblAmountAlt.Location = new System.Drawing.Point(33, 144);
        this.lblAmountAlt.Name = StringResolver.ResolveString(-1194230969);
        this.lblAmountAlt.Size = new System.Drawing.Size(78, 13);
        this.lblAmountAlt.TabIndex = 96;
        this.lblAmountAlt.Text = StringResolver.ResolveString(-1194248437);
        // 
        // txtDescription
        // 
        this.txtDescription.BorderColor = System.Drawing.Color.Black;
        this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtDescription.EnableNegativeNumber = false;
        this.txtDescription.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.txtDescription.Format = "";
        this.txtDescription.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.txtDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        this.txtDescription.Location = new System.Drawing.Point(162, 170);
        this.txtDescription.MaxDblValue = 1.7976931348623157E+308D;
        this.txtDescription.MaxValue = 2147483647;
        this.txtDescription.Multiline = true;
        this.txtDescription.Name = StringResolver.ResolveString(-1194260881);
        this.txtDescription.Size = new System.Drawing.Size(196, 41);
        this.txtDescription.TabIndex = 96;
        this.txtDescription.UseAsNumericTextBox = false;
        this.txtDescription.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtDescription.WaterMarkText = "";
        // 
        // txtAmount
        // 
        this.txtAmount.BorderColor = System.Drawing.Color.Black;
        this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtAmount.EnableNegativeNumber = true;
        this.txtAmount.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.txtAmount.Format = "";
        this.txtAmount.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.txtAmount.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        this.txtAmount.Location = new System.Drawing.Point(162, 118);
        this.txtAmount.MaxDblValue = 1.7976931348623157E+308D;
        this.txtAmount.MaxValue = 2147483647;
        this.txtAmount.Name = StringResolver.ResolveString(-1194260974);
        this.txtAmount.Size = new System.Drawing.Size(196, 20);
        this.txtAmount.TabIndex = 79;
        this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtAmount.UseAsNumericTextBox = true;
        this.txtAmount.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtAmount.WaterMarkText = "";
        // 
        // txtComment
        // 
        this.txtComment.BorderColor = System.Drawing.Color.Black;
        this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtComment.EnableNegativeNumber = false;
        this.txtComment.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.txtComment.Format = "";
        this.txtComment.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.txtComment.InputType = TpvControls.MyTextBox.InputTypeEnum.ONLY_NUMBER;
        this.txtComment.Location = new System.Drawing.Point(162, 71);
        this.txtComment.MaxDblValue = 1.7976931348623157E+308D;
        this.txtComment.MaxValue = 2147483647;
        this.txtComment.Multiline = true;
        this.txtComment.Name = StringResolver.ResolveString(-1194260986);
        this.txtComment.Size = new System.Drawing.Size(196, 41);
        this.txtComment.TabIndex = 78;
        this.txtComment.UseAsNumericTextBox = false;
        this.txtComment.WaterMarkColor = System.Drawing.Color.Gray;
        this.txtComment.WaterMarkText = "";
        // 
        // lblDescription
        // 
        this.lblDescription.AutoSize = true;
        this.lblDescription.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblDescription.Location = new System.Drawing.Point(33, 172);
        this.lblDescription.Name = StringResolver.ResolveString(-1194260945);
        this.lblDescription.Size = new System.Drawing.Size(57, 13);
        this.lblDescription.TabIndex = 83;
        this.lblDescription.Text = StringResolver.ResolveString(-1194236910);
        // 
        // NudFactor
        // 
        this.NudFactor.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.NudFactor.Location = new System.Drawing.Point(162, 43);
        this.NudFactor.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
        this.NudFactor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.NudFactor.Name = StringResolver.ResolveString(-1194260775);
        this.NudFactor.Size = new System.Drawing.Size(196, 20);
        this.NudFactor.TabIndex = 77;
        this.NudFactor.Tag = StringResolver.ResolveString(-1194248854);
        this.NudFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudFactor.ThousandsSeparator = true;
        this.NudFactor.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // lblAmount
        // 
        this.lblAmount.AutoSize = true;
        this.lblAmount.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblAmount.Location = new System.Drawing.Point(33, 118);
        this.lblAmount.Name = StringResolver.ResolveString(-1194260792);
        this.lblAmount.Size = new System.Drawing.Size(107, 13);
        this.lblAmount.TabIndex = 84;
        this.lblAmount.Text = StringResolver.ResolveString(-1194260742);
        // 
        // lblComment
        // 
        this.lblComment.AutoSize = true;
        this.lblComment.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblComment.Location = new System.Drawing.Point(33, 73);
        this.lblComment.Name = StringResolver.ResolveString(-1194260843);
        this.lblComment.Size = new System.Drawing.Size(70, 13);
        this.lblComment.TabIndex = 81;
        this.lblComment.Text = StringResolver.ResolveString(-1194250628);
        // 
        // lblFactor
        // 
        this.lblFactor.AutoSize = true;
        this.lblFactor.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.lblFactor.Location = new System.Drawing.Point(33, 45);
        this.lblFactor.Name = StringResolver.ResolveString(-1194260857);
        this.lblFactor.Size = new System.Drawing.Size(68, 13);
        this.lblFactor.TabIndex = 82;
        this.lblFactor.Text = StringResolver.ResolveString(-1194248725);
        // 
        // lblTabTitle
        // 
        this.lblTabTitle.Barva1 = System.Drawing.Color.Black;
        this.lblTabTitle.Barva2 = System.Drawing.Color.Black;
        this.lblTabTitle.BarvaPera = System.Drawing.Color.Black;
        this.lblTabTitle.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblTabTitle.ForeColor = System.Drawing.Color.White;
        this.lblTabTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblTabTitle.Location = new System.Drawing.Point(218, 61);
        this.lblTabTitle.Name = StringResolver.ResolveString(-1194235994);
        this.lblTabTitle.Size = new System.Drawing.Size(372, 29);
        this.lblTabTitle.TabIndex = 42;
        this.lblTabTitle.Text = StringResolver.ResolveString(-1194244476);
        this.lblTabTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnSwap
        // 
        this.btnSwap.BackColor = System.Drawing.Color.Gainsboro;
        this.btnSwap.ImageIndex = 7;
        this.btnSwap.ImageList = this.imageList;
        this.btnSwap.Location = new System.Drawing.Point(135, 106);
        this.btnSwap.Name = StringResolver.ResolveString(-1194316383);
        this.btnSwap.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnSwap.Size = new System.Drawing.Size(21, 21);
        this.btnSwap.TabIndex = 138;
        this.toolTip.SetToolTip(this.btnSwap, StringResolver.ResolveString(-1194316720));
        this.btnSwap.Click += new System.EventHandler(this.OnSwapClick);
        // 
        // RecordEditForm2
        // 
        this.AcceptButton = this.btnOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(709, 461);
        this.Controls.Add(this.lblTabTitle);
        this.Controls.Add(this.tabMain);
        this.Controls.Add(this.ChkSubmitted);
        this.Controls.Add(this.btnSubmit);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.Name = StringResolver.ResolveString(-1194189846);
        this.Text = StringResolver.ResolveString(-1194318834);
        this.Load += new System.EventHandler(this.RecordEditForm2_Load);
        this.Controls.SetChildIndex(this.btnOk, 0);
        this.Controls.SetChildIndex(this.btnCancel, 0);
        this.Controls.SetChildIndex(this.btnSubmit, 0);
        this.Controls.SetChildIndex(this.ChkSubmitted, 0);
        this.Controls.SetChildIndex(this.tabMain, 0);
        this.Controls.SetChildIndex(this.lblTabTitle, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudWeight)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.nudCount)).EndInit();
        this.tabMain.ResumeLayout(false);
        this.tabAdvanced.ResumeLayout(false);
        this.tabAdvanced.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.nudAdvancedValue)).EndInit();
        tabBasic.ResumeLayout(false);
        tabBasic.PerformLayout();
        tabService.ResumeLayout(false);
        tabService.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudFactor)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    private void RecordEditForm2_Load(object sender, System.EventArgs e) {
        CurrentTypeId = 14;
        if (tpv.AppSettings.App_ZarovnaniZal == 1) {
            tabMain.ZarovnaniTextu = TpvControls.TextAlign.Right;
        }
        if (SelectedRow != null) {
            HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        }
        this.Text = HeaderBar.Text;
        lblTabTitle.Text = tabMain.TabPages[tabMain.SelectedIndex].Text;
        tpv.AdoSQLite query = new tpv.AdoSQLite();
        query.SetQuery = StringResolver.ResolveString(-1194189933);
        System.Data.DataSet data = query.ReturnDataSet();
        limitsTable = data.Tables[0];
        txtPrimaryValue.Text = initialValue;
        txtPrimaryValue.WaterMarkText = string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194316141), StringResolver.ResolveString(-1194316152)), limitsTable.Rows[0][2].ToString());
        txtTertiaryValue.WaterMarkText = string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194316442), StringResolver.ResolveString(-1194316525)), limitsTable.Rows[0][1].ToString());
        txtSecondaryValue.WaterMarkText = string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194316114), StringResolver.ResolveString(-1194316453)), limitsTable.Rows[0][0].ToString());
        cboCategory.DataSource = data.Tables[1];
        cboCategory.DisplayMember = StringResolver.ResolveString(-1194237821);
        cboCategory.ValueMember = StringResolver.ResolveString(-1194237917);
        nudLength.Minimum = new decimal(0);
        nudHeight.Minimum = new decimal(0);
        nudLength.Value = new decimal(0);
        nudHeight.Value = new decimal(0);
        query = new tpv.AdoSQLite();
        query.SetQuery = StringResolver.ResolveString(-1194212601);
        query.AddParameter(StringResolver.ResolveString(-1194237257), 6);
        System.Data.DataTable types = query.ReturnDataTable();
        cboAdvancedType.ValueMember = StringResolver.ResolveString(-1194237917);
        cboAdvancedType.DisplayMember = StringResolver.ResolveString(-1194251087);
        cboAdvancedType.DataSource = types;
        Calculator.BuildTabs(-1, 14, tabMain);
        AddCorrectionButtons(tabMain);
        ApplyNumericDecimals(tabMain);
        ConfigureOperationTemplates(tabMain);
        if (SelectedRow != null) {
            TabControlStyler.StyleTabControl(tabMain);
            load_From_Link();
            if (Calculator.ItemCount > 0) {
                Calculator.FillTabFromRow(SelectedRow, StringResolver.ResolveString(-1194198569));
            }
        } else {
            tabMain.SelectedIndex = TemplateStore.SelectedIndex(1);
        }
        HookNumericBoxes();
        // ZMENA PISMA
        tpv.Pismo.ZmenaPisma(this);
        LayoutHeaderTab(tabMain, lblTabTitle);
        btnOk.Font = new System.Drawing.Font(btnOk.Font.FontFamily, btnOk.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
        btnSubmit.Font = new System.Drawing.Font(btnSubmit.Font.FontFamily, btnSubmit.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
        btnCancel.Font = new System.Drawing.Font(btnCancel.Font.FontFamily, btnCancel.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
        if (tabMain.RowCount == 2) {
            this.Width = this.Width + tabMain.ItemSize.Height;
            this.tabMain.Width += this.tabMain.ItemSize.Height;
        }
    }
    protected override void load_From_Link(bool reload = true) {
        string tabTag = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();
        for (int i = 0; i < tabMain.TabPages.Count; i++) {
            if (tabMain.TabPages[i].Tag.ToString() == tabTag) {
                tabMain.SelectedIndex = i;
                break;
            }
        }
        if (tabTag == StringResolver.ResolveString(-1194251288)) {
            tpv.ValueHelpers.NactiZXML(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString(), tabMain);
            tpv.ValueHelpers.SetValueToNumericUpDown(nudAdvancedValue, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            txtAdvancedNote.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(cbcAdvancedGroups, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
        } else if (tabTag == StringResolver.ResolveString(-1194218720) || string.IsNullOrEmpty(tabTag)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(nudCount, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            txtTertiaryValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194198556)].FormattedValue.ToString();
            txtSecondaryValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194213142)].FormattedValue.ToString();
            txtPrimaryValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194318586)].FormattedValue.ToString();
            nudWeight.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194318441)].FormattedValue.ToString());
            nudLength.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194318727)].FormattedValue.ToString());
            nudHeight.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194318459)].FormattedValue.ToString());
            txtNote.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            if (!string.IsNullOrEmpty(SelectedRow.Cells[StringResolver.ResolveString(-1194318367)].FormattedValue.ToString())) {
                cboCategory.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194318367)].FormattedValue.ToString();
            }
            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(cbcGroups, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
        } else if (tabTag == StringResolver.ResolveString(-1194251880)) {
            tpv.ValueHelpers.SetValueToNumericUpDown(NudFactor, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            double amount = tpv.ValueHelpers.IsDouble2(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString(), 0) / ((double)NudFactor.Value);
            txtAmount.Text = amount.ToString();
            txtAmountAlt.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
            txtComment.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194318471)].Value.ToString();
            txtDescription.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
        }
    }
    protected override void OnPlaceholderClick(object sender, System.EventArgs e) {
        if (!ValidateInputs()) {
            return;
        }
        if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab()) {
            return;
        }
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }
    private bool ValidateInputs() {
        string tabTag = tpv.ValueHelpers.NullSafeToString(tabMain.SelectedTab.Tag);
        errorProvider.Clear();
        int errors = 0;
        if (tabTag == StringResolver.ResolveString(-1194251288)) {
            if (cboAdvancedType.SelectedIndex == -1) {
                errorProvider.SetError(cboAdvancedType, tpv.Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
                errors++;
            }
            decimal value = nudAdvancedValue.Value;
            if (!tpv.ValueHelpers.IsDouble(value.ToString())) {
                errorProvider.SetError(nudAdvancedValue, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errors++;
            }
            if (!tpv.ValueHelpers.IsDouble(txtFormula.Text)) {
                errorProvider.SetError(txtFormula, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errors++;
            }
        } else if (tabTag == StringResolver.ResolveString(-1194218720)) {
            if (!tpv.ValueHelpers.IsDouble(txtTertiaryValue.Text)) {
                errorProvider.SetError(txtTertiaryValue, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            } else if (double.Parse(txtTertiaryValue.Text) > double.Parse(limitsTable.Rows[0][1].ToString())) {
                errorProvider.SetError(txtTertiaryValue, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194316442), StringResolver.ResolveString(-1194316525)), limitsTable.Rows[0][1].ToString()));
                errors++;
            }
            if (!tpv.ValueHelpers.IsDouble(txtSecondaryValue.Text)) {
                errorProvider.SetError(txtSecondaryValue, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            } else if (double.Parse(txtSecondaryValue.Text) > double.Parse(limitsTable.Rows[0][0].ToString())) {
                errorProvider.SetError(txtSecondaryValue, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194316114), StringResolver.ResolveString(-1194316453)), limitsTable.Rows[0][0].ToString()));
                errors++;
            }
            if (!tpv.ValueHelpers.IsDouble(txtPrimaryValue.Text)) {
                errorProvider.SetError(txtPrimaryValue, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            } else if (double.Parse(txtPrimaryValue.Text) > double.Parse(limitsTable.Rows[0][2].ToString())) {
                errorProvider.SetError(txtPrimaryValue, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194115481), StringResolver.ResolveString(-1194316496)), limitsTable.Rows[0][2].ToString()));
                errors++;
            }
        } else if (tabTag == StringResolver.ResolveString(-1194251880)) {
            if (!tpv.ValueHelpers.IsDouble(NudFactor.Value.ToString())) {
                errorProvider.SetError(NudFactor, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errors++;
            }
            if (txtAmount.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(txtAmount.Text)) {
                errorProvider.SetError(txtAmount, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (txtAmountAlt.Text.Trim().Length > 0 && !tpv.ValueHelpers.IsDouble(txtAmountAlt.Text)) {
                errorProvider.SetError(txtAmountAlt, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (errors == 0 && txtAmount.Text.Trim().Length == 0 && txtAmountAlt.Text.Trim().Length == 0) {
                errorProvider.SetError(txtAmount, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
        }
        if (errors == 0) {
            return true;
        }
        return false;
    }
    private void OnSubmitClick(object sender, System.EventArgs e) {
        ChkSubmitted.Checked = true;
        OnPlaceholderClick(null, null);
        if (DialogResult != System.Windows.Forms.DialogResult.OK) {
            ChkSubmitted.Checked = false;
        }
    }
    private void OnSaveTemplateClick(object sender, System.EventArgs e) {
        TemplateStore.SaveAsTemplate(true);
    }
    private void OnLoadTemplatesClick(object sender, System.EventArgs e) {
        TemplateStore.NactiSablonyClick();
    }
    private void OnCalculateClick(object sender, System.EventArgs e) {
        tpv.frmVypocetHm calculator = new tpv.frmVypocetHm();
        new tpv.Localization(calculator, toolTip);
        System.Windows.Forms.DialogResult result = calculator.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK) {
            txtFormula.Text = calculator.Vysledek.ToString(StringResolver.ResolveString(-1194243899));
        }
    }
    private void OnPickRowClick(object sender, System.EventArgs e) {
        FilteredGridForm picker = new FilteredGridForm(Columns, 14, tpv.ValueHelpers.NullSafeToString(tabMain.SelectedTab.Tag), -1);
        System.Windows.Forms.DialogResult result = picker.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK) {
            int rowIndex = tpv.ValueHelpers.SelectedRow(picker.DataGrid);
            SelectedRow = picker.DataGrid.Rows[rowIndex];
            load_From_Link();
        }
    }
    private void OnSwapClick(object sender, System.EventArgs e) {
        string secondary = txtSecondaryValue.Text;
        string tertiary = txtTertiaryValue.Text;
        txtSecondaryValue.Text = tertiary;
        txtTertiaryValue.Text = secondary;
    }
}
