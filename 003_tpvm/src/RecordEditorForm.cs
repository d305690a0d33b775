/*
 * Edits one operation record on a dialog whose left-side tab control holds nine pages; the form
 * tells each record type apart by the Tag string of its page. Two constructors take a
 * DataGridViewRow and edit that row; the other two start a new record. InitializeComponent builds
 * the controls and registers a Load handler. On load, the handler binds the combo boxes to SQLite
 * results and adds the extra tab features through Calculator and the base-class helpers. It then
 * either copies the row into the matching page through load_From_Link, or picks the starting page
 * from TemplateStore and OperationText. OK runs PlatnostFormu for the selected page only, then
 * Calculator.ValidateCurrentTab, and only after both pass sets DialogResult. ReadyFlag is shared
 * state: Load clears it at the end, and udZastaven_ValueChanged uses it as a re-entry guard.
 */
using System;
using System.Windows.Forms;
using PresentationControls;
using System.Drawing;
using System.Data;
using tpv;
using TpvControls;

/// <summary>
/// Editace vybraneho radku
/// </summary>
public sealed class RecordEditorForm : OperationForm
{
    /// <summary>
    /// Owns the imageList, errorProvider and toolTip created in InitializeComponent, so disposing
    /// it in Dispose releases all three together.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private MyButton cancelButton;
    private MyButton okButton;
    /// <summary>
    /// Public so callers can reach the pages; load_From_Link, PlatnostFormu and the Load handler
    /// all find the active record type by comparing a page's Tag string, not its index.
    /// </summary>
    public MyTabControl mainTabs;
    private TabPage tolerancePage;
    /// <summary>
    /// Each quantity spinner on the tolerance, second, third, fourth and calibration pages is
    /// limited to 1..9999999 and wired to udZastaven_ValueChanged, which can force it back to 1.
    /// </summary>
    public MyNumericUpDown toleranceQuantity;
    private Label toleranceQuantityLabel;
    private TabPage secondPage;
    private TabPage thirdPage;
    private TabPage fourthPage;
    private TabPage calibrationPage;
    private Label toleranceComboLabel;
    private Label toleranceMaxLabel;
    private Label toleranceMinLabel;
    private Label secondComboLabel;
    private Label secondMinLabel;
    private Label secondMaxLabel;
    public MyNumericUpDown secondQuantity;
    private Label secondQuantityLabel;
    private Label thirdComboLabel;
    private Label thirdMaxLabel;
    public MyNumericUpDown thirdQuantity;
    private Label thirdQuantityLabel;
    private Label fourthComboLabel;
    private Label fourthTextBLabel;
    private Label fourthTextALabel;
    public MyNumericUpDown fourthQuantity;
    private Label fourthQuantityLabel;
    private Label fourthTextCLabel;
    private Label calibrationComboLabel;
    private Label calibrationTextLabel;
    public MyNumericUpDown calibrationQuantity;
    private Label calibrationQuantityLabel;
    public CheckBox toleranceCheckA;
    /// <summary>
    /// Tolerance text boxes report their parsed number through Cislo; PlatnostFormu treats a Cislo
    /// of -1 as an invalid entry.
    /// </summary>
    public MyTextBoxTol toleranceMaxValue;
    public MyTextBoxTol toleranceMinValue;
    public MyComboBox toleranceCombo;
    /// <summary>
    /// Hidden checkboxes (Visible = false) on the second, third, fourth and calibration pages;
    /// nothing in this form reads or writes them after setup.
    /// </summary>
    public CheckBox secondCheckHidden;
    public MyTextBoxTol secondMinValue;
    public MyTextBoxTol secondMaxValue;
    public MyComboBox secondCombo;
    public CheckBox thirdCheckHidden;
    public MyTextBoxTol thirdMaxValue;
    public MyComboBox thirdCombo;
    public CheckBox fourthCheckHidden;
    public MyTextBox fourthTextB;
    public MyTextBox fourthTextA;
    public MyComboBox fourthCombo;
    public MyTextBox fourthTextC;
    public CheckBox calibrationCheckHidden;
    public MyTextBox calibrationText;
    public MyComboBox calibrationCombo;
    /// <summary>
    /// Shows per-control error markers set by PlatnostFormu; it is cleared at the start of every
    /// validation run.
    /// </summary>
    private ErrorProvider errorProvider;
    private PictureBox tolerancePicture;
    private PictureBox secondPicture;
    /// <summary>
    /// Image indexes used here: 0 and 1 for the OK and cancel buttons, 2 and 3 for the form icon, 4
    /// for lookup and calculator buttons, 5 for the calibration input button, and 7 for the swap
    /// button.
    /// </summary>
    private ImageList imageList;
    private TabPage detailsPage;
    private Label detailsTitleLabel;
    public MyTextBox detailsTextB;
    public MyTextBox detailsTextA;
    private Label detailsTextBLabel;
    private Label detailsTextALabel;
    public MyNumericUpDown detailsQuantity;
    private Label detailsQuantityLabel;
    private ToolTip toolTip;
    /// <summary>
    /// Hidden flag that legacyButton sets to true just before it runs the OK path, so callers can
    /// tell which button closed the form.
    /// </summary>
    public CheckBox legacyCheck;
    private MyButton legacyButton;
    private PictureBox fourthPicture;
    private PictureBox thirdPicture;
    private PictureBox calibrationPicture;
    private TabPage extraPage;
    public MyTextBox extraTextA;
    public MyTextBox extraTextB;
    public MyTextBox extraTextC;
    private Label extraTextALabel;
    public MyNumericUpDown extraQuantity;
    private Label extraTextBLabel;
    private Label extraTextCLabel;
    private Label extraQuantityLabel;
    /// <summary>
    /// Gradient caption above the pages; it always shows the Text of the selected tab, set first in
    /// Load and then on every selection change.
    /// </summary>
    private MylblGradient tabTitleLabel;
    private TabPage infoPage;
    public MyNumericUpDown infoQuantity;
    private Label infoQuantityLabel;
    public MyTextBox infoTextA;
    private Label infoTextALabel;
    public MyTextBox detailsNotes;
    private Label detailsNotesLabel;
    public MyTextBox infoTextB;
    private Label infoTextBLabel;
    public MyTextBox toleranceNotes;
    private Label toleranceNotesLabel;
    public MyTextBox secondNotes;
    private Label secondNotesLabel;
    public MyTextBox thirdNotes;
    private Label thirdNotesLabel;
    public MyTextBox fourthNotes;
    private Label fourthNotesLabel;
    public MyTextBox calibrationNotes;
    private Label calibrationNotesLabel;
    public CheckBox toleranceCheckB;
    public CheckBox calibrationCheckB;
    public CheckBox secondCheckB;
    public CheckBox toleranceCheckC;
    public CheckBox secondCheckA;
    private RadioButton detailsRadioA;
    private MyGroupBoxMOD detailsGroup;
    private Label detailsValueLabel;
    public MyTextBox detailsValueText;
    public RadioButton detailsRadioB;
    public RadioButton detailsRadioC;
    private MyButton toleranceLookupButton;
    private MyButton secondLookupButton;
    private MyButton thirdLookupButton;
    private MyButton fourthLookupButton;
    private MyButton calibrationLookupButton;
    public MyTextBox extraValueText;
    private Label extraValueLabel;
    private Label detailsCheckLabel;
    /// <summary>
    /// Checked-item combos are internal; load_From_Link checks items from one formatted text cell
    /// of the edited row.
    /// </summary>
    internal CheckBoxComboBox detailsCheckCombo;
    private Label infoCheckLabel;
    internal CheckBoxComboBox infoCheckCombo;
    private Label toleranceCheckLabel;
    internal CheckBoxComboBox toleranceCheckCombo;
    private Label secondCheckLabel;
    internal CheckBoxComboBox secondCheckCombo;
    private Label thirdCheckLabel;
    internal CheckBoxComboBox thirdCheckCombo;
    private Label fourthCheckLabel;
    internal CheckBoxComboBox fourthCheckCombo;
    private Label calibrationCheckLabel;
    internal CheckBoxComboBox calibrationCheckCombo;
    private MyButton calibrationInputButton;
    private TabPage primaryPage;
    private CheckBox primaryCheck;
    private MyButton primaryCalcButton;
    private Label primaryCheckLabel;
    internal CheckBoxComboBox primaryCheckCombo;
    public MyTextBox primaryTextA;
    private Label primaryTextALabel;
    public MyTextBox primaryValueText;
    public MyNumericUpDown primaryQuantity;
    public MyComboBox primaryCombo;
    private Label primaryComboLabel;
    private Label primaryValueLabel;
    private Label primaryQuantityLabel;
    private MyButton swapToleranceButton;
    /// <summary>
    /// Caption text, set only by the two constructors that take a caption.
    /// </summary>
    private string tabstr;
    private string strSupl;
    /// <summary>
    /// Set only by the two constructors that take no caption; PlatnostFormu blocks the details page
    /// when it is positive and no row is being edited.
    /// </summary>
    private int mod;
    /// <summary>
    /// Defaults to 1; only the caption constructors overwrite it.
    /// </summary>
    private int openMode = 1;
    /// <summary>
    /// Public and true by default; the caption constructors overwrite it with their flagged
    /// argument.
    /// </summary>
    public bool isFlagged = true;

    /// <summary>
    /// Editace vybraneho radku
    /// </summary>
    public RecordEditorForm(int mode)
    {
        // Must run before the icon line, because InitializeComponent creates the imageList that
        // the icon is read from.
        InitializeComponent();
        //
        mod = mode;
        // New-record constructors use image 2 for the icon and row-editing constructors use image
        // 3, so the window icon shows which mode the form is in.
        this.Icon = Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
    }

    /// <summary>
    /// Editace vybraneho radku
    /// </summary>
    /// <param name="row">Editovany radek</param>
    public RecordEditorForm(DataGridViewRow row, int mode)
    {
        // SelectedRow is assigned after InitializeComponent but before Load fires, which is what
        // lets the Load handler choose the edit path.
        InitializeComponent();
        //
        SelectedRow = row;
        // Only this constructor and the parameterless-row one set mod; the caption constructors
        // leave it at 0, so the mod > 0 check in PlatnostFormu never fires for them.
        mod = mode;
        //
        this.Icon = Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
    }

    /// <summary>
    /// Editace vybraneho radku
    /// </summary>
    public RecordEditorForm(string caption, string sideText, int mode, bool flagged)
    {
        // Caption and side text are stored here while mod stays 0; with no SelectedRow, Load takes
        // the new-record branch.
        InitializeComponent();
        //
        tabstr = caption;
        // Replaces the field initializer's true with the caller's value.
        isFlagged = flagged;
        strSupl = sideText;
        openMode = mode;
        this.Icon = Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
    }

    /// <summary>
    /// Editace vybraneho radku
    /// </summary>
    /// <param name="row">Editovany radek</param>
    public RecordEditorForm(DataGridViewRow row, string caption, string sideText, int mode, bool flagged)
    {
        // Of the four constructors, only this one sets a localized HeaderBar text through
        // Translate.LngM; it then copies that text into the window title.
        InitializeComponent();
        //
        SelectedRow = row;
        tabstr = caption;
        isFlagged = flagged;
        strSupl = sideText;
        openMode = mode;
        //
        HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        //
        this.Text = HeaderBar.Text;
        //
        this.Icon = Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
    }

