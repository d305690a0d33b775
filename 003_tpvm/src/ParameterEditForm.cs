/*
 * Hosts a modal editor for one bonus-field configuration record, with one tab page per record
 * type; each page's Tag string ("BP", "BP1", "BP2", "BP3", "SHM1", "SHM", "PAUSE", "BP4") is the
 * key that ties the layout, loading and validation together. When a grid row is supplied,
 * FormLoaded calls FillFromRow, which reads the row's type code, selects the tab whose Tag matches
 * and copies that row's cells into that tab's text boxes. On save, ValidateInput checks only the
 * fields of the currently selected tab, including a duplicate test against the caller's list of
 * existing keys. Only a passing validation sets DialogResult to OK and closes, so callers read the
 * public text boxes after ShowDialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;

/// <summary>
/// The tab pages are matched to record types only by their Tag strings, so a Tag here must stay
/// identical to the type codes tested in FillFromRow and ValidateInput or that page can never be
/// loaded or validated.
/// </summary>
public sealed class ParameterEditForm : Form
{
    /// <summary>
    /// Owns the image list, error provider and tooltip created in InitializeComponent; Dispose
    /// releases it together with them.
    /// </summary>
    IContainer components;
    TabPage primaryTab;
    TabPage secondaryTab;
    TpvControls.MylblGradient titleLabel;
    TabPage tertiaryTab;
    TabPage senaryTab;
    TabPage septenaryTab;
    /// <summary>
    /// Hidden flag that the all-changes button sets before saving and clears again if the save does
    /// not end with OK, so it is left checked only after a successful all-changes save.
    /// </summary>
    public CheckBox ShowAllCheck;
    TpvControls.MyButton backButton;
    TpvControls.MyButton allChangesButton;
    TpvControls.MyButton saveButton;
    Label primaryIntervalsLabel;
    Label primaryInputLabel;
    Label secondaryIntervalsLabel;
    Label secondaryInputLabel;
    Label tertiaryIntervalsLabel;
    Label tertiaryInputLabel;
    Label senaryIntervalsLabel;
    Label senaryInputLabel;
    Label septenaryIntervalsLabel;
    Label septenaryInputLabel;
    Label septenaryMinLabel;
    Label septenaryMaxLabel;
    ImageList imageList;
    ErrorProvider errorProvider;
    /// <summary>
    /// Public so callers can see which tab was chosen; the selected tab's Tag decides which branch
    /// ValidateInput runs.
    /// </summary>
    public TpvControls.MyTabControl MainTabControl;
    public TpvControls.MyTextBox PrimaryDescriptionTextBox;
    /// <summary>
    /// Numeric input boxes whose Cislo value is compared against the range limits in ValidateInput;
    /// the per-tab InputTypeTolerance setting differs (Integer, Currency, FloatNumber, IntegerNE).
    /// </summary>
    public TpvControls.MyTextBoxTol PrimaryToleranceTextBox;
    public TpvControls.MyTextBox SecondaryDescriptionTextBox;
    public TpvControls.MyTextBoxTol SecondaryToleranceTextBox;
    public TpvControls.MyTextBox TertiaryDescriptionTextBox;
    public TpvControls.MyTextBoxTol TertiaryToleranceTextBox;
    public TpvControls.MyTextBox SenaryDescriptionTextBox;
    public TpvControls.MyTextBoxTol SenaryToleranceTextBox;
    public TpvControls.MyTextBox SeptenaryDescriptionTextBox;
    public TpvControls.MyTextBox SeptenaryCodeTextBox;
    public TpvControls.MyTextBox SeptenaryMinTextBox;
    public TpvControls.MyTextBox SeptenaryMaxTextBox;
    TpvControls.MyButton primaryIntervalButton;
    TpvControls.MyButton secondaryIntervalButton;
    Label primaryNoteLabel;
    Label secondaryNoteLabel;
    Label tertiaryNoteLabel;
    Label senaryNoteLabel;
    Label septenaryNoteLabel;
    Label primaryNameLabel;
    public TpvControls.MyTextBox PrimaryCodeTextBox;
    ToolTip toolTip;
    Label secondaryNameLabel;
    public TpvControls.MyTextBox SecondaryCodeTextBox;
    Label tertiaryNameLabel;
    public TpvControls.MyTextBox TertiaryCodeTextBox;
    Label senaryNameLabel;
    public TpvControls.MyTextBox SenaryCodeTextBox;
    Label septenaryNameLabel;
    public TpvControls.MyTextBox SeptenaryCodeFirstTextBox;
    TabPage quaternaryTab;
    Label quaternaryNameLabel;
    public TpvControls.MyTextBox QuaternaryCodeTextBox;
    Label quaternaryNoteLabel;
    public TpvControls.MyTextBox QuaternaryDescriptionTextBox;
    Label quaternaryIntervalsLabel;
    Label quaternaryInputLabel;
    public TpvControls.MyTextBoxTol QuaternaryToleranceTextBox;
    TabPage quinaryTab;
    Label quinaryNameLabel;
    public TpvControls.MyTextBox QuinaryCodeTextBox;
    Label quinaryNoteLabel;
    public TpvControls.MyTextBox QuinaryDescriptionTextBox;
    Label quinaryIntervalsLabel;
    Label quinaryInputLabel;
    public TpvControls.MyTextBoxTol QuinaryToleranceTextBox;
    TabPage octonaryTab;
    Label octonaryNameLabel;
    public TpvControls.MyTextBox OctonaryCodeTextBox;
    Label octonaryNoteLabel;
    public TpvControls.MyTextBox OctonaryDescriptionTextBox;
    Label octonaryIntervalsLabel;
    Label octonaryInputLabel;
    public TpvControls.MyTextBox OctonaryMaxTextBox;
    Label octonaryValueLabel;
    public TpvControls.MyTextBox OctonaryMinTextBox;
    /// <summary>
    /// Null in add mode and set only by the editing constructor; FormLoaded uses this to decide
    /// whether to select a tab and pre-fill fields.
    /// </summary>
    DataGridViewRow editedRow;
    /// <summary>
    /// Keys the new value must not collide with, in the form tag + "#" + value with apostrophes
    /// stripped, e.g. "BP#1200"; PAUSE keys add "#max#min" after the code.
    /// </summary>
    List<string> existingKeys = new List<string>();
    /// <summary>
    /// Add mode: no row is kept, so the form opens on the first tab with empty fields and the icon
    /// comes from image 2 of the list.
    /// </summary>
    public ParameterEditForm(List<string> existing)
    {
        InitializeComponent();
        Icon = Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
        existingKeys = existing;
    }
    /// <summary>
    /// Edit mode: keeps the row for FillFromRow, replaces the title and window caption with the
    /// translated text, and uses image 3 of the list as the icon.
    /// </summary>
    public ParameterEditForm(DataGridViewRow row, List<string> existing)
    {
        InitializeComponent();
        editedRow = row;
        existingKeys = existing;
        titleLabel.Text = Translate.LngM("Pokladna.<DuplicateInterval>b__90_0", "KONFIGURACE");
        Text = titleLabel.Text;
        Icon = Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
    }
    /// <summary>
    /// Releases the component container (and with it the image list, error provider and tooltip)
    /// only when called from Dispose rather than from the finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the whole layout: eight left-aligned, owner-drawn, fixed-size tabs, each with a name
    /// box, an input box and a multiline intervals box, plus extra second fields on PAUSE and BP4.
    /// Layout is suspended while controls are added and resumed at the end, and the error
    /// provider's BeginInit/EndInit bracket its setup. Save is the form's AcceptButton and Back its
    /// CancelButton, so Enter and Esc trigger them.
    /// </summary>
    void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterEditForm));
        MainTabControl = new TpvControls.MyTabControl();
        primaryTab = new TabPage();
        primaryNameLabel = new Label();
        PrimaryCodeTextBox = new TpvControls.MyTextBox();
        primaryNoteLabel = new Label();
        primaryIntervalButton = new TpvControls.MyButton();
        imageList = new ImageList(components);
        PrimaryDescriptionTextBox = new TpvControls.MyTextBox();
        primaryIntervalsLabel = new Label();
        primaryInputLabel = new Label();
        PrimaryToleranceTextBox = new TpvControls.MyTextBoxTol();
        secondaryTab = new TabPage();
        secondaryNameLabel = new Label();
        SecondaryCodeTextBox = new TpvControls.MyTextBox();
        secondaryNoteLabel = new Label();
        secondaryIntervalButton = new TpvControls.MyButton();
        SecondaryDescriptionTextBox = new TpvControls.MyTextBox();
        secondaryIntervalsLabel = new Label();
        secondaryInputLabel = new Label();
        SecondaryToleranceTextBox = new TpvControls.MyTextBoxTol();
        tertiaryTab = new TabPage();
        tertiaryNameLabel = new Label();
        TertiaryCodeTextBox = new TpvControls.MyTextBox();
        tertiaryNoteLabel = new Label();
        TertiaryDescriptionTextBox = new TpvControls.MyTextBox();
        tertiaryIntervalsLabel = new Label();
        tertiaryInputLabel = new Label();
        TertiaryToleranceTextBox = new TpvControls.MyTextBoxTol();
        quaternaryTab = new TabPage();
        quaternaryNameLabel = new Label();
        QuaternaryCodeTextBox = new TpvControls.MyTextBox();
        quaternaryNoteLabel = new Label();
        QuaternaryDescriptionTextBox = new TpvControls.MyTextBox();
        quaternaryIntervalsLabel = new Label();
        quaternaryInputLabel = new Label();
        QuaternaryToleranceTextBox = new TpvControls.MyTextBoxTol();
        quinaryTab = new TabPage();
        quinaryNameLabel = new Label();
        QuinaryCodeTextBox = new TpvControls.MyTextBox();
        quinaryNoteLabel = new Label();
        QuinaryDescriptionTextBox = new TpvControls.MyTextBox();
        quinaryIntervalsLabel = new Label();
        quinaryInputLabel = new Label();
        QuinaryToleranceTextBox = new TpvControls.MyTextBoxTol();
        senaryTab = new TabPage();
        senaryNameLabel = new Label();
        SenaryCodeTextBox = new TpvControls.MyTextBox();
        senaryNoteLabel = new Label();
        SenaryDescriptionTextBox = new TpvControls.MyTextBox();
        senaryIntervalsLabel = new Label();
        senaryInputLabel = new Label();
        SenaryToleranceTextBox = new TpvControls.MyTextBoxTol();
        septenaryTab = new TabPage();
        septenaryNameLabel = new Label();
        SeptenaryCodeFirstTextBox = new TpvControls.MyTextBox();
        septenaryNoteLabel = new Label();
        SeptenaryMinTextBox = new TpvControls.MyTextBox();
        SeptenaryMaxTextBox = new TpvControls.MyTextBox();
        SeptenaryDescriptionTextBox = new TpvControls.MyTextBox();
        septenaryIntervalsLabel = new Label();
        septenaryMinLabel = new Label();
        septenaryMaxLabel = new Label();
        septenaryInputLabel = new Label();
        SeptenaryCodeTextBox = new TpvControls.MyTextBox();
        octonaryTab = new TabPage();
        octonaryNameLabel = new Label();
        OctonaryCodeTextBox = new TpvControls.MyTextBox();
        octonaryNoteLabel = new Label();
        OctonaryDescriptionTextBox = new TpvControls.MyTextBox();
        octonaryIntervalsLabel = new Label();
        octonaryValueLabel = new Label();
        octonaryInputLabel = new Label();
        OctonaryMinTextBox = new TpvControls.MyTextBox();
        OctonaryMaxTextBox = new TpvControls.MyTextBox();
        titleLabel = new TpvControls.MylblGradient();
        ShowAllCheck = new CheckBox();
        backButton = new TpvControls.MyButton();
        allChangesButton = new TpvControls.MyButton();
        saveButton = new TpvControls.MyButton();
        errorProvider = new ErrorProvider(components);
        toolTip = new ToolTip(components);
        MainTabControl.SuspendLayout();
        primaryTab.SuspendLayout();
        secondaryTab.SuspendLayout();
        tertiaryTab.SuspendLayout();
        quaternaryTab.SuspendLayout();
        quinaryTab.SuspendLayout();
        senaryTab.SuspendLayout();
        septenaryTab.SuspendLayout();
        octonaryTab.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
        SuspendLayout();
        MainTabControl.Alignment = TabAlignment.Left;
        MainTabControl.Controls.Add(primaryTab);
        MainTabControl.Controls.Add(secondaryTab);
        MainTabControl.Controls.Add(tertiaryTab);
        MainTabControl.Controls.Add(quaternaryTab);
        MainTabControl.Controls.Add(quinaryTab);
        MainTabControl.Controls.Add(senaryTab);
        MainTabControl.Controls.Add(septenaryTab);
        MainTabControl.Controls.Add(octonaryTab);
        MainTabControl.DrawMode = TabDrawMode.OwnerDrawFixed;
        MainTabControl.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 238);
        MainTabControl.ItemSize = new Size(40, 230);
        MainTabControl.Location = new Point(3, 54);
        MainTabControl.Multiline = true;
        MainTabControl.Name = "tcMain";
        MainTabControl.SelectedIndex = 0;
        MainTabControl.Size = new Size(610, 336);
        MainTabControl.SizeMode = TabSizeMode.Fixed;
        MainTabControl.TabIndex = 0;
        primaryTab.BackColor = SystemColors.Control;
        primaryTab.BorderStyle = BorderStyle.FixedSingle;
        primaryTab.Controls.Add(primaryNameLabel);
        primaryTab.Controls.Add(PrimaryCodeTextBox);
        primaryTab.Controls.Add(primaryNoteLabel);
        primaryTab.Controls.Add(primaryIntervalButton);
        primaryTab.Controls.Add(PrimaryDescriptionTextBox);
        primaryTab.Controls.Add(primaryIntervalsLabel);
        primaryTab.Controls.Add(primaryInputLabel);
        primaryTab.Controls.Add(PrimaryToleranceTextBox);
        primaryTab.Location = new Point(234, 4);
        primaryTab.Name = "tpNormal";
        primaryTab.Padding = new Padding(3);
        primaryTab.Size = new Size(372, 328);
        primaryTab.TabIndex = 0;
        primaryTab.Tag = "BP";
        primaryTab.Text = "NORMAL";
        primaryNameLabel.AutoSize = true;
        primaryNameLabel.Font = new Font("Tahoma", 8.25F);
        primaryNameLabel.Location = new Point(17, 23);
        primaryNameLabel.Name = "label27";
        primaryNameLabel.Size = new Size(93, 13);
        primaryNameLabel.TabIndex = 60;
        primaryNameLabel.Text = "České jméno : *";
        PrimaryCodeTextBox.BorderColor = Color.Black;
        PrimaryCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        PrimaryCodeTextBox.EnableNegativeNumber = false;
        PrimaryCodeTextBox.Font = new Font("Tahoma", 8.25F);
        PrimaryCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        PrimaryCodeTextBox.Location = new Point(168, 21);
        PrimaryCodeTextBox.MaxDblValue = double.MaxValue;
        PrimaryCodeTextBox.MaxLength = 50;
        PrimaryCodeTextBox.MaxValue = 2147483647;
        PrimaryCodeTextBox.Name = "tbNNemeckyNazev";
        PrimaryCodeTextBox.Size = new Size(179, 20);
        PrimaryCodeTextBox.TabIndex = 0;
        PrimaryCodeTextBox.TextAlign = HorizontalAlignment.Right;
        toolTip.SetToolTip(PrimaryCodeTextBox, "Jméno položky pro obsluhu v ČJ");
        PrimaryCodeTextBox.UseAsNumericTextBox = false;
        PrimaryCodeTextBox.WaterMarkColor = Color.Gray;
        PrimaryCodeTextBox.WaterMarkText = "";
        primaryNoteLabel.AutoSize = true;
        primaryNoteLabel.Font = new Font("Tahoma", 8.25F);
        primaryNoteLabel.Location = new Point(16, 140);
        primaryNoteLabel.Name = "label14";
        primaryNoteLabel.Size = new Size(327, 13);
        primaryNoteLabel.TabIndex = 4;
        primaryNoteLabel.Text = "Mezi označenými položkami se v pokladně automaticky provede součet.";
        primaryIntervalButton.BackColor = Color.Gainsboro;
        primaryIntervalButton.ImageIndex = 4;
        primaryIntervalButton.ImageList = imageList;
        primaryIntervalButton.Location = new Point(141, 46);
        primaryIntervalButton.Name = "btVyberIntervaluNormal";
        primaryIntervalButton.RoundCorners = TpvControls.Corners.UR_LL;
        primaryIntervalButton.Size = new Size(21, 21);
        primaryIntervalButton.TabIndex = 3;
        primaryIntervalButton.Click += new System.EventHandler(PrimaryIntervalClicked);
        imageList.ImageStream = ((ImageListStreamer)resources.GetObject("pokladna.ImageStream"));
        imageList.TransparentColor = Color.Transparent;
        imageList.Images.SetKeyName(0, "delete_16x16.gif");
        imageList.Images.SetKeyName(1, "back_16x16.gif");
        imageList.Images.SetKeyName(2, "Edit_16x16.gif");
        imageList.Images.SetKeyName(3, "add_16x16.gif");
        imageList.Images.SetKeyName(4, "add1_16x16.gif");
        PrimaryDescriptionTextBox.BorderColor = Color.Black;
        PrimaryDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        PrimaryDescriptionTextBox.EnableNegativeNumber = false;
        PrimaryDescriptionTextBox.Font = new Font("Tahoma", 8.25F);
        PrimaryDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        PrimaryDescriptionTextBox.Location = new Point(168, 73);
        PrimaryDescriptionTextBox.MaxDblValue = double.MaxValue;
        PrimaryDescriptionTextBox.MaxValue = 2147483647;
        PrimaryDescriptionTextBox.Multiline = true;
        PrimaryDescriptionTextBox.Name = "tbNNazevInterval";
        PrimaryDescriptionTextBox.Size = new Size(179, 45);
        PrimaryDescriptionTextBox.TabIndex = 2;
        PrimaryDescriptionTextBox.UseAsNumericTextBox = false;
        PrimaryDescriptionTextBox.WaterMarkColor = Color.Gray;
        PrimaryDescriptionTextBox.WaterMarkText = "";
        primaryIntervalsLabel.AutoSize = true;
        primaryIntervalsLabel.Font = new Font("Tahoma", 8.25F);
        primaryIntervalsLabel.Location = new Point(16, 73);
        primaryIntervalsLabel.Name = "label6";
        primaryIntervalsLabel.Size = new Size(57, 13);
        primaryIntervalsLabel.TabIndex = 1;
        primaryIntervalsLabel.Text = "Intervaly :";
        primaryInputLabel.AutoSize = true;
        primaryInputLabel.Font = new Font("Tahoma", 8.25F);
        primaryInputLabel.Location = new Point(16, 49);
        primaryInputLabel.Name = "label9";
        primaryInputLabel.Size = new Size(68, 13);
        primaryInputLabel.TabIndex = 1;
        primaryInputLabel.Text = "Vstupní žíla :";
        PrimaryToleranceTextBox.BorderColor = Color.Black;
        PrimaryToleranceTextBox.BorderStyle = BorderStyle.FixedSingle;
        PrimaryToleranceTextBox.EnableNegativeNumber = false;
        PrimaryToleranceTextBox.Font = new Font("Tahoma", 8.25F);
        PrimaryToleranceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        PrimaryToleranceTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Integer;
        PrimaryToleranceTextBox.IsValueWithTol = false;
        PrimaryToleranceTextBox.Location = new Point(168, 47);
        PrimaryToleranceTextBox.MaxDblValue = double.MaxValue;
        PrimaryToleranceTextBox.MaxValue = 2147483647;
        PrimaryToleranceTextBox.Name = "tbVstupniZila";
        PrimaryToleranceTextBox.Size = new Size(179, 20);
        PrimaryToleranceTextBox.TabIndex = 1;
        PrimaryToleranceTextBox.TextAlign = HorizontalAlignment.Right;
        PrimaryToleranceTextBox.UseAsNumericTextBox = true;
        PrimaryToleranceTextBox.WaterMarkColor = Color.Gray;
        PrimaryToleranceTextBox.WaterMarkText = "";
        secondaryTab.BackColor = SystemColors.Control;
        secondaryTab.BorderStyle = BorderStyle.FixedSingle;
        secondaryTab.Controls.Add(secondaryNameLabel);
        secondaryTab.Controls.Add(SecondaryCodeTextBox);
        secondaryTab.Controls.Add(secondaryNoteLabel);
        secondaryTab.Controls.Add(secondaryIntervalButton);
        secondaryTab.Controls.Add(SecondaryDescriptionTextBox);
        secondaryTab.Controls.Add(secondaryIntervalsLabel);
        secondaryTab.Controls.Add(secondaryInputLabel);
        secondaryTab.Controls.Add(SecondaryToleranceTextBox);
        secondaryTab.Location = new Point(234, 4);
        secondaryTab.Name = "tpVIP";
        secondaryTab.Padding = new Padding(3);
        secondaryTab.Size = new Size(372, 328);
        secondaryTab.TabIndex = 1;
        secondaryTab.Tag = "BP1";
        secondaryTab.Text = "VIP";
        secondaryNameLabel.AutoSize = true;
        secondaryNameLabel.Font = new Font("Tahoma", 8.25F);
        secondaryNameLabel.Location = new Point(17, 23);
        secondaryNameLabel.Name = "label28";
        secondaryNameLabel.Size = new Size(93, 13);
        secondaryNameLabel.TabIndex = 62;
        secondaryNameLabel.Text = "České jméno : *";
        SecondaryCodeTextBox.BorderColor = Color.Black;
        SecondaryCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        SecondaryCodeTextBox.EnableNegativeNumber = false;
        SecondaryCodeTextBox.Font = new Font("Tahoma", 8.25F);
        SecondaryCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SecondaryCodeTextBox.Location = new Point(168, 21);
        SecondaryCodeTextBox.MaxDblValue = double.MaxValue;
        SecondaryCodeTextBox.MaxLength = 50;
        SecondaryCodeTextBox.MaxValue = 2147483647;
        SecondaryCodeTextBox.Name = "tbNNemeckyNazev_VIP";
        SecondaryCodeTextBox.Size = new Size(179, 20);
        SecondaryCodeTextBox.TabIndex = 0;
        SecondaryCodeTextBox.TextAlign = HorizontalAlignment.Right;
        toolTip.SetToolTip(SecondaryCodeTextBox, "Jméno položky pro obsluhu v ČJ");
        SecondaryCodeTextBox.UseAsNumericTextBox = false;
        SecondaryCodeTextBox.WaterMarkColor = Color.Gray;
        SecondaryCodeTextBox.WaterMarkText = "";
        secondaryNoteLabel.AutoSize = true;
        secondaryNoteLabel.Font = new Font("Tahoma", 8.25F);
        secondaryNoteLabel.Location = new Point(16, 140);
        secondaryNoteLabel.Name = "label15";
        secondaryNoteLabel.Size = new Size(314, 13);
        secondaryNoteLabel.TabIndex = 8;
        secondaryNoteLabel.Text = "Mezi jednotlivými VIP intervaly v pokladně se provádí rozdíl.";
        secondaryIntervalButton.BackColor = Color.Gainsboro;
        secondaryIntervalButton.ImageIndex = 4;
        secondaryIntervalButton.ImageList = imageList;
        secondaryIntervalButton.Location = new Point(141, 46);
        secondaryIntervalButton.Name = "btVyberIntervaluVIP";
        secondaryIntervalButton.RoundCorners = TpvControls.Corners.UR_LL;
        secondaryIntervalButton.Size = new Size(21, 21);
        secondaryIntervalButton.TabIndex = 7;
        secondaryIntervalButton.Click += new System.EventHandler(SecondaryIntervalClicked);
        SecondaryDescriptionTextBox.BorderColor = Color.Black;
        SecondaryDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        SecondaryDescriptionTextBox.EnableNegativeNumber = false;
        SecondaryDescriptionTextBox.Font = new Font("Tahoma", 8.25F);
        SecondaryDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SecondaryDescriptionTextBox.Location = new Point(168, 73);
        SecondaryDescriptionTextBox.MaxDblValue = double.MaxValue;
        SecondaryDescriptionTextBox.MaxValue = 2147483647;
        SecondaryDescriptionTextBox.Multiline = true;
        SecondaryDescriptionTextBox.Name = "tbNNazevInterval_VIP";
        SecondaryDescriptionTextBox.Size = new Size(179, 45);
        SecondaryDescriptionTextBox.TabIndex = 6;
        SecondaryDescriptionTextBox.UseAsNumericTextBox = false;
        SecondaryDescriptionTextBox.WaterMarkColor = Color.Gray;
        SecondaryDescriptionTextBox.WaterMarkText = "";
        secondaryIntervalsLabel.AutoSize = true;
        secondaryIntervalsLabel.Font = new Font("Tahoma", 8.25F);
        secondaryIntervalsLabel.Location = new Point(16, 73);
        secondaryIntervalsLabel.Name = "label34";
        secondaryIntervalsLabel.Size = new Size(57, 13);
        secondaryIntervalsLabel.TabIndex = 5;
        secondaryIntervalsLabel.Text = "Intervaly :";
        secondaryInputLabel.AutoSize = true;
        secondaryInputLabel.Font = new Font("Tahoma", 8.25F);
        secondaryInputLabel.Location = new Point(16, 49);
        secondaryInputLabel.Name = "label16";
        secondaryInputLabel.Size = new Size(68, 13);
        secondaryInputLabel.TabIndex = 4;
        secondaryInputLabel.Text = "Vstupní žíla :";
        SecondaryToleranceTextBox.BorderColor = Color.Black;
        SecondaryToleranceTextBox.BorderStyle = BorderStyle.FixedSingle;
        SecondaryToleranceTextBox.EnableNegativeNumber = false;
        SecondaryToleranceTextBox.Font = new Font("Tahoma", 8.25F);
        SecondaryToleranceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SecondaryToleranceTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Currency;
        SecondaryToleranceTextBox.IsValueWithTol = false;
        SecondaryToleranceTextBox.Location = new Point(168, 47);
        SecondaryToleranceTextBox.MaxDblValue = double.MaxValue;
        SecondaryToleranceTextBox.MaxValue = 2147483647;
        SecondaryToleranceTextBox.Name = "tbVstupniZila_VIP";
        SecondaryToleranceTextBox.Size = new Size(179, 20);
        SecondaryToleranceTextBox.TabIndex = 3;
        SecondaryToleranceTextBox.TextAlign = HorizontalAlignment.Right;
        SecondaryToleranceTextBox.UseAsNumericTextBox = true;
        SecondaryToleranceTextBox.WaterMarkColor = Color.Gray;
        SecondaryToleranceTextBox.WaterMarkText = "";
        tertiaryTab.BackColor = SystemColors.Control;
        tertiaryTab.BorderStyle = BorderStyle.FixedSingle;
        tertiaryTab.Controls.Add(tertiaryNameLabel);
        tertiaryTab.Controls.Add(TertiaryCodeTextBox);
        tertiaryTab.Controls.Add(tertiaryNoteLabel);
        tertiaryTab.Controls.Add(TertiaryDescriptionTextBox);
        tertiaryTab.Controls.Add(tertiaryIntervalsLabel);
        tertiaryTab.Controls.Add(tertiaryInputLabel);
        tertiaryTab.Controls.Add(TertiaryToleranceTextBox);
        tertiaryTab.Location = new Point(234, 4);
        tertiaryTab.Name = "tpBonusPoints";
        tertiaryTab.Padding = new Padding(3);
        tertiaryTab.Size = new Size(372, 328);
        tertiaryTab.TabIndex = 2;
        tertiaryTab.Tag = "BP2";
        tertiaryTab.Text = "BONUSY";
        tertiaryNameLabel.AutoSize = true;
        tertiaryNameLabel.Font = new Font("Tahoma", 8.25F);
        tertiaryNameLabel.Location = new Point(17, 23);
        tertiaryNameLabel.Name = "label25";
        tertiaryNameLabel.Size = new Size(93, 13);
        tertiaryNameLabel.TabIndex = 62;
        tertiaryNameLabel.Text = "České jméno : *";
        TertiaryCodeTextBox.BorderColor = Color.Black;
        TertiaryCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        TertiaryCodeTextBox.EnableNegativeNumber = false;
        TertiaryCodeTextBox.Font = new Font("Tahoma", 8.25F);
        TertiaryCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        TertiaryCodeTextBox.Location = new Point(168, 21);
        TertiaryCodeTextBox.MaxDblValue = double.MaxValue;
        TertiaryCodeTextBox.MaxLength = 50;
        TertiaryCodeTextBox.MaxValue = 2147483647;
        TertiaryCodeTextBox.Name = "tbNNemeckyNazev_BP";
        TertiaryCodeTextBox.Size = new Size(179, 20);
        TertiaryCodeTextBox.TabIndex = 0;
        TertiaryCodeTextBox.TextAlign = HorizontalAlignment.Right;
        toolTip.SetToolTip(TertiaryCodeTextBox, "Jméno položky pro obsluhu v ČJ");
        TertiaryCodeTextBox.UseAsNumericTextBox = false;
        TertiaryCodeTextBox.WaterMarkColor = Color.Gray;
        TertiaryCodeTextBox.WaterMarkText = "";
        tertiaryNoteLabel.Font = new Font("Tahoma", 8.25F);
        tertiaryNoteLabel.Location = new Point(16, 140);
        tertiaryNoteLabel.Name = "label17";
        tertiaryNoteLabel.Size = new Size(324, 39);
        tertiaryNoteLabel.TabIndex = 9;
        tertiaryNoteLabel.Text = "Pokud je \"Intervaly\" políčko prázdné, potom se jedná o VIP pole a podle něj se v pokladně vypočítávají bonusy OH.";
        TertiaryDescriptionTextBox.BorderColor = Color.Black;
        TertiaryDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        TertiaryDescriptionTextBox.EnableNegativeNumber = false;
        TertiaryDescriptionTextBox.Font = new Font("Tahoma", 8.25F);
        TertiaryDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        TertiaryDescriptionTextBox.Location = new Point(168, 73);
        TertiaryDescriptionTextBox.MaxDblValue = double.MaxValue;
        TertiaryDescriptionTextBox.MaxValue = 2147483647;
        TertiaryDescriptionTextBox.Multiline = true;
        TertiaryDescriptionTextBox.Name = "tbNNazevInterval_BP";
        TertiaryDescriptionTextBox.Size = new Size(179, 45);
        TertiaryDescriptionTextBox.TabIndex = 6;
        TertiaryDescriptionTextBox.UseAsNumericTextBox = false;
        TertiaryDescriptionTextBox.WaterMarkColor = Color.Gray;
        TertiaryDescriptionTextBox.WaterMarkText = "";
        tertiaryIntervalsLabel.AutoSize = true;
        tertiaryIntervalsLabel.Font = new Font("Tahoma", 8.25F);
        tertiaryIntervalsLabel.Location = new Point(16, 73);
        tertiaryIntervalsLabel.Name = "label8";
        tertiaryIntervalsLabel.Size = new Size(57, 13);
        tertiaryIntervalsLabel.TabIndex = 5;
        tertiaryIntervalsLabel.Text = "Intervaly :";
        tertiaryInputLabel.AutoSize = true;
        tertiaryInputLabel.Font = new Font("Tahoma", 8.25F);
        tertiaryInputLabel.Location = new Point(16, 49);
        tertiaryInputLabel.Name = "label18";
        tertiaryInputLabel.Size = new Size(68, 13);
        tertiaryInputLabel.TabIndex = 4;
        tertiaryInputLabel.Text = "Vstupní žíla :";
        TertiaryToleranceTextBox.BorderColor = Color.Black;
        TertiaryToleranceTextBox.BorderStyle = BorderStyle.FixedSingle;
        TertiaryToleranceTextBox.EnableNegativeNumber = false;
        TertiaryToleranceTextBox.Font = new Font("Tahoma", 8.25F);
        TertiaryToleranceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        TertiaryToleranceTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.FloatNumber;
        TertiaryToleranceTextBox.IsValueWithTol = false;
        TertiaryToleranceTextBox.Location = new Point(168, 47);
        TertiaryToleranceTextBox.MaxDblValue = double.MaxValue;
        TertiaryToleranceTextBox.MaxValue = 2147483647;
        TertiaryToleranceTextBox.Name = "tbVstupniZila_BP";
        TertiaryToleranceTextBox.Size = new Size(179, 20);
        TertiaryToleranceTextBox.TabIndex = 3;
        TertiaryToleranceTextBox.TextAlign = HorizontalAlignment.Right;
        TertiaryToleranceTextBox.UseAsNumericTextBox = true;
        TertiaryToleranceTextBox.WaterMarkColor = Color.Gray;
        TertiaryToleranceTextBox.WaterMarkText = "";
        quaternaryTab.BackColor = SystemColors.Control;
        quaternaryTab.BorderStyle = BorderStyle.FixedSingle;
        quaternaryTab.Controls.Add(quaternaryNameLabel);
        quaternaryTab.Controls.Add(QuaternaryCodeTextBox);
        quaternaryTab.Controls.Add(quaternaryNoteLabel);
        quaternaryTab.Controls.Add(QuaternaryDescriptionTextBox);
        quaternaryTab.Controls.Add(quaternaryIntervalsLabel);
        quaternaryTab.Controls.Add(quaternaryInputLabel);
        quaternaryTab.Controls.Add(QuaternaryToleranceTextBox);
        quaternaryTab.Location = new Point(234, 4);
        quaternaryTab.Name = "tpBonusTatranky";
        quaternaryTab.Padding = new Padding(3);
        quaternaryTab.Size = new Size(372, 328);
        quaternaryTab.TabIndex = 5;
        quaternaryTab.Tag = "BP3";
        quaternaryTab.Text = "TATRANKY";
        quaternaryNameLabel.AutoSize = true;
        quaternaryNameLabel.Font = new Font("Tahoma", 8.25F);
        quaternaryNameLabel.Location = new Point(17, 23);
        quaternaryNameLabel.Name = "label37";
        quaternaryNameLabel.Size = new Size(93, 13);
        quaternaryNameLabel.TabIndex = 69;
        quaternaryNameLabel.Text = "České jméno : *";
        QuaternaryCodeTextBox.BorderColor = Color.Black;
        QuaternaryCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        QuaternaryCodeTextBox.EnableNegativeNumber = false;
        QuaternaryCodeTextBox.Font = new Font("Tahoma", 8.25F);
        QuaternaryCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        QuaternaryCodeTextBox.Location = new Point(168, 21);
        QuaternaryCodeTextBox.MaxDblValue = double.MaxValue;
        QuaternaryCodeTextBox.MaxLength = 50;
        QuaternaryCodeTextBox.MaxValue = 2147483647;
        QuaternaryCodeTextBox.Name = "tbNNemeckyNazev_BPT";
        QuaternaryCodeTextBox.Size = new Size(179, 20);
        QuaternaryCodeTextBox.TabIndex = 63;
        QuaternaryCodeTextBox.TextAlign = HorizontalAlignment.Right;
        toolTip.SetToolTip(QuaternaryCodeTextBox, "Jméno položky pro obsluhu v ČJ");
        QuaternaryCodeTextBox.UseAsNumericTextBox = false;
        QuaternaryCodeTextBox.WaterMarkColor = Color.Gray;
        QuaternaryCodeTextBox.WaterMarkText = "";
        quaternaryNoteLabel.Font = new Font("Tahoma", 8.25F);
        quaternaryNoteLabel.Location = new Point(16, 140);
        quaternaryNoteLabel.Name = "label36";
        quaternaryNoteLabel.Size = new Size(331, 39);
        quaternaryNoteLabel.TabIndex = 68;
        quaternaryNoteLabel.Text = "Pokud je \"Intervaly\" políčko prázdné, potom se podle vstupní žíly v pokladně vypočítávají zajímavosti.";
        QuaternaryDescriptionTextBox.BorderColor = Color.Black;
        QuaternaryDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        QuaternaryDescriptionTextBox.EnableNegativeNumber = false;
        QuaternaryDescriptionTextBox.Font = new Font("Tahoma", 8.25F);
        QuaternaryDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        QuaternaryDescriptionTextBox.Location = new Point(168, 73);
        QuaternaryDescriptionTextBox.MaxDblValue = double.MaxValue;
        QuaternaryDescriptionTextBox.MaxValue = 2147483647;
        QuaternaryDescriptionTextBox.Multiline = true;
        QuaternaryDescriptionTextBox.Name = "tbNNazevInterval_BPT";
        QuaternaryDescriptionTextBox.Size = new Size(179, 45);
        QuaternaryDescriptionTextBox.TabIndex = 67;
        QuaternaryDescriptionTextBox.UseAsNumericTextBox = false;
        QuaternaryDescriptionTextBox.WaterMarkColor = Color.Gray;
        QuaternaryDescriptionTextBox.WaterMarkText = "";
        quaternaryIntervalsLabel.AutoSize = true;
        quaternaryIntervalsLabel.Font = new Font("Tahoma", 8.25F);
        quaternaryIntervalsLabel.Location = new Point(16, 73);
        quaternaryIntervalsLabel.Name = "label35";
        quaternaryIntervalsLabel.Size = new Size(57, 13);
        quaternaryIntervalsLabel.TabIndex = 66;
        quaternaryIntervalsLabel.Text = "Intervaly :";
        quaternaryInputLabel.AutoSize = true;
        quaternaryInputLabel.Font = new Font("Tahoma", 8.25F);
        quaternaryInputLabel.Location = new Point(16, 49);
        quaternaryInputLabel.Name = "label38";
        quaternaryInputLabel.Size = new Size(143, 13);
        quaternaryInputLabel.TabIndex = 65;
        quaternaryInputLabel.Text = "Vstupní žíla pro zajímavosti :";
        QuaternaryToleranceTextBox.BorderColor = Color.Black;
        QuaternaryToleranceTextBox.BorderStyle = BorderStyle.FixedSingle;
        QuaternaryToleranceTextBox.EnableNegativeNumber = false;
        QuaternaryToleranceTextBox.Font = new Font("Tahoma", 8.25F);
        QuaternaryToleranceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        QuaternaryToleranceTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.FloatNumber;
        QuaternaryToleranceTextBox.IsValueWithTol = false;
        QuaternaryToleranceTextBox.Location = new Point(168, 47);
        QuaternaryToleranceTextBox.MaxDblValue = double.MaxValue;
        QuaternaryToleranceTextBox.MaxValue = 2147483647;
        QuaternaryToleranceTextBox.Name = "tbVstupniZila_BPT";
        QuaternaryToleranceTextBox.Size = new Size(179, 20);
        QuaternaryToleranceTextBox.TabIndex = 64;
        QuaternaryToleranceTextBox.TextAlign = HorizontalAlignment.Right;
        QuaternaryToleranceTextBox.UseAsNumericTextBox = true;
        QuaternaryToleranceTextBox.WaterMarkColor = Color.Gray;
        QuaternaryToleranceTextBox.WaterMarkText = "";
        quinaryTab.BackColor = SystemColors.Control;
        quinaryTab.BorderStyle = BorderStyle.FixedSingle;
        quinaryTab.Controls.Add(quinaryNameLabel);
        quinaryTab.Controls.Add(QuinaryCodeTextBox);
        quinaryTab.Controls.Add(quinaryNoteLabel);
        quinaryTab.Controls.Add(QuinaryDescriptionTextBox);
        quinaryTab.Controls.Add(quinaryIntervalsLabel);
        quinaryTab.Controls.Add(quinaryInputLabel);
        quinaryTab.Controls.Add(QuinaryToleranceTextBox);
        quinaryTab.Location = new Point(234, 4);
        quinaryTab.Name = "tpPokladniSHM";
        quinaryTab.Padding = new Padding(3);
        quinaryTab.Size = new Size(372, 328);
        quinaryTab.TabIndex = 6;
        quinaryTab.Tag = "SHM1";
        quinaryTab.Text = "POKLADNÍ ŠHM";
        quinaryNameLabel.AutoSize = true;
        quinaryNameLabel.Font = new Font("Tahoma", 8.25F);
        quinaryNameLabel.Location = new Point(17, 23);
        quinaryNameLabel.Name = "label39";
        quinaryNameLabel.Size = new Size(93, 13);
        quinaryNameLabel.TabIndex = 76;
        quinaryNameLabel.Text = "České jméno : *";
        QuinaryCodeTextBox.BorderColor = Color.Black;
        QuinaryCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        QuinaryCodeTextBox.EnableNegativeNumber = false;
        QuinaryCodeTextBox.Font = new Font("Tahoma", 8.25F);
        QuinaryCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        QuinaryCodeTextBox.Location = new Point(168, 21);
        QuinaryCodeTextBox.MaxDblValue = double.MaxValue;
        QuinaryCodeTextBox.MaxLength = 50;
        QuinaryCodeTextBox.MaxValue = 2147483647;
        QuinaryCodeTextBox.Name = "tbNNemeckyNazev_SHM";
        QuinaryCodeTextBox.Size = new Size(179, 20);
        QuinaryCodeTextBox.TabIndex = 70;
        QuinaryCodeTextBox.TextAlign = HorizontalAlignment.Right;
        toolTip.SetToolTip(QuinaryCodeTextBox, "Jméno položky pro obsluhu v ČJ");
        QuinaryCodeTextBox.UseAsNumericTextBox = false;
        QuinaryCodeTextBox.WaterMarkColor = Color.Gray;
        QuinaryCodeTextBox.WaterMarkText = "";
        quinaryNoteLabel.Font = new Font("Tahoma", 8.25F);
        quinaryNoteLabel.Location = new Point(16, 140);
        quinaryNoteLabel.Name = "label40";
        quinaryNoteLabel.Size = new Size(324, 39);
        quinaryNoteLabel.TabIndex = 75;
        quinaryNoteLabel.Text = "Pokud je \"Intervaly\" políčko prázdné, potom se podle vstupní žíly v pokladně vypočítávají pokladní šedesátky.";
        QuinaryDescriptionTextBox.BorderColor = Color.Black;
        QuinaryDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        QuinaryDescriptionTextBox.EnableNegativeNumber = false;
        QuinaryDescriptionTextBox.Font = new Font("Tahoma", 8.25F);
        QuinaryDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        QuinaryDescriptionTextBox.Location = new Point(168, 73);
        QuinaryDescriptionTextBox.MaxDblValue = double.MaxValue;
        QuinaryDescriptionTextBox.MaxValue = 2147483647;
        QuinaryDescriptionTextBox.Multiline = true;
        QuinaryDescriptionTextBox.Name = "tbNNazevInterval_SHM";
        QuinaryDescriptionTextBox.Size = new Size(179, 45);
        QuinaryDescriptionTextBox.TabIndex = 74;
        QuinaryDescriptionTextBox.UseAsNumericTextBox = false;
        QuinaryDescriptionTextBox.WaterMarkColor = Color.Gray;
        QuinaryDescriptionTextBox.WaterMarkText = "";
        quinaryIntervalsLabel.AutoSize = true;
        quinaryIntervalsLabel.Font = new Font("Tahoma", 8.25F);
        quinaryIntervalsLabel.Location = new Point(16, 73);
        quinaryIntervalsLabel.Name = "label41";
        quinaryIntervalsLabel.Size = new Size(57, 13);
        quinaryIntervalsLabel.TabIndex = 73;
        quinaryIntervalsLabel.Text = "Intervaly :";
        quinaryInputLabel.AutoSize = true;
        quinaryInputLabel.Font = new Font("Tahoma", 8.25F);
        quinaryInputLabel.Location = new Point(16, 49);
        quinaryInputLabel.Name = "label42";
        quinaryInputLabel.Size = new Size(148, 13);
        quinaryInputLabel.TabIndex = 72;
        quinaryInputLabel.Text = "Vstupní žíla pro šedesátky :";
        QuinaryToleranceTextBox.BorderColor = Color.Black;
        QuinaryToleranceTextBox.BorderStyle = BorderStyle.FixedSingle;
        QuinaryToleranceTextBox.EnableNegativeNumber = false;
        QuinaryToleranceTextBox.Font = new Font("Tahoma", 8.25F);
        QuinaryToleranceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        QuinaryToleranceTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.FloatNumber;
        QuinaryToleranceTextBox.IsValueWithTol = false;
        QuinaryToleranceTextBox.Location = new Point(168, 47);
        QuinaryToleranceTextBox.MaxDblValue = double.MaxValue;
        QuinaryToleranceTextBox.MaxValue = 2147483647;
        QuinaryToleranceTextBox.Name = "tbVstupniZila_SHM";
        QuinaryToleranceTextBox.Size = new Size(179, 20);
        QuinaryToleranceTextBox.TabIndex = 71;
        QuinaryToleranceTextBox.TextAlign = HorizontalAlignment.Right;
        QuinaryToleranceTextBox.UseAsNumericTextBox = true;
        QuinaryToleranceTextBox.WaterMarkColor = Color.Gray;
        QuinaryToleranceTextBox.WaterMarkText = "";
        senaryTab.BackColor = SystemColors.Control;
        senaryTab.BorderStyle = BorderStyle.FixedSingle;
        senaryTab.Controls.Add(senaryNameLabel);
        senaryTab.Controls.Add(SenaryCodeTextBox);
        senaryTab.Controls.Add(senaryNoteLabel);
        senaryTab.Controls.Add(SenaryDescriptionTextBox);
        senaryTab.Controls.Add(senaryIntervalsLabel);
        senaryTab.Controls.Add(senaryInputLabel);
        senaryTab.Controls.Add(SenaryToleranceTextBox);
        senaryTab.Location = new Point(234, 4);
        senaryTab.Name = "tpPokladniSHM";
        senaryTab.Padding = new Padding(3);
        senaryTab.Size = new Size(372, 328);
        senaryTab.TabIndex = 3;
        senaryTab.Tag = "SHM";
        senaryTab.Text = "POKLADNÍ ŠHM";
        senaryNameLabel.AutoSize = true;
        senaryNameLabel.Font = new Font("Tahoma", 8.25F);
        senaryNameLabel.Location = new Point(17, 23);
        senaryNameLabel.Name = "label26";
        senaryNameLabel.Size = new Size(93, 13);
        senaryNameLabel.TabIndex = 62;
        senaryNameLabel.Text = "České jméno : *";
        SenaryCodeTextBox.BorderColor = Color.Black;
        SenaryCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        SenaryCodeTextBox.EnableNegativeNumber = false;
        SenaryCodeTextBox.Font = new Font("Tahoma", 8.25F);
        SenaryCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SenaryCodeTextBox.Location = new Point(168, 21);
        SenaryCodeTextBox.MaxDblValue = double.MaxValue;
        SenaryCodeTextBox.MaxLength = 50;
        SenaryCodeTextBox.MaxValue = 2147483647;
        SenaryCodeTextBox.Name = "tbNNemeckyNazev_SHM1";
        SenaryCodeTextBox.Size = new Size(179, 20);
        SenaryCodeTextBox.TabIndex = 0;
        SenaryCodeTextBox.TextAlign = HorizontalAlignment.Right;
        toolTip.SetToolTip(SenaryCodeTextBox, "Jméno položky pro obsluhu v ČJ");
        SenaryCodeTextBox.UseAsNumericTextBox = false;
        SenaryCodeTextBox.WaterMarkColor = Color.Gray;
        SenaryCodeTextBox.WaterMarkText = "";
        senaryNoteLabel.Font = new Font("Tahoma", 8.25F);
        senaryNoteLabel.Location = new Point(16, 137);
        senaryNoteLabel.Name = "label20";
        senaryNoteLabel.Size = new Size(324, 39);
        senaryNoteLabel.TabIndex = 9;
        senaryNoteLabel.Text = "Pokud je \"Intervaly\" políčko prázdné, potom se podle vstupní žíly v pokladně vypočítávají pokladní šedesátky.";
        SenaryDescriptionTextBox.BorderColor = Color.Black;
        SenaryDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        SenaryDescriptionTextBox.EnableNegativeNumber = false;
        SenaryDescriptionTextBox.Font = new Font("Tahoma", 8.25F);
        SenaryDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SenaryDescriptionTextBox.Location = new Point(168, 73);
        SenaryDescriptionTextBox.MaxDblValue = double.MaxValue;
        SenaryDescriptionTextBox.MaxValue = 2147483647;
        SenaryDescriptionTextBox.Multiline = true;
        SenaryDescriptionTextBox.Name = "tbNNazevInterval_SHM1";
        SenaryDescriptionTextBox.Size = new Size(179, 45);
        SenaryDescriptionTextBox.TabIndex = 6;
        SenaryDescriptionTextBox.UseAsNumericTextBox = false;
        SenaryDescriptionTextBox.WaterMarkColor = Color.Gray;
        SenaryDescriptionTextBox.WaterMarkText = "";
        senaryIntervalsLabel.AutoSize = true;
        senaryIntervalsLabel.Font = new Font("Tahoma", 8.25F);
        senaryIntervalsLabel.Location = new Point(16, 73);
        senaryIntervalsLabel.Name = "label19";
        senaryIntervalsLabel.Size = new Size(57, 13);
        senaryIntervalsLabel.TabIndex = 5;
        senaryIntervalsLabel.Text = "Intervaly :";
        senaryInputLabel.AutoSize = true;
        senaryInputLabel.Font = new Font("Tahoma", 8.25F);
        senaryInputLabel.Location = new Point(16, 49);
        senaryInputLabel.Name = "label21";
        senaryInputLabel.Size = new Size(68, 13);
        senaryInputLabel.TabIndex = 4;
        senaryInputLabel.Text = "Vstupní žíla :";
        SenaryToleranceTextBox.BorderColor = Color.Black;
        SenaryToleranceTextBox.BorderStyle = BorderStyle.FixedSingle;
        SenaryToleranceTextBox.EnableNegativeNumber = false;
        SenaryToleranceTextBox.Font = new Font("Tahoma", 8.25F);
        SenaryToleranceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SenaryToleranceTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.IntegerNE;
        SenaryToleranceTextBox.IsValueWithTol = false;
        SenaryToleranceTextBox.Location = new Point(168, 47);
        SenaryToleranceTextBox.MaxDblValue = double.MaxValue;
        SenaryToleranceTextBox.MaxValue = 2147483647;
        SenaryToleranceTextBox.Name = "tbVstupniZila_SHM1";
        SenaryToleranceTextBox.Size = new Size(179, 20);
        SenaryToleranceTextBox.TabIndex = 3;
        SenaryToleranceTextBox.TextAlign = HorizontalAlignment.Right;
        SenaryToleranceTextBox.UseAsNumericTextBox = true;
        SenaryToleranceTextBox.WaterMarkColor = Color.Gray;
        SenaryToleranceTextBox.WaterMarkText = "";
        septenaryTab.BackColor = SystemColors.Control;
        septenaryTab.BorderStyle = BorderStyle.FixedSingle;
        septenaryTab.Controls.Add(septenaryNameLabel);
        septenaryTab.Controls.Add(SeptenaryCodeFirstTextBox);
        septenaryTab.Controls.Add(septenaryNoteLabel);
        septenaryTab.Controls.Add(SeptenaryMinTextBox);
        septenaryTab.Controls.Add(SeptenaryMaxTextBox);
        septenaryTab.Controls.Add(SeptenaryDescriptionTextBox);
        septenaryTab.Controls.Add(septenaryIntervalsLabel);
        septenaryTab.Controls.Add(septenaryMinLabel);
        septenaryTab.Controls.Add(septenaryMaxLabel);
        septenaryTab.Controls.Add(septenaryInputLabel);
        septenaryTab.Controls.Add(SeptenaryCodeTextBox);
        septenaryTab.Location = new Point(234, 4);
        septenaryTab.Name = "tpPIS";
        septenaryTab.Padding = new Padding(3);
        septenaryTab.Size = new Size(372, 328);
        septenaryTab.TabIndex = 4;
        septenaryTab.Tag = "PAUSE";
        septenaryTab.Text = "PAUZA";
        septenaryNameLabel.AutoSize = true;
        septenaryNameLabel.Font = new Font("Tahoma", 8.25F);
        septenaryNameLabel.Location = new Point(17, 23);
        septenaryNameLabel.Name = "label29";
        septenaryNameLabel.Size = new Size(93, 13);
        septenaryNameLabel.TabIndex = 62;
        septenaryNameLabel.Text = "České jméno : *";
        SeptenaryCodeFirstTextBox.BorderColor = Color.Black;
        SeptenaryCodeFirstTextBox.BorderStyle = BorderStyle.FixedSingle;
        SeptenaryCodeFirstTextBox.EnableNegativeNumber = false;
        SeptenaryCodeFirstTextBox.Font = new Font("Tahoma", 8.25F);
        SeptenaryCodeFirstTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SeptenaryCodeFirstTextBox.Location = new Point(161, 21);
        SeptenaryCodeFirstTextBox.MaxDblValue = double.MaxValue;
        SeptenaryCodeFirstTextBox.MaxLength = 50;
        SeptenaryCodeFirstTextBox.MaxValue = 2147483647;
        SeptenaryCodeFirstTextBox.Name = "tbNNemeckyNazev_PIS";
        SeptenaryCodeFirstTextBox.Size = new Size(179, 20);
        SeptenaryCodeFirstTextBox.TabIndex = 0;
        SeptenaryCodeFirstTextBox.TextAlign = HorizontalAlignment.Right;
        toolTip.SetToolTip(SeptenaryCodeFirstTextBox, "Jméno položky pro obsluhu v ČJ");
        SeptenaryCodeFirstTextBox.UseAsNumericTextBox = false;
        SeptenaryCodeFirstTextBox.WaterMarkColor = Color.Gray;
        SeptenaryCodeFirstTextBox.WaterMarkText = "";
        septenaryNoteLabel.Font = new Font("Tahoma", 8.25F);
        septenaryNoteLabel.Location = new Point(16, 186);
        septenaryNoteLabel.Name = "label22";
        septenaryNoteLabel.Size = new Size(324, 39);
        septenaryNoteLabel.TabIndex = 10;
        septenaryNoteLabel.Text = "Pokud je počet vteřin v podintervalu větší než kladná hodnota, potom je VIP interval pouze v tomto podintervalu délky (odečte se od VIPu nalezeného v základním intervalu).";
        SeptenaryMinTextBox.BorderColor = Color.Black;
        SeptenaryMinTextBox.BorderStyle = BorderStyle.FixedSingle;
        SeptenaryMinTextBox.EnableNegativeNumber = true;
        SeptenaryMinTextBox.Font = new Font("Tahoma", 8.25F);
        SeptenaryMinTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SeptenaryMinTextBox.Location = new Point(161, 73);
        SeptenaryMinTextBox.MaxDblValue = double.MaxValue;
        SeptenaryMinTextBox.MaxValue = 2147483647;
        SeptenaryMinTextBox.Name = "tbVstupniCasVSec";
        SeptenaryMinTextBox.Size = new Size(179, 20);
        SeptenaryMinTextBox.TabIndex = 4;
        SeptenaryMinTextBox.TextAlign = HorizontalAlignment.Right;
        SeptenaryMinTextBox.UseAsNumericTextBox = false;
        SeptenaryMinTextBox.WaterMarkColor = Color.Gray;
        SeptenaryMinTextBox.WaterMarkText = "";
        SeptenaryMaxTextBox.BorderColor = Color.Black;
        SeptenaryMaxTextBox.BorderStyle = BorderStyle.FixedSingle;
        SeptenaryMaxTextBox.EnableNegativeNumber = true;
        SeptenaryMaxTextBox.Font = new Font("Tahoma", 8.25F);
        SeptenaryMaxTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SeptenaryMaxTextBox.Location = new Point(161, 99);
        SeptenaryMaxTextBox.MaxDblValue = double.MaxValue;
        SeptenaryMaxTextBox.MaxValue = 2147483647;
        SeptenaryMaxTextBox.Name = "tbOuputCasVSec";
        SeptenaryMaxTextBox.Size = new Size(179, 20);
        SeptenaryMaxTextBox.TabIndex = 5;
        SeptenaryMaxTextBox.TextAlign = HorizontalAlignment.Right;
        SeptenaryMaxTextBox.UseAsNumericTextBox = false;
        SeptenaryMaxTextBox.WaterMarkColor = Color.Gray;
        SeptenaryMaxTextBox.WaterMarkText = "";
        SeptenaryDescriptionTextBox.BorderColor = Color.Black;
        SeptenaryDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        SeptenaryDescriptionTextBox.EnableNegativeNumber = false;
        SeptenaryDescriptionTextBox.Font = new Font("Tahoma", 8.25F);
        SeptenaryDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SeptenaryDescriptionTextBox.Location = new Point(161, 125);
        SeptenaryDescriptionTextBox.MaxDblValue = double.MaxValue;
        SeptenaryDescriptionTextBox.MaxValue = 2147483647;
        SeptenaryDescriptionTextBox.Multiline = true;
        SeptenaryDescriptionTextBox.Name = "tbNNazevInterval_PIS";
        SeptenaryDescriptionTextBox.Size = new Size(179, 45);
        SeptenaryDescriptionTextBox.TabIndex = 6;
        SeptenaryDescriptionTextBox.UseAsNumericTextBox = false;
        SeptenaryDescriptionTextBox.WaterMarkColor = Color.Gray;
        SeptenaryDescriptionTextBox.WaterMarkText = "";
        septenaryIntervalsLabel.AutoSize = true;
        septenaryIntervalsLabel.Font = new Font("Tahoma", 8.25F);
        septenaryIntervalsLabel.Location = new Point(16, 125);
        septenaryIntervalsLabel.Name = "label13";
        septenaryIntervalsLabel.Size = new Size(57, 13);
        septenaryIntervalsLabel.TabIndex = 5;
        septenaryIntervalsLabel.Text = "Intervaly :";
        septenaryMinLabel.AutoSize = true;
        septenaryMinLabel.Font = new Font("Tahoma", 8.25F);
        septenaryMinLabel.Location = new Point(16, 75);
        septenaryMinLabel.Name = "label23";
        septenaryMinLabel.Size = new Size(108, 13);
        septenaryMinLabel.TabIndex = 4;
        septenaryMinLabel.Text = "Vstupní čas vteřiny :";
        septenaryMaxLabel.AutoSize = true;
        septenaryMaxLabel.Font = new Font("Tahoma", 8.25F);
        septenaryMaxLabel.Location = new Point(16, 101);
        septenaryMaxLabel.Name = "label7";
        septenaryMaxLabel.Size = new Size(105, 13);
        septenaryMaxLabel.TabIndex = 4;
        septenaryMaxLabel.Text = "Výstupní čas vteřiny :";
        septenaryInputLabel.AutoSize = true;
        septenaryInputLabel.Font = new Font("Tahoma", 8.25F);
        septenaryInputLabel.Location = new Point(16, 49);
        septenaryInputLabel.Name = "label24";
        septenaryInputLabel.Size = new Size(68, 13);
        septenaryInputLabel.TabIndex = 4;
        septenaryInputLabel.Text = "Vstupní žíla :";
        SeptenaryCodeTextBox.BorderColor = Color.Black;
        SeptenaryCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        SeptenaryCodeTextBox.EnableNegativeNumber = false;
        SeptenaryCodeTextBox.Font = new Font("Tahoma", 8.25F);
        SeptenaryCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        SeptenaryCodeTextBox.Location = new Point(161, 47);
        SeptenaryCodeTextBox.MaxDblValue = double.MaxValue;
        SeptenaryCodeTextBox.MaxValue = 2147483647;
        SeptenaryCodeTextBox.Name = "tbVstupniZila_PIS";
        SeptenaryCodeTextBox.Size = new Size(179, 20);
        SeptenaryCodeTextBox.TabIndex = 3;
        SeptenaryCodeTextBox.TextAlign = HorizontalAlignment.Right;
        SeptenaryCodeTextBox.UseAsNumericTextBox = true;
        SeptenaryCodeTextBox.WaterMarkColor = Color.Gray;
        SeptenaryCodeTextBox.WaterMarkText = "";
        octonaryTab.BackColor = SystemColors.Control;
        octonaryTab.BorderStyle = BorderStyle.FixedSingle;
        octonaryTab.Controls.Add(octonaryNameLabel);
        octonaryTab.Controls.Add(OctonaryCodeTextBox);
        octonaryTab.Controls.Add(octonaryNoteLabel);
        octonaryTab.Controls.Add(OctonaryDescriptionTextBox);
        octonaryTab.Controls.Add(octonaryIntervalsLabel);
        octonaryTab.Controls.Add(octonaryValueLabel);
        octonaryTab.Controls.Add(octonaryInputLabel);
        octonaryTab.Controls.Add(OctonaryMinTextBox);
        octonaryTab.Controls.Add(OctonaryMaxTextBox);
        octonaryTab.Location = new Point(234, 4);
        octonaryTab.Name = "tpBonusInterval";
        octonaryTab.Padding = new Padding(3);
        octonaryTab.Size = new Size(372, 328);
        octonaryTab.TabIndex = 7;
        octonaryTab.Tag = "BP4";
        octonaryTab.Text = "BONUS INTERVAL";
        octonaryNameLabel.AutoSize = true;
        octonaryNameLabel.Font = new Font("Tahoma", 8.25F);
        octonaryNameLabel.Location = new Point(17, 23);
        octonaryNameLabel.Name = "label30";
        octonaryNameLabel.Size = new Size(93, 13);
        octonaryNameLabel.TabIndex = 69;
        octonaryNameLabel.Text = "České jméno : *";
        OctonaryCodeTextBox.BorderColor = Color.Black;
        OctonaryCodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        OctonaryCodeTextBox.EnableNegativeNumber = false;
        OctonaryCodeTextBox.Font = new Font("Tahoma", 8.25F);
        OctonaryCodeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        OctonaryCodeTextBox.Location = new Point(161, 21);
        OctonaryCodeTextBox.MaxDblValue = double.MaxValue;
        OctonaryCodeTextBox.MaxLength = 50;
        OctonaryCodeTextBox.MaxValue = 2147483647;
        OctonaryCodeTextBox.Name = "tbNNemeckyNazev_BIS";
        OctonaryCodeTextBox.Size = new Size(179, 20);
        OctonaryCodeTextBox.TabIndex = 63;
        OctonaryCodeTextBox.TextAlign = HorizontalAlignment.Right;
        toolTip.SetToolTip(OctonaryCodeTextBox, "Jméno položky pro obsluhu v ČJ");
        OctonaryCodeTextBox.UseAsNumericTextBox = false;
        OctonaryCodeTextBox.WaterMarkColor = Color.Gray;
        OctonaryCodeTextBox.WaterMarkText = "";
        octonaryNoteLabel.Font = new Font("Tahoma", 8.25F);
        octonaryNoteLabel.Location = new Point(16, 160);
        octonaryNoteLabel.Name = "label33";
        octonaryNoteLabel.Size = new Size(324, 39);
        octonaryNoteLabel.TabIndex = 68;
        octonaryNoteLabel.Text = "Pokud hodnota vteřiny větší než kladná hodnota, potom je bonus interval pouze v tomto podintervalu délky.";
        OctonaryDescriptionTextBox.BorderColor = Color.Black;
        OctonaryDescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        OctonaryDescriptionTextBox.EnableNegativeNumber = false;
        OctonaryDescriptionTextBox.Font = new Font("Tahoma", 8.25F);
        OctonaryDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        OctonaryDescriptionTextBox.Location = new Point(161, 99);
        OctonaryDescriptionTextBox.MaxDblValue = double.MaxValue;
        OctonaryDescriptionTextBox.MaxValue = 2147483647;
        OctonaryDescriptionTextBox.Multiline = true;
        OctonaryDescriptionTextBox.Name = "tbNOriVstupniCas";
        OctonaryDescriptionTextBox.Size = new Size(179, 45);
        OctonaryDescriptionTextBox.TabIndex = 67;
        OctonaryDescriptionTextBox.UseAsNumericTextBox = false;
        OctonaryDescriptionTextBox.WaterMarkColor = Color.Gray;
        OctonaryDescriptionTextBox.WaterMarkText = "";
        octonaryIntervalsLabel.AutoSize = true;
        octonaryIntervalsLabel.Font = new Font("Tahoma", 8.25F);
        octonaryIntervalsLabel.Location = new Point(16, 99);
        octonaryIntervalsLabel.Name = "label32";
        octonaryIntervalsLabel.Size = new Size(57, 13);
        octonaryIntervalsLabel.TabIndex = 66;
        octonaryIntervalsLabel.Text = "Intervaly :";
        octonaryValueLabel.AutoSize = true;
        octonaryValueLabel.Font = new Font("Tahoma", 8.25F);
        octonaryValueLabel.Location = new Point(16, 75);
        octonaryValueLabel.Name = "label31";
        octonaryValueLabel.Size = new Size(55, 13);
        octonaryValueLabel.TabIndex = 65;
        octonaryValueLabel.Text = "Hodnota :";
        octonaryInputLabel.AutoSize = true;
        octonaryInputLabel.Font = new Font("Tahoma", 8.25F);
        octonaryInputLabel.Location = new Point(16, 49);
        octonaryInputLabel.Name = "label10";
        octonaryInputLabel.Size = new Size(43, 13);
        octonaryInputLabel.TabIndex = 65;
        octonaryInputLabel.Text = "Žila  :";
        OctonaryMinTextBox.BorderColor = Color.Black;
        OctonaryMinTextBox.BorderStyle = BorderStyle.FixedSingle;
        OctonaryMinTextBox.EnableNegativeNumber = false;
        OctonaryMinTextBox.Font = new Font("Tahoma", 8.25F);
        OctonaryMinTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        OctonaryMinTextBox.Location = new Point(161, 73);
        OctonaryMinTextBox.MaxDblValue = double.MaxValue;
        OctonaryMinTextBox.MaxValue = 2147483647;
        OctonaryMinTextBox.Name = "tbOuputCasVSec_BIS";
        OctonaryMinTextBox.Size = new Size(179, 20);
        OctonaryMinTextBox.TabIndex = 65;
        OctonaryMinTextBox.TextAlign = HorizontalAlignment.Right;
        OctonaryMinTextBox.UseAsNumericTextBox = false;
        OctonaryMinTextBox.WaterMarkColor = Color.Gray;
        OctonaryMinTextBox.WaterMarkText = "";
        OctonaryMaxTextBox.BorderColor = Color.Black;
        OctonaryMaxTextBox.BorderStyle = BorderStyle.FixedSingle;
        OctonaryMaxTextBox.EnableNegativeNumber = false;
        OctonaryMaxTextBox.Font = new Font("Tahoma", 8.25F);
        OctonaryMaxTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        OctonaryMaxTextBox.Location = new Point(161, 47);
        OctonaryMaxTextBox.MaxDblValue = double.MaxValue;
        OctonaryMaxTextBox.MaxValue = 2147483647;
        OctonaryMaxTextBox.Name = "tbBonusInter";
        OctonaryMaxTextBox.Size = new Size(179, 20);
        OctonaryMaxTextBox.TabIndex = 64;
        OctonaryMaxTextBox.TextAlign = HorizontalAlignment.Right;
        OctonaryMaxTextBox.UseAsNumericTextBox = false;
        OctonaryMaxTextBox.WaterMarkColor = Color.Gray;
        OctonaryMaxTextBox.WaterMarkText = "";
        titleLabel.Barva1 = Color.DimGray;
        titleLabel.Barva2 = Color.Black;
        titleLabel.BarvaPera = Color.Black;
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        titleLabel.ForeColor = Color.White;
        titleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        titleLabel.Location = new Point(0, 0);
        titleLabel.Name = "lbNadpis";
        titleLabel.Size = new Size(739, 46);
        titleLabel.TabIndex = 20;
        titleLabel.Text = "KONFIGURACE POKLADNÍCH BONUSŮ";
        titleLabel.TextAlign = ContentAlignment.MiddleLeft;
        ShowAllCheck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        ShowAllCheck.AutoSize = true;
        ShowAllCheck.Location = new Point(626, 170);
        ShowAllCheck.Name = "chBAktivace";
        ShowAllCheck.Size = new Size(51, 17);
        ShowAllCheck.TabIndex = 42;
        ShowAllCheck.Text = "Aktivní";
        ShowAllCheck.UseVisualStyleBackColor = true;
        ShowAllCheck.Visible = false;
        backButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        backButton.BackColor = Color.Gainsboro;
        backButton.DialogResult = DialogResult.Cancel;
        backButton.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        backButton.ImageAlign = ContentAlignment.MiddleLeft;
        backButton.ImageIndex = 1;
        backButton.ImageList = imageList;
        backButton.Location = new Point(626, 367);
        backButton.Name = "btZpet";
        backButton.RoundCorners = TpvControls.Corners.UR_LL;
        backButton.Size = new Size(101, 23);
        backButton.TabIndex = 41;
        backButton.Text = "Zpět";
        backButton.Click += (object sender, EventArgs e) =>
        {
            Close();
        };
        allChangesButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        allChangesButton.BackColor = Color.Gainsboro;
        allChangesButton.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        allChangesButton.ImageAlign = ContentAlignment.MiddleLeft;
        allChangesButton.ImageIndex = 0;
        allChangesButton.Location = new Point(626, 83);
        allChangesButton.Name = "btVsechnyZmeny";
        allChangesButton.RoundCorners = TpvControls.Corners.UR_LL;
        allChangesButton.Size = new Size(101, 23);
        allChangesButton.TabIndex = 40;
        allChangesButton.Text = "Všechny změny";
        allChangesButton.Click += (object sender, EventArgs e) =>
        {
            ShowAllCheck.Checked = true;
            SaveClicked(null, null);
            if (DialogResult != DialogResult.OK)
            {
                ShowAllCheck.Checked = false;
            }
        };
        saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        saveButton.BackColor = Color.Gainsboro;
        saveButton.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
        saveButton.ImageAlign = ContentAlignment.MiddleLeft;
        saveButton.ImageIndex = 0;
        saveButton.ImageList = imageList;
        saveButton.Location = new Point(626, 54);
        saveButton.Name = "btTatoZaznam";
        saveButton.RoundCorners = TpvControls.Corners.UR_LL;
        saveButton.Size = new Size(101, 23);
        saveButton.TabIndex = 39;
        saveButton.Text = "Tento záznam";
        saveButton.Click += new System.EventHandler(SaveClicked);
        errorProvider.ContainerControl = this;
        AcceptButton = saveButton;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        CancelButton = backButton;
        ClientSize = new Size(739, 402);
        Controls.Add(ShowAllCheck);
        Controls.Add(backButton);
        Controls.Add(allChangesButton);
        Controls.Add(saveButton);
        Controls.Add(titleLabel);
        Controls.Add(MainTabControl);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "EditBonusPointsForm";
        ShowInTaskbar = false;
        Text = "KONFIGURACE POKLADNÍCH BONUSŮ";
        Load += new System.EventHandler(FormLoaded);
        MainTabControl.ResumeLayout(false);
        primaryTab.ResumeLayout(false);
        primaryTab.PerformLayout();
        secondaryTab.ResumeLayout(false);
        secondaryTab.PerformLayout();
        tertiaryTab.ResumeLayout(false);
        tertiaryTab.PerformLayout();
        quaternaryTab.ResumeLayout(false);
        quaternaryTab.PerformLayout();
        quinaryTab.ResumeLayout(false);
        quinaryTab.PerformLayout();
        senaryTab.ResumeLayout(false);
        senaryTab.PerformLayout();
        septenaryTab.ResumeLayout(false);
        septenaryTab.PerformLayout();
        octonaryTab.ResumeLayout(false);
        octonaryTab.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    /// <summary>
    /// Runs once when the form is shown; tab styling and field filling happen only in edit mode,
    /// while focus and font setup happen in both modes.
    /// </summary>
    void FormLoaded(object sender, EventArgs e)
    {
        if (editedRow != null)
        {
            TabControlStyler.StyleTabControl(MainTabControl);
            FillFromRow(true);
        }
        // Puts focus on the first tab's input box even when FillFromRow has switched to another
        // tab.
        PrimaryToleranceTextBox.Select();
        Pismo.ZmenaPisma(this);
        // Recreates the three button fonts in bold after Pismo.ZmenaPisma has run, keeping
        // whatever family and size that call left on them.
        saveButton.Font = new Font(saveButton.Font.FontFamily, saveButton.Font.SizeInPoints, FontStyle.Bold);
        allChangesButton.Font = new Font(allChangesButton.Font.FontFamily, allChangesButton.Font.SizeInPoints, FontStyle.Bold);
        backButton.Font = new Font(backButton.Font.FontFamily, backButton.Font.SizeInPoints, FontStyle.Bold);
    }
    /// <summary>
    /// Copies one grid row into the matching tab. The row's type cell must hold a value, since its
    /// Value is converted with ToString before any check.
    /// </summary>
    void FillFromRow(bool initial)
    {
        string tag = editedRow.Cells["BPTYP_BPT_KOD"].Value.ToString();
        // Picks the first tab whose Tag equals the row's type code; if none matches, the selection
        // is left as it is and no branch below fills anything.
        for (int i = 0; i < MainTabControl.TabPages.Count; i++)
        {
            if (MainTabControl.TabPages[i].Tag.ToString() == tag)
            {
                MainTabControl.SelectedIndex = i;
                break;
            }
        }
        // Each branch copies FormattedValue text, the grid's display form, so the boxes show what
        // the grid showed rather than the raw cell objects.
        if (tag == "BP")
        {
            PrimaryCodeTextBox.Text = editedRow.Cells["BP_BPT_CJMENO"].FormattedValue.ToString();
            PrimaryToleranceTextBox.Text = editedRow.Cells["BP_BPT_VSTUPNIZILA"].FormattedValue.ToString();
            PrimaryDescriptionTextBox.Text = editedRow.Cells["BP_BPT_INTERVALY"].FormattedValue.ToString();
        }
        else if (tag == "BP1")
        {
            SecondaryCodeTextBox.Text = editedRow.Cells["BP_BPT_CJMENO"].FormattedValue.ToString();
            SecondaryToleranceTextBox.Text = editedRow.Cells["BP_BPT_VSTUPNIZILA"].FormattedValue.ToString();
            SecondaryDescriptionTextBox.Text = editedRow.Cells["BP_BPT_INTERVALY"].FormattedValue.ToString();
        }
        else if (tag == "BP2")
        {
            TertiaryCodeTextBox.Text = editedRow.Cells["BP_BPT_CJMENO"].FormattedValue.ToString();
            TertiaryToleranceTextBox.Text = editedRow.Cells["BP_BPT_VSTUPNIZILA"].FormattedValue.ToString();
            TertiaryDescriptionTextBox.Text = editedRow.Cells["BP_BPT_INTERVALY"].FormattedValue.ToString();
        }
        else if (tag == "BP3")
        {
            QuaternaryCodeTextBox.Text = editedRow.Cells["BP_BPT_CJMENO"].FormattedValue.ToString();
            QuaternaryToleranceTextBox.Text = editedRow.Cells["BP_BPT_VSTUPNIZILA"].FormattedValue.ToString();
            QuaternaryDescriptionTextBox.Text = editedRow.Cells["BP_BPT_INTERVALY"].FormattedValue.ToString();
        }
        else if (tag == "SHM1")
        {
            QuinaryCodeTextBox.Text = editedRow.Cells["BP_BPT_CJMENO"].FormattedValue.ToString();
            QuinaryToleranceTextBox.Text = editedRow.Cells["BP_BPT_VSTUPNIZILA"].FormattedValue.ToString();
            QuinaryDescriptionTextBox.Text = editedRow.Cells["BP_BPT_INTERVALY"].FormattedValue.ToString();
        }
        else if (tag == "SHM")
        {
            SenaryCodeTextBox.Text = editedRow.Cells["BP_BPT_CJMENO"].FormattedValue.ToString();
            SenaryToleranceTextBox.Text = editedRow.Cells["BP_BPT_VSTUPNIZILA"].FormattedValue.ToString();
            SenaryDescriptionTextBox.Text = editedRow.Cells["BP_BPT_INTERVALY"].FormattedValue.ToString();
        }
        else if (tag == "PAUSE")
        {
            SeptenaryCodeFirstTextBox.Text = editedRow.Cells["BP_BPT_CJMENO"].FormattedValue.ToString();
            // For a pause record the code box prefers BP_BP_ID and falls back to the input-wire
            // column only when that ID is empty.
            if (ValueHelpers.NullSafeToString(editedRow.Cells["BP_BP_ID"].FormattedValue.ToString()) != string.Empty)
            {
                SeptenaryCodeTextBox.Text = editedRow.Cells["BP_BP_ID"].FormattedValue.ToString();
            }
            else
            {
                SeptenaryCodeTextBox.Text = editedRow.Cells["BP_BPT_VSTUPNIZILA"].FormattedValue.ToString();
            }
            SeptenaryDescriptionTextBox.Text = editedRow.Cells["BP_BPT_INTERVALY"].FormattedValue.ToString();
            SeptenaryMaxTextBox.Text = editedRow.Cells["BP_OUTPUT_VTERINA"].FormattedValue.ToString();
            SeptenaryMinTextBox.Text = editedRow.Cells["BP_INPUT_VTERINA"].FormattedValue.ToString();
        }
        else if (tag == "BP4")
        {
            // BP4 puts BP_BP_ID into OctonaryMaxTextBox and BP_BPT_KOD_ID into OctonaryMinTextBox;
            // these are the boxes labelled wire and value on that tab.
            OctonaryCodeTextBox.Text = editedRow.Cells["BP_BPT_CJMENO"].FormattedValue.ToString();
            OctonaryMaxTextBox.Text = editedRow.Cells["BP_BP_ID"].FormattedValue.ToString();
            OctonaryMinTextBox.Text = editedRow.Cells["BP_BPT_KOD_ID"].FormattedValue.ToString();
            OctonaryDescriptionTextBox.Text = editedRow.Cells["BP_BPT_INTERVALY"].FormattedValue.ToString();
        }
    }
    /// <summary>
    /// Validates only the selected tab and returns true when no error was counted. Errors are shown
    /// through the error provider next to the offending box, and within a field each later check is
    /// skipped once an earlier one has failed, so one field shows at most one message.
    /// </summary>
    bool ValidateInput()
    {
        string tag = MainTabControl.SelectedTab.Tag.ToString();
        bool valid = false;
        int errors = 0;
        // Clears icons left by a previous attempt so only the current attempt's errors remain
        // visible.
        errorProvider.Clear();
        if (tag == "BP")
        {
            // Text must parse as a double, must not be blank and must not contain the exponent
            // letter 'e', so a value such as "1e3" is rejected even though it parses.
            if (!ValueHelpers.IsDouble(PrimaryToleranceTextBox.Text) || PrimaryToleranceTextBox.Text.Contains('e') || PrimaryToleranceTextBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(PrimaryToleranceTextBox, string.Format(Translate.LngM("Valid_aEdit.<RunValidation>b__42_0", "Hodnota žíly [{0}] není celé nebo záporné číslo!\r\n\r\nHodnota je povolena mezi -9223372036854775808 a +9223372036854775807"), PrimaryToleranceTextBox.Text));
                errors++;
            }
            // Guarded by errors == 0 so the limit is only tested on text that already parsed; e.g.
            // 3150 passes and 3151 fails.
            if (errors == 0 && PrimaryToleranceTextBox.Cislo > 3150d)
            {
                errorProvider.SetError(PrimaryToleranceTextBox, Translate.LngM("Pokladna.<DuplicateInterval>b__90_149", "Maximální hodnota žíly je 3150!"));
                errors++;
            }
            // Builds the key the same way as the caller's list, e.g. text "1'200" on tab BP gives
            // "BP#1200"; a match means this wire already exists for this field type.
            if (errors == 0 && existingKeys.Contains(tag + "#" + PrimaryToleranceTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(PrimaryToleranceTextBox, string.Format(Translate.LngM("Pokladna.<DuplicateInterval>b__90_0", "Žíla [{0}] již pro toto bonusové pole existuje!"), PrimaryToleranceTextBox.Text));
                errors++;
            }
        }
        else if (tag == "BP1")
        {
            if (!ValueHelpers.IsDouble(SecondaryToleranceTextBox.Text) || SecondaryToleranceTextBox.Text.Contains('E') || SecondaryToleranceTextBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(SecondaryToleranceTextBox, string.Format(Translate.LngM("Valid_aEdit.<RunValidation>b__42_0", "Hodnota žíly [{0}] není celé nebo záporné číslo!\r\n\r\nHodnota je povolena mezi -9223372036854775808 a +9223372036854775807"), SecondaryToleranceTextBox.Text));
                errors++;
            }
            if (errors == 0 && SecondaryToleranceTextBox.Cislo > 3150d)
            {
                errorProvider.SetError(SecondaryToleranceTextBox, Translate.LngM("Pokladna.<DuplicateInterval>b__90_149", "Maximální hodnota žíly je 3150!"));
                errors++;
            }
            if (errors == 0 && existingKeys.Contains(tag + "#" + SecondaryToleranceTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(SecondaryToleranceTextBox, string.Format(Translate.LngM("Pokladna.<DuplicateInterval>b__90_0", "Žíla [{0}] již pro toto bonusové pole existuje!"), SecondaryToleranceTextBox.Text));
                errors++;
            }
        }
        else if (tag == "BP2")
        {
            // BP2 accepts values from 0.5 to 4000 inclusive; e.g. 0.4 and 4000.5 fail, while 0.5
            // and 4000 pass.
            if (!ValueHelpers.IsDouble(TertiaryToleranceTextBox.Text) || TertiaryToleranceTextBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(TertiaryToleranceTextBox, string.Format(Translate.LngM("Valid_aEdit.<RunValidation>b__42_0", "Hodnota žíly [{0}] není celé nebo záporné číslo!\r\n\r\nHodnota je povolena mezi -9223372036854775808 a +9223372036854775807"), TertiaryToleranceTextBox.Text));
                errors++;
            }
            if (errors == 0 && TertiaryToleranceTextBox.Cislo < 0.5)
            {
                errorProvider.SetError(TertiaryToleranceTextBox, Translate.LngM("Pokladna_UI.PoljeBP", "Hodnota vstupní žíly pro bonusy OH musí být alespoň 0.5."));
                errors++;
            }
            if (errors == 0 && TertiaryToleranceTextBox.Cislo > 4000d)
            {
                errorProvider.SetError(TertiaryToleranceTextBox, Translate.LngM("Pokladna_UI.PoljeBP", "Hodnota vstupní žíly pro bonusy OH musí být alespoň 0.5."));
                errors++;
            }
            if (errors == 0 && existingKeys.Contains(tag + "#" + TertiaryToleranceTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(TertiaryToleranceTextBox, string.Format(Translate.LngM("Pokladna.<DuplicateInterval>b__90_0", "Žíla [{0}] již pro toto bonusové pole existuje!"), TertiaryToleranceTextBox.Text));
                errors++;
            }
        }
        else if (tag == "BP3")
        {
            // BP3 has only a lower bound of 0.5 and no upper limit.
            if (!ValueHelpers.IsDouble(QuaternaryToleranceTextBox.Text) || QuaternaryToleranceTextBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(QuaternaryToleranceTextBox, string.Format(Translate.LngM("Valid_aEdit.<RunValidation>b__42_0", "Hodnota žíly [{0}] není celé nebo záporné číslo!\r\n\r\nHodnota je povolena mezi -9223372036854775808 a +9223372036854775807"), QuaternaryToleranceTextBox.Text));
                errors++;
            }
            if (errors == 0 && QuaternaryToleranceTextBox.Cislo < 0.5)
            {
                errorProvider.SetError(QuaternaryToleranceTextBox, Translate.LngM("Pokladna_UI.PoljeBP1", "Hodnota vstupní žíly pro tatranky musí být alespoň 0.5."));
                errors++;
            }
            if (errors == 0 && existingKeys.Contains(tag + "#" + QuaternaryToleranceTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(QuaternaryToleranceTextBox, string.Format(Translate.LngM("Pokladna.<DuplicateInterval>b__90_0", "Žíla [{0}] již pro toto bonusové pole existuje!"), QuaternaryToleranceTextBox.Text));
                errors++;
            }
        }
        else if (tag == "SHM1")
        {
            // SHM1 and SHM only require a parsable, non-blank number that is not already in the
            // key list.
            if (!ValueHelpers.IsDouble(QuinaryToleranceTextBox.Text) || QuinaryToleranceTextBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(QuinaryToleranceTextBox, string.Format(Translate.LngM("Valid_aEdit.<RunValidation>b__42_0", "Hodnota žíly [{0}] není celé nebo záporné číslo!\r\n\r\nHodnota je povolena mezi -9223372036854775808 a +9223372036854775807"), QuinaryToleranceTextBox.Text));
                errors++;
            }
            if (errors == 0 && existingKeys.Contains(tag + "#" + QuinaryToleranceTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(QuinaryToleranceTextBox, string.Format(Translate.LngM("Pokladna.<DuplicateInterval>b__90_0", "Žíla [{0}] již pro toto bonusové pole existuje!"), QuinaryToleranceTextBox.Text));
                errors++;
            }
        }
        else if (tag == "SHM")
        {
            if (!ValueHelpers.IsDouble(SenaryToleranceTextBox.Text) || SenaryToleranceTextBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(SenaryToleranceTextBox, string.Format(Translate.LngM("Valid_aEdit.<RunValidation>b__42_0", "Hodnota žíly [{0}] není celé nebo záporné číslo!\r\n\r\nHodnota je povolena mezi -9223372036854775808 a +9223372036854775807"), SenaryToleranceTextBox.Text));
                errors++;
            }
            if (errors == 0 && existingKeys.Contains(tag + "#" + SenaryToleranceTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(SenaryToleranceTextBox, string.Format(Translate.LngM("Pokladna.<DuplicateInterval>b__90_0", "Žíla [{0}] již pro toto bonusové pole existuje!"), SenaryToleranceTextBox.Text));
                errors++;
            }
        }
        else if (tag == "PAUSE")
        {
            // The three numeric checks for a pause are not chained, so every box that fails to
            // parse gets its own error icon in one pass.
            if (!ValueHelpers.IsDouble(SeptenaryCodeTextBox.Text))
            {
                errorProvider.SetError(SeptenaryCodeTextBox, Translate.LngM("Zpozdeni_UI.IdPausy", "ID pauzy není celé nebo záporné číslo!"));
                errors++;
            }
            if (!ValueHelpers.IsDouble(SeptenaryMaxTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(SeptenaryMaxTextBox, Translate.LngM("Zpozdeni_UI.VystupniVtSec", "Výstupní vteřina není celé číslo!"));
                errors++;
            }
            if (!ValueHelpers.IsDouble(SeptenaryMinTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(SeptenaryMinTextBox, Translate.LngM("Zpozdeni_UI.VystupniVtSec", "Výstupní vteřina není celé číslo!"));
                errors++;
            }
            // Runs only when all three parsed; equal seconds, e.g. min 10 and max 10, mark both
            // boxes and add two errors.
            if (errors == 0 && double.Parse(SeptenaryMaxTextBox.Text.Replace("'", "")) == double.Parse(SeptenaryMinTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(SeptenaryMinTextBox, Translate.LngM("Pokladna_UI.PoljePIS", "Vstupní vteřina a výstupní vteřina se nemohou rovnat!"));
                errors++;
                errorProvider.SetError(SeptenaryMaxTextBox, Translate.LngM("Pokladna_UI.PoljePIS", "Vstupní vteřina a výstupní vteřina se nemohou rovnat!"));
                errors++;
            }
            // Input second above output second, e.g. min 20 and max 10, marks only the output box.
            if (errors == 0 && double.Parse(SeptenaryMinTextBox.Text.Replace("'", "")) > double.Parse(SeptenaryMaxTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(SeptenaryMaxTextBox, Translate.LngM("Pokladna_UI.PoljePIS", "Vstupní vteřina nemůže být větší než výstupní vteřina!"));
                errors++;
            }
            // Pause duplicates are keyed by code, output and input second together, e.g. code 5,
            // max 30, min 10 gives "PAUSE#5#30#10", so the same code may repeat with other
            // seconds.
            if (errors == 0 && existingKeys.Contains(tag + "#" + SeptenaryCodeTextBox.Text.Replace("'", "") + "#" + SeptenaryMaxTextBox.Text.Replace("'", "") + "#" + SeptenaryMinTextBox.Text.Replace("'", "")))
            {
                errorProvider.SetError(SeptenaryCodeTextBox, string.Format(Translate.LngM("Pokladna.<DuplicateInterval>b__90_0", "Žíla [{0}] již pro toto bonusové pole existuje!"), SeptenaryCodeTextBox.Text));
                errors++;
            }
        }
        // A tab whose Tag matches no branch adds no errors and is treated as valid.
        if (errors == 0)
        {
            valid = true;
        }
        return valid;
    }
    /// <summary>
    /// Shared by the save button and the all-changes button; on failure the form stays open with
    /// the error icons shown and DialogResult untouched.
    /// </summary>
    void SaveClicked(object sender, EventArgs e)
    {
        if (!ValidateInput())
        {
            return;
        }
        DialogResult = DialogResult.OK;
        Close();
    }
    /// <summary>
    /// Opens a modal ReportForm with both the first and second tabs' input texts passed through
    /// ValueHelpers.RemoveDigits and a trailing argument of 1.
    /// </summary>
    void PrimaryIntervalClicked(object sender, EventArgs e)
    {
        ReportForm report = new ReportForm(ValueHelpers.RemoveDigits(PrimaryToleranceTextBox.Text), ValueHelpers.RemoveDigits(SecondaryToleranceTextBox.Text), 1);
        report.StartPosition = FormStartPosition.CenterParent;
        report.ShowDialog();
    }
    /// <summary>
    /// Same as the first tab's button but passes 0 as the last argument; the two text arguments
    /// keep the same order.
    /// </summary>
    void SecondaryIntervalClicked(object sender, EventArgs e)
    {
        ReportForm report = new ReportForm(ValueHelpers.RemoveDigits(PrimaryToleranceTextBox.Text), ValueHelpers.RemoveDigits(SecondaryToleranceTextBox.Text), 0);
        report.StartPosition = FormStartPosition.CenterParent;
        report.ShowDialog();
    }
}
