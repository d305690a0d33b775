/*
 * A dialog that edits one record whose fields are spread over a vertical tab control with three
 * fixed tabs, plus any tabs that Calculator.BuildTabs adds. On load, dk_Load reads numeric limits
 * for the record identified by iBase from the Hm_List table and keeps them in fields. It then
 * fills the combo boxes and, when a grid row was supplied, copies that row into the tab whose Tag
 * matches the row's type cell. Pressing OK runs hm_Cont, which checks only the selected tab
 * against those stored limits. The dialog closes with DialogResult.OK only when no error is found.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;
using System.Drawing.Drawing2D;
using PresentationControls;

/// <summary>
/// Whether SelectedRow is set decides the mode: the row constructor and butOtvoritVyber_Click set
/// it, and dk_Load then loads and styles an existing record instead of restoring a template tab
/// index.
/// </summary>
public sealed class RecordEditForm : OperationForm
{
    #region proměnné
    /// <summary>
    /// Passed as the parameter to both Hm_List queries, in dk_Load and in the thickness check of
    /// hm_Cont; it stays -1 only if no constructor assigns it.
    /// </summary>
    private int iBase = -1;
    /// <summary>
    /// Copied into MainValueBox.Text on load, before the edit path can overwrite that box from the
    /// grid row.
    /// </summary>
    private string sean;
    /// <summary>
    /// Upper limit for MainValueBox, read from column 0 of the first Hm_List row; a value of 0
    /// turns the check off in hm_Cont and suppresses the watermark in dk_Load.
    /// </summary>
    private double dWatermarkArea;
    /// <summary>
    /// Upper limit for MinToleranceBox, read from column 1; a value of 0 means no limit.
    /// </summary>
    private double dWatermarkCircuit;
    /// <summary>
    /// Upper limit for MaxToleranceBox, read from column 2 rather than column 1; a value of 0 means
    /// no limit.
    /// </summary>
    private double dWatermarkWeight;
    #endregion
    #region New
    /// <summary>
    /// New-record constructor: uses icon 2 and leaves SelectedRow unset, so dk_Load restores the
    /// tab index from TemplateStore instead of loading a row.
    /// </summary>
    public RecordEditForm(string IDean, int iBase1)
    {
        InitializeComponent();
        this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
        iBase = iBase1;
        sean = IDean;
    }
    #endregion
    #region Z radku mrizky
    /// <summary>
    /// Edit constructor: keeps the row for dk_Load and load_From_Link, sets the translated title
    /// now, and uses icon 3.
    /// </summary>
    public RecordEditForm(DataGridViewRow Row, string IDean, int iBase1)
    {
        InitializeComponent();
        SelectedRow = Row;
        HeaderBar.Text = Translate.LngM("ITitle3", "KTitle2");
        Text = HeaderBar.Text;
        this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
        iBase = iBase1;
        sean = IDean;
    }
    #endregion
    #region Dispose
    /// <summary>
    /// Uvolnění použitých prostředků.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
    #region Код сгенерированный конструктором
    /// <summary>
    /// Tags on tabPage1, tabPage4 and tabPage2 are the same resolved strings that load_From_Link
    /// and hm_Cont compare against, so a Tag must change together with those comparisons. butM3 is
    /// wired to butOKAll_Click and CalculatorButton to butM3_Click. butStorno returns Cancel both
    /// as CancelButton and through its own DialogResult.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditForm));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.butStorno = new TpvControls.MyButton();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.butOKRec4 = new TpvControls.MyButton();
        this.QuantityUpDown = new TpvControls.MyNumericUpDown();
        this.ReferenceUpDown = new TpvControls.MyNumericUpDown();
        this.MinToleranceBox = new TpvControls.MyTextBoxTol();
        this.MaxToleranceBox = new TpvControls.MyTextBoxTol();
        this.MainValueBox = new TpvControls.MyTextBox();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.label8 = new System.Windows.Forms.Label();
        this.PositionUpDown = new TpvControls.MyNumericUpDown();
        this.NoteBox = new TpvControls.MyTextBox();
        this.label10 = new System.Windows.Forms.Label();
        this.HiddenCheckBox = new System.Windows.Forms.CheckBox();
        this.butM3 = new TpvControls.MyButton();
        this.MainTabControl = new TpvControls.MyTabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.OptionCheckBox = new System.Windows.Forms.CheckBox();
        this.CalculatorButton = new TpvControls.MyButton();
        this.labelgeneral = new System.Windows.Forms.Label();
        this.TemplateGroupsBox = new PresentationControls.CheckBoxComboBox();
        this.NotesBox = new TpvControls.MyTextBox();
        this.NotesLabel = new System.Windows.Forms.Label();
        this.AmountBox = new TpvControls.MyTextBox();
        this.CountUpDown = new TpvControls.MyNumericUpDown();
        this.TypeComboBox = new TpvControls.MyComboBox();
        this.TypeLabel = new System.Windows.Forms.Label();
        this.AmountLabel = new System.Windows.Forms.Label();
        this.CountLabel = new System.Windows.Forms.Label();
        this.tabPage4 = new System.Windows.Forms.TabPage();
        this.lDlCislab = new System.Windows.Forms.Label();
        this.GroupsCheckBox = new PresentationControls.CheckBoxComboBox();
        this.ModeComboBox = new TpvControls.MyComboBox();
        this.ModeLabel = new System.Windows.Forms.Label();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.ExtraValueBox = new TpvControls.MyTextBox();
        this.lDlMaterCas = new System.Windows.Forms.Label();
        this.DescriptionBox = new TpvControls.MyTextBox();
        this.RatioBox = new TpvControls.MyTextBox();
        this.CommentBox = new TpvControls.MyTextBox();
        this.lDlMaterialRozmer = new System.Windows.Forms.Label();
        this.RatioUpDown = new TpvControls.MyNumericUpDown();
        this.lDlMaterial = new System.Windows.Forms.Label();
        this.lDlMater = new System.Windows.Forms.Label();
        this.lDlMaterialCislo = new System.Windows.Forms.Label();
        this.epAzLabel = new TpvControls.MylblGradient();
        this.tpvToolTipBase = new System.Windows.Forms.ToolTip(this.components);
        this.buttWaterManual = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReferenceUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PositionUpDown)).BeginInit();
        this.MainTabControl.SuspendLayout();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CountUpDown)).BeginInit();
        this.tabPage4.SuspendLayout();
        this.tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.RatioUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // HeaderBar
        // 
        this.HeaderBar.Size = new System.Drawing.Size(709, 34);
        // 
        // InfoLabel
        // 
        this.InfoLabel.Location = new System.Drawing.Point(233, 34);
        // 
        // TemplateComboBox
        // 
        this.TemplateComboBox.Location = new System.Drawing.Point(379, 31);
        this.TemplateComboBox.Size = new System.Drawing.Size(196, 21);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label1.Location = new System.Drawing.Point(16, 126);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(74, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = StringResolver.ResolveString(-1194247513);
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label2.Location = new System.Drawing.Point(16, 152);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(59, 13);
        this.label2.TabIndex = 0;
        this.label2.Text = StringResolver.ResolveString(-1194247164);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label3.Location = new System.Drawing.Point(16, 178);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(60, 13);
        this.label3.TabIndex = 0;
        this.label3.Text = StringResolver.ResolveString(-1194257381);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label4.Location = new System.Drawing.Point(16, 286);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(61, 13);
        this.label4.TabIndex = 0;
        this.label4.Text = StringResolver.ResolveString(-1194220508);
        this.label4.Visible = false;
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label12.Location = new System.Drawing.Point(16, 72);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(87, 13);
        this.label12.TabIndex = 0;
        this.label12.Text = "Poznamek_2";
        // 
        // butStorno
        // 
        this.butStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.butStorno.BackColor = System.Drawing.Color.Gainsboro;
        this.butStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.butStorno.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.butStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butStorno.ImageIndex = 1;
        this.butStorno.ImageList = this.imageList;
        this.butStorno.Location = new System.Drawing.Point(601, 433);
        this.butStorno.Name = "butStorno";
        this.butStorno.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.butStorno.Size = new System.Drawing.Size(101, 23);
        this.butStorno.TabIndex = 8;
        this.butStorno.Text = "S&torno";
        this.butStorno.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "iok.ico");
        this.imageList.Images.SetKeyName(1, "iOpakovat.ico");
        this.imageList.Images.SetKeyName(2, "copy.ico");
        this.imageList.Images.SetKeyName(3, "view.ico");
        this.imageList.Images.SetKeyName(4, "inew.ico");
        this.imageList.Images.SetKeyName(5, "iKalkulacka2.ico");
        this.imageList.Images.SetKeyName(6, "wAbC.ico");
        this.imageList.Images.SetKeyName(7, "shipH.ico");
        // 
        // butOKRec4
        // 
        this.butOKRec4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.butOKRec4.BackColor = System.Drawing.Color.Gainsboro;
        this.butOKRec4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.butOKRec4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butOKRec4.ImageIndex = 0;
        this.butOKRec4.ImageList = this.imageList;
        this.butOKRec4.Location = new System.Drawing.Point(601, 63);
        this.butOKRec4.Name = "butOKRec4";
        this.butOKRec4.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.butOKRec4.Size = new System.Drawing.Size(101, 23);
        this.butOKRec4.TabIndex = 7;
        this.butOKRec4.Text = "&OK";
        this.butOKRec4.Click += new System.EventHandler(this.OnPlaceholderClick);
        // 
        // QuantityUpDown
        // 
        this.QuantityUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.QuantityUpDown.Location = new System.Drawing.Point(162, 70);
        this.QuantityUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.QuantityUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.QuantityUpDown.Name = "upDownRec22";
        this.QuantityUpDown.Size = new System.Drawing.Size(196, 20);
        this.QuantityUpDown.TabIndex = 5;
        this.QuantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.QuantityUpDown.ThousandsSeparator = true;
        this.QuantityUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // ReferenceUpDown
        // 
        this.ReferenceUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.ReferenceUpDown.Location = new System.Drawing.Point(162, 284);
        this.ReferenceUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.ReferenceUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.ReferenceUpDown.Name = "upDownRec21";
        this.ReferenceUpDown.Size = new System.Drawing.Size(196, 20);
        this.ReferenceUpDown.TabIndex = 4;
        this.ReferenceUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ReferenceUpDown.ThousandsSeparator = true;
        this.ReferenceUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.ReferenceUpDown.Visible = false;
        // 
        // MinToleranceBox
        // 
        this.MinToleranceBox.BorderColor = System.Drawing.Color.Black;
        this.MinToleranceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MinToleranceBox.EnableNegativeNumber = false;
        this.MinToleranceBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.MinToleranceBox.Format = "";
        this.MinToleranceBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MinToleranceBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.MinToleranceBox.Location = new System.Drawing.Point(162, 176);
        this.MinToleranceBox.MaxDblValue = 1.7976931348623157E+308D;
        this.MinToleranceBox.MaxValue = 2147483647;
        this.MinToleranceBox.Name = StringResolver.ResolveString(-1194213028);
        this.MinToleranceBox.Size = new System.Drawing.Size(196, 20);
        this.MinToleranceBox.TabIndex = 25;
        this.MinToleranceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.MinToleranceBox.UseAsNumericTextBox = true;
        this.MinToleranceBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.MinToleranceBox.WaterMarkText = "";
        // 
        // MaxToleranceBox
        // 
        this.MaxToleranceBox.BorderColor = System.Drawing.Color.Black;
        this.MaxToleranceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MaxToleranceBox.EnableNegativeNumber = false;
        this.MaxToleranceBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.MaxToleranceBox.Format = "";
        this.MaxToleranceBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MaxToleranceBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.MaxToleranceBox.Location = new System.Drawing.Point(162, 150);
        this.MaxToleranceBox.MaxDblValue = 1.7976931348623157E+308D;
        this.MaxToleranceBox.MaxValue = 2147483647;
        this.MaxToleranceBox.Name = StringResolver.ResolveString(-1194220226);
        this.MaxToleranceBox.Size = new System.Drawing.Size(196, 20);
        this.MaxToleranceBox.TabIndex = 20;
        this.MaxToleranceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.MaxToleranceBox.UseAsNumericTextBox = true;
        this.MaxToleranceBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.MaxToleranceBox.WaterMarkText = "";
        // 
        // MainValueBox
        // 
        this.MainValueBox.BorderColor = System.Drawing.Color.Black;
        this.MainValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MainValueBox.EnableNegativeNumber = false;
        this.MainValueBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.MainValueBox.Format = "";
        this.MainValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MainValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.MainValueBox.Location = new System.Drawing.Point(162, 124);
        this.MainValueBox.MaxDblValue = 1.7976931348623157E+308D;
        this.MainValueBox.MaxValue = 2147483647;
        this.MainValueBox.Name = StringResolver.ResolveString(-1194213043);
        this.MainValueBox.Size = new System.Drawing.Size(196, 20);
        this.MainValueBox.TabIndex = 15;
        this.MainValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.MainValueBox.UseAsNumericTextBox = true;
        this.MainValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.MainValueBox.WaterMarkText = "";
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label8.Location = new System.Drawing.Point(16, 45);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(43, 13);
        this.label8.TabIndex = 0;
        this.label8.Text = "Počet m";
        // 
        // PositionUpDown
        // 
        this.PositionUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.PositionUpDown.Location = new System.Drawing.Point(162, 43);
        this.PositionUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.PositionUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.PositionUpDown.Name = "upDownRec3";
        this.PositionUpDown.Size = new System.Drawing.Size(196, 20);
        this.PositionUpDown.TabIndex = 0;
        this.PositionUpDown.Tag = "n0";
        this.PositionUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.PositionUpDown.ThousandsSeparator = true;
        this.PositionUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // NoteBox
        // 
        this.NoteBox.BorderColor = System.Drawing.Color.Black;
        this.NoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NoteBox.EnableNegativeNumber = false;
        this.NoteBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.NoteBox.Format = "";
        this.NoteBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.NoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.NoteBox.Location = new System.Drawing.Point(162, 202);
        this.NoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.NoteBox.MaxValue = 2147483647;
        this.NoteBox.Multiline = true;
        this.NoteBox.Name = "txtDm";
        this.NoteBox.Size = new System.Drawing.Size(196, 44);
        this.NoteBox.TabIndex = 30;
        this.NoteBox.UseAsNumericTextBox = false;
        this.NoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NoteBox.WaterMarkText = "";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.label10.Location = new System.Drawing.Point(16, 207);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(57, 13);
        this.label10.TabIndex = 0;
        this.label10.Text = "Poznámky";
        // 
        // HiddenCheckBox
        // 
        this.HiddenCheckBox.AutoSize = true;
        this.HiddenCheckBox.Location = new System.Drawing.Point(601, 354);
        this.HiddenCheckBox.Name = "checkBoxRec1";
        this.HiddenCheckBox.Size = new System.Drawing.Size(51, 17);
        this.HiddenCheckBox.TabIndex = 40;
        this.HiddenCheckBox.Text = "&All";
        this.HiddenCheckBox.UseVisualStyleBackColor = true;
        this.HiddenCheckBox.Visible = false;
        // 
        // butM3
        // 
        this.butM3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.butM3.BackColor = System.Drawing.Color.Gainsboro;
        this.butM3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.butM3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butM3.ImageIndex = 0;
        this.butM3.Location = new System.Drawing.Point(601, 92);
        this.butM3.Name = "butM3";
        this.butM3.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.butM3.Size = new System.Drawing.Size(101, 23);
        this.butM3.TabIndex = 39;
        this.butM3.Text = "M3 Kalkulačka";
        this.butM3.Click += new System.EventHandler(this.butOKAll_Click);
        // 
        // MainTabControl
        // 
        this.MainTabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.MainTabControl.Controls.Add(this.tabPage1);
        this.MainTabControl.Controls.Add(this.tabPage4);
        this.MainTabControl.Controls.Add(this.tabPage2);
        this.MainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.MainTabControl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.MainTabControl.ItemSize = new System.Drawing.Size(27, 200);
        this.MainTabControl.Location = new System.Drawing.Point(9, 61);
        this.MainTabControl.Multiline = true;
        this.MainTabControl.Name = "tabControl2";
        this.MainTabControl.SelectedIndex = 0;
        this.MainTabControl.Size = new System.Drawing.Size(583, 397);
        this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.MainTabControl.TabIndex = 41;
        this.MainTabControl.ZarovnaniTextu = TpvControls.TextAlign.Left;
        this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage1.Controls.Add(this.OptionCheckBox);
        this.tabPage1.Controls.Add(this.CalculatorButton);
        this.tabPage1.Controls.Add(this.labelgeneral);
        this.tabPage1.Controls.Add(this.TemplateGroupsBox);
        this.tabPage1.Controls.Add(this.NotesBox);
        this.tabPage1.Controls.Add(this.NotesLabel);
        this.tabPage1.Controls.Add(this.AmountBox);
        this.tabPage1.Controls.Add(this.CountUpDown);
        this.tabPage1.Controls.Add(this.TypeComboBox);
        this.tabPage1.Controls.Add(this.TypeLabel);
        this.tabPage1.Controls.Add(this.AmountLabel);
        this.tabPage1.Controls.Add(this.CountLabel);
        this.tabPage1.Location = new System.Drawing.Point(204, 4);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(375, 389);
        this.tabPage1.TabIndex = 2;
        this.tabPage1.Tag = StringResolver.ResolveString(-1194251288);
        this.tabPage1.Text = StringResolver.ResolveString(-1194251288);
        // 
        // OptionCheckBox
        // 
        this.OptionCheckBox.AutoSize = true;
        this.OptionCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.OptionCheckBox.Location = new System.Drawing.Point(175, 173);
        this.OptionCheckBox.Name = StringResolver.ResolveString(-1194248312);
        this.OptionCheckBox.Size = new System.Drawing.Size(164, 17);
        this.OptionCheckBox.TabIndex = 47;
        this.OptionCheckBox.Text = StringResolver.ResolveString(-1194248259);
        this.OptionCheckBox.UseVisualStyleBackColor = true;
        // 
        // CalculatorButton
        // 
        this.CalculatorButton.BackColor = System.Drawing.Color.Gainsboro;
        this.CalculatorButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.CalculatorButton.ImageIndex = 5;
        this.CalculatorButton.ImageList = this.imageList;
        this.CalculatorButton.Location = new System.Drawing.Point(148, 107);
        this.CalculatorButton.Name = StringResolver.ResolveString(-1194248590);
        this.CalculatorButton.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.CalculatorButton.Size = new System.Drawing.Size(21, 21);
        this.CalculatorButton.TabIndex = 142;
        this.CalculatorButton.TabStop = false;
        this.CalculatorButton.Click += new System.EventHandler(this.butM3_Click);
        // 
        // labelgeneral
        // 
        this.labelgeneral.AutoSize = true;
        this.labelgeneral.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.labelgeneral.Location = new System.Drawing.Point(18, 195);
        this.labelgeneral.Name = "labelgeneral";
        this.labelgeneral.Size = new System.Drawing.Size(137, 13);
        this.labelgeneral.TabIndex = 141;
        this.labelgeneral.Text = StringResolver.ResolveString(-1194248487);
        // 
        // TemplateGroupsBox
        // 
        this.TemplateGroupsBox.BorderColor = System.Drawing.Color.Black;
        this.TemplateGroupsBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.TemplateGroupsBox.CheckBoxProperties = checkBoxProperties1;
        this.TemplateGroupsBox.CrossDisabled = false;
        this.TemplateGroupsBox.DisplayMemberSingleItem = "";
        this.TemplateGroupsBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.TemplateGroupsBox.FormattingEnabled = true;
        this.TemplateGroupsBox.Location = new System.Drawing.Point(21, 211);
        this.TemplateGroupsBox.Name = "cboEanHm";
        this.TemplateGroupsBox.Size = new System.Drawing.Size(338, 21);
        this.TemplateGroupsBox.TabIndex = 140;
        this.TemplateGroupsBox.Tag = "checkcombo";
        // 
        // NotesBox
        // 
        this.NotesBox.BorderColor = System.Drawing.Color.Black;
        this.NotesBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NotesBox.EnableNegativeNumber = false;
        this.NotesBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.NotesBox.Format = "";
        this.NotesBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.NotesBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.NotesBox.Location = new System.Drawing.Point(175, 133);
        this.NotesBox.MaxDblValue = 1.7976931348623157E+308D;
        this.NotesBox.MaxValue = 2147483647;
        this.NotesBox.Multiline = true;
        this.NotesBox.Name = StringResolver.ResolveString(-1194212830);
        this.NotesBox.Size = new System.Drawing.Size(184, 34);
        this.NotesBox.TabIndex = 46;
        this.NotesBox.UseAsNumericTextBox = false;
        this.NotesBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NotesBox.WaterMarkText = "";
        // 
        // NotesLabel
        // 
        this.NotesLabel.AutoSize = true;
        this.NotesLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.NotesLabel.Location = new System.Drawing.Point(18, 135);
        this.NotesLabel.Name = StringResolver.ResolveString(-1194261780);
        this.NotesLabel.Size = new System.Drawing.Size(57, 13);
        this.NotesLabel.TabIndex = 47;
        this.NotesLabel.Text = "Poznámky";
        // 
        // AmountBox
        // 
        this.AmountBox.BorderColor = System.Drawing.Color.Black;
        this.AmountBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.AmountBox.EnableNegativeNumber = false;
        this.AmountBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AmountBox.Format = "";
        this.AmountBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.AmountBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.AmountBox.Location = new System.Drawing.Point(175, 107);
        this.AmountBox.MaxDblValue = 1.7976931348623157E+308D;
        this.AmountBox.MaxValue = 2147483647;
        this.AmountBox.Name = StringResolver.ResolveString(-1194248879);
        this.AmountBox.Size = new System.Drawing.Size(184, 20);
        this.AmountBox.TabIndex = 20;
        this.AmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.AmountBox.UseAsNumericTextBox = true;
        this.AmountBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.AmountBox.WaterMarkText = "";
        // 
        // CountUpDown
        // 
        this.CountUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.CountUpDown.Location = new System.Drawing.Point(175, 81);
        this.CountUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.CountUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.CountUpDown.Name = StringResolver.ResolveString(-1194247636);
        this.CountUpDown.Size = new System.Drawing.Size(184, 20);
        this.CountUpDown.TabIndex = 17;
        this.CountUpDown.Tag = "n0";
        this.CountUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.CountUpDown.ThousandsSeparator = true;
        this.CountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // TypeComboBox
        // 
        this.TypeComboBox.BorderColor = System.Drawing.Color.Black;
        this.TypeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.TypeComboBox.CrossDisabled = false;
        this.TypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.TypeComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.TypeComboBox.FormattingEnabled = true;
        this.TypeComboBox.Location = new System.Drawing.Point(21, 52);
        this.TypeComboBox.Name = StringResolver.ResolveString(-1194248863);
        this.TypeComboBox.Size = new System.Drawing.Size(338, 21);
        this.TypeComboBox.TabIndex = 16;
        // 
        // TypeLabel
        // 
        this.TypeLabel.AutoSize = true;
        this.TypeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.TypeLabel.Location = new System.Drawing.Point(18, 29);
        this.TypeLabel.Name = StringResolver.ResolveString(-1194248944);
        this.TypeLabel.Size = new System.Drawing.Size(100, 13);
        this.TypeLabel.TabIndex = 18;
        this.TypeLabel.Text = StringResolver.ResolveString(-1194212658);
        // 
        // AmountLabel
        // 
        this.AmountLabel.AutoSize = true;
        this.AmountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.AmountLabel.Location = new System.Drawing.Point(18, 111);
        this.AmountLabel.Name = StringResolver.ResolveString(-1194231667);
        this.AmountLabel.Size = new System.Drawing.Size(94, 13);
        this.AmountLabel.TabIndex = 19;
        this.AmountLabel.Text = StringResolver.ResolveString(-1194248751);
        // 
        // CountLabel
        // 
        this.CountLabel.AutoSize = true;
        this.CountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.CountLabel.Location = new System.Drawing.Point(18, 83);
        this.CountLabel.Name = StringResolver.ResolveString(-1194230969);
        this.CountLabel.Size = new System.Drawing.Size(71, 13);
        this.CountLabel.TabIndex = 19;
        this.CountLabel.Text = StringResolver.ResolveString(-1194212635);
        // 
        // tabPage4
        // 
        this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage4.Controls.Add(this.buttWaterManual);
        this.tabPage4.Controls.Add(this.lDlCislab);
        this.tabPage4.Controls.Add(this.GroupsCheckBox);
        this.tabPage4.Controls.Add(this.ModeComboBox);
        this.tabPage4.Controls.Add(this.PositionUpDown);
        this.tabPage4.Controls.Add(this.label1);
        this.tabPage4.Controls.Add(this.label2);
        this.tabPage4.Controls.Add(this.NoteBox);
        this.tabPage4.Controls.Add(this.label3);
        this.tabPage4.Controls.Add(this.label4);
        this.tabPage4.Controls.Add(this.ModeLabel);
        this.tabPage4.Controls.Add(this.label12);
        this.tabPage4.Controls.Add(this.label10);
        this.tabPage4.Controls.Add(this.QuantityUpDown);
        this.tabPage4.Controls.Add(this.label8);
        this.tabPage4.Controls.Add(this.ReferenceUpDown);
        this.tabPage4.Controls.Add(this.MainValueBox);
        this.tabPage4.Controls.Add(this.MinToleranceBox);
        this.tabPage4.Controls.Add(this.MaxToleranceBox);
        this.tabPage4.Location = new System.Drawing.Point(204, 4);
        this.tabPage4.Name = "tabPage4";
        this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage4.Size = new System.Drawing.Size(375, 389);
        this.tabPage4.TabIndex = 0;
        this.tabPage4.Tag = StringResolver.ResolveString(-1194218014);
        this.tabPage4.Text = "Формат";
        // 
        // lDlCislab
        // 
        this.lDlCislab.AutoSize = true;
        this.lDlCislab.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.lDlCislab.Location = new System.Drawing.Point(16, 241);
        this.lDlCislab.Name = "lDlCislab";
        this.lDlCislab.Size = new System.Drawing.Size(137, 13);
        this.lDlCislab.TabIndex = 137;
        this.lDlCislab.Text = StringResolver.ResolveString(-1194248487);
        // 
        // GroupsCheckBox
        // 
        this.GroupsCheckBox.BorderColor = System.Drawing.Color.Black;
        this.GroupsCheckBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.GroupsCheckBox.CheckBoxProperties = checkBoxProperties2;
        this.GroupsCheckBox.CrossDisabled = false;
        this.GroupsCheckBox.DisplayMemberSingleItem = "";
        this.GroupsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.GroupsCheckBox.FormattingEnabled = true;
        this.GroupsCheckBox.Location = new System.Drawing.Point(19, 257);
        this.GroupsCheckBox.Name = "cboPojHm";
        this.GroupsCheckBox.Size = new System.Drawing.Size(339, 21);
        this.GroupsCheckBox.TabIndex = 136;
        this.GroupsCheckBox.Tag = "checkcombo";
        // 
        // ModeComboBox
        // 
        this.ModeComboBox.BorderColor = System.Drawing.Color.Black;
        this.ModeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.ModeComboBox.CrossDisabled = false;
        this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ModeComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.ModeComboBox.FormattingEnabled = true;
        this.ModeComboBox.Location = new System.Drawing.Point(162, 97);
        this.ModeComboBox.Name = "cboLisHm";
        this.ModeComboBox.Size = new System.Drawing.Size(196, 21);
        this.ModeComboBox.TabIndex = 10;
        // 
        // ModeLabel
        // 
        this.ModeLabel.AutoSize = true;
        this.ModeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.ModeLabel.Location = new System.Drawing.Point(16, 100);
        this.ModeLabel.Name = StringResolver.ResolveString(-1194230956);
        this.ModeLabel.Size = new System.Drawing.Size(72, 13);
        this.ModeLabel.TabIndex = 0;
        this.ModeLabel.Text = StringResolver.ResolveString(-1194218390);
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage2.Controls.Add(this.ExtraValueBox);
        this.tabPage2.Controls.Add(this.lDlMaterCas);
        this.tabPage2.Controls.Add(this.DescriptionBox);
        this.tabPage2.Controls.Add(this.RatioBox);
        this.tabPage2.Controls.Add(this.CommentBox);
        this.tabPage2.Controls.Add(this.lDlMaterialRozmer);
        this.tabPage2.Controls.Add(this.RatioUpDown);
        this.tabPage2.Controls.Add(this.lDlMaterial);
        this.tabPage2.Controls.Add(this.lDlMater);
        this.tabPage2.Controls.Add(this.lDlMaterialCislo);
        this.tabPage2.Location = new System.Drawing.Point(204, 4);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(375, 389);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Tag = StringResolver.ResolveString(-1194251880);
        this.tabPage2.Text = "BPH_HMD";
        // 
        // ExtraValueBox
        // 
        this.ExtraValueBox.BorderColor = System.Drawing.Color.Black;
        this.ExtraValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ExtraValueBox.EnableNegativeNumber = true;
        this.ExtraValueBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.ExtraValueBox.Format = "";
        this.ExtraValueBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ExtraValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.ExtraValueBox.Location = new System.Drawing.Point(162, 144);
        this.ExtraValueBox.MaxDblValue = 1.7976931348623157E+308D;
        this.ExtraValueBox.MaxValue = 2147483647;
        this.ExtraValueBox.Name = "txtWatermarkCas";
        this.ExtraValueBox.Size = new System.Drawing.Size(196, 20);
        this.ExtraValueBox.TabIndex = 80;
        this.ExtraValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ExtraValueBox.UseAsNumericTextBox = true;
        this.ExtraValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ExtraValueBox.WaterMarkText = "";
        // 
        // lDlMaterCas
        // 
        this.lDlMaterCas.AutoSize = true;
        this.lDlMaterCas.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.lDlMaterCas.Location = new System.Drawing.Point(21, 144);
        this.lDlMaterCas.Name = "lDlMaterCas";
        this.lDlMaterCas.Size = new System.Drawing.Size(78, 13);
        this.lDlMaterCas.TabIndex = 94;
        this.lDlMaterCas.Text = "__Cas_m3";
        // 
        // DescriptionBox
        // 
        this.DescriptionBox.BorderColor = System.Drawing.Color.Black;
        this.DescriptionBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.DescriptionBox.EnableNegativeNumber = false;
        this.DescriptionBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.DescriptionBox.Format = "";
        this.DescriptionBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.DescriptionBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.DescriptionBox.Location = new System.Drawing.Point(162, 170);
        this.DescriptionBox.MaxDblValue = 1.7976931348623157E+308D;
        this.DescriptionBox.MaxValue = 2147483647;
        this.DescriptionBox.Multiline = true;
        this.DescriptionBox.Name = StringResolver.ResolveString(-1194260881);
        this.DescriptionBox.Size = new System.Drawing.Size(196, 41);
        this.DescriptionBox.TabIndex = 81;
        this.DescriptionBox.UseAsNumericTextBox = false;
        this.DescriptionBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.DescriptionBox.WaterMarkText = "";
        // 
        // RatioBox
        // 
        this.RatioBox.BorderColor = System.Drawing.Color.Black;
        this.RatioBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.RatioBox.EnableNegativeNumber = true;
        this.RatioBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.RatioBox.Format = "";
        this.RatioBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.RatioBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.RatioBox.Location = new System.Drawing.Point(162, 118);
        this.RatioBox.MaxDblValue = 1.7976931348623157E+308D;
        this.RatioBox.MaxValue = 2147483647;
        this.RatioBox.Name = "textWatermarkCislo";
        this.RatioBox.Size = new System.Drawing.Size(196, 20);
        this.RatioBox.TabIndex = 79;
        this.RatioBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.RatioBox.UseAsNumericTextBox = true;
        this.RatioBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.RatioBox.WaterMarkText = "";
        // 
        // CommentBox
        // 
        this.CommentBox.BorderColor = System.Drawing.Color.Black;
        this.CommentBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.CommentBox.EnableNegativeNumber = false;
        this.CommentBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.CommentBox.Format = "";
        this.CommentBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.CommentBox.InputType = TpvControls.MyTextBox.InputTypeEnum.DECIMAL;
        this.CommentBox.Location = new System.Drawing.Point(162, 71);
        this.CommentBox.MaxDblValue = 1.7976931348623157E+308D;
        this.CommentBox.MaxValue = 2147483647;
        this.CommentBox.Multiline = true;
        this.CommentBox.Name = "txtWatermarkDpKod";
        this.CommentBox.Size = new System.Drawing.Size(196, 41);
        this.CommentBox.TabIndex = 78;
        this.CommentBox.UseAsNumericTextBox = false;
        this.CommentBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.CommentBox.WaterMarkText = "";
        // 
        // lDlMaterialRozmer
        // 
        this.lDlMaterialRozmer.AutoSize = true;
        this.lDlMaterialRozmer.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.lDlMaterialRozmer.Location = new System.Drawing.Point(21, 170);
        this.lDlMaterialRozmer.Name = "lDlMaterialRozmer";
        this.lDlMaterialRozmer.Size = new System.Drawing.Size(57, 13);
        this.lDlMaterialRozmer.TabIndex = 83;
        this.lDlMaterialRozmer.Text = "Poznámky";
        // 
        // RatioUpDown
        // 
        this.RatioUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.RatioUpDown.Location = new System.Drawing.Point(162, 43);
        this.RatioUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.RatioUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.RatioUpDown.Name = "upDownWater";
        this.RatioUpDown.Size = new System.Drawing.Size(196, 20);
        this.RatioUpDown.TabIndex = 77;
        this.RatioUpDown.Tag = "n0";
        this.RatioUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.RatioUpDown.ThousandsSeparator = true;
        this.RatioUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // lDlMaterial
        // 
        this.lDlMaterial.AutoSize = true;
        this.lDlMaterial.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.lDlMaterial.Location = new System.Drawing.Point(21, 118);
        this.lDlMaterial.Name = "lDlMaterial";
        this.lDlMaterial.Size = new System.Drawing.Size(107, 13);
        this.lDlMaterial.TabIndex = 84;
        this.lDlMaterial.Text = "__Количество";
        // 
        // lDlMater
        // 
        this.lDlMater.AutoSize = true;
        this.lDlMater.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.lDlMater.Location = new System.Drawing.Point(21, 71);
        this.lDlMater.Name = "lDlMater";
        this.lDlMater.Size = new System.Drawing.Size(70, 13);
        this.lDlMater.TabIndex = 81;
        this.lDlMater.Text = "__Отправить в долю";
        // 
        // lDlMaterialCislo
        // 
        this.lDlMaterialCislo.AutoSize = true;
        this.lDlMaterialCislo.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.lDlMaterialCislo.Location = new System.Drawing.Point(21, 45);
        this.lDlMaterialCislo.Name = "lDlMaterialCislo";
        this.lDlMaterialCislo.Size = new System.Drawing.Size(68, 13);
        this.lDlMaterialCislo.TabIndex = 82;
        this.lDlMaterialCislo.Text = "__Qty_Cislo";
        // 
        // epAzLabel
        // 
        this.epAzLabel.Barva1 = System.Drawing.Color.Black;
        this.epAzLabel.Barva2 = System.Drawing.Color.Black;
        this.epAzLabel.BarvaPera = System.Drawing.Color.Black;
        this.epAzLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.epAzLabel.ForeColor = System.Drawing.Color.White;
        this.epAzLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.epAzLabel.Location = new System.Drawing.Point(218, 61);
        this.epAzLabel.Name = "epAzLabel";
        this.epAzLabel.Size = new System.Drawing.Size(372, 29);
        this.epAzLabel.TabIndex = 42;
        this.epAzLabel.Text = "laExcelLabel";
        this.epAzLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // buttWaterManual
        // 
        this.buttWaterManual.BackColor = System.Drawing.Color.Gainsboro;
        this.buttWaterManual.ImageIndex = 7;
        this.buttWaterManual.ImageList = this.imageList;
        this.buttWaterManual.Location = new System.Drawing.Point(132, 162);
        this.buttWaterManual.Name = "buttWaterManual";
        this.buttWaterManual.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.buttWaterManual.Size = new System.Drawing.Size(21, 21);
        this.buttWaterManual.TabIndex = 139;
        this.tpvToolTipBase.SetToolTip(this.buttWaterManual, "Ручное заполнение");
        this.buttWaterManual.Click += new System.EventHandler(this.buttWaterManual_Click);
        // 
        // RecordEditForm
        // 
        this.AcceptButton = this.butOKRec4;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.butStorno;
        this.ClientSize = new System.Drawing.Size(709, 461);
        this.Controls.Add(this.epAzLabel);
        this.Controls.Add(this.MainTabControl);
        this.Controls.Add(this.HiddenCheckBox);
        this.Controls.Add(this.butM3);
        this.Controls.Add(this.butStorno);
        this.Controls.Add(this.butOKRec4);
        this.Name = StringResolver.ResolveString(-1194115188);
        this.Text = "Формат";
        this.Load += new System.EventHandler(this.dk_Load);
        this.Controls.SetChildIndex(this.butOKRec4, 0);
        this.Controls.SetChildIndex(this.butStorno, 0);
        this.Controls.SetChildIndex(this.butM3, 0);
        this.Controls.SetChildIndex(this.HiddenCheckBox, 0);
        this.Controls.SetChildIndex(this.MainTabControl, 0);
        this.Controls.SetChildIndex(this.epAzLabel, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        ((System.ComponentModel.ISupportInitialize)(this.QuantityUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ReferenceUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PositionUpDown)).EndInit();
        this.MainTabControl.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CountUpDown)).EndInit();
        this.tabPage4.ResumeLayout(false);
        this.tabPage4.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.RatioUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label12;
    private MyButton butOKRec4;
    private MyButton butStorno;
    private ImageList imageList;
    private ErrorProvider errorProvider1;
    private Label label8;
    internal MyTextBox MainValueBox;
    internal MyTextBoxTol MaxToleranceBox;
    internal MyTextBoxTol MinToleranceBox;
    internal MyNumericUpDown ReferenceUpDown;
    internal MyNumericUpDown QuantityUpDown;
    internal MyNumericUpDown PositionUpDown;
    private Label label10;
    internal MyTextBox NoteBox;
    /// <summary>
    /// Public so the caller can read it after the dialog closes; butOKAll_Click uses it as a flag
    /// that only it sets.
    /// </summary>
    public CheckBox HiddenCheckBox;
    private MyButton butM3;
    private TabPage tabPage4;
    private TabPage tabPage2;
    public MyTextBox DescriptionBox;
    public MyTextBox RatioBox;
    public MyTextBox CommentBox;
    private Label lDlMaterialRozmer;
    public MyNumericUpDown RatioUpDown;
    private Label lDlMaterial;
    private Label lDlMater;
    private Label lDlMaterialCislo;
    public MyTabControl MainTabControl;
    private MylblGradient epAzLabel;
    public MyTextBox ExtraValueBox;
    private Label lDlMaterCas;
    private Label ModeLabel;
    internal MyComboBox ModeComboBox;
    private Label lDlCislab;
    internal PresentationControls.CheckBoxComboBox GroupsCheckBox;
    private ToolTip tpvToolTipBase;
    private TabPage tabPage1;
    private CheckBox OptionCheckBox;
    private MyButton CalculatorButton;
    private Label labelgeneral;
    internal PresentationControls.CheckBoxComboBox TemplateGroupsBox;
    public MyTextBox NotesBox;
    private Label NotesLabel;
    public MyTextBox AmountBox;
    public MyNumericUpDown CountUpDown;
    public MyComboBox TypeComboBox;
    private Label TypeLabel;
    private Label AmountLabel;
    private Label CountLabel;
    private MyButton buttWaterManual;
    #region Variable
    /// <summary>
    /// Holds the limit query result; only row 0 is ever read.
    /// </summary>
    private DataTable data_Material;
    #endregion
    #region // Po zobrazeni
    /// <summary>
    /// The order matters: the limits must be read before the watermarks are set, the combo items
    /// must exist before load_From_Link selects indexes in them, and the tabs must be built before
    /// they are styled, filled or hooked.
    /// </summary>
    private void dk_Load(object sender, EventArgs e)
    {
        // The same 55 is passed to Calculator.BuildTabs and to FilteredGridForm, so all three must
        // stay equal.
        CurrentTypeId = 55;
        if (AppSettings.App_ZarovnaniZal == 1) this.MainTabControl.ZarovnaniTextu = TextAlign.Right;
        if (SelectedRow != null) HeaderBar.Text = Translate.LngM("ITitle3", "KTitle2");
        Text = HeaderBar.Text;
        epAzLabel.Text = MainTabControl.TabPages[MainTabControl.SelectedIndex].Text;

        AdoSQLite ado = new AdoSQLite();
        ado.SetQuery = "SELECT wK_Hm_Min_Mnozstvi_m2, wK_Hm_Min_Delka_m, wK_Hm_Min_Mnozstvi_m3, wK_Hm_Min_Delka_m3 " +
            "FROM [Hm_List] WHERE Id_Hm_List = :IID";
        ado.AddParameter("IID", iBase);
        data_Material = ado.ReturnDataTable();
        MainValueBox.Text = sean;
        // At least one matching row is required: Rows[0] on an empty table throws, and so does
        // double.Parse on a value that is not a number.
        dWatermarkArea = double.Parse(data_Material.Rows[0][0].ToString());
        dWatermarkWeight = double.Parse(data_Material.Rows[0][2].ToString());
        dWatermarkCircuit = double.Parse(data_Material.Rows[0][1].ToString());
        // A watermark is shown only for a positive limit, e.g. an area limit of 12.5 is formatted
        // into MainValueBox's hint, while 0 leaves the hint empty.
        if (dWatermarkArea > 0)
        {
            MainValueBox.WaterMarkText = string.Format(Translate.LngM(StringResolver.ResolveString(-1194316141), StringResolver.ResolveString(-1194316152)), dWatermarkArea);
        }
        if (dWatermarkWeight > 0)
        {
            MaxToleranceBox.WaterMarkText = string.Format(Translate.LngM(StringResolver.ResolveString(-1194316114), StringResolver.ResolveString(-1194316453)), dWatermarkWeight);
        }
        if (dWatermarkCircuit > 0)
        {
            MinToleranceBox.WaterMarkText = string.Format(Translate.LngM(StringResolver.ResolveString(-1194115157), StringResolver.ResolveString(-1194115168)), dWatermarkCircuit);
        }

        ModeComboBox.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194218018), StringResolver.ResolveString(-1194218037)));
        ModeComboBox.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194218044), StringResolver.ResolveString(-1194217999)));
        // This is the default for new records; in edit mode load_From_Link overwrites it with the
        // stored index.
        ModeComboBox.SelectedIndex = 0;

        ado = new AdoSQLite();
        ado.SetQuery = "SELECT Id_EAN_HM, name, Type, wZobrazPoznamku FROM [EAN_HM] WHERE wType = :wTYPE";
        ado.AddParameter("wTYPE", 6);
        DataTable dBase = ado.ReturnDataTable();
        // ValueMember and DisplayMember are set before DataSource so the binding uses these
        // columns from the first bind.
        TypeComboBox.ValueMember = "Id_EAN_HM";
        TypeComboBox.DisplayMember = "name";
        TypeComboBox.DataSource = dBase;

        Calculator.BuildTabs(-1, 55, MainTabControl);
        AddCorrectionButtons(MainTabControl);
        ApplyNumericDecimals(MainTabControl);
        ConfigureOperationTemplates(MainTabControl);
        // With a row, the tab matching its type is selected and filled, and Calculator fills its
        // own tabs from the same type cell; without one, the previously saved tab index is
        // restored.
        if (SelectedRow != null)
        {
            TabControlStyler.StyleTabControl(MainTabControl);
            load_From_Link(true);
            if (Calculator.ItemCount > 0) Calculator.FillTabFromRow(SelectedRow, StringResolver.ResolveString(-1194198569));
        }
        else
        {
            MainTabControl.SelectedIndex = TemplateStore.SelectedIndex(1);
        }
        HookNumericBoxes();

        Pismo.ZmenaPisma(this);
        LayoutHeaderTab(MainTabControl, epAzLabel);
        butOKRec4.Font = new Font(butOKRec4.Font.FontFamily, butOKRec4.Font.SizeInPoints, FontStyle.Bold);
        butM3.Font = new Font(butM3.Font.FontFamily, butM3.Font.SizeInPoints, FontStyle.Bold);
        butStorno.Font = new Font(butStorno.Font.FontFamily, butStorno.Font.SizeInPoints, FontStyle.Bold);

        // Left-aligned tabs with ItemSize 27×200 take 200 pixels per column, so a second column of
        // tabs widens both the form and the tab control by 200, e.g. 709 to 909.
        if (MainTabControl.RowCount == 2)
        {
            this.Width += MainTabControl.ItemSize.Height;
            MainTabControl.Width += MainTabControl.ItemSize.Height;
        }
    }
    #endregion

    #region // Nacteni
    /// <summary>
    /// The tab is chosen by comparing each tab's Tag with the row's type cell, and the loop stops
    /// at the first match. Only the branch for that type copies values; a type matching none of the
    /// three leaves the fields as they are.
    /// </summary>
    protected override void load_From_Link(bool NakopirovatCopy = true)
    {
        string sType = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();
        for (int i = 0; i < MainTabControl.TabPages.Count; i++)
        {
            if (MainTabControl.TabPages[i].Tag.ToString() == sType)
            {
                MainTabControl.SelectedIndex = i;
                break;
            }
        }

        if (sType == StringResolver.ResolveString(-1194251288))
        {
            ValueHelpers.NactiZXML(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString(), MainTabControl);
            ValueHelpers.SetValueToNumericUpDown(CountUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            NotesBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);

            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != "")
                CheckBoxCbo.CheckItemsCheckBoxComboBox(TemplateGroupsBox, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
        }
        else if (sType == StringResolver.ResolveString(-1194218014))
        {
            ValueHelpers.SetValueToNumericUpDown(PositionUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            QuantityUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194117554)].FormattedValue.ToString());
            // The cell must hold 0 or 1, since ModeComboBox has exactly two items.
            ModeComboBox.SelectedIndex = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194117145)].FormattedValue.ToString());
            MinToleranceBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194198556)].FormattedValue.ToString();
            MaxToleranceBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194213142)].FormattedValue.ToString();
            MainValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194318586)].FormattedValue.ToString();
            NoteBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != "")
                CheckBoxCbo.CheckItemsCheckBoxComboBox(GroupsCheckBox, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
        }
        else if (sType == StringResolver.ResolveString(-1194251880))
        {
            ValueHelpers.SetValueToNumericUpDown(RatioUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            // The stored total is divided by the count to show a per-unit value, e.g. a stored 12
            // with RatioUpDown at 4 shows "3". RatioUpDown's minimum of 1 keeps the divisor at 1
            // or above.
            double Cislo = double.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (double)RatioUpDown.Value;
            RatioBox.Text = Cislo.ToString();
            ExtraValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
            CommentBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250655)].FormattedValue.ToString();
            DescriptionBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
        }
    }
    #endregion

    #region // Ok Click
    /// <summary>
    /// Kliknuto na ok
    /// </summary>
    protected override void OnPlaceholderClick(object sender, System.EventArgs e)
    {
        // Validation may leave the dialog open; in that case DialogResult stays unchanged, which
        // butOKAll_Click relies on.
        if (hm_Cont())
        {
            // When Calculator.ItemCount is positive, Calculator.ValidateCurrentTab can still stop the dialog from
            // closing after the form's own checks have passed.
            if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab()) return;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
    private void butOKAll_Click(object sender, EventArgs e)
    {
        // The flag is set before the shared OK path runs, so callers reading HiddenCheckBox can
        // tell this button from the plain OK. It is cleared again when validation fails.
        HiddenCheckBox.Checked = true;
        OnPlaceholderClick(null, null);
        if (DialogResult != DialogResult.OK)
        {
            HiddenCheckBox.Checked = false;
        }
    }
    /// <summary>
    /// Only the selected tab is checked. Old error icons are cleared first, and every failing field
    /// is marked instead of stopping at the first one. The result is true only when the count stays
    /// 0.
    /// </summary>
    private bool hm_Cont()
    {
        string tabTag = ValueHelpers.NullSafeToString(MainTabControl.SelectedTab.Tag);
        errorProvider1.Clear();
        int errorCount = 0;
        if (tabTag == StringResolver.ResolveString(-1194251288))
        {
            if (TypeComboBox.SelectedIndex == -1)
            {
                errorProvider1.SetError(TypeComboBox, Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
                errorCount++;
            }
            decimal count = CountUpDown.Value;
            if (!ValueHelpers.IsDouble(count.ToString()))
            {
                errorProvider1.SetError(CountUpDown, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(AmountBox.Text))
            {
                errorProvider1.SetError(AmountBox, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errorCount++;
            }
        }
        else if (tabTag == StringResolver.ResolveString(-1194218014))
        {
            // A Cislo of exactly -1 is taken as "no valid number" and reported before the limit
            // test.
            if (MinToleranceBox.Cislo == -1d)
            {
                errorProvider1.SetError(MinToleranceBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            else if (MinToleranceBox.Cislo > dWatermarkCircuit && dWatermarkCircuit != 0)
            {
                errorProvider1.SetError(MinToleranceBox, string.Format(Translate.LngM(StringResolver.ResolveString(-1194316442), StringResolver.ResolveString(-1194316525)), dWatermarkCircuit));
                errorCount++;
            }
            if (MaxToleranceBox.Cislo == -1d)
            {
                errorProvider1.SetError(MaxToleranceBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            else if (MaxToleranceBox.Cislo > dWatermarkWeight && dWatermarkWeight != 0)
            {
                errorProvider1.SetError(MaxToleranceBox, string.Format(Translate.LngM(StringResolver.ResolveString(-1194316114), StringResolver.ResolveString(-1194316453)), dWatermarkWeight));
                errorCount++;
            }
            // MainValueBox is checked through its text, unlike the two tolerance boxes, which use
            // Cislo.
            if (!ValueHelpers.IsDouble(MainValueBox.Text))
            {
                errorProvider1.SetError(MainValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            else if (double.Parse(MainValueBox.Text) > dWatermarkArea && dWatermarkArea != 0)
            {
                errorProvider1.SetError(MainValueBox, string.Format(Translate.LngM(StringResolver.ResolveString(-1194115481), StringResolver.ResolveString(-1194316496)), dWatermarkArea));
                errorCount++;
            }

            // Nová kontrola minimální tloušťka
            if (errorCount == 0)
            {
                // This query runs only after all earlier checks pass, so both Cislo values are
                // valid here. It re-reads min_thickness for the same iBase, and an empty or
                // non-numeric answer makes double.Parse throw.
                AdoSQLite idb = new AdoSQLite();
                idb.SetQuery = "SELECT min_thickness FROM [Hm_List] WHERE Id_Hm_List = :wID_MATERIAL";
                idb.AddParameter("wID_MATERIAL", iBase);
                double dBase = double.Parse(idb.ReturnOneValue());

                // Both values are divided by 100 and multiplied, e.g. 200 and 150 give 2.0 × 1.5 =
                // 3.0. The error is placed on MaxToleranceBox when this product exceeds
                // min_thickness.
                double dWatermarkWeightTemp = MaxToleranceBox.Cislo / 100.0 * MinToleranceBox.Cislo / 100.0;
                if (dWatermarkWeightTemp > dBase)
                {
                    errorProvider1.SetError(MaxToleranceBox, string.Format(Translate.LngM(StringResolver.ResolveString(-1194115372), StringResolver.ResolveString(-1194115391)), dWatermarkWeightTemp, dBase));
                    errorCount++;
                }
            }
        }
        else if (tabTag == StringResolver.ResolveString(-1194251880))
        {
            if (!ValueHelpers.IsDouble(RatioUpDown.Value.ToString()))
            {
                errorProvider1.SetError(RatioUpDown, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount++;
            }
            // An empty RatioBox or ExtraValueBox is allowed on its own; only non-empty text must
            // parse.
            if (RatioBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(RatioBox.Text))
            {
                errorProvider1.SetError(RatioBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            if (ExtraValueBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(ExtraValueBox.Text))
            {
                errorProvider1.SetError(ExtraValueBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            if (errorCount == 0)
            {
                // Once both boxes are individually valid, at least one of them must be filled; if
                // both are empty, the error goes on RatioBox.
                if (RatioBox.Text.Trim().Length == 0 && ExtraValueBox.Text.Trim().Length == 0)
                {
                    errorProvider1.SetError(RatioBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                    errorCount++;
                }
            }
        }
        if (errorCount == 0) return true;
        return false;
    }
    #endregion
    #region // Šablony
    private void butSablonaClick(object sender, System.EventArgs e)
    {
        // Uložím этот материал как шаблон
        TemplateStore.SaveAsTemplate(true);
    }
    private void butSablonNewClick(object sender, System.EventArgs e)
    {
        // Шаблоны загрузка
        TemplateStore.NactiSablonyClick();
    }
    /// <summary>
    /// The calculator result replaces AmountBox with two decimals, e.g. 3.14159 becomes "3.14"
    /// using the current culture's separator. Cancelling the calculator leaves AmountBox unchanged.
    /// </summary>
    private void butM3_Click(object sender, EventArgs e)
    {
        // Кнопка к калькулятору
        frmVypocetHm m3 = new frmVypocetHm();
        new Localization(m3, tpvToolTipBase);
        DialogResult dR = m3.ShowDialog();
        if (dR == DialogResult.OK)
        {
            AmountBox.Text = m3.Vysledek.ToString("F2");
        }
    }
    /// <summary>
    /// The picker is opened for the selected tab's Tag. The chosen grid row replaces SelectedRow,
    /// and load_From_Link copies it in, which may switch the selected tab.
    /// </summary>
    private void butOtvoritVyber_Click(object sender, EventArgs e)
    {
        FilteredGridForm formatMater = new FilteredGridForm(Columns, 55, ValueHelpers.NullSafeToString(MainTabControl.SelectedTab.Tag), -1);
        DialogResult dR = formatMater.ShowDialog();
        if (dR == DialogResult.OK)
        {
            int row = ValueHelpers.SelectedRow(formatMater.DataGrid);
            SelectedRow = formatMater.DataGrid.Rows[row];
            load_From_Link(true);
        }
    }

    #endregion
    #region // Ostatni
    /// <summary>
    /// The texts of the two tolerance boxes are swapped, e.g. Max "10" and Min "20" become Max "20"
    /// and Min "10"; Cislo is not read here.
    /// </summary>
    private void buttWaterManual_Click(object sender, EventArgs e)
    {
        string sValue1 = MaxToleranceBox.Text;
        string sValue2 = MinToleranceBox.Text;
        MaxToleranceBox.Text = sValue2;
        MinToleranceBox.Text = sValue1;
    }
    #endregion

    /// <summary>
    /// Keeps the gradient header label equal to the selected tab's caption, as dk_Load sets it
    /// initially.
    /// </summary>
    private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
    {
        epAzLabel.Text = MainTabControl.TabPages[MainTabControl.SelectedIndex].Text;
    }
}