    /// <summary>
    /// Disposes the component container, and with it the image list, error provider and tooltip,
    /// before the base form tears down its own controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // The null check covers a form that is disposed before the container exists.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended for every page and spinner, each control is configured, and then layout
    /// resumes in reverse order so positions are computed once. The Load lambda binds
    /// toleranceCombo and calibrationCombo to the first result table and secondCombo to the second,
    /// with SelectedIndex 0 so none starts empty. The calibration input button finds its target by
    /// Name through the button's Tag; both come from the same resolved string id as
    /// calibrationText.Name. When the tabs wrap into two columns (RowCount == 2), the form and the
    /// tab control both widen by ItemSize.Height, which is 200 pixels.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm));
        CheckBoxProperties checkBoxProperties1 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties2 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties3 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties4 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties5 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties6 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties7 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties8 = new CheckBoxProperties();
        //
        mainTabs = new MyTabControl();
        primaryPage = new TabPage();
        primaryCheck = new CheckBox();
        primaryCalcButton = new MyButton();
        imageList = new ImageList(components);
        primaryCheckLabel = new Label();
        primaryCheckCombo = new CheckBoxComboBox();
        primaryTextA = new MyTextBox();
        primaryTextALabel = new Label();
        primaryValueText = new MyTextBox();
        primaryQuantity = new MyNumericUpDown();
        primaryCombo = new MyComboBox();
        primaryComboLabel = new Label();
        primaryValueLabel = new Label();
        primaryQuantityLabel = new Label();
        detailsPage = new TabPage();
        detailsCheckLabel = new Label();
        detailsCheckCombo = new CheckBoxComboBox();
        detailsRadioA = new RadioButton();
        detailsGroup = new MyGroupBoxMOD();
        detailsRadioB = new RadioButton();
        detailsRadioC = new RadioButton();
        detailsValueText = new MyTextBox();
        detailsValueLabel = new Label();
        detailsNotes = new MyTextBox();
        detailsNotesLabel = new Label();
        detailsTitleLabel = new Label();
        detailsTextB = new MyTextBox();
        detailsTextA = new MyTextBox();
        detailsTextBLabel = new Label();
        detailsTextALabel = new Label();
        detailsQuantity = new MyNumericUpDown();
        detailsQuantityLabel = new Label();
        infoPage = new TabPage();
        infoCheckLabel = new Label();
        infoCheckCombo = new CheckBoxComboBox();
        infoTextB = new MyTextBox();
        infoTextBLabel = new Label();
        infoTextA = new MyTextBox();
        infoTextALabel = new Label();
        infoQuantity = new MyNumericUpDown();
        infoQuantityLabel = new Label();
        tolerancePage = new TabPage();
        toleranceCheckLabel = new Label();
        toleranceCheckCombo = new CheckBoxComboBox();
        toleranceLookupButton = new MyButton();
        toleranceNotes = new MyTextBox();
        toleranceNotesLabel = new Label();
        tolerancePicture = new PictureBox();
        toleranceCheckB = new CheckBox();
        toleranceCheckC = new CheckBox();
        toleranceCheckA = new CheckBox();
        toleranceMaxValue = new MyTextBoxTol();
        toleranceMinValue = new MyTextBoxTol();
        toleranceComboLabel = new Label();
        toleranceMaxLabel = new Label();
        toleranceCombo = new MyComboBox();
        toleranceMinLabel = new Label();
        toleranceQuantity = new MyNumericUpDown();
        toleranceQuantityLabel = new Label();
        secondPage = new TabPage();
        secondCheckLabel = new Label();
        secondCheckCombo = new CheckBoxComboBox();
        secondLookupButton = new MyButton();
        secondCheckA = new CheckBox();
        calibrationCheckB = new CheckBox();
        secondCheckB = new CheckBox();
        secondNotes = new MyTextBox();
        secondNotesLabel = new Label();
        secondPicture = new PictureBox();
        secondCheckHidden = new CheckBox();
        secondMinValue = new MyTextBoxTol();
        secondMaxValue = new MyTextBoxTol();
        secondComboLabel = new Label();
        secondMinLabel = new Label();
        secondCombo = new MyComboBox();
        secondMaxLabel = new Label();
        secondQuantity = new MyNumericUpDown();
        secondQuantityLabel = new Label();
        thirdPage = new TabPage();
        thirdCheckLabel = new Label();
        thirdCheckCombo = new CheckBoxComboBox();
        thirdLookupButton = new MyButton();
        thirdNotes = new MyTextBox();
        thirdNotesLabel = new Label();
        thirdPicture = new PictureBox();
        thirdCheckHidden = new CheckBox();
        thirdMaxValue = new MyTextBoxTol();
        thirdComboLabel = new Label();
        thirdCombo = new MyComboBox();
        thirdMaxLabel = new Label();
        thirdQuantity = new MyNumericUpDown();
        thirdQuantityLabel = new Label();
        fourthPage = new TabPage();
        fourthCheckLabel = new Label();
        fourthCheckCombo = new CheckBoxComboBox();
        fourthLookupButton = new MyButton();
        fourthNotes = new MyTextBox();
        fourthNotesLabel = new Label();
        fourthPicture = new PictureBox();
        fourthCheckHidden = new CheckBox();
        fourthTextC = new MyTextBox();
        fourthTextB = new MyTextBox();
        fourthTextA = new MyTextBox();
        fourthComboLabel = new Label();
        fourthTextCLabel = new Label();
        fourthTextBLabel = new Label();
        fourthCombo = new MyComboBox();
        fourthTextALabel = new Label();
        fourthQuantity = new MyNumericUpDown();
        fourthQuantityLabel = new Label();
        calibrationPage = new TabPage();
        calibrationInputButton = new MyButton();
        calibrationCheckLabel = new Label();
        calibrationCheckCombo = new CheckBoxComboBox();
        calibrationLookupButton = new MyButton();
        calibrationNotes = new MyTextBox();
        calibrationNotesLabel = new Label();
        calibrationPicture = new PictureBox();
        calibrationCheckHidden = new CheckBox();
        calibrationText = new MyTextBox();
        calibrationComboLabel = new Label();
        calibrationCombo = new MyComboBox();
        calibrationTextLabel = new Label();
        calibrationQuantity = new MyNumericUpDown();
        calibrationQuantityLabel = new Label();
        extraPage = new TabPage();
        extraValueText = new MyTextBox();
        extraValueLabel = new Label();
        extraTextA = new MyTextBox();
        extraTextB = new MyTextBox();
        extraTextC = new MyTextBox();
        extraTextALabel = new Label();
        extraQuantity = new MyNumericUpDown();
        extraTextBLabel = new Label();
        extraTextCLabel = new Label();
        extraQuantityLabel = new Label();
        errorProvider = new ErrorProvider(components);
        cancelButton = new MyButton();
        okButton = new MyButton();
        toolTip = new ToolTip(components);
        legacyCheck = new CheckBox();
        legacyButton = new MyButton();
        tabTitleLabel = new MylblGradient();
        swapToleranceButton = new MyButton();
        mainTabs.SuspendLayout();
        primaryPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)primaryQuantity).BeginInit();
        detailsPage.SuspendLayout();
        detailsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)detailsQuantity).BeginInit();
        infoPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)infoQuantity).BeginInit();
        tolerancePage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)tolerancePicture).BeginInit();
        ((System.ComponentModel.ISupportInitialize)toleranceQuantity).BeginInit();
        secondPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)secondPicture).BeginInit();
        ((System.ComponentModel.ISupportInitialize)secondQuantity).BeginInit();
        thirdPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)thirdPicture).BeginInit();
        ((System.ComponentModel.ISupportInitialize)thirdQuantity).BeginInit();
        fourthPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)fourthPicture).BeginInit();
        ((System.ComponentModel.ISupportInitialize)fourthQuantity).BeginInit();
        calibrationPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)calibrationPicture).BeginInit();
        ((System.ComponentModel.ISupportInitialize)calibrationQuantity).BeginInit();
        extraPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)extraQuantity).BeginInit();
        ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
        SuspendLayout();
        // 
        // hlavicka
        // 
        HeaderBar.Size = new Size(659, 34);
        InfoLabel.Location = new Point(229, 35);
        TemplateComboBox.Location = new Point(358, 32);
        // 
        // mainTabs
        // 
        mainTabs.Alignment = TabAlignment.Left;
        mainTabs.Controls.Add(primaryPage);
        mainTabs.Controls.Add(detailsPage);
        mainTabs.Controls.Add(infoPage);
        mainTabs.Controls.Add(tolerancePage);
        mainTabs.Controls.Add(secondPage);
        mainTabs.Controls.Add(thirdPage);
        mainTabs.Controls.Add(fourthPage);
        mainTabs.Controls.Add(calibrationPage);
        mainTabs.Controls.Add(extraPage);
        mainTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
        mainTabs.Font = new Font(StringResolver.ResolveString(-1194236069), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        mainTabs.ItemSize = new Size(30, 200);
        mainTabs.Location = new Point(12, 59);
        mainTabs.Multiline = true;
        mainTabs.Name = StringResolver.ResolveString(-1194250036);
        mainTabs.SelectedIndex = 0;
        mainTabs.Size = new Size(533, 398);
        mainTabs.SizeMode = TabSizeMode.Fixed;
        mainTabs.TabIndex = 10;
        mainTabs.ZarovnaniTextu = TextAlign.Left;
        mainTabs.SelectedIndexChanged += new EventHandler(mainTabs_SelectedIndexChanged);
        // 
        // primaryPage
        // 
        primaryPage.BackColor = SystemColors.Control;
        primaryPage.BorderStyle = BorderStyle.FixedSingle;
        primaryPage.Controls.Add(primaryCheck);
        primaryPage.Controls.Add(primaryCalcButton);
        primaryPage.Controls.Add(primaryCheckLabel);
        primaryPage.Controls.Add(primaryCheckCombo);
        primaryPage.Controls.Add(primaryTextA);
        primaryPage.Controls.Add(primaryTextALabel);
        primaryPage.Controls.Add(primaryValueText);
        primaryPage.Controls.Add(primaryQuantity);
        primaryPage.Controls.Add(primaryCombo);
        primaryPage.Controls.Add(primaryComboLabel);
        primaryPage.Controls.Add(primaryValueLabel);
        primaryPage.Controls.Add(primaryQuantityLabel);
        primaryPage.Location = new Point(204, 4);
        primaryPage.Name = StringResolver.ResolveString(-1194214191);
        primaryPage.Padding = new System.Windows.Forms.Padding(3);
        primaryPage.Size = new Size(325, 390);
        primaryPage.TabIndex = 9;
        primaryPage.Tag = StringResolver.ResolveString(-1194251288);
        primaryPage.Text = StringResolver.ResolveString(-1194251288);
        // 
        // primaryCheck
        // 
        primaryCheck.AutoSize = true;
        primaryCheck.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryCheck.Location = new Point(140, 173);
        primaryCheck.Name = StringResolver.ResolveString(-1194248312);
        primaryCheck.Size = new Size(164, 17);
        primaryCheck.TabIndex = 50;
        primaryCheck.Text = StringResolver.ResolveString(-1194248259);
        primaryCheck.UseVisualStyleBackColor = true;
        // 
        // primaryCalcButton
        // 
        primaryCalcButton.BackColor = Color.Gainsboro;
        primaryCalcButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryCalcButton.ImageIndex = 4;
        primaryCalcButton.ImageList = imageList;
        primaryCalcButton.Location = new Point(148, 107);
        primaryCalcButton.Name = StringResolver.ResolveString(-1194248590);
        primaryCalcButton.RoundCorners = Corners.All;
        primaryCalcButton.Size = new Size(21, 21);
        primaryCalcButton.TabIndex = 142;
        primaryCalcButton.TabStop = false;
        primaryCalcButton.Click += new EventHandler(primaryCalc_Click);
        // 
        // imageList
        // 
        imageList.ImageStream = ((ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        imageList.TransparentColor = System.Drawing.Color.Transparent;
        imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        imageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        imageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        imageList.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        imageList.Images.SetKeyName(4, StringResolver.ResolveString(-1194248694));
        imageList.Images.SetKeyName(5, StringResolver.ResolveString(-1194232410));
        imageList.Images.SetKeyName(6, StringResolver.ResolveString(-1194248647));
        imageList.Images.SetKeyName(7, StringResolver.ResolveString(-1194316408));
        // 
        // primaryCheckLabel
        // 
        primaryCheckLabel.AutoSize = true;
        primaryCheckLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryCheckLabel.Location = new Point(18, 195);
        primaryCheckLabel.Name = StringResolver.ResolveString(-1194246665);
        primaryCheckLabel.Size = new Size(137, 13);
        primaryCheckLabel.TabIndex = 141;
        primaryCheckLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // primaryCheckCombo
        // 
        primaryCheckCombo.BorderColor = Color.Black;
        primaryCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        primaryCheckCombo.CheckBoxProperties = checkBoxProperties1;
        primaryCheckCombo.CrossDisabled = false;
        primaryCheckCombo.DisplayMemberSingleItem = "";
        primaryCheckCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryCheckCombo.FormattingEnabled = true;
        primaryCheckCombo.Location = new Point(21, 211);
        primaryCheckCombo.Name = StringResolver.ResolveString(-1194212808);
        primaryCheckCombo.Size = new Size(283, 21);
        primaryCheckCombo.TabIndex = 140;
        primaryCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // primaryTextA
        // 
        primaryTextA.BorderColor = Color.Black;
        primaryTextA.BorderStyle = BorderStyle.FixedSingle;
        primaryTextA.EnableNegativeNumber = false;
        primaryTextA.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryTextA.Format = "";
        primaryTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        primaryTextA.InputType = MyTextBox.InputTypeEnum.Default;
        primaryTextA.Location = new Point(175, 133);
        primaryTextA.MaxDblValue = 1.7976931348623157E+308;
        primaryTextA.MaxValue = 2147483647;
        primaryTextA.Multiline = true;
        primaryTextA.Name = StringResolver.ResolveString(-1194212830);
        primaryTextA.Size = new Size(129, 34);
        primaryTextA.TabIndex = 46;
        primaryTextA.UseAsNumericTextBox = false;
        primaryTextA.WaterMarkColor = Color.Gray;
        primaryTextA.WaterMarkText = "";
        // 
        // primaryTextALabel
        // 
        primaryTextALabel.AutoSize = true;
        primaryTextALabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryTextALabel.Location = new Point(18, 135);
        primaryTextALabel.Name = StringResolver.ResolveString(-1194261890);
        primaryTextALabel.Size = new Size(57, 13);
        primaryTextALabel.TabIndex = 47;
        primaryTextALabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // primaryValueText
        // 
        primaryValueText.BorderColor = Color.Black;
        primaryValueText.BorderStyle = BorderStyle.FixedSingle;
        primaryValueText.EnableNegativeNumber = false;
        primaryValueText.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryValueText.Format = "";
        primaryValueText.FormatForValue = StringResolver.ResolveString(-1194250069);
        primaryValueText.InputType = MyTextBox.InputTypeEnum.Default;
        primaryValueText.Location = new Point(175, 107);
        primaryValueText.MaxDblValue = 1.7976931348623157E+308;
        primaryValueText.MaxValue = 2147483647;
        primaryValueText.Name = StringResolver.ResolveString(-1194248879);
        primaryValueText.Size = new Size(129, 20);
        primaryValueText.TabIndex = 20;
        primaryValueText.TextAlign = HorizontalAlignment.Right;
        primaryValueText.UseAsNumericTextBox = true;
        primaryValueText.WaterMarkColor = Color.Gray;
        primaryValueText.WaterMarkText = "";
        // 
        // primaryQuantity
        // 
        primaryQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryQuantity.Location = new Point(175, 81);
        primaryQuantity.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        primaryQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        primaryQuantity.Name = StringResolver.ResolveString(-1194247636);
        primaryQuantity.Size = new Size(129, 20);
        primaryQuantity.TabIndex = 17;
        primaryQuantity.Tag = StringResolver.ResolveString(-1194248854);
        primaryQuantity.TextAlign = HorizontalAlignment.Right;
        primaryQuantity.ThousandsSeparator = true;
        primaryQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // primaryCombo
        // 
        primaryCombo.BorderColor = Color.Black;
        primaryCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        primaryCombo.CrossDisabled = false;
        primaryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        primaryCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryCombo.FormattingEnabled = true;
        primaryCombo.Location = new Point(21, 52);
        primaryCombo.Name = StringResolver.ResolveString(-1194248863);
        primaryCombo.Size = new Size(283, 21);
        primaryCombo.TabIndex = 16;
        // 
        // primaryComboLabel
        // 
        primaryComboLabel.AutoSize = true;
        primaryComboLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryComboLabel.Location = new Point(18, 29);
        primaryComboLabel.Name = StringResolver.ResolveString(-1194248944);
        primaryComboLabel.Size = new Size(100, 13);
        primaryComboLabel.TabIndex = 18;
        primaryComboLabel.Text = StringResolver.ResolveString(-1194212658);
        // 
        // primaryValueLabel
        // 
        primaryValueLabel.AutoSize = true;
        primaryValueLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryValueLabel.Location = new Point(18, 111);
        primaryValueLabel.Name = StringResolver.ResolveString(-1194248657);
        primaryValueLabel.Size = new Size(94, 13);
        primaryValueLabel.TabIndex = 19;
        primaryValueLabel.Text = StringResolver.ResolveString(-1194248751);
        // 
        // primaryQuantityLabel
        // 
        primaryQuantityLabel.AutoSize = true;
        primaryQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        primaryQuantityLabel.Location = new Point(18, 83);
        primaryQuantityLabel.Name = StringResolver.ResolveString(-1194248537);
        primaryQuantityLabel.Size = new Size(71, 13);
        primaryQuantityLabel.TabIndex = 19;
        primaryQuantityLabel.Text = StringResolver.ResolveString(-1194212635);
        // 
        // detailsPage
        // 
        detailsPage.BackColor = SystemColors.Control;
        detailsPage.BorderStyle = BorderStyle.FixedSingle;
        detailsPage.Controls.Add(detailsCheckLabel);
        detailsPage.Controls.Add(detailsCheckCombo);
        detailsPage.Controls.Add(detailsRadioA);
        detailsPage.Controls.Add(detailsGroup);
        detailsPage.Controls.Add(detailsValueText);
        detailsPage.Controls.Add(detailsValueLabel);
        detailsPage.Controls.Add(detailsNotes);
        detailsPage.Controls.Add(detailsNotesLabel);
        detailsPage.Controls.Add(detailsTitleLabel);
        detailsPage.Controls.Add(detailsTextB);
        detailsPage.Controls.Add(detailsTextA);
        detailsPage.Controls.Add(detailsTextBLabel);
        detailsPage.Controls.Add(detailsTextALabel);
        detailsPage.Controls.Add(detailsQuantity);
        detailsPage.Controls.Add(detailsQuantityLabel);
        detailsPage.Location = new Point(204, 4);
        detailsPage.Name = StringResolver.ResolveString(-1194261876);
        detailsPage.Padding = new System.Windows.Forms.Padding(3);
        detailsPage.Size = new Size(325, 390);
        detailsPage.TabIndex = 6;
        detailsPage.Tag = StringResolver.ResolveString(-1194319859);
        detailsPage.Text = StringResolver.ResolveString(-1194183760);
        // 
        // detailsCheckLabel
        // 
        detailsCheckLabel.AutoSize = true;
        detailsCheckLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsCheckLabel.Location = new Point(12, 301);
        detailsCheckLabel.Name = StringResolver.ResolveString(-1194246821);
        detailsCheckLabel.Size = new Size(137, 13);
        detailsCheckLabel.TabIndex = 137;
        detailsCheckLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // detailsCheckCombo
        // 
        detailsCheckCombo.BorderColor = Color.Black;
        detailsCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        detailsCheckCombo.CheckBoxProperties = checkBoxProperties2;
        detailsCheckCombo.CrossDisabled = false;
        detailsCheckCombo.DisplayMemberSingleItem = "";
        detailsCheckCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsCheckCombo.FormattingEnabled = true;
        detailsCheckCombo.Location = new Point(14, 317);
        detailsCheckCombo.Name = StringResolver.ResolveString(-1194184102);
        detailsCheckCombo.Size = new Size(295, 21);
        detailsCheckCombo.TabIndex = 136;
        detailsCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // detailsRadioA
        // 
        detailsRadioA.AutoSize = true;
        detailsRadioA.Location = new Point(0, 0);
        detailsRadioA.Name = StringResolver.ResolveString(-1194079499);
        detailsRadioA.Size = new Size(107, 19);
        detailsRadioA.TabIndex = 81;
        detailsRadioA.TabStop = true;
        detailsRadioA.Text = StringResolver.ResolveString(-1194079499);
        detailsRadioA.UseVisualStyleBackColor = true;
        // 
        // detailsGroup
        // 
        detailsGroup.BorderColor = SystemColors.ControlDarkDark;
        detailsGroup.BorderColorLight = SystemColors.ControlLightLight;
        detailsGroup.BorderRadius = 1;
        detailsGroup.Controls.Add(detailsRadioB);
        detailsGroup.Controls.Add(detailsRadioC);
        detailsGroup.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsGroup.Location = new Point(141, 175);
        detailsGroup.Name = StringResolver.ResolveString(-1194232449);
        detailsGroup.Size = new Size(168, 79);
        detailsGroup.TabIndex = 30;
        detailsGroup.TabStop = false;
        detailsGroup.Text = StringResolver.ResolveString(-1194184114);
        // 
        // detailsRadioB
        // 
        detailsRadioB.AutoSize = true;
        detailsRadioB.Location = new Point(17, 47);
        detailsRadioB.Name = StringResolver.ResolveString(-1194184083);
        detailsRadioB.Size = new Size(106, 17);
        detailsRadioB.TabIndex = 1;
        detailsRadioB.Text = StringResolver.ResolveString(-1194184163);
        detailsRadioB.UseVisualStyleBackColor = true;
        // 
        // detailsRadioC
        // 
        detailsRadioC.AutoSize = true;
        detailsRadioC.Checked = true;
        detailsRadioC.Location = new Point(17, 20);
        detailsRadioC.Name = StringResolver.ResolveString(-1194184187);
        detailsRadioC.Size = new Size(105, 17);
        detailsRadioC.TabIndex = 0;
        detailsRadioC.TabStop = true;
        detailsRadioC.Text = StringResolver.ResolveString(-1194184137);
        detailsRadioC.UseVisualStyleBackColor = true;
        // 
        // detailsValueText
        // 
        detailsValueText.BorderColor = Color.Black;
        detailsValueText.BorderStyle = BorderStyle.FixedSingle;
        detailsValueText.EnableNegativeNumber = false;
        detailsValueText.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsValueText.Format = "";
        detailsValueText.FormatForValue = StringResolver.ResolveString(-1194250069);
        detailsValueText.InputType = MyTextBox.InputTypeEnum.Default;
        detailsValueText.Location = new Point(141, 149);
        detailsValueText.MaxDblValue = 1.7976931348623157E+308;
        detailsValueText.MaxValue = 2147483647;
        detailsValueText.Name = StringResolver.ResolveString(-1194186116);
        detailsValueText.Size = new Size(167, 20);
        detailsValueText.TabIndex = 29;
        detailsValueText.TextAlign = HorizontalAlignment.Right;
        detailsValueText.UseAsNumericTextBox = true;
        detailsValueText.WaterMarkColor = Color.Gray;
        detailsValueText.WaterMarkText = StringResolver.ResolveString(-1194183990);
        // 
        // detailsValueLabel
        // 
        detailsValueLabel.AutoSize = true;
        detailsValueLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsValueLabel.Location = new Point(11, 153);
        detailsValueLabel.Name = StringResolver.ResolveString(-1194285325);
        detailsValueLabel.Size = new Size(108, 13);
        detailsValueLabel.TabIndex = 78;
        detailsValueLabel.Text = StringResolver.ResolveString(-1194184049);
        // 
        // detailsNotes
        // 
        detailsNotes.BorderColor = Color.Black;
        detailsNotes.BorderStyle = BorderStyle.FixedSingle;
        detailsNotes.EnableNegativeNumber = false;
        detailsNotes.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsNotes.Format = "";
        detailsNotes.FormatForValue = StringResolver.ResolveString(-1194250069);
        detailsNotes.InputType = MyTextBox.InputTypeEnum.Default;
        detailsNotes.Location = new Point(140, 260);
        detailsNotes.MaxDblValue = 1.7976931348623157E+308;
        detailsNotes.MaxValue = 2147483647;
        detailsNotes.Multiline = true;
        detailsNotes.Name = StringResolver.ResolveString(-1194184354);
        detailsNotes.Size = new Size(168, 41);
        detailsNotes.TabIndex = 76;
        detailsNotes.UseAsNumericTextBox = false;
        detailsNotes.WaterMarkColor = Color.Gray;
        detailsNotes.WaterMarkText = "";
        // 
        // detailsNotesLabel
        // 
        detailsNotesLabel.AutoSize = true;
        detailsNotesLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsNotesLabel.Location = new Point(11, 262);
        detailsNotesLabel.Name = StringResolver.ResolveString(-1194232818);
        detailsNotesLabel.Size = new Size(57, 13);
        detailsNotesLabel.TabIndex = 77;
        detailsNotesLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // detailsTitleLabel
        // 
        detailsTitleLabel.AutoSize = true;
        detailsTitleLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        detailsTitleLabel.Location = new Point(12, 39);
        detailsTitleLabel.Name = StringResolver.ResolveString(-1194246299);
        detailsTitleLabel.Size = new Size(179, 13);
        detailsTitleLabel.TabIndex = 33;
        detailsTitleLabel.Text = StringResolver.ResolveString(-1194184380);
        // 
        // detailsTextB
        // 
        detailsTextB.BorderColor = Color.Black;
        detailsTextB.BorderStyle = BorderStyle.FixedSingle;
        detailsTextB.EnableNegativeNumber = false;
        detailsTextB.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsTextB.Format = "";
        detailsTextB.FormatForValue = StringResolver.ResolveString(-1194250069);
        detailsTextB.InputType = MyTextBox.InputTypeEnum.Default;
        detailsTextB.Location = new Point(141, 122);
        detailsTextB.MaxDblValue = 1.7976931348623157E+308;
        detailsTextB.MaxValue = 2147483647;
        detailsTextB.Name = StringResolver.ResolveString(-1194184417);
        detailsTextB.Size = new Size(168, 20);
        detailsTextB.TabIndex = 28;
        detailsTextB.TextAlign = HorizontalAlignment.Right;
        detailsTextB.UseAsNumericTextBox = true;
        detailsTextB.WaterMarkColor = Color.Gray;
        detailsTextB.WaterMarkText = "";
        // 
        // detailsTextA
        // 
        detailsTextA.BorderColor = Color.Black;
        detailsTextA.BorderStyle = BorderStyle.FixedSingle;
        detailsTextA.EnableNegativeNumber = false;
        detailsTextA.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsTextA.Format = "";
        detailsTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        detailsTextA.InputType = MyTextBox.InputTypeEnum.Default;
        detailsTextA.Location = new Point(141, 95);
        detailsTextA.MaxDblValue = 1.7976931348623157E+308;
        detailsTextA.MaxValue = 2147483647;
        detailsTextA.Name = StringResolver.ResolveString(-1194184448);
        detailsTextA.Size = new Size(168, 20);
        detailsTextA.TabIndex = 27;
        detailsTextA.TextAlign = HorizontalAlignment.Right;
        detailsTextA.UseAsNumericTextBox = true;
        detailsTextA.WaterMarkColor = Color.Gray;
        detailsTextA.WaterMarkText = "";
        // 
        // detailsTextBLabel
        // 
        detailsTextBLabel.AutoSize = true;
        detailsTextBLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsTextBLabel.Location = new Point(12, 125);
        detailsTextBLabel.Name = StringResolver.ResolveString(-1194229824);
        detailsTextBLabel.Size = new Size(60, 13);
        detailsTextBLabel.TabIndex = 31;
        detailsTextBLabel.Text = StringResolver.ResolveString(-1194257381);
        // 
        // detailsTextALabel
        // 
        detailsTextALabel.AutoSize = true;
        detailsTextALabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsTextALabel.Location = new Point(12, 98);
        detailsTextALabel.Name = StringResolver.ResolveString(-1194232599);
        detailsTextALabel.Size = new Size(59, 13);
        detailsTextALabel.TabIndex = 32;
        detailsTextALabel.Text = StringResolver.ResolveString(-1194247164);
        // 
        // detailsQuantity
        // 
        detailsQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsQuantity.Location = new Point(141, 68);
        detailsQuantity.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        detailsQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        detailsQuantity.Name = StringResolver.ResolveString(-1194184407);
        detailsQuantity.Size = new Size(168, 20);
        detailsQuantity.TabIndex = 25;
        detailsQuantity.Tag = StringResolver.ResolveString(-1194248854);
        detailsQuantity.TextAlign = HorizontalAlignment.Right;
        detailsQuantity.ThousandsSeparator = true;
        detailsQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // detailsQuantityLabel
        // 
        detailsQuantityLabel.AutoSize = true;
        detailsQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        detailsQuantityLabel.Location = new Point(12, 70);
        detailsQuantityLabel.Name = StringResolver.ResolveString(-1194246293);
        detailsQuantityLabel.Size = new Size(35, 13);
        detailsQuantityLabel.TabIndex = 29;
        detailsQuantityLabel.Text = StringResolver.ResolveString(-1194237772);
        // 
        // infoPage
        // 
        infoPage.BackColor = SystemColors.Control;
        infoPage.BorderStyle = BorderStyle.FixedSingle;
        infoPage.Controls.Add(infoCheckLabel);
        infoPage.Controls.Add(infoCheckCombo);
        infoPage.Controls.Add(infoTextB);
        infoPage.Controls.Add(infoTextBLabel);
        infoPage.Controls.Add(infoTextA);
        infoPage.Controls.Add(infoTextALabel);
        infoPage.Controls.Add(infoQuantity);
        infoPage.Controls.Add(infoQuantityLabel);
        infoPage.Location = new Point(204, 4);
        infoPage.Name = StringResolver.ResolveString(-1194248230);
        infoPage.Padding = new System.Windows.Forms.Padding(3);
        infoPage.Size = new Size(325, 390);
        infoPage.TabIndex = 8;
        infoPage.Tag = StringResolver.ResolveString(-1194184727);
        infoPage.Text = StringResolver.ResolveString(-1194184238);
        // 
        // infoCheckLabel
        // 
        infoCheckLabel.AutoSize = true;
        infoCheckLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        infoCheckLabel.Location = new Point(12, 162);
        infoCheckLabel.Name = StringResolver.ResolveString(-1194246438);
        infoCheckLabel.Size = new Size(137, 13);
        infoCheckLabel.TabIndex = 139;
        infoCheckLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // infoCheckCombo
        // 
        infoCheckCombo.BorderColor = Color.Black;
        infoCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
        infoCheckCombo.CheckBoxProperties = checkBoxProperties3;
        infoCheckCombo.CrossDisabled = false;
        infoCheckCombo.DisplayMemberSingleItem = "";
        infoCheckCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        infoCheckCombo.FormattingEnabled = true;
        infoCheckCombo.Location = new Point(14, 178);
        infoCheckCombo.Name = StringResolver.ResolveString(-1194184255);
        infoCheckCombo.Size = new Size(295, 21);
        infoCheckCombo.TabIndex = 138;
        infoCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // infoTextB
        // 
        infoTextB.BorderColor = Color.Black;
        infoTextB.BorderStyle = BorderStyle.FixedSingle;
        infoTextB.EnableNegativeNumber = false;
        infoTextB.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        infoTextB.Format = "";
        infoTextB.FormatForValue = StringResolver.ResolveString(-1194250069);
        infoTextB.InputType = MyTextBox.InputTypeEnum.Default;
        infoTextB.Location = new Point(141, 121);
        infoTextB.MaxDblValue = 1.7976931348623157E+308;
        infoTextB.MaxValue = 2147483647;
        infoTextB.Multiline = true;
        infoTextB.Name = StringResolver.ResolveString(-1194184207);
        infoTextB.Size = new Size(168, 41);
        infoTextB.TabIndex = 76;
        infoTextB.UseAsNumericTextBox = false;
        infoTextB.WaterMarkColor = Color.Gray;
        infoTextB.WaterMarkText = "";
        // 
        // infoTextBLabel
        // 
        infoTextBLabel.AutoSize = true;
        infoTextBLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        infoTextBLabel.Location = new Point(12, 123);
        infoTextBLabel.Name = StringResolver.ResolveString(-1194232775);
        infoTextBLabel.Size = new Size(57, 13);
        infoTextBLabel.TabIndex = 77;
        infoTextBLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // infoTextA
        // 
        infoTextA.BorderColor = Color.Black;
        infoTextA.BorderStyle = BorderStyle.FixedSingle;
        infoTextA.EnableNegativeNumber = false;
        infoTextA.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        infoTextA.Format = "";
        infoTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        infoTextA.InputType = MyTextBox.InputTypeEnum.Default;
        infoTextA.Location = new Point(141, 94);
        infoTextA.MaxDblValue = 1.7976931348623157E+308;
        infoTextA.MaxValue = 2147483647;
        infoTextA.Name = StringResolver.ResolveString(-1194184293);
        infoTextA.Size = new Size(168, 20);
        infoTextA.TabIndex = 33;
        infoTextA.Text = StringResolver.ResolveString(-1194251842);
        infoTextA.TextAlign = HorizontalAlignment.Right;
        infoTextA.UseAsNumericTextBox = true;
        infoTextA.WaterMarkColor = Color.Gray;
        infoTextA.WaterMarkText = "";
        // 
        // infoTextALabel
        // 
        infoTextALabel.AutoSize = true;
        infoTextALabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        infoTextALabel.Location = new Point(12, 76);
        infoTextALabel.Name = StringResolver.ResolveString(-1194232417);
        infoTextALabel.Size = new Size(184, 13);
        infoTextALabel.TabIndex = 34;
        infoTextALabel.Text = StringResolver.ResolveString(-1194184305);
        // 
        // infoQuantity
        // 
        infoQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        infoQuantity.Location = new Point(141, 46);
        infoQuantity.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        infoQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        infoQuantity.Name = StringResolver.ResolveString(-1194184582);
        infoQuantity.Size = new Size(168, 20);
        infoQuantity.TabIndex = 16;
        infoQuantity.Tag = StringResolver.ResolveString(-1194248854);
        infoQuantity.TextAlign = HorizontalAlignment.Right;
        infoQuantity.ThousandsSeparator = true;
        infoQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // infoQuantityLabel
        // 
        infoQuantityLabel.AutoSize = true;
        infoQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        infoQuantityLabel.Location = new Point(12, 48);
        infoQuantityLabel.Name = StringResolver.ResolveString(-1194232340);
        infoQuantityLabel.Size = new Size(35, 13);
        infoQuantityLabel.TabIndex = 17;
        infoQuantityLabel.Text = StringResolver.ResolveString(-1194237772);
        // 
        // tolerancePage
        // 
        tolerancePage.BackColor = SystemColors.Control;
        tolerancePage.BorderStyle = BorderStyle.FixedSingle;
        tolerancePage.Controls.Add(swapToleranceButton);
        tolerancePage.Controls.Add(toleranceCheckLabel);
        tolerancePage.Controls.Add(toleranceCheckCombo);
        tolerancePage.Controls.Add(toleranceLookupButton);
        tolerancePage.Controls.Add(toleranceNotes);
        tolerancePage.Controls.Add(toleranceNotesLabel);
        tolerancePage.Controls.Add(tolerancePicture);
        tolerancePage.Controls.Add(toleranceCheckB);
        tolerancePage.Controls.Add(toleranceCheckC);
        tolerancePage.Controls.Add(toleranceCheckA);
        tolerancePage.Controls.Add(toleranceMaxValue);
        tolerancePage.Controls.Add(toleranceMinValue);
        tolerancePage.Controls.Add(toleranceComboLabel);
        tolerancePage.Controls.Add(toleranceMaxLabel);
        tolerancePage.Controls.Add(toleranceCombo);
        tolerancePage.Controls.Add(toleranceMinLabel);
        tolerancePage.Controls.Add(toleranceQuantity);
        tolerancePage.Controls.Add(toleranceQuantityLabel);
        tolerancePage.Location = new Point(204, 4);
        tolerancePage.Name = StringResolver.ResolveString(-1194254278);
        tolerancePage.Padding = new System.Windows.Forms.Padding(3);
        tolerancePage.Size = new Size(325, 390);
        tolerancePage.TabIndex = 0;
        tolerancePage.Tag = StringResolver.ResolveString(-1194251341);
        tolerancePage.Text = StringResolver.ResolveString(-1194244294);
        // 
        // toleranceCheckLabel
        // 
        toleranceCheckLabel.AutoSize = true;
        toleranceCheckLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceCheckLabel.Location = new Point(12, 257);
        toleranceCheckLabel.Name = StringResolver.ResolveString(-1194261961);
        toleranceCheckLabel.Size = new Size(137, 13);
        toleranceCheckLabel.TabIndex = 139;
        toleranceCheckLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // toleranceCheckCombo
        // 
        toleranceCheckCombo.BorderColor = Color.Black;
        toleranceCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
        toleranceCheckCombo.CheckBoxProperties = checkBoxProperties4;
        toleranceCheckCombo.CrossDisabled = false;
        toleranceCheckCombo.DisplayMemberSingleItem = "";
        toleranceCheckCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceCheckCombo.FormattingEnabled = true;
        toleranceCheckCombo.Location = new Point(14, 273);
        toleranceCheckCombo.Name = StringResolver.ResolveString(-1194249055);
        toleranceCheckCombo.Size = new Size(295, 21);
        toleranceCheckCombo.TabIndex = 138;
        toleranceCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // toleranceLookupButton
        // 
        toleranceLookupButton.BackColor = Color.Gainsboro;
        toleranceLookupButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceLookupButton.ImageIndex = 4;
        toleranceLookupButton.ImageList = imageList;
        toleranceLookupButton.Location = new Point(114, 39);
        toleranceLookupButton.Name = StringResolver.ResolveString(-1194184593);
        toleranceLookupButton.RoundCorners = Corners.All;
        toleranceLookupButton.Size = new Size(21, 21);
        toleranceLookupButton.TabIndex = 78;
        toleranceLookupButton.TabStop = false;
        toleranceLookupButton.Click += new EventHandler(toleranceLookup_Click);
        // 
        // toleranceNotes
        // 
        toleranceNotes.BorderColor = Color.Black;
        toleranceNotes.BorderStyle = BorderStyle.FixedSingle;
        toleranceNotes.EnableNegativeNumber = false;
        toleranceNotes.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceNotes.Format = "";
        toleranceNotes.FormatForValue = StringResolver.ResolveString(-1194250069);
        toleranceNotes.InputType = MyTextBox.InputTypeEnum.Default;
        toleranceNotes.Location = new Point(141, 149);
        toleranceNotes.MaxDblValue = 1.7976931348623157E+308;
        toleranceNotes.MaxValue = 2147483647;
        toleranceNotes.Multiline = true;
        toleranceNotes.Name = StringResolver.ResolveString(-1194247247);
        toleranceNotes.Size = new Size(168, 41);
        toleranceNotes.TabIndex = 76;
        toleranceNotes.UseAsNumericTextBox = false;
        toleranceNotes.WaterMarkColor = Color.Gray;
        toleranceNotes.WaterMarkText = "";
        // 
        // toleranceNotesLabel
        // 
        toleranceNotesLabel.AutoSize = true;
        toleranceNotesLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceNotesLabel.Location = new Point(12, 151);
        toleranceNotesLabel.Name = StringResolver.ResolveString(-1194230956);
        toleranceNotesLabel.Size = new Size(57, 13);
        toleranceNotesLabel.TabIndex = 77;
        toleranceNotesLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // tolerancePicture
        // 
        tolerancePicture.Image = ImageResources.LoadBitmap083();
        tolerancePicture.Location = new Point(141, 300);
        tolerancePicture.Name = StringResolver.ResolveString(-1194232084);
        tolerancePicture.Size = new Size(150, 68);
        tolerancePicture.SizeMode = PictureBoxSizeMode.CenterImage;
        tolerancePicture.TabIndex = 18;
        tolerancePicture.TabStop = false;
        // 
        // toleranceCheckB
        // 
        toleranceCheckB.AutoSize = true;
        toleranceCheckB.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceCheckB.Location = new Point(141, 219);
        toleranceCheckB.Name = StringResolver.ResolveString(-1194184688);
        toleranceCheckB.Size = new Size(97, 17);
        toleranceCheckB.TabIndex = 6;
        toleranceCheckB.Text = StringResolver.ResolveString(-1194186043);
        toleranceCheckB.UseVisualStyleBackColor = true;
        // 
        // toleranceCheckC
        // 
        toleranceCheckC.AutoSize = true;
        toleranceCheckC.Checked = true;
        toleranceCheckC.CheckState = CheckState.Checked;
        toleranceCheckC.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceCheckC.Location = new Point(141, 196);
        toleranceCheckC.Name = StringResolver.ResolveString(-1194184647);
        toleranceCheckC.Size = new Size(117, 17);
        toleranceCheckC.TabIndex = 5;
        toleranceCheckC.Text = StringResolver.ResolveString(-1194184669);
        toleranceCheckC.UseVisualStyleBackColor = true;
        // 
        // toleranceCheckA
        // 
        toleranceCheckA.AutoSize = true;
        toleranceCheckA.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceCheckA.Location = new Point(141, 242);
        toleranceCheckA.Name = StringResolver.ResolveString(-1194184450);
        toleranceCheckA.Size = new Size(62, 17);
        toleranceCheckA.TabIndex = 7;
        toleranceCheckA.Text = StringResolver.ResolveString(-1194186201);
        toleranceCheckA.UseVisualStyleBackColor = true;
        // 
        // toleranceMaxValue
        // 
        toleranceMaxValue.BorderColor = Color.Black;
        toleranceMaxValue.BorderStyle = BorderStyle.FixedSingle;
        toleranceMaxValue.EnableNegativeNumber = false;
        toleranceMaxValue.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceMaxValue.Format = "";
        toleranceMaxValue.FormatForValue = StringResolver.ResolveString(-1194250069);
        toleranceMaxValue.InputType = MyTextBox.InputTypeEnum.Default;
        toleranceMaxValue.InputTypeTolerance = MyTextBoxTol.TypTolerance.Price;
        toleranceMaxValue.IsValueWithTol = false;
        toleranceMaxValue.Location = new Point(141, 122);
        toleranceMaxValue.MaxDblValue = 1.7976931348623157E+308;
        toleranceMaxValue.MaxValue = 2147483647;
        toleranceMaxValue.Name = StringResolver.ResolveString(-1194184474);
        toleranceMaxValue.Size = new Size(168, 20);
        toleranceMaxValue.TabIndex = 4;
        toleranceMaxValue.TextAlign = HorizontalAlignment.Right;
        toleranceMaxValue.UseAsNumericTextBox = true;
        toleranceMaxValue.WaterMarkColor = Color.Gray;
        toleranceMaxValue.WaterMarkText = "";
        // 
        // toleranceMinValue
        // 
        toleranceMinValue.BorderColor = Color.Black;
        toleranceMinValue.BorderStyle = BorderStyle.FixedSingle;
        toleranceMinValue.EnableNegativeNumber = false;
        toleranceMinValue.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceMinValue.Format = "";
        toleranceMinValue.FormatForValue = StringResolver.ResolveString(-1194250069);
        toleranceMinValue.InputType = MyTextBox.InputTypeEnum.Default;
        toleranceMinValue.InputTypeTolerance = MyTextBoxTol.TypTolerance.Price;
        toleranceMinValue.IsValueWithTol = false;
        toleranceMinValue.Location = new Point(141, 95);
        toleranceMinValue.MaxDblValue = 1.7976931348623157E+308;
        toleranceMinValue.MaxValue = 2147483647;
        toleranceMinValue.Name = StringResolver.ResolveString(-1194184568);
        toleranceMinValue.Size = new Size(168, 20);
        toleranceMinValue.TabIndex = 3;
        toleranceMinValue.TextAlign = HorizontalAlignment.Right;
        toleranceMinValue.UseAsNumericTextBox = true;
        toleranceMinValue.WaterMarkColor = Color.Gray;
        toleranceMinValue.WaterMarkText = "";
        // 
        // toleranceComboLabel
        // 
        toleranceComboLabel.AutoSize = true;
        toleranceComboLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceComboLabel.Location = new Point(12, 42);
        toleranceComboLabel.Name = StringResolver.ResolveString(-1194184526);
        toleranceComboLabel.Size = new Size(40, 13);
        toleranceComboLabel.TabIndex = 17;
        toleranceComboLabel.Text = StringResolver.ResolveString(-1194078454);
        // 
        // toleranceMaxLabel
        // 
        toleranceMaxLabel.AutoSize = true;
        toleranceMaxLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceMaxLabel.Location = new Point(12, 125);
        toleranceMaxLabel.Name = StringResolver.ResolveString(-1194229966);
        toleranceMaxLabel.Size = new Size(69, 13);
        toleranceMaxLabel.TabIndex = 15;
        toleranceMaxLabel.Text = StringResolver.ResolveString(-1194247650);
        // 
        // toleranceCombo
        // 
        toleranceCombo.BorderColor = Color.Black;
        toleranceCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        toleranceCombo.CrossDisabled = true;
        toleranceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        toleranceCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceCombo.FormattingEnabled = true;
        toleranceCombo.Location = new Point(141, 39);
        toleranceCombo.Name = StringResolver.ResolveString(-1194184537);
        toleranceCombo.Size = new Size(168, 21);
        toleranceCombo.TabIndex = 0;
        // 
        // toleranceMinLabel
        // 
        toleranceMinLabel.AutoSize = true;
        toleranceMinLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceMinLabel.Location = new Point(12, 98);
        toleranceMinLabel.Name = StringResolver.ResolveString(-1194231617);
        toleranceMinLabel.Size = new Size(69, 13);
        toleranceMinLabel.TabIndex = 15;
        toleranceMinLabel.Text = StringResolver.ResolveString(-1194247677);
        // 
        // toleranceQuantity
        // 
        toleranceQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceQuantity.Location = new Point(141, 68);
        toleranceQuantity.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        toleranceQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        toleranceQuantity.Name = StringResolver.ResolveString(-1194182840);
        toleranceQuantity.Size = new Size(168, 20);
        toleranceQuantity.TabIndex = 1;
        toleranceQuantity.Tag = StringResolver.ResolveString(-1194248854);
        toleranceQuantity.TextAlign = HorizontalAlignment.Right;
        toleranceQuantity.ThousandsSeparator = true;
        toleranceQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        toleranceQuantity.ValueChanged += new EventHandler(udZastaven_ValueChanged);
        // 
        // toleranceQuantityLabel
        // 
        toleranceQuantityLabel.AutoSize = true;
        toleranceQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        toleranceQuantityLabel.Location = new Point(12, 70);
        toleranceQuantityLabel.Name = StringResolver.ResolveString(-1194232373);
        toleranceQuantityLabel.Size = new Size(35, 13);
        toleranceQuantityLabel.TabIndex = 15;
        toleranceQuantityLabel.Text = StringResolver.ResolveString(-1194237772);
        // 
        // secondPage
        // 
        secondPage.BackColor = SystemColors.Control;
        secondPage.BorderStyle = BorderStyle.FixedSingle;
        secondPage.Controls.Add(secondCheckLabel);
        secondPage.Controls.Add(secondCheckCombo);
        secondPage.Controls.Add(secondLookupButton);
        secondPage.Controls.Add(secondCheckA);
        secondPage.Controls.Add(calibrationCheckB);
        secondPage.Controls.Add(secondCheckB);
        secondPage.Controls.Add(secondNotes);
        secondPage.Controls.Add(secondNotesLabel);
        secondPage.Controls.Add(secondPicture);
        secondPage.Controls.Add(secondCheckHidden);
        secondPage.Controls.Add(secondMinValue);
        secondPage.Controls.Add(secondMaxValue);
        secondPage.Controls.Add(secondComboLabel);
        secondPage.Controls.Add(secondMinLabel);
        secondPage.Controls.Add(secondCombo);
        secondPage.Controls.Add(secondMaxLabel);
        secondPage.Controls.Add(secondQuantity);
        secondPage.Controls.Add(secondQuantityLabel);
        secondPage.Location = new Point(204, 4);
        secondPage.Name = StringResolver.ResolveString(-1194254293);
        secondPage.Padding = new System.Windows.Forms.Padding(3);
        secondPage.Size = new Size(325, 390);
        secondPage.TabIndex = 1;
        secondPage.Tag = StringResolver.ResolveString(-1194251771);
        secondPage.Text = StringResolver.ResolveString(-1194247825);
        // 
        // secondCheckLabel
        // 
        secondCheckLabel.AutoSize = true;
        secondCheckLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondCheckLabel.Location = new Point(12, 257);
        secondCheckLabel.Name = StringResolver.ResolveString(-1194260867);
        secondCheckLabel.Size = new Size(137, 13);
        secondCheckLabel.TabIndex = 139;
        secondCheckLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // secondCheckCombo
        // 
        secondCheckCombo.BorderColor = Color.Black;
        secondCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
        secondCheckCombo.CheckBoxProperties = checkBoxProperties5;
        secondCheckCombo.CrossDisabled = false;
        secondCheckCombo.DisplayMemberSingleItem = "";
        secondCheckCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondCheckCombo.FormattingEnabled = true;
        secondCheckCombo.Location = new Point(14, 273);
        secondCheckCombo.Name = StringResolver.ResolveString(-1194248114);
        secondCheckCombo.Size = new Size(295, 21);
        secondCheckCombo.TabIndex = 138;
        secondCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // secondLookupButton
        // 
        secondLookupButton.BackColor = Color.Gainsboro;
        secondLookupButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondLookupButton.ImageIndex = 4;
        secondLookupButton.ImageList = imageList;
        secondLookupButton.Location = new Point(114, 39);
        secondLookupButton.Name = StringResolver.ResolveString(-1194182797);
        secondLookupButton.RoundCorners = Corners.All;
        secondLookupButton.Size = new Size(21, 21);
        secondLookupButton.TabIndex = 81;
        secondLookupButton.TabStop = false;
        secondLookupButton.Click += new EventHandler(secondLookup_Click);
        // 
        // secondCheckA
        // 
        secondCheckA.AutoSize = true;
        secondCheckA.Checked = true;
        secondCheckA.CheckState = CheckState.Checked;
        secondCheckA.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondCheckA.Location = new Point(141, 196);
        secondCheckA.Name = StringResolver.ResolveString(-1194182810);
        secondCheckA.Size = new Size(117, 17);
        secondCheckA.TabIndex = 80;
        secondCheckA.Text = StringResolver.ResolveString(-1194184669);
        secondCheckA.UseVisualStyleBackColor = true;
        // 
        // calibrationCheckB
        // 
        calibrationCheckB.AutoSize = true;
        calibrationCheckB.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationCheckB.Location = new Point(141, 219);
        calibrationCheckB.Name = StringResolver.ResolveString(-1194182902);
        calibrationCheckB.Size = new Size(97, 17);
        calibrationCheckB.TabIndex = 81;
        calibrationCheckB.Text = StringResolver.ResolveString(-1194186043);
        calibrationCheckB.UseVisualStyleBackColor = true;
        // 
        // secondCheckB
        // 
        secondCheckB.AutoSize = true;
        secondCheckB.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondCheckB.Location = new Point(141, 242);
        secondCheckB.Name = StringResolver.ResolveString(-1194182851);
        secondCheckB.Size = new Size(62, 17);
        secondCheckB.TabIndex = 82;
        secondCheckB.Text = StringResolver.ResolveString(-1194186201);
        secondCheckB.UseVisualStyleBackColor = true;
        // 
        // secondNotes
        // 
        secondNotes.BorderColor = Color.Black;
        secondNotes.BorderStyle = BorderStyle.FixedSingle;
        secondNotes.EnableNegativeNumber = false;
        secondNotes.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondNotes.Format = "";
        secondNotes.FormatForValue = StringResolver.ResolveString(-1194250069);
        secondNotes.InputType = MyTextBox.InputTypeEnum.Default;
        secondNotes.Location = new Point(141, 149);
        secondNotes.MaxDblValue = 1.7976931348623157E+308;
        secondNotes.MaxValue = 2147483647;
        secondNotes.Multiline = true;
        secondNotes.Name = StringResolver.ResolveString(-1194248083);
        secondNotes.Size = new Size(168, 41);
        secondNotes.TabIndex = 76;
        secondNotes.UseAsNumericTextBox = false;
        secondNotes.WaterMarkColor = Color.Gray;
        secondNotes.WaterMarkText = "";
        // 
        // secondNotesLabel
        // 
        secondNotesLabel.AutoSize = true;
        secondNotesLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondNotesLabel.Location = new Point(12, 151);
        secondNotesLabel.Name = StringResolver.ResolveString(-1194230969);
        secondNotesLabel.Size = new Size(57, 13);
        secondNotesLabel.TabIndex = 77;
        secondNotesLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // secondPicture
        // 
        secondPicture.Image = ImageResources.LoadBitmap058();
        secondPicture.Location = new Point(141, 302);
        secondPicture.Name = StringResolver.ResolveString(-1194232715);
        secondPicture.Size = new Size(168, 80);
        secondPicture.SizeMode = PictureBoxSizeMode.Zoom;
        secondPicture.TabIndex = 27;
        secondPicture.TabStop = false;
        // 
        // secondCheckHidden
        // 
        secondCheckHidden.AutoSize = true;
        secondCheckHidden.Font = new Font(StringResolver.ResolveString(-1194236069), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        secondCheckHidden.Location = new Point(16, 297);
        secondCheckHidden.Name = StringResolver.ResolveString(-1194182873);
        secondCheckHidden.Size = new Size(62, 19);
        secondCheckHidden.TabIndex = 5;
        secondCheckHidden.Text = StringResolver.ResolveString(-1194271568);
        secondCheckHidden.UseVisualStyleBackColor = true;
        secondCheckHidden.Visible = false;
        // 
        // secondMinValue
        // 
        secondMinValue.BorderColor = Color.Black;
        secondMinValue.BorderStyle = BorderStyle.FixedSingle;
        secondMinValue.EnableNegativeNumber = false;
        secondMinValue.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondMinValue.Format = "";
        secondMinValue.FormatForValue = StringResolver.ResolveString(-1194250069);
        secondMinValue.InputType = MyTextBox.InputTypeEnum.Default;
        secondMinValue.InputTypeTolerance = MyTextBoxTol.TypTolerance.Price;
        secondMinValue.IsValueWithTol = false;
        secondMinValue.Location = new Point(141, 122);
        secondMinValue.MaxDblValue = 1.7976931348623157E+308;
        secondMinValue.MaxValue = 2147483647;
        secondMinValue.Name = StringResolver.ResolveString(-1194182698);
        secondMinValue.Size = new Size(168, 20);
        secondMinValue.TabIndex = 4;
        secondMinValue.TextAlign = HorizontalAlignment.Right;
        secondMinValue.UseAsNumericTextBox = true;
        secondMinValue.WaterMarkColor = Color.Gray;
        secondMinValue.WaterMarkText = "";
        // 
        // secondMaxValue
        // 
        secondMaxValue.BorderColor = Color.Black;
        secondMaxValue.BorderStyle = BorderStyle.FixedSingle;
        secondMaxValue.EnableNegativeNumber = false;
        secondMaxValue.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondMaxValue.Format = "";
        secondMaxValue.FormatForValue = StringResolver.ResolveString(-1194250069);
        secondMaxValue.InputType = MyTextBox.InputTypeEnum.Default;
        secondMaxValue.InputTypeTolerance = MyTextBoxTol.TypTolerance.Price;
        secondMaxValue.IsValueWithTol = false;
        secondMaxValue.Location = new Point(141, 95);
        secondMaxValue.MaxDblValue = 1.7976931348623157E+308;
        secondMaxValue.MaxValue = 2147483647;
        secondMaxValue.Name = StringResolver.ResolveString(-1194182662);
        secondMaxValue.Size = new Size(168, 20);
        secondMaxValue.TabIndex = 3;
        secondMaxValue.TextAlign = HorizontalAlignment.Right;
        secondMaxValue.UseAsNumericTextBox = true;
        secondMaxValue.WaterMarkColor = Color.Gray;
        secondMaxValue.WaterMarkText = "";
        // 
        // secondComboLabel
        // 
        secondComboLabel.AutoSize = true;
        secondComboLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondComboLabel.Location = new Point(12, 42);
        secondComboLabel.Name = StringResolver.ResolveString(-1194182674);
        secondComboLabel.Size = new Size(40, 13);
        secondComboLabel.TabIndex = 26;
        secondComboLabel.Text = StringResolver.ResolveString(-1194078454);
        // 
        // secondMinLabel
        // 
        secondMinLabel.AutoSize = true;
        secondMinLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondMinLabel.Location = new Point(12, 125);
        secondMinLabel.Name = StringResolver.ResolveString(-1194232653);
        secondMinLabel.Size = new Size(96, 13);
        secondMinLabel.TabIndex = 24;
        secondMinLabel.Text = StringResolver.ResolveString(-1194248153);
        // 
        // secondCombo
        // 
        secondCombo.BorderColor = Color.Black;
        secondCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        secondCombo.CrossDisabled = true;
        secondCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        secondCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondCombo.FormattingEnabled = true;
        secondCombo.Location = new Point(141, 39);
        secondCombo.Name = StringResolver.ResolveString(-1194182765);
        secondCombo.Size = new Size(168, 21);
        secondCombo.TabIndex = 0;
        // 
        // secondMaxLabel
        // 
        secondMaxLabel.AutoSize = true;
        secondMaxLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondMaxLabel.Location = new Point(12, 98);
        secondMaxLabel.Name = StringResolver.ResolveString(-1194229774);
        secondMaxLabel.Size = new Size(94, 13);
        secondMaxLabel.TabIndex = 22;
        secondMaxLabel.Text = StringResolver.ResolveString(-1194247950);
        // 
        // secondQuantity
        // 
        secondQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondQuantity.Location = new Point(141, 68);
        secondQuantity.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        secondQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        secondQuantity.Name = StringResolver.ResolveString(-1194182778);
        secondQuantity.Size = new Size(168, 20);
        secondQuantity.TabIndex = 1;
        secondQuantity.Tag = StringResolver.ResolveString(-1194248854);
        secondQuantity.TextAlign = HorizontalAlignment.Right;
        secondQuantity.ThousandsSeparator = true;
        secondQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        secondQuantity.ValueChanged += new EventHandler(udZastaven_ValueChanged);
        // 
        // secondQuantityLabel
        // 
        secondQuantityLabel.AutoSize = true;
        secondQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        secondQuantityLabel.Location = new Point(12, 70);
        secondQuantityLabel.Name = StringResolver.ResolveString(-1194232564);
        secondQuantityLabel.Size = new Size(35, 13);
        secondQuantityLabel.TabIndex = 21;
        secondQuantityLabel.Text = StringResolver.ResolveString(-1194237772);
        // 
        // thirdPage
        // 
        thirdPage.BackColor = SystemColors.Control;
        thirdPage.BorderStyle = BorderStyle.FixedSingle;
        thirdPage.Controls.Add(thirdCheckLabel);
        thirdPage.Controls.Add(thirdCheckCombo);
        thirdPage.Controls.Add(thirdLookupButton);
        thirdPage.Controls.Add(thirdNotes);
        thirdPage.Controls.Add(thirdNotesLabel);
        thirdPage.Controls.Add(thirdPicture);
        thirdPage.Controls.Add(thirdCheckHidden);
        thirdPage.Controls.Add(thirdMaxValue);
        thirdPage.Controls.Add(thirdComboLabel);
        thirdPage.Controls.Add(thirdCombo);
        thirdPage.Controls.Add(thirdMaxLabel);
        thirdPage.Controls.Add(thirdQuantity);
        thirdPage.Controls.Add(thirdQuantityLabel);
        thirdPage.Location = new Point(204, 4);
        thirdPage.Name = StringResolver.ResolveString(-1194248001);
        thirdPage.Padding = new System.Windows.Forms.Padding(3);
        thirdPage.Size = new Size(325, 390);
        thirdPage.TabIndex = 2;
        thirdPage.Tag = StringResolver.ResolveString(-1194251634);
        thirdPage.Text = StringResolver.ResolveString(-1194251634);
        // 
        // thirdCheckLabel
        // 
        thirdCheckLabel.AutoSize = true;
        thirdCheckLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdCheckLabel.Location = new Point(13, 163);
        thirdCheckLabel.Name = StringResolver.ResolveString(-1194249083);
        thirdCheckLabel.Size = new Size(137, 13);
        thirdCheckLabel.TabIndex = 139;
        thirdCheckLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // thirdCheckCombo
        // 
        thirdCheckCombo.BorderColor = Color.Black;
        thirdCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties6.ForeColor = System.Drawing.SystemColors.ControlText;
        thirdCheckCombo.CheckBoxProperties = checkBoxProperties6;
        thirdCheckCombo.CrossDisabled = false;
        thirdCheckCombo.DisplayMemberSingleItem = "";
        thirdCheckCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdCheckCombo.FormattingEnabled = true;
        thirdCheckCombo.Location = new Point(15, 179);
        thirdCheckCombo.Name = StringResolver.ResolveString(-1194246265);
        thirdCheckCombo.Size = new Size(295, 21);
        thirdCheckCombo.TabIndex = 138;
        thirdCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // thirdLookupButton
        // 
        thirdLookupButton.BackColor = Color.Gainsboro;
        thirdLookupButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdLookupButton.ImageIndex = 4;
        thirdLookupButton.ImageList = imageList;
        thirdLookupButton.Location = new Point(114, 39);
        thirdLookupButton.Name = StringResolver.ResolveString(-1194182741);
        thirdLookupButton.RoundCorners = Corners.All;
        thirdLookupButton.Size = new Size(21, 21);
        thirdLookupButton.TabIndex = 79;
        thirdLookupButton.TabStop = false;
        thirdLookupButton.Click += new System.EventHandler((sender, e) =>
        {
            ResultListForm frmSearch = new ResultListForm(2);
            new Localization(frmSearch, toolTip);
            DialogResult dr = frmSearch.ShowDialog();
            if (dr == DialogResult.OK)
            {
                int irow = ValueHelpers.SelectedRow(frmSearch.ResultsGrid);
                if (irow == -1)
                    return;
                int id = int.Parse(frmSearch.ResultsGrid[StringResolver.ResolveString(-1194230051), irow].FormattedValue.ToString());
                thirdCombo.SelectedValue = id;
            }
        });
        // 
        // thirdNotes
        // 
        thirdNotes.BorderColor = Color.Black;
        thirdNotes.BorderStyle = BorderStyle.FixedSingle;
        thirdNotes.EnableNegativeNumber = false;
        thirdNotes.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdNotes.Format = "";
        thirdNotes.FormatForValue = StringResolver.ResolveString(-1194250069);
        thirdNotes.InputType = MyTextBox.InputTypeEnum.Default;
        thirdNotes.Location = new Point(141, 122);
        thirdNotes.MaxDblValue = 1.7976931348623157E+308;
        thirdNotes.MaxValue = 2147483647;
        thirdNotes.Multiline = true;
        thirdNotes.Name = StringResolver.ResolveString(-1194246235);
        thirdNotes.Size = new Size(168, 41);
        thirdNotes.TabIndex = 76;
        thirdNotes.UseAsNumericTextBox = false;
        thirdNotes.WaterMarkColor = Color.Gray;
        thirdNotes.WaterMarkText = "";
        // 
        // thirdNotesLabel
        // 
        thirdNotesLabel.AutoSize = true;
        thirdNotesLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdNotesLabel.Location = new Point(12, 124);
        thirdNotesLabel.Name = StringResolver.ResolveString(-1194231667);
        thirdNotesLabel.Size = new Size(57, 13);
        thirdNotesLabel.TabIndex = 77;
        thirdNotesLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // thirdPicture
        // 
        thirdPicture.Image = ImageResources.LoadBitmap080();
        thirdPicture.Location = new Point(141, 223);
        thirdPicture.Name = StringResolver.ResolveString(-1194246458);
        thirdPicture.Size = new Size(168, 94);
        thirdPicture.TabIndex = 39;
        thirdPicture.TabStop = false;
        // 
        // thirdCheckHidden
        // 
        thirdCheckHidden.AutoSize = true;
        thirdCheckHidden.Font = new Font(StringResolver.ResolveString(-1194236069), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        thirdCheckHidden.Location = new Point(15, 223);
        thirdCheckHidden.Name = StringResolver.ResolveString(-1194183075);
        thirdCheckHidden.Size = new Size(62, 19);
        thirdCheckHidden.TabIndex = 4;
        thirdCheckHidden.Text = StringResolver.ResolveString(-1194271568);
        thirdCheckHidden.UseVisualStyleBackColor = true;
        thirdCheckHidden.Visible = false;
        // 
        // thirdMaxValue
        // 
        thirdMaxValue.BorderColor = Color.Black;
        thirdMaxValue.BorderStyle = BorderStyle.FixedSingle;
        thirdMaxValue.EnableNegativeNumber = false;
        thirdMaxValue.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdMaxValue.Format = "";
        thirdMaxValue.FormatForValue = StringResolver.ResolveString(-1194250069);
        thirdMaxValue.InputType = MyTextBox.InputTypeEnum.Default;
        thirdMaxValue.InputTypeTolerance = MyTextBoxTol.TypTolerance.Price;
        thirdMaxValue.IsValueWithTol = false;
        thirdMaxValue.Location = new Point(141, 95);
        thirdMaxValue.MaxDblValue = 1.7976931348623157E+308;
        thirdMaxValue.MaxValue = 2147483647;
        thirdMaxValue.Name = StringResolver.ResolveString(-1194183092);
        thirdMaxValue.Size = new Size(168, 20);
        thirdMaxValue.TabIndex = 3;
        thirdMaxValue.TextAlign = HorizontalAlignment.Right;
        thirdMaxValue.UseAsNumericTextBox = true;
        thirdMaxValue.WaterMarkColor = Color.Gray;
        thirdMaxValue.WaterMarkText = "";
        // 
        // thirdComboLabel
        // 
        thirdComboLabel.AutoSize = true;
        thirdComboLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdComboLabel.Location = new Point(12, 42);
        thirdComboLabel.Name = StringResolver.ResolveString(-1194183049);
        thirdComboLabel.Size = new Size(40, 13);
        thirdComboLabel.TabIndex = 26;
        thirdComboLabel.Text = StringResolver.ResolveString(-1194078454);
        // 
        // thirdCombo
        // 
        thirdCombo.BorderColor = Color.Black;
        thirdCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        thirdCombo.CrossDisabled = true;
        thirdCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        thirdCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdCombo.FormattingEnabled = true;
        thirdCombo.Location = new Point(141, 39);
        thirdCombo.Name = StringResolver.ResolveString(-1194183068);
        thirdCombo.Size = new Size(168, 21);
        thirdCombo.TabIndex = 0;
        // 
        // thirdMaxLabel
        // 
        thirdMaxLabel.AutoSize = true;
        thirdMaxLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdMaxLabel.Location = new Point(12, 98);
        thirdMaxLabel.Name = StringResolver.ResolveString(-1194246545);
        thirdMaxLabel.Size = new Size(109, 13);
        thirdMaxLabel.TabIndex = 22;
        thirdMaxLabel.Text = StringResolver.ResolveString(-1194246631);
        // 
        // thirdQuantity
        // 
        thirdQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdQuantity.Location = new Point(141, 68);
        thirdQuantity.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        thirdQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        thirdQuantity.Name = StringResolver.ResolveString(-1194183154);
        thirdQuantity.Size = new Size(168, 20);
        thirdQuantity.TabIndex = 1;
        thirdQuantity.Tag = StringResolver.ResolveString(-1194248854);
        thirdQuantity.TextAlign = HorizontalAlignment.Right;
        thirdQuantity.ThousandsSeparator = true;
        thirdQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        thirdQuantity.ValueChanged += new EventHandler(udZastaven_ValueChanged);
        // 
        // thirdQuantityLabel
        // 
        thirdQuantityLabel.AutoSize = true;
        thirdQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        thirdQuantityLabel.Location = new Point(12, 70);
        thirdQuantityLabel.Name = StringResolver.ResolveString(-1194246444);
        thirdQuantityLabel.Size = new Size(35, 13);
        thirdQuantityLabel.TabIndex = 21;
        thirdQuantityLabel.Text = StringResolver.ResolveString(-1194237772);
        // 
        // fourthPage
        // 
        fourthPage.BackColor = SystemColors.Control;
        fourthPage.BorderStyle = BorderStyle.FixedSingle;
        fourthPage.Controls.Add(fourthCheckLabel);
        fourthPage.Controls.Add(fourthCheckCombo);
        fourthPage.Controls.Add(fourthLookupButton);
        fourthPage.Controls.Add(fourthNotes);
        fourthPage.Controls.Add(fourthNotesLabel);
        fourthPage.Controls.Add(fourthPicture);
        fourthPage.Controls.Add(fourthCheckHidden);
        fourthPage.Controls.Add(fourthTextC);
        fourthPage.Controls.Add(fourthTextB);
        fourthPage.Controls.Add(fourthTextA);
        fourthPage.Controls.Add(fourthComboLabel);
        fourthPage.Controls.Add(fourthTextCLabel);
        fourthPage.Controls.Add(fourthTextBLabel);
        fourthPage.Controls.Add(fourthCombo);
        fourthPage.Controls.Add(fourthTextALabel);
        fourthPage.Controls.Add(fourthQuantity);
        fourthPage.Controls.Add(fourthQuantityLabel);
        fourthPage.Location = new Point(204, 4);
        fourthPage.Name = StringResolver.ResolveString(-1194246412);
        fourthPage.Padding = new System.Windows.Forms.Padding(3);
        fourthPage.Size = new Size(325, 390);
        fourthPage.TabIndex = 3;
        fourthPage.Tag = StringResolver.ResolveString(-1194251944);
        fourthPage.Text = StringResolver.ResolveString(-1194246427);
        // 
        // fourthCheckLabel
        // 
        fourthCheckLabel.AutoSize = true;
        fourthCheckLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthCheckLabel.Location = new Point(12, 217);
        fourthCheckLabel.Name = StringResolver.ResolveString(-1194248100);
        fourthCheckLabel.Size = new Size(137, 13);
        fourthCheckLabel.TabIndex = 139;
        fourthCheckLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // fourthCheckCombo
        // 
        fourthCheckCombo.BorderColor = Color.Black;
        fourthCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties7.ForeColor = System.Drawing.SystemColors.ControlText;
        fourthCheckCombo.CheckBoxProperties = checkBoxProperties7;
        fourthCheckCombo.CrossDisabled = false;
        fourthCheckCombo.DisplayMemberSingleItem = "";
        fourthCheckCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthCheckCombo.FormattingEnabled = true;
        fourthCheckCombo.Location = new Point(14, 233);
        fourthCheckCombo.Name = StringResolver.ResolveString(-1194246687);
        fourthCheckCombo.Size = new Size(295, 21);
        fourthCheckCombo.TabIndex = 138;
        fourthCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // fourthLookupButton
        // 
        fourthLookupButton.BackColor = Color.Gainsboro;
        fourthLookupButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthLookupButton.ImageIndex = 4;
        fourthLookupButton.ImageList = imageList;
        fourthLookupButton.Location = new Point(114, 39);
        fourthLookupButton.Name = StringResolver.ResolveString(-1194183118);
        fourthLookupButton.RoundCorners = Corners.All;
        fourthLookupButton.Size = new Size(21, 21);
        fourthLookupButton.TabIndex = 79;
        fourthLookupButton.TabStop = false;
        fourthLookupButton.Click += new System.EventHandler((sender, e) =>
        {
            ResultListForm frmSearch = new ResultListForm(2);
            new Localization(frmSearch, toolTip);
            DialogResult dr = frmSearch.ShowDialog();
            if (dr == DialogResult.OK)
            {
                int irow = ValueHelpers.SelectedRow(frmSearch.ResultsGrid);
                if (irow == -1)
                    return;
                int id = int.Parse(frmSearch.ResultsGrid[StringResolver.ResolveString(-1194230051), irow].FormattedValue.ToString());
                fourthCombo.SelectedValue = id;
            }
        });
        // 
        // fourthNotes
        // 
        fourthNotes.BorderColor = Color.Black;
        fourthNotes.BorderStyle = BorderStyle.FixedSingle;
        fourthNotes.EnableNegativeNumber = false;
        fourthNotes.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthNotes.Format = "";
        fourthNotes.FormatForValue = StringResolver.ResolveString(-1194250069);
        fourthNotes.InputType = MyTextBox.InputTypeEnum.Default;
        fourthNotes.Location = new Point(141, 176);
        fourthNotes.MaxDblValue = 1.7976931348623157E+308;
        fourthNotes.MaxValue = 2147483647;
        fourthNotes.Multiline = true;
        fourthNotes.Name = StringResolver.ResolveString(-1194246778);
        fourthNotes.Size = new Size(168, 41);
        fourthNotes.TabIndex = 76;
        fourthNotes.UseAsNumericTextBox = false;
        fourthNotes.WaterMarkColor = Color.Gray;
        fourthNotes.WaterMarkText = "";
        // 
        // fourthNotesLabel
        // 
        fourthNotesLabel.AutoSize = true;
        fourthNotesLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthNotesLabel.Location = new Point(12, 178);
        fourthNotesLabel.Name = StringResolver.ResolveString(-1194229780);
        fourthNotesLabel.Size = new Size(57, 13);
        fourthNotesLabel.TabIndex = 77;
        fourthNotesLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // fourthPicture
        // 
        fourthPicture.Image = ImageResources.LoadBitmap079();
        fourthPicture.Location = new Point(141, 260);
        fourthPicture.Name = StringResolver.ResolveString(-1194231564);
        fourthPicture.Size = new Size(168, 94);
        fourthPicture.TabIndex = 39;
        fourthPicture.TabStop = false;
        // 
        // fourthCheckHidden
        // 
        fourthCheckHidden.AutoSize = true;
        fourthCheckHidden.Font = new Font(StringResolver.ResolveString(-1194236069), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        fourthCheckHidden.Location = new Point(32, 306);
        fourthCheckHidden.Name = StringResolver.ResolveString(-1194182949);
        fourthCheckHidden.Size = new Size(62, 19);
        fourthCheckHidden.TabIndex = 6;
        fourthCheckHidden.Text = StringResolver.ResolveString(-1194271568);
        fourthCheckHidden.UseVisualStyleBackColor = true;
        fourthCheckHidden.Visible = false;
        // 
        // fourthTextC
        // 
        fourthTextC.BorderColor = Color.Black;
        fourthTextC.BorderStyle = BorderStyle.FixedSingle;
        fourthTextC.EnableNegativeNumber = false;
        fourthTextC.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthTextC.Format = "";
        fourthTextC.FormatForValue = StringResolver.ResolveString(-1194250069);
        fourthTextC.InputType = MyTextBox.InputTypeEnum.Default;
        fourthTextC.Location = new Point(141, 149);
        fourthTextC.MaxDblValue = 1.7976931348623157E+308;
        fourthTextC.MaxValue = 2147483647;
        fourthTextC.Name = StringResolver.ResolveString(-1194182966);
        fourthTextC.Size = new Size(168, 20);
        fourthTextC.TabIndex = 5;
        fourthTextC.TextAlign = HorizontalAlignment.Right;
        fourthTextC.UseAsNumericTextBox = true;
        fourthTextC.WaterMarkColor = Color.Gray;
        fourthTextC.WaterMarkText = "";
        // 
        // fourthTextB
        // 
        fourthTextB.BorderColor = Color.Black;
        fourthTextB.BorderStyle = BorderStyle.FixedSingle;
        fourthTextB.EnableNegativeNumber = false;
        fourthTextB.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthTextB.Format = "";
        fourthTextB.FormatForValue = StringResolver.ResolveString(-1194250069);
        fourthTextB.InputType = MyTextBox.InputTypeEnum.Default;
        fourthTextB.Location = new Point(141, 122);
        fourthTextB.MaxDblValue = 1.7976931348623157E+308;
        fourthTextB.MaxValue = 2147483647;
        fourthTextB.Name = StringResolver.ResolveString(-1194182916);
        fourthTextB.Size = new Size(168, 20);
        fourthTextB.TabIndex = 4;
        fourthTextB.TextAlign = HorizontalAlignment.Right;
        fourthTextB.UseAsNumericTextBox = true;
        fourthTextB.WaterMarkColor = Color.Gray;
        fourthTextB.WaterMarkText = "";
        // 
        // fourthTextA
        // 
        fourthTextA.BorderColor = Color.Black;
        fourthTextA.BorderStyle = BorderStyle.FixedSingle;
        fourthTextA.EnableNegativeNumber = false;
        fourthTextA.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthTextA.Format = "";
        fourthTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        fourthTextA.InputType = MyTextBox.InputTypeEnum.Default;
        fourthTextA.Location = new Point(141, 95);
        fourthTextA.MaxDblValue = 1.7976931348623157E+308;
        fourthTextA.MaxValue = 2147483647;
        fourthTextA.Name = StringResolver.ResolveString(-1194182938);
        fourthTextA.Size = new Size(168, 20);
        fourthTextA.TabIndex = 3;
        fourthTextA.TextAlign = HorizontalAlignment.Right;
        fourthTextA.UseAsNumericTextBox = true;
        fourthTextA.WaterMarkColor = Color.Gray;
        fourthTextA.WaterMarkText = "";
        // 
        // fourthComboLabel
        // 
        fourthComboLabel.AutoSize = true;
        fourthComboLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthComboLabel.Location = new Point(12, 42);
        fourthComboLabel.Name = StringResolver.ResolveString(-1194183032);
        fourthComboLabel.Size = new Size(40, 13);
        fourthComboLabel.TabIndex = 37;
        fourthComboLabel.Text = StringResolver.ResolveString(-1194078454);
        // 
        // fourthTextCLabel
        // 
        fourthTextCLabel.AutoSize = true;
        fourthTextCLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthTextCLabel.Location = new Point(12, 151);
        fourthTextCLabel.Name = StringResolver.ResolveString(-1194247059);
        fourthTextCLabel.Size = new Size(109, 13);
        fourthTextCLabel.TabIndex = 35;
        fourthTextCLabel.Text = StringResolver.ResolveString(-1194247137);
        // 
        // fourthTextBLabel
        // 
        fourthTextBLabel.AutoSize = true;
        fourthTextBLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthTextBLabel.Location = new Point(12, 125);
        fourthTextBLabel.Name = StringResolver.ResolveString(-1194232159);
        fourthTextBLabel.Size = new Size(69, 13);
        fourthTextBLabel.TabIndex = 35;
        fourthTextBLabel.Text = StringResolver.ResolveString(-1194247650);
        // 
        // fourthCombo
        // 
        fourthCombo.BorderColor = Color.Black;
        fourthCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        fourthCombo.CrossDisabled = true;
        fourthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        fourthCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthCombo.FormattingEnabled = true;
        fourthCombo.Location = new Point(141, 39);
        fourthCombo.Name = StringResolver.ResolveString(-1194182979);
        fourthCombo.Size = new Size(168, 21);
        fourthCombo.TabIndex = 0;
        // 
        // fourthTextALabel
        // 
        fourthTextALabel.AutoSize = true;
        fourthTextALabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthTextALabel.Location = new Point(12, 98);
        fourthTextALabel.Name = StringResolver.ResolveString(-1194232138);
        fourthTextALabel.Size = new Size(59, 13);
        fourthTextALabel.TabIndex = 33;
        fourthTextALabel.Text = StringResolver.ResolveString(-1194247164);
        // 
        // fourthQuantity
        // 
        fourthQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthQuantity.Location = new Point(141, 68);
        fourthQuantity.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        fourthQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        fourthQuantity.Name = StringResolver.ResolveString(-1194183002);
        fourthQuantity.Size = new Size(168, 20);
        fourthQuantity.TabIndex = 1;
        fourthQuantity.Tag = StringResolver.ResolveString(-1194248854);
        fourthQuantity.TextAlign = HorizontalAlignment.Right;
        fourthQuantity.ThousandsSeparator = true;
        fourthQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        fourthQuantity.ValueChanged += new EventHandler(udZastaven_ValueChanged);
        // 
        // fourthQuantityLabel
        // 
        fourthQuantityLabel.AutoSize = true;
        fourthQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        fourthQuantityLabel.Location = new Point(12, 70);
        fourthQuantityLabel.Name = StringResolver.ResolveString(-1194246959);
        fourthQuantityLabel.Size = new Size(35, 13);
        fourthQuantityLabel.TabIndex = 32;
        fourthQuantityLabel.Text = StringResolver.ResolveString(-1194237772);
        // 
        // calibrationPage
        // 
        calibrationPage.BackColor = SystemColors.Control;
        calibrationPage.BorderStyle = BorderStyle.FixedSingle;
        calibrationPage.Controls.Add(calibrationInputButton);
        calibrationPage.Controls.Add(calibrationCheckLabel);
        calibrationPage.Controls.Add(calibrationCheckCombo);
        calibrationPage.Controls.Add(calibrationLookupButton);
        calibrationPage.Controls.Add(calibrationNotes);
        calibrationPage.Controls.Add(calibrationNotesLabel);
        calibrationPage.Controls.Add(calibrationPicture);
        calibrationPage.Controls.Add(calibrationCheckHidden);
        calibrationPage.Controls.Add(calibrationText);
        calibrationPage.Controls.Add(calibrationComboLabel);
        calibrationPage.Controls.Add(calibrationCombo);
        calibrationPage.Controls.Add(calibrationTextLabel);
        calibrationPage.Controls.Add(calibrationQuantity);
        calibrationPage.Controls.Add(calibrationQuantityLabel);
        calibrationPage.Location = new Point(204, 4);
        calibrationPage.Name = StringResolver.ResolveString(-1194246973);
        calibrationPage.Padding = new System.Windows.Forms.Padding(3);
        calibrationPage.Size = new Size(325, 390);
        calibrationPage.TabIndex = 5;
        calibrationPage.Tag = StringResolver.ResolveString(-1194243875);
        calibrationPage.Text = StringResolver.ResolveString(-1194243875);
        // 
        // calibrationInputButton
        // 
        calibrationInputButton.BackColor = Color.Gainsboro;
        calibrationInputButton.ImageIndex = 5;
        calibrationInputButton.ImageList = imageList;
        calibrationInputButton.Location = new Point(114, 94);
        calibrationInputButton.Name = StringResolver.ResolveString(-1194261921);
        calibrationInputButton.RoundCorners = Corners.All;
        calibrationInputButton.Size = new Size(21, 21);
        calibrationInputButton.TabIndex = 141;
        calibrationInputButton.TabStop = false;
        calibrationInputButton.Tag = StringResolver.ResolveString(-1194183351);
        calibrationInputButton.Click += new System.EventHandler((sender, e) =>
        {
            MyButton button = (MyButton)sender;
            string targetName = ValueHelpers.NullSafeToString(button.Tag);
            MyTextBox target = ValueHelpers.FindControlByName(button, targetName);
            if (target != null)
            {
                ValueInputForm2 frmInput = new ValueInputForm2(true, false, false);
                DialogResult dr = frmInput.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    target.Text = frmInput.GetValue().ToString();
                }
            }
        });
        // 
        // calibrationCheckLabel
        // 
        calibrationCheckLabel.AutoSize = true;
        calibrationCheckLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationCheckLabel.Location = new Point(13, 163);
        calibrationCheckLabel.Name = StringResolver.ResolveString(-1194246251);
        calibrationCheckLabel.Size = new Size(137, 13);
        calibrationCheckLabel.TabIndex = 139;
        calibrationCheckLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // calibrationCheckCombo
        // 
        calibrationCheckCombo.BorderColor = Color.Black;
        calibrationCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties8.ForeColor = System.Drawing.SystemColors.ControlText;
        calibrationCheckCombo.CheckBoxProperties = checkBoxProperties8;
        calibrationCheckCombo.CrossDisabled = false;
        calibrationCheckCombo.DisplayMemberSingleItem = "";
        calibrationCheckCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationCheckCombo.FormattingEnabled = true;
        calibrationCheckCombo.Location = new Point(15, 179);
        calibrationCheckCombo.Name = StringResolver.ResolveString(-1194261985);
        calibrationCheckCombo.Size = new Size(295, 21);
        calibrationCheckCombo.TabIndex = 138;
        calibrationCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // calibrationLookupButton
        // 
        calibrationLookupButton.BackColor = Color.Gainsboro;
        calibrationLookupButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationLookupButton.ImageIndex = 4;
        calibrationLookupButton.ImageList = imageList;
        calibrationLookupButton.Location = new Point(114, 39);
        calibrationLookupButton.Name = StringResolver.ResolveString(-1194183300);
        calibrationLookupButton.RoundCorners = Corners.All;
        calibrationLookupButton.Size = new Size(21, 21);
        calibrationLookupButton.TabIndex = 79;
        calibrationLookupButton.TabStop = false;
        calibrationLookupButton.Click += new System.EventHandler((sender, e) =>
        {
            ResultListForm frmSearch = new ResultListForm(1);
            new Localization(frmSearch, toolTip);
            DialogResult dr = frmSearch.ShowDialog();
            if (dr == DialogResult.OK)
            {
                int irow = ValueHelpers.SelectedRow(frmSearch.ResultsGrid);
                if (irow == -1)
                    return;
                int id = int.Parse(frmSearch.ResultsGrid[StringResolver.ResolveString(-1194230051), irow].FormattedValue.ToString());
                calibrationCombo.SelectedValue = id;
            }
        });
        // 
        // calibrationNotes
        // 
        calibrationNotes.BorderColor = Color.Black;
        calibrationNotes.BorderStyle = BorderStyle.FixedSingle;
        calibrationNotes.EnableNegativeNumber = false;
        calibrationNotes.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationNotes.Format = "";
        calibrationNotes.FormatForValue = StringResolver.ResolveString(-1194250069);
        calibrationNotes.InputType = MyTextBox.InputTypeEnum.Default;
        calibrationNotes.Location = new Point(141, 122);
        calibrationNotes.MaxDblValue = 1.7976931348623157E+308;
        calibrationNotes.MaxValue = 2147483647;
        calibrationNotes.Multiline = true;
        calibrationNotes.Name = StringResolver.ResolveString(-1194262002);
        calibrationNotes.Size = new Size(168, 41);
        calibrationNotes.TabIndex = 76;
        calibrationNotes.UseAsNumericTextBox = false;
        calibrationNotes.WaterMarkColor = Color.Gray;
        calibrationNotes.WaterMarkText = "";
        // 
        // calibrationNotesLabel
        // 
        calibrationNotesLabel.AutoSize = true;
        calibrationNotesLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationNotesLabel.Location = new Point(12, 124);
        calibrationNotesLabel.Name = StringResolver.ResolveString(-1194261774);
        calibrationNotesLabel.Size = new Size(57, 13);
        calibrationNotesLabel.TabIndex = 77;
        calibrationNotesLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // calibrationPicture
        // 
        calibrationPicture.Image = ImageResources.LoadBitmap081();
        calibrationPicture.Location = new Point(141, 206);
        calibrationPicture.Name = StringResolver.ResolveString(-1194261858);
        calibrationPicture.Size = new Size(168, 94);
        calibrationPicture.TabIndex = 39;
        calibrationPicture.TabStop = false;
        // 
        // calibrationCheckHidden
        // 
        calibrationCheckHidden.AutoSize = true;
        calibrationCheckHidden.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationCheckHidden.Location = new Point(15, 206);
        calibrationCheckHidden.Name = StringResolver.ResolveString(-1194183322);
        calibrationCheckHidden.Size = new Size(56, 17);
        calibrationCheckHidden.TabIndex = 4;
        calibrationCheckHidden.Text = StringResolver.ResolveString(-1194271568);
        calibrationCheckHidden.UseVisualStyleBackColor = true;
        calibrationCheckHidden.Visible = false;
        // 
        // calibrationText
        // 
        calibrationText.BorderColor = Color.Black;
        calibrationText.BorderStyle = BorderStyle.FixedSingle;
        calibrationText.EnableNegativeNumber = false;
        calibrationText.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationText.Format = "";
        calibrationText.FormatForValue = StringResolver.ResolveString(-1194250069);
        calibrationText.InputType = MyTextBox.InputTypeEnum.Default;
        calibrationText.Location = new Point(141, 95);
        calibrationText.MaxDblValue = 1.7976931348623157E+308;
        calibrationText.MaxValue = 2147483647;
        calibrationText.Name = StringResolver.ResolveString(-1194183351);
        calibrationText.Size = new Size(168, 20);
        calibrationText.TabIndex = 3;
        calibrationText.TextAlign = HorizontalAlignment.Right;
        calibrationText.UseAsNumericTextBox = true;
        calibrationText.WaterMarkColor = Color.Gray;
        calibrationText.WaterMarkText = "";
        // 
        // calibrationComboLabel
        // 
        calibrationComboLabel.AutoSize = true;
        calibrationComboLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationComboLabel.Location = new Point(12, 42);
        calibrationComboLabel.Name = StringResolver.ResolveString(-1194183403);
        calibrationComboLabel.Size = new Size(40, 13);
        calibrationComboLabel.TabIndex = 26;
        calibrationComboLabel.Text = StringResolver.ResolveString(-1194078454);
        // 
        // calibrationCombo
        // 
        calibrationCombo.BorderColor = Color.Black;
        calibrationCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        calibrationCombo.CrossDisabled = true;
        calibrationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        calibrationCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationCombo.FormattingEnabled = true;
        calibrationCombo.Location = new Point(141, 39);
        calibrationCombo.Name = StringResolver.ResolveString(-1194183366);
        calibrationCombo.Size = new Size(168, 21);
        calibrationCombo.TabIndex = 0;
        // 
        // calibrationTextLabel
        // 
        calibrationTextLabel.AutoSize = true;
        calibrationTextLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationTextLabel.Location = new Point(12, 98);
        calibrationTextLabel.Name = StringResolver.ResolveString(-1194229906);
        calibrationTextLabel.Size = new Size(64, 13);
        calibrationTextLabel.TabIndex = 22;
        calibrationTextLabel.Text = StringResolver.ResolveString(-1194261805);
        // 
        // calibrationQuantity
        // 
        calibrationQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationQuantity.Location = new Point(141, 68);
        calibrationQuantity.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
        calibrationQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        calibrationQuantity.Name = StringResolver.ResolveString(-1194183380);
        calibrationQuantity.Size = new Size(168, 20);
        calibrationQuantity.TabIndex = 1;
        calibrationQuantity.Tag = StringResolver.ResolveString(-1194248854);
        calibrationQuantity.TextAlign = HorizontalAlignment.Right;
        calibrationQuantity.ThousandsSeparator = true;
        calibrationQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        calibrationQuantity.ValueChanged += new EventHandler(udZastaven_ValueChanged);
        // 
        // calibrationQuantityLabel
        // 
        calibrationQuantityLabel.AutoSize = true;
        calibrationQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        calibrationQuantityLabel.Location = new Point(12, 70);
        calibrationQuantityLabel.Name = StringResolver.ResolveString(-1194261780);
        calibrationQuantityLabel.Size = new Size(35, 13);
        calibrationQuantityLabel.TabIndex = 21;
        calibrationQuantityLabel.Text = StringResolver.ResolveString(-1194237772);
        // 
        // extraPage
        // 
        extraPage.BackColor = SystemColors.Control;
        extraPage.BorderStyle = BorderStyle.FixedSingle;
        extraPage.Controls.Add(extraValueText);
        extraPage.Controls.Add(extraValueLabel);
        extraPage.Controls.Add(extraTextA);
        extraPage.Controls.Add(extraTextB);
        extraPage.Controls.Add(extraTextC);
        extraPage.Controls.Add(extraTextALabel);
        extraPage.Controls.Add(extraQuantity);
        extraPage.Controls.Add(extraTextBLabel);
        extraPage.Controls.Add(extraTextCLabel);
        extraPage.Controls.Add(extraQuantityLabel);
        extraPage.Location = new Point(204, 4);
        extraPage.Name = StringResolver.ResolveString(-1194260565);
        extraPage.Padding = new System.Windows.Forms.Padding(3);
        extraPage.Size = new Size(325, 390);
        extraPage.TabIndex = 7;
        extraPage.Tag = StringResolver.ResolveString(-1194251880);
        extraPage.Text = StringResolver.ResolveString(-1194260572);
        // 
        // extraValueText
        // 
        extraValueText.BorderColor = Color.Black;
        extraValueText.BorderStyle = BorderStyle.FixedSingle;
        extraValueText.EnableNegativeNumber = true;
        extraValueText.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraValueText.Format = "";
        extraValueText.FormatForValue = StringResolver.ResolveString(-1194250069);
        extraValueText.InputType = MyTextBox.InputTypeEnum.Default;
        extraValueText.Location = new Point(141, 137);
        extraValueText.MaxDblValue = 1.7976931348623157E+308;
        extraValueText.MaxValue = 2147483647;
        extraValueText.Name = StringResolver.ResolveString(-1194260919);
        extraValueText.Size = new Size(168, 20);
        extraValueText.TabIndex = 72;
        extraValueText.TextAlign = HorizontalAlignment.Right;
        extraValueText.UseAsNumericTextBox = true;
        extraValueText.WaterMarkColor = Color.Gray;
        extraValueText.WaterMarkText = "";
        // 
        // extraValueLabel
        // 
        extraValueLabel.AutoSize = true;
        extraValueLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraValueLabel.Location = new Point(12, 139);
        extraValueLabel.Name = StringResolver.ResolveString(-1194246279);
        extraValueLabel.Size = new Size(78, 13);
        extraValueLabel.TabIndex = 94;
        extraValueLabel.Text = StringResolver.ResolveString(-1194248437);
        // 
        // extraTextA
        // 
        extraTextA.BorderColor = Color.Black;
        extraTextA.BorderStyle = BorderStyle.FixedSingle;
        extraTextA.EnableNegativeNumber = false;
        extraTextA.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraTextA.Format = "";
        extraTextA.FormatForValue = StringResolver.ResolveString(-1194250069);
        extraTextA.InputType = MyTextBox.InputTypeEnum.Default;
        extraTextA.Location = new Point(141, 163);
        extraTextA.MaxDblValue = 1.7976931348623157E+308;
        extraTextA.MaxValue = 2147483647;
        extraTextA.Multiline = true;
        extraTextA.Name = StringResolver.ResolveString(-1194260881);
        extraTextA.Size = new Size(168, 41);
        extraTextA.TabIndex = 73;
        extraTextA.UseAsNumericTextBox = false;
        extraTextA.WaterMarkColor = Color.Gray;
        extraTextA.WaterMarkText = "";
        // 
        // extraTextB
        // 
        extraTextB.BorderColor = Color.Black;
        extraTextB.BorderStyle = BorderStyle.FixedSingle;
        extraTextB.EnableNegativeNumber = true;
        extraTextB.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraTextB.Format = "";
        extraTextB.FormatForValue = StringResolver.ResolveString(-1194250069);
        extraTextB.InputType = MyTextBox.InputTypeEnum.Default;
        extraTextB.Location = new Point(141, 111);
        extraTextB.MaxDblValue = 1.7976931348623157E+308;
        extraTextB.MaxValue = 2147483647;
        extraTextB.Name = StringResolver.ResolveString(-1194260974);
        extraTextB.Size = new Size(168, 20);
        extraTextB.TabIndex = 71;
        extraTextB.TextAlign = HorizontalAlignment.Right;
        extraTextB.UseAsNumericTextBox = true;
        extraTextB.WaterMarkColor = Color.Gray;
        extraTextB.WaterMarkText = "";
        // 
        // extraTextC
        // 
        extraTextC.BorderColor = Color.Black;
        extraTextC.BorderStyle = BorderStyle.FixedSingle;
        extraTextC.EnableNegativeNumber = false;
        extraTextC.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraTextC.Format = "";
        extraTextC.FormatForValue = StringResolver.ResolveString(-1194250069);
        extraTextC.InputType = MyTextBox.InputTypeEnum.Default;
        extraTextC.Location = new Point(141, 64);
        extraTextC.MaxDblValue = 1.7976931348623157E+308;
        extraTextC.MaxValue = 2147483647;
        extraTextC.Multiline = true;
        extraTextC.Name = StringResolver.ResolveString(-1194260986);
        extraTextC.Size = new Size(168, 41);
        extraTextC.TabIndex = 70;
        extraTextC.UseAsNumericTextBox = false;
        extraTextC.WaterMarkColor = Color.Gray;
        extraTextC.WaterMarkText = "";
        // 
        // extraTextALabel
        // 
        extraTextALabel.AutoSize = true;
        extraTextALabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraTextALabel.Location = new Point(12, 165);
        extraTextALabel.Name = StringResolver.ResolveString(-1194260945);
        extraTextALabel.Size = new Size(57, 13);
        extraTextALabel.TabIndex = 75;
        extraTextALabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // extraQuantity
        // 
        extraQuantity.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraQuantity.Location = new Point(141, 36);
        extraQuantity.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
        extraQuantity.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        extraQuantity.Name = StringResolver.ResolveString(-1194260775);
        extraQuantity.Size = new Size(168, 20);
        extraQuantity.TabIndex = 69;
        extraQuantity.Tag = StringResolver.ResolveString(-1194248854);
        extraQuantity.TextAlign = HorizontalAlignment.Right;
        extraQuantity.ThousandsSeparator = true;
        extraQuantity.Value = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // extraTextBLabel
        // 
        extraTextBLabel.AutoSize = true;
        extraTextBLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraTextBLabel.Location = new Point(12, 113);
        extraTextBLabel.Name = StringResolver.ResolveString(-1194260792);
        extraTextBLabel.Size = new Size(107, 13);
        extraTextBLabel.TabIndex = 76;
        extraTextBLabel.Text = StringResolver.ResolveString(-1194260742);
        // 
        // extraTextCLabel
        // 
        extraTextCLabel.AutoSize = true;
        extraTextCLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraTextCLabel.Location = new Point(12, 66);
        extraTextCLabel.Name = StringResolver.ResolveString(-1194260843);
        extraTextCLabel.Size = new Size(70, 13);
        extraTextCLabel.TabIndex = 73;
        extraTextCLabel.Text = StringResolver.ResolveString(-1194250628);
        // 
        // extraQuantityLabel
        // 
        extraQuantityLabel.AutoSize = true;
        extraQuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        extraQuantityLabel.Location = new Point(12, 38);
        extraQuantityLabel.Name = StringResolver.ResolveString(-1194260857);
        extraQuantityLabel.Size = new Size(68, 13);
        extraQuantityLabel.TabIndex = 74;
        extraQuantityLabel.Text = StringResolver.ResolveString(-1194248725);
        // 
        // errorProvider
        // 
        errorProvider.ContainerControl = this;
        // 
        // cancelButton
        // 
        cancelButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        cancelButton.BackColor = Color.Gainsboro;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
        cancelButton.ImageIndex = 1;
        cancelButton.ImageList = imageList;
        cancelButton.Location = new Point(551, 434);
        cancelButton.Name = StringResolver.ResolveString(-1194243002);
        cancelButton.RoundCorners = Corners.All;
        cancelButton.Size = new Size(101, 23);
        cancelButton.TabIndex = 12;
        cancelButton.Text = StringResolver.ResolveString(-1194231742);
        cancelButton.Click += new System.EventHandler(OnCloseClick);
        // 
        // okButton
        // 
        okButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        okButton.BackColor = Color.Gainsboro;
        okButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        okButton.ImageAlign = ContentAlignment.MiddleLeft;
        okButton.ImageIndex = 0;
        okButton.ImageList = imageList;
        okButton.Location = new Point(551, 63);
        okButton.Name = StringResolver.ResolveString(-1194243035);
        okButton.RoundCorners = Corners.All;
        okButton.Size = new Size(101, 23);
        okButton.TabIndex = 11;
        okButton.Text = StringResolver.ResolveString(-1194242863);
        okButton.Click += new System.EventHandler(OnPlaceholderClick);
        // 
        // legacyCheck
        // 
        legacyCheck.AutoSize = true;
        legacyCheck.Location = new Point(551, 286);
        legacyCheck.Name = StringResolver.ResolveString(-1194260815);
        legacyCheck.Size = new Size(51, 17);
        legacyCheck.TabIndex = 40;
        legacyCheck.Text = StringResolver.ResolveString(-1194260826);
        legacyCheck.UseVisualStyleBackColor = true;
        legacyCheck.Visible = false;
        // 
        // legacyButton
        // 
        legacyButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        legacyButton.BackColor = Color.Gainsboro;
        legacyButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        legacyButton.ImageAlign = ContentAlignment.MiddleLeft;
        legacyButton.ImageIndex = 0;
        legacyButton.Location = new Point(551, 92);
        legacyButton.Name = StringResolver.ResolveString(-1194261163);
        legacyButton.RoundCorners = Corners.All;
        legacyButton.Size = new Size(101, 23);
        legacyButton.TabIndex = 39;
        legacyButton.Text = StringResolver.ResolveString(-1194261128);
        legacyButton.Click += new System.EventHandler((sender, e) =>
        {
            legacyCheck.Checked = true;
            OnPlaceholderClick(null, null);
        });
        // 
        // tabTitleLabel
        // 
        tabTitleLabel.Barva1 = Color.Black;
        tabTitleLabel.Barva2 = Color.Black;
        tabTitleLabel.BarvaPera = Color.Black;
        tabTitleLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        tabTitleLabel.ForeColor = Color.White;
        tabTitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        tabTitleLabel.Location = new Point(219, 61);
        tabTitleLabel.Name = StringResolver.ResolveString(-1194235994);
        tabTitleLabel.Size = new Size(322, 29);
        tabTitleLabel.TabIndex = 41;
        tabTitleLabel.Text = StringResolver.ResolveString(-1194244476);
        tabTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // swapToleranceButton
        // 
        swapToleranceButton.BackColor = Color.Gainsboro;
        swapToleranceButton.ImageIndex = 7;
        swapToleranceButton.ImageList = imageList;
        swapToleranceButton.Location = new Point(114, 108);
        swapToleranceButton.Name = StringResolver.ResolveString(-1194316383);
        swapToleranceButton.RoundCorners = Corners.All;
        swapToleranceButton.Size = new Size(21, 21);
        swapToleranceButton.TabIndex = 146;
        toolTip.SetToolTip(swapToleranceButton, StringResolver.ResolveString(-1194316720));
        swapToleranceButton.Click += new EventHandler(swapTolerance_Click);
        // 
        // RecordEditorForm
        // 
        AcceptButton = okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new Size(659, 462);
        this.Controls.Add(tabTitleLabel);
        this.Controls.Add(legacyCheck);
        this.Controls.Add(legacyButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(okButton);
        this.Controls.Add(mainTabs);
        Name = StringResolver.ResolveString(-1194183216);
        Text = StringResolver.ResolveString(-1194261225);
        this.Load += new System.EventHandler((sender, e) =>
        {
            //
            CurrentTypeId = 42;
            if (AppSettings.App_ZarovnaniZal == 1) mainTabs.ZarovnaniTextu = TextAlign.Right;
            tabTitleLabel.Text = mainTabs.TabPages[mainTabs.SelectedIndex].Text;
            //
            AdoSQLite da = new AdoSQLite();
            da.SetQuery = StringResolver.ResolveString(-1194183169);
            DataSet ds = da.ReturnDataSet();
            DataTable dt1 = ds.Tables[0];
            DataTable dt2 = ds.Tables[1];
            //
            toleranceCombo.DataSource = dt1;
            toleranceCombo.DisplayMember = dt1.Columns[1].ToString();
            toleranceCombo.ValueMember = dt1.Columns[0].ToString();
            toleranceCombo.SelectedIndex = 0;
            //
            secondCombo.DataSource = dt2;
            secondCombo.DisplayMember = dt2.Columns[1].ToString();
            secondCombo.ValueMember = dt2.Columns[0].ToString();
            secondCombo.SelectedIndex = 0;
            //
            thirdCombo.DataSource = dt2;
            thirdCombo.DisplayMember = dt1.Columns[1].ToString();
            thirdCombo.ValueMember = dt1.Columns[0].ToString();
            thirdCombo.SelectedIndex = 0;
            //
            fourthCombo.DataSource = dt2;
            fourthCombo.DisplayMember = dt1.Columns[1].ToString();
            fourthCombo.ValueMember = dt1.Columns[0].ToString();
            fourthCombo.SelectedIndex = 0;
            //
            calibrationCombo.DataSource = dt1;
            calibrationCombo.DisplayMember = dt1.Columns[1].ToString();
            calibrationCombo.ValueMember = dt1.Columns[0].ToString();
            calibrationCombo.SelectedIndex = 0;
            //
            da = new AdoSQLite();
            da.SetQuery = StringResolver.ResolveString(-1194212601);
            da.AddParameter(StringResolver.ResolveString(-1194237257), 6);
            DataTable dtPrint = da.ReturnDataTable();
            primaryCombo.ValueMember = StringResolver.ResolveString(-1194237917);
            primaryCombo.DisplayMember = StringResolver.ResolveString(-1194251087);
            primaryCombo.DataSource = dtPrint;
            //
            Calculator.BuildTabs(-1, 42, mainTabs);
            AddCorrectionButtons(mainTabs);
            ApplyNumericDecimals(mainTabs);
            ConfigureOperationTemplates(mainTabs);
            //

            #region Zobrazeni zaznamu v editaci
            //
            if (SelectedRow != null)
            {
                //
                TabControlStyler.StyleTabControl(mainTabs);
                //
                load_From_Link(true);
                //
                Calculator.FillTabFromRow(SelectedRow, StringResolver.ResolveString(-1194198569));
                //
            }
            else
            {
                //
                mainTabs.SelectedIndex = TemplateStore.SelectedIndex(2);
                //
                if (OperationText != string.Empty)
                {
                    for (int i = 0; i < mainTabs.TabPages.Count; i++)
                    {
                        //
                        if (mainTabs.TabPages[i].Tag.ToString() == OperationText)
                        {
                            //
                            mainTabs.SelectedIndex = i;
                            //
                            break;
                        }
                    }
                }
            }
            #endregion
            //

            if (mainTabs.RowCount == 2)
            {
                this.Width += mainTabs.ItemSize.Height;
                mainTabs.Width += mainTabs.ItemSize.Height;
            }
            //
            ReadyFlag = false;
            //
            HookNumericBoxes();

            Pismo.ZmenaPisma(this);

            LayoutHeaderTab(mainTabs, tabTitleLabel);
            //

            okButton.Font = new System.Drawing.Font(okButton.Font.FontFamily, okButton.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            legacyButton.Font = new System.Drawing.Font(legacyButton.Font.FontFamily, legacyButton.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            cancelButton.Font = new System.Drawing.Font(cancelButton.Font.FontFamily, cancelButton.Font.SizeInPoints, System.Drawing.FontStyle.Bold);

        });

        #region Sort ovladacich prvku pro tab kontrol
        //
        this.Controls.SetChildIndex(mainTabs, 0);
        this.Controls.SetChildIndex(okButton, 0);
        this.Controls.SetChildIndex(cancelButton, 0);
        this.Controls.SetChildIndex(legacyButton, 0);
        this.Controls.SetChildIndex(legacyCheck, 0);
        this.Controls.SetChildIndex(tabTitleLabel, 0);
        this.Controls.SetChildIndex(HeaderBar, 0);
        this.Controls.SetChildIndex(TemplateComboBox, 0);
        this.Controls.SetChildIndex(InfoLabel, 0);
        //
        #endregion
        //
        mainTabs.ResumeLayout(false);
        primaryPage.ResumeLayout(false);
        primaryPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)primaryQuantity).EndInit();
        detailsPage.ResumeLayout(false);
        detailsPage.PerformLayout();
        detailsGroup.ResumeLayout(false);
        detailsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)detailsQuantity).EndInit();
        infoPage.ResumeLayout(false);
        infoPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)infoQuantity).EndInit();
        tolerancePage.ResumeLayout(false);
        tolerancePage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)tolerancePicture).EndInit();
        ((System.ComponentModel.ISupportInitialize)toleranceQuantity).EndInit();
        secondPage.ResumeLayout(false);
        secondPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)secondPicture).EndInit();
        ((System.ComponentModel.ISupportInitialize)secondQuantity).EndInit();
        thirdPage.ResumeLayout(false);
        thirdPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)thirdPicture).EndInit();
        ((System.ComponentModel.ISupportInitialize)thirdQuantity).EndInit();
        fourthPage.ResumeLayout(false);
        fourthPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)fourthPicture).EndInit();
        ((System.ComponentModel.ISupportInitialize)fourthQuantity).EndInit();
        calibrationPage.ResumeLayout(false);
        calibrationPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)calibrationPicture).EndInit();
        ((System.ComponentModel.ISupportInitialize)calibrationQuantity).EndInit();
        extraPage.ResumeLayout(false);
        extraPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)extraQuantity).EndInit();
        ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
        ResumeLayout(false);
        PerformLayout();
        //
    }

    #region Funkce na naplneni vsech hodnot okna pri editaci zaznamu
    /// <summary>
    /// Naplni okno pri editaci zaznamu
    /// </summary>
    protected override void load_From_Link(bool fill = true)
    {
        //
        try
        {
            //
            string nTab = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();
            //
            for (int i = 0; i < mainTabs.TabPages.Count; i++)
            {
                //
                if (mainTabs.TabPages[i].Tag.ToString() == nTab)
                {
                    //
                    mainTabs.SelectedIndex = i;
                    //
                    break;
                }
            }
            //
            if (nTab == StringResolver.ResolveString(-1194251288))
            {
                //
                ValueHelpers.NactiZXML(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString(), mainTabs);
                //
                ValueHelpers.SetValueToNumericUpDown(primaryQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                //
                primaryTextA.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
                //
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                {
                    // The checked-items cell is copied only when its formatted text is non-empty,
                    // so an empty cell leaves the combo's default checks in place; each page below
                    // repeats this pattern.
                    CheckBoxCbo.CheckItemsCheckBoxComboBox(primaryCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                }
            }
            else if (nTab == StringResolver.ResolveString(-1194184727))
            {
                //
                ValueHelpers.SetValueToNumericUpDown(infoQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                //
                infoTextA.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                //
                infoTextB.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
                //
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                {
                    // Unlike the primary branch, these reads call ToString on Value directly, so a
                    // null cell throws and ends up in the catch block.
                    CheckBoxCbo.CheckItemsCheckBoxComboBox(infoCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                }
            }
            // A plain if, not else if, so a second chain of comparisons starts here. A tab string
            // that matched one of the two branches above is still compared against every branch
            // below.
            if (nTab == StringResolver.ResolveString(-1194251341))
            {
                //
                toleranceCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                //
                ValueHelpers.SetValueToNumericUpDown(toleranceQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                //
                toleranceMinValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                //
                toleranceMaxValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                //
                toleranceCheckC.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242178)].FormattedValue.ToString());
                //
                toleranceCheckA.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194186032)].FormattedValue.ToString());
                //
                toleranceCheckB.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242057)].FormattedValue.ToString());
                //
                toleranceNotes.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
                //
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                {
                    // Three bool.Parse calls above read formatted cell text; text other than true
                    // or false, in any letter case, throws and skips the remaining fields.
                    CheckBoxCbo.CheckItemsCheckBoxComboBox(toleranceCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                }
            }
            else if (nTab == StringResolver.ResolveString(-1194251771))
            {
                //
                secondCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                //
                ValueHelpers.SetValueToNumericUpDown(secondQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                //
                secondMaxValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                //
                secondMinValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                //
                secondCheckA.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242178)].FormattedValue.ToString());
                //
                secondCheckB.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194186032)].FormattedValue.ToString());
                //
                calibrationCheckB.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242057)].FormattedValue.ToString());
                //
                secondNotes.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
                //
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                {
                    // The cell that fills toleranceMinValue on the tolerance page fills
                    // secondMaxValue here, and the tolerance maximum's cell fills secondMinValue.
                    CheckBoxCbo.CheckItemsCheckBoxComboBox(secondCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                }
            }
            else if (nTab == StringResolver.ResolveString(-1194251634))
            {
                //
                thirdCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                //
                ValueHelpers.SetValueToNumericUpDown(thirdQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                //
                thirdMaxValue.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                //
                thirdNotes.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
                //
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                {
                    // The third page reads only the combo id, quantity, one value, notes and
                    // checked items; it has no checkbox cells.
                    CheckBoxCbo.CheckItemsCheckBoxComboBox(thirdCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                }
            }
            else if (nTab == StringResolver.ResolveString(-1194251944))
            {
                //
                fourthCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                //
                ValueHelpers.SetValueToNumericUpDown(fourthQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                //
                fourthTextA.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                //
                fourthTextB.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                //
                fourthTextC.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].Value.ToString();
                //
                fourthNotes.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
                //
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                {
                    // The fourth page uses three value cells; the third of them is also the one
                    // the details page reads into detailsValueText.
                    CheckBoxCbo.CheckItemsCheckBoxComboBox(fourthCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                }
            }
            else if (nTab == StringResolver.ResolveString(-1194243875))
            {
                //
                calibrationCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                //
                ValueHelpers.SetValueToNumericUpDown(calibrationQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                //
                calibrationText.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                //
                calibrationNotes.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
                //
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                {
                    // Calibration reads one value cell into calibrationText, which is also the
                    // text box the calibration input button writes to.
                    CheckBoxCbo.CheckItemsCheckBoxComboBox(calibrationCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                }
            }
            else if (nTab == StringResolver.ResolveString(-1194319859))
            {
                //
                ValueHelpers.SetValueToNumericUpDown(detailsQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                //
                detailsTextA.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                //
                detailsTextB.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                //
                detailsValueText.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].Value.ToString();
                //
                detailsRadioC.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242178)].FormattedValue.ToString());
                // Both radios come from the same cell, one direct and one negated, so exactly one
                // of detailsRadioC and detailsRadioB ends up checked.
                detailsRadioB.Checked = !bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242178)].FormattedValue.ToString());
                //
                detailsNotes.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
                //
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                {
                    CheckBoxCbo.CheckItemsCheckBoxComboBox(detailsCheckCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                }
            }
            else if (nTab == StringResolver.ResolveString(-1194251880))
            {
                //
                ValueHelpers.SetValueToNumericUpDown(extraQuantity, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                // The stored total is divided by the quantity already placed in the spinner to
                // give a per-unit value; for example, a total of 30 with quantity 3 gives 10. The
                // spinner's minimum of 1 keeps the divisor from being zero.
                double perUnit = double.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (double)extraQuantity.Value;
                // Default double formatting applies, so 10 divided by 3 shows as
                // 3.3333333333333335 in the current culture.
                extraTextB.Text = perUnit.ToString();
                extraValueText.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
                extraTextC.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194256830)].Value.ToString();
                extraTextA.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
            }
        }
        catch (Exception x)
        {
            // Any exception from a missing cell, a null value or a failed parse is logged through
            // ErrToLog. Fields assigned before the failure keep their values, and the form stays
            // open.
            new ErrToLog(x, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
        //
    }

    #endregion
    //
    protected override void OnPlaceholderClick(object sender, EventArgs e)
    {
        // legacyButton also calls this method, with null sender and args, which is harmless
        // because neither is read.
        if (!PlatnostFormu())
            return;

        // The second check runs only when Calculator.ItemCount is positive. Either failure leaves the
        // dialog open without setting DialogResult.
        if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab())
            return;

        // DialogResult is set before Close so that the code that showed the dialog receives OK;
        // the cancel button's DialogResult of Cancel covers the other exit.
        DialogResult = DialogResult.OK;
        Close();
    }

    #region Kontrola validity ovladacich prvku noveho zaznamu
    /// <summary>
    /// Kontrola platnosti hodnot na vybrane zalozce
    /// </summary>
    private bool PlatnostFormu()
    {
        // Counts failed checks. Each failure also sets an ErrorProvider marker, so every bad field
        // on the page is flagged in one pass; only the details early return stops sooner.
        int err = 0;
        // Clears the markers left by an earlier attempt, so only the current failures stay
        // visible.
        errorProvider.Clear();
        //
        string SelTab = mainTabs.SelectedTab.Tag.ToString();
        //
        double dbl;
        //
        if (SelTab == StringResolver.ResolveString(-1194251288))
        {
            // A SelectedIndex of -1 means no item is chosen; the DropDownList style rules out
            // typed text, so this is the only empty state.
            if (primaryCombo.SelectedIndex == -1)
            {
                errorProvider.SetError(primaryCombo, Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
                err++;
            }
            decimal cVen = primaryQuantity.Value;
            // The spinner's decimal is checked as text with the same IsDouble helper that the text
            // boxes use.
            if (!ValueHelpers.IsDouble(cVen.ToString()))
            {
                errorProvider.SetError(primaryQuantity, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                err++;
            }
            if (!ValueHelpers.IsDouble(primaryValueText.Text))
            {
                errorProvider.SetError(primaryValueText, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
        }
        else if (SelTab == StringResolver.ResolveString(-1194319859))
        {
            //
            if (SelectedRow == null && mod > 0)
            {
                errorProvider.SetError(detailsTextA, Translate.LngM(StringResolver.ResolveString(-1194183677), StringResolver.ResolveString(-1194183624)));
                err++;
                // Returns immediately, so when editing is required the other details fields are
                // not checked or marked.
                return false;
            }
            decimal cVen = detailsQuantity.Value;
            if (!ValueHelpers.IsDouble(cVen.ToString()))
            {
                errorProvider.SetError(detailsQuantity, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                err++;
            }
            if (!ValueHelpers.IsDouble(detailsTextA.Text))
            {
                errorProvider.SetError(detailsTextA, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            if (!ValueHelpers.IsDouble(detailsTextB.Text))
            {
                errorProvider.SetError(detailsTextB, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            if (!ValueHelpers.IsDouble(detailsValueText.Text))
            {
                errorProvider.SetError(detailsValueText, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            else
            {
                // Parsing is reached only in the else branch, after IsDouble accepted the same
                // text.
                dbl = double.Parse(detailsValueText.Text);
                // The range is inclusive: 10 and 100 pass, while 9.5 and 100.5 are flagged.
                if (dbl < 10 || dbl > 100)
                {
                    errorProvider.SetError(detailsValueText, Translate.LngM(StringResolver.ResolveString(-1194183495), StringResolver.ResolveString(-1194183498)));
                    err++;
                }
            }

        }
        else if (SelTab == StringResolver.ResolveString(-1194184727))
        {
            //
            if (!ValueHelpers.IsDouble(infoTextA.Text))
            {
                errorProvider.SetError(infoTextA, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
        }
        else if (SelTab == StringResolver.ResolveString(-1194251341))
        {
            //
            decimal cVen = toleranceQuantity.Value;
            if (!ValueHelpers.IsDouble(cVen.ToString()))
            {
                errorProvider.SetError(toleranceQuantity, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                err++;
            }
            // A Cislo of -1 stands for an entry that could not be read; both tolerance bounds are
            // required.
            if (toleranceMinValue.Cislo == -1)
            {
                errorProvider.SetError(toleranceMinValue, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            if (toleranceMaxValue.Cislo == -1)
            {
                errorProvider.SetError(toleranceMaxValue, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            if (toleranceCombo.SelectedIndex == -1)
            {
                errorProvider.SetError(toleranceCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                err++;
            }
        }
        else if (SelTab == StringResolver.ResolveString(-1194251771))
        {
            //
            decimal cVen = secondQuantity.Value;
            if (!ValueHelpers.IsDouble(cVen.ToString()))
            {
                errorProvider.SetError(secondQuantity, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                err++;
            }
            if (secondMaxValue.Cislo == -1)
            {
                errorProvider.SetError(secondMaxValue, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            // The second page's minimum is optional: empty text passes, and only text that does
            // not parse is flagged.
            if (secondMinValue.Text.Length > 0 && secondMinValue.Cislo == -1)
            {
                errorProvider.SetError(secondMinValue, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            // Compared only when both values parsed, so the ordering error never stacks on a parse
            // error. The minimum must be strictly below the maximum: 4 and 5 pass, 5 and 5 fail.
            if (secondMaxValue.Cislo != -1 && secondMinValue.Cislo != -1 && secondMinValue.Cislo >= secondMaxValue.Cislo)
            {
                errorProvider.SetError(secondMinValue, Translate.LngM(StringResolver.ResolveString(-1194249971), StringResolver.ResolveString(-1194249926)));
                err++;
            }
            if (secondCombo.SelectedIndex == -1)
            {
                errorProvider.SetError(secondCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                err++;
            }
        }
        else if (SelTab == StringResolver.ResolveString(-1194251634))
        {
            //
            decimal cVen = thirdQuantity.Value;
            if (!ValueHelpers.IsDouble(cVen.ToString()))
            {
                errorProvider.SetError(thirdQuantity, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                err++;
            }
            if (thirdMaxValue.Cislo == -1)
            {
                errorProvider.SetError(thirdMaxValue, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            if (thirdCombo.SelectedIndex == -1)
            {
                errorProvider.SetError(thirdCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                err++;
            }
        }
        else if (SelTab == StringResolver.ResolveString(-1194251944))
        {
            //
            decimal cVen = fourthQuantity.Value;
            if (!ValueHelpers.IsDouble(cVen.ToString()))
            {
                errorProvider.SetError(fourthQuantity, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                err++;
            }
            if (!ValueHelpers.IsDouble(fourthTextA.Text))
            {
                errorProvider.SetError(fourthTextA, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            if (!ValueHelpers.IsDouble(fourthTextB.Text))
            {
                errorProvider.SetError(fourthTextB, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            // The third fourth-page value is optional; only non-empty text that does not parse is
            // flagged.
            if (fourthTextC.Text.Length > 0 && !ValueHelpers.IsDouble(fourthTextC.Text))
            {
                errorProvider.SetError(fourthTextC, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            if (fourthCombo.SelectedIndex == -1)
            {
                errorProvider.SetError(fourthCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                err++;
            }
        }
        else if (SelTab == StringResolver.ResolveString(-1194243875))
        {
            //
            decimal cVen = calibrationQuantity.Value;
            if (!ValueHelpers.IsDouble(cVen.ToString()))
            {
                errorProvider.SetError(calibrationQuantity, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                err++;
            }
            if (!ValueHelpers.IsDouble(calibrationText.Text))
            {
                errorProvider.SetError(calibrationText, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                err++;
            }
            if (calibrationCombo.SelectedIndex == -1)
            {
                errorProvider.SetError(calibrationCombo, Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                err++;
            }
        }
        else if (SelTab == StringResolver.ResolveString(-1194251880))
        {
            //
            if (!ValueHelpers.IsDouble(extraQuantity.Value.ToString()))
            {
                errorProvider.SetError(extraQuantity, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                err++;
            }
            // Both extra-page values are optional one by one, but text that is present must parse.
            if (extraTextB.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(extraTextB.Text))
            {
                errorProvider.SetError(extraTextB, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                err++;
            }
            if (extraValueText.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(extraValueText.Text))
            {
                errorProvider.SetError(extraValueText, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                err++;
            }
            // Runs only when nothing else failed and requires at least one of the two values; when
            // both are blank, the marker goes on extraTextB.
            if (err == 0 && extraTextB.Text.Trim().Length == 0 && extraValueText.Text.Trim().Length == 0)
            {
                errorProvider.SetError(extraTextB, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                err++;
            }
        }
        // Any failure at all, err greater than zero, blocks the OK path.
        if (err == 0)
        {
            return true;
        }
        return false;
    }
    #endregion

    /// <summary>
    /// Keeps the caption label in step with the selected page after Load has set it the first time.
    /// </summary>
    private void mainTabs_SelectedIndexChanged(object sender, EventArgs e)
    {
        tabTitleLabel.Text = mainTabs.TabPages[mainTabs.SelectedIndex].Text;
    }

    #region Omezeni hodnoty v NUD
    //
    /// <summary>
    /// Bez registrovaneho modulu drz v MyNumericUpDown hodnotu 1
    /// </summary>
    private void udZastaven_ValueChanged(object sender, EventArgs e)
    {
        // While ReadyFlag is true, changes are ignored; Load clears it after filling the form, so
        // values loaded from the row are not reset.
        if (ReadyFlag)
            return;
        //
        if (!ValueHelpers.IsRegistry(ModulyProg.ModulyProgramu.Mnozstvi.ToString()))
        {
            // The guard is raised around the handler's own assignment, so the ValueChanged event
            // that assignment raises returns at once instead of re-entering.
            ReadyFlag = true;
            NumericUpDown nu4 = (NumericUpDown)sender;
            // Without the Mnozstvi module registered, any change snaps back to 1; typing 5 leaves
            // the spinner at 1.
            nu4.Value = 1;
            ReadyFlag = false;
        }
    }
    #endregion

    #region Pouzite polozky
    //
    private void toleranceLookup_Click(object sender, EventArgs e)
    {
        //
        ResultListForm frmASearch = new ResultListForm(1);
        // The search dialog is localized with this form's tooltip before it is shown modally.
        new Localization(frmASearch, toolTip);
        DialogResult drDiagm1 = frmASearch.ShowDialog();
        if (drDiagm1 == DialogResult.OK)
        {
            //
            int irow = ValueHelpers.SelectedRow(frmASearch.ResultsGrid);
            // A selected row of -1 means nothing was chosen, so the combo keeps its current value.
            if (irow == -1)
                return;
            // The id column's formatted text must parse as an int; if it does not, the exception
            // leaves this handler uncaught.
            int iASearch1 = int.Parse(frmASearch.ResultsGrid[StringResolver.ResolveString(-1194230051), irow].FormattedValue.ToString());
            // If the id is not in the bound table, the combo's selection becomes -1, and
            // PlatnostFormu then flags it.
            toleranceCombo.SelectedValue = iASearch1;
        }
    }

    /// <summary>
    /// Same flow as the tolerance lookup, but it opens the result list with argument 2; the third
    /// and fourth lookups also use 2, and the calibration lookup uses 1.
    /// </summary>
    private void secondLookup_Click(object sender, EventArgs e)
    {
        //
        ResultListForm frmASearch = new ResultListForm(2);
        new Localization(frmASearch, toolTip);
        DialogResult drDiagm1 = frmASearch.ShowDialog();
        if (drDiagm1 == DialogResult.OK)
        {
            //
            int irow = ValueHelpers.SelectedRow(frmASearch.ResultsGrid);
            if (irow == -1)
                return;
            int iASearch1 = int.Parse(frmASearch.ResultsGrid[StringResolver.ResolveString(-1194230051), irow].FormattedValue.ToString());
            secondCombo.SelectedValue = iASearch1;
        }
    }

    /// <summary>
    /// Opens the calculator dialog; only OK copies its result into primaryValueText, which
    /// PlatnostFormu later requires to parse.
    /// </summary>
    private void primaryCalc_Click(object sender, EventArgs e)
    {
        //
        tpv.frmVypocetHm frmAProcent = new tpv.frmVypocetHm();
        new Localization(frmAProcent, toolTip);

        // If the dialog is cancelled, the field keeps its current text.
        DialogResult drProcentToPribal = frmAProcent.ShowDialog();
        if (drProcentToPribal == DialogResult.OK)
        {
            //
            primaryValueText.Text = frmAProcent.Vysledek.ToString(StringResolver.ResolveString(-1194243899));
            //
        }
    }
    //
    #endregion

    /// <summary>
    /// Zamena tolerance od a do
    /// </summary>
    private void swapTolerance_Click(object sender, EventArgs e)
    {
        // Both texts are read before either is written; writing first would copy one value into
        // both boxes.
        string SrcTol = toleranceMinValue.Text;
        string STrgTol = toleranceMaxValue.Text;

        // Zmena tolerance
        toleranceMinValue.Text = STrgTol;
        // The raw text is swapped, not parsed numbers, so formatting is kept and a second click
        // restores the original order.
        toleranceMaxValue.Text = SrcTol;
    }

}
