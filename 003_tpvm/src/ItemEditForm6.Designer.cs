using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed partial class ItemEditForm6 : OperationForm
{
	/// <summary>
	/// Set from the constructor flag; on load, a new item with no row ticks both prorez checkboxes
	/// with this value.
	/// </summary>
	bool isNew;
	/// <summary>
	/// Index passed in by the opening form; stays -1 only if a constructor never sets it, and both
	/// constructors do.
	/// </summary>
	int callerIndex = -1;
	#region "designer"
	private System.ComponentModel.IContainer components;
	private MyButton cancelButton;
	private MyButton okButton;
	public MyTabControl mainTabs;
	private TabPage tabPage1;
	public CheckBox prorezCheck;
	public MyTextBox amountBox;
	private Label profileLabel;
	public MyComboBox profileCombo;
	public MyNumericUpDown quantityUpDown;
	private Label amountLabel;
	private Label quantityLabel;
	private TabPage tabPage2;
	private Label discountLabel;
	private TabPage tabPage3;
	private Label commentLabel;
	public MyNumericUpDown rateUpDown;
	private Label rateLabel;
	private Label remarkLabel;
	private Label rateQuantityLabel;
	private ImageList buttonImages;
	private MylblGradient headerLabel;
	public MyTextBox noteBox;
	private Label noteLabel;
	public MyTextBox commentBox;
	public MyTextBox rateBox;
	public MyTextBox remarkBox;
	private MyButton forceSaveButton;
	public CheckBox forceSaveCheck;
	public MyComboBox discountCombo;
	public MyComboBox modeCombo;
	private PictureBox profilePicture;
	private PictureBox shapePicture0;
	public CheckBox prorezCheck2;
	public MyTextBox amountBox2;
	public MyTextBox discountValueBox2;
	public MyTextBox priceBox2;
	private Label dimensionLabel1;
	public MyComboBox discountCombo2;
	public MyNumericUpDown quantityUpDown2;
	private Label dimensionLabel3;
	private Label quantityLabel2;
	private Label profileLabel2;
	private Label dimensionLabel2;
	public MyComboBox pricingModeCombo;
	public MyComboBox unitCombo2;
	private Label pricingModeLabel;
	private Label modeLabel;
	private Label unitLabel;
	private Label unitLabel2;
	public CheckBox fixedCheck;
	public CheckBox inclVatCheck;
	public CheckBox inclVatCheck2;
	private PictureBox shapePicture3;
	private PictureBox shapePicture1;
	private PictureBox shapePicture2;
	private PictureBox shapePicture4;
	internal PresentationControls.CheckBoxComboBox categoryCheckCombo;
	private Label categoryLabel;
	private Label categoryLabel2;
	internal PresentationControls.CheckBoxComboBox categoryCheckCombo2;
	private ErrorProvider errorProvider;
	private ToolTip toolTip;
	private Label toleranceLabel;
	public MyTextBoxTol toleranceBox;
	public MyComboBox unitCombo;
	public MyTextBox discountValue3;
	public MyTextBox discountValue2;
	public MyTextBox discountValue1;
	private Label discountValuesLabel;
	private PictureBox shapePicture5;
	private PictureBox shapePicture6;
	private PictureBox shapePicture8;
	private PictureBox shapePicture7;
	private Label noteLabel2;
	public MyTextBox noteBox2;

	/// <summary>
	/// Disposes the designer container, which owns the image list, error provider and tool tip
	/// created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		// The container may be null if the form is disposed before it is initialized.
		if (disposing && (components != null)) {
			components.Dispose();
		}

		base.Dispose(disposing);

	}

	/// <summary>
	/// Tag values of the tab pages are matched against the stored row's type column when an
	/// existing row is reloaded, so changing a Tag breaks reloading.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditForm6));
		PresentationControls.CheckBoxProperties checkBoxProperties8 = new PresentationControls.CheckBoxProperties();
		PresentationControls.CheckBoxProperties checkBoxProperties10 = new PresentationControls.CheckBoxProperties();
		cancelButton = new MyButton();
		buttonImages = new ImageList(components);
		okButton = new MyButton();
		mainTabs = new MyTabControl();
		tabPage1 = new TabPage();
		discountValue3 = new MyTextBox();
		discountValue2 = new MyTextBox();
		discountValue1 = new MyTextBox();
		discountValuesLabel = new Label();
		categoryLabel = new Label();
		categoryCheckCombo = new PresentationControls.CheckBoxComboBox();
		unitCombo = new MyComboBox();
		unitLabel = new Label();
		noteBox = new MyTextBox();
		noteLabel = new Label();
		profilePicture = new PictureBox();
		inclVatCheck = new CheckBox();
		prorezCheck = new CheckBox();
		amountBox = new MyTextBox();
		discountLabel = new Label();
		modeLabel = new Label();
		profileLabel = new Label();
		discountCombo = new MyComboBox();
		modeCombo = new MyComboBox();
		profileCombo = new MyComboBox();
		quantityUpDown = new MyNumericUpDown();
		amountLabel = new Label();
		quantityLabel = new Label();
		tabPage2 = new TabPage();
		inclVatCheck2 = new CheckBox();
		shapePicture5 = new PictureBox();
		shapePicture6 = new PictureBox();
		shapePicture8 = new PictureBox();
		shapePicture7 = new PictureBox();
		toleranceLabel = new Label();
		toleranceBox = new MyTextBoxTol();
		categoryLabel2 = new Label();
		categoryCheckCombo2 = new PresentationControls.CheckBoxComboBox();
		unitCombo2 = new MyComboBox();
		unitLabel2 = new Label();
		fixedCheck = new CheckBox();
		shapePicture4 = new PictureBox();
		noteBox2 = new MyTextBox();
		noteLabel2 = new Label();
		shapePicture3 = new PictureBox();
		shapePicture0 = new PictureBox();
		shapePicture1 = new PictureBox();
		prorezCheck2 = new CheckBox();
		shapePicture2 = new PictureBox();
		amountBox2 = new MyTextBox();
		discountValueBox2 = new MyTextBox();
		priceBox2 = new MyTextBox();
		dimensionLabel1 = new Label();
		profileLabel2 = new Label();
		pricingModeLabel = new Label();
		pricingModeCombo = new MyComboBox();
		discountCombo2 = new MyComboBox();
		quantityUpDown2 = new MyNumericUpDown();
		dimensionLabel2 = new Label();
		dimensionLabel3 = new Label();
		quantityLabel2 = new Label();
		tabPage3 = new TabPage();
		commentBox = new MyTextBox();
		rateBox = new MyTextBox();
		remarkBox = new MyTextBox();
		commentLabel = new Label();
		rateUpDown = new MyNumericUpDown();
		rateLabel = new Label();
		remarkLabel = new Label();
		rateQuantityLabel = new Label();
		errorProvider = new ErrorProvider(components);
		forceSaveCheck = new CheckBox();
		forceSaveButton = new MyButton();
		headerLabel = new MylblGradient();
		toolTip = new ToolTip(components);
		mainTabs.SuspendLayout();
		tabPage1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)profilePicture).BeginInit();
		((System.ComponentModel.ISupportInitialize)quantityUpDown).BeginInit();
		tabPage2.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)shapePicture5).BeginInit();
		((System.ComponentModel.ISupportInitialize)shapePicture6).BeginInit();
		((System.ComponentModel.ISupportInitialize)shapePicture8).BeginInit();
		((System.ComponentModel.ISupportInitialize)shapePicture7).BeginInit();
		((System.ComponentModel.ISupportInitialize)shapePicture4).BeginInit();
		((System.ComponentModel.ISupportInitialize)shapePicture3).BeginInit();
		((System.ComponentModel.ISupportInitialize)shapePicture0).BeginInit();
		((System.ComponentModel.ISupportInitialize)shapePicture1).BeginInit();
		((System.ComponentModel.ISupportInitialize)shapePicture2).BeginInit();
		((System.ComponentModel.ISupportInitialize)quantityUpDown2).BeginInit();
		tabPage3.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)rateUpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
		this.SuspendLayout();
		// TemplateComboBox
		TemplateComboBox.Location = new System.Drawing.Point(305, 31);
		// cancelButton
		cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		cancelButton.BackColor = System.Drawing.Color.Gainsboro;
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
		cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		cancelButton.ImageIndex = 1;
		cancelButton.ImageList = buttonImages;
		cancelButton.Location = new System.Drawing.Point(501, 498);
		cancelButton.Name = StringResolver.ResolveString(-1194243002);
		cancelButton.RoundCorners = Corners.All;
		cancelButton.Size = new System.Drawing.Size(101, 23);
		cancelButton.TabIndex = 2;
		cancelButton.Text = StringResolver.ResolveString(-1194231742);
		cancelButton.Click += this.OnCloseClick;
		// buttonImages
		buttonImages.ImageStream = (ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438)));
		buttonImages.TransparentColor = System.Drawing.Color.Transparent;
		buttonImages.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
		buttonImages.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
		buttonImages.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
		buttonImages.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
		buttonImages.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
		buttonImages.Images.SetKeyName(5, StringResolver.ResolveString(-1194248647));
		// okButton
		okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		okButton.BackColor = System.Drawing.Color.Gainsboro;
		okButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
		okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		okButton.ImageIndex = 0;
		okButton.ImageList = buttonImages;
		okButton.Location = new System.Drawing.Point(501, 65);
		okButton.Name = StringResolver.ResolveString(-1194243035);
		okButton.RoundCorners = Corners.All;
		okButton.Size = new System.Drawing.Size(101, 23);
		okButton.TabIndex = 1;
		okButton.Text = StringResolver.ResolveString(-1194242863);
		okButton.Click += this.OnPlaceholderClick;
		// mainTabs
		mainTabs.Alignment = TabAlignment.Left;
		mainTabs.Controls.Add(tabPage1);
		mainTabs.Controls.Add(tabPage2);
		mainTabs.Controls.Add(tabPage3);
		mainTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
		mainTabs.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
		mainTabs.ItemSize = new System.Drawing.Size(30, 150);
		mainTabs.Location = new System.Drawing.Point(9, 61);
		mainTabs.Multiline = true;
		mainTabs.Name = StringResolver.ResolveString(-1194250036);
		mainTabs.SelectedIndex = 0;
		mainTabs.Size = new System.Drawing.Size(486, 460);
		mainTabs.SizeMode = TabSizeMode.Fixed;
		mainTabs.TabIndex = 0;
		mainTabs.ZarovnaniTextu = TextAlign.Left;
		mainTabs.SelectedIndexChanged += new System.EventHandler((sender, e) => {
			headerLabel.Text = mainTabs.TabPages[mainTabs.SelectedIndex].Text;
		});
		// tabPage1
		tabPage1.BackColor = System.Drawing.SystemColors.Control;
		tabPage1.BorderStyle = BorderStyle.FixedSingle;
		tabPage1.Controls.Add(discountValue3);
		tabPage1.Controls.Add(discountValue2);
		tabPage1.Controls.Add(discountValue1);
		tabPage1.Controls.Add(discountValuesLabel);
		tabPage1.Controls.Add(categoryLabel);
		tabPage1.Controls.Add(categoryCheckCombo);
		tabPage1.Controls.Add(unitCombo);
		tabPage1.Controls.Add(unitLabel);
		tabPage1.Controls.Add(noteBox);
		tabPage1.Controls.Add(noteLabel);
		tabPage1.Controls.Add(profilePicture);
		tabPage1.Controls.Add(inclVatCheck);
		tabPage1.Controls.Add(prorezCheck);
		tabPage1.Controls.Add(amountBox);
		tabPage1.Controls.Add(discountLabel);
		tabPage1.Controls.Add(modeLabel);
		tabPage1.Controls.Add(profileLabel);
		tabPage1.Controls.Add(discountCombo);
		tabPage1.Controls.Add(modeCombo);
		tabPage1.Controls.Add(profileCombo);
		tabPage1.Controls.Add(quantityUpDown);
		tabPage1.Controls.Add(amountLabel);
		tabPage1.Controls.Add(quantityLabel);
		tabPage1.Location = new System.Drawing.Point(154, 4);
		tabPage1.Name = StringResolver.ResolveString(-1194254293);
		tabPage1.Padding = new Padding(3);
		tabPage1.Size = new System.Drawing.Size(328, 452);
		tabPage1.TabIndex = 1;
		tabPage1.Tag = StringResolver.ResolveString(-1194257105);
		tabPage1.Text = StringResolver.ResolveString(-1194257105);
		// discountValue3
		discountValue3.BorderColor = System.Drawing.Color.Black;
		discountValue3.BorderStyle = BorderStyle.FixedSingle;
		discountValue3.EnableNegativeNumber = false;
		discountValue3.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
		discountValue3.Format = string.Empty;
		discountValue3.FormatForValue = StringResolver.ResolveString(-1194250069);
		discountValue3.InputType = MyTextBox.InputTypeEnum.Standard;
		discountValue3.Location = new System.Drawing.Point(259, 177);
		discountValue3.MaxDblValue = double.MaxValue;
		discountValue3.MaxValue = int.MaxValue;
		discountValue3.Name = StringResolver.ResolveString(-1194193548);
		discountValue3.Size = new System.Drawing.Size(50, 20);
		discountValue3.TabIndex = 7;
		discountValue3.TextAlign = HorizontalAlignment.Right;
		discountValue3.UseAsNumericTextBox = true;
		discountValue3.Visible = false;
		discountValue3.WaterMarkColor = System.Drawing.Color.Gray;
		discountValue3.WaterMarkText = string.Empty;
		// discountValue2
		discountValue2.BorderColor = System.Drawing.Color.Black;
		discountValue2.BorderStyle = BorderStyle.FixedSingle;
		discountValue2.EnableNegativeNumber = false;
		discountValue2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
		discountValue2.Format = string.Empty;
		discountValue2.FormatForValue = StringResolver.ResolveString(-1194250069);
		discountValue2.InputType = MyTextBox.InputTypeEnum.Standard;
		discountValue2.Location = new System.Drawing.Point(201, 177);
		discountValue2.MaxDblValue = double.MaxValue;
		discountValue2.MaxValue = int.MaxValue;
		discountValue2.Name = StringResolver.ResolveString(-1194193568);
		discountValue2.Size = new System.Drawing.Size(50, 20);
		discountValue2.TabIndex = 6;
		discountValue2.TextAlign = HorizontalAlignment.Right;
		discountValue2.UseAsNumericTextBox = true;
		discountValue2.Visible = false;
		discountValue2.WaterMarkColor = System.Drawing.Color.Gray;
		discountValue2.WaterMarkText = string.Empty;
		// discountValue1
		discountValue1.BorderColor = System.Drawing.Color.Black;
		discountValue1.BorderStyle = BorderStyle.FixedSingle;
		discountValue1.EnableNegativeNumber = false;
		discountValue1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
		discountValue1.Format = string.Empty;
		discountValue1.FormatForValue = StringResolver.ResolveString(-1194250069);
		discountValue1.InputType = MyTextBox.InputTypeEnum.Standard;
		discountValue1.Location = new System.Drawing.Point(141, 177);
		discountValue1.MaxDblValue = double.MaxValue;
		discountValue1.MaxValue = int.MaxValue;
		discountValue1.Name = StringResolver.ResolveString(-1194193636);
		discountValue1.Size = new System.Drawing.Size(50, 20);
		discountValue1.TabIndex = 5;
		discountValue1.TextAlign = HorizontalAlignment.Right;
		discountValue1.UseAsNumericTextBox = true;
		discountValue1.Visible = false;
		discountValue1.WaterMarkColor = System.Drawing.Color.Gray;
		discountValue1.WaterMarkText = string.Empty;
		// discountValuesLabel
		discountValuesLabel.AutoSize = true;
		discountValuesLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
		discountValuesLabel.Location = new System.Drawing.Point(12, 181);
		discountValuesLabel.Name = StringResolver.ResolveString(-1194193473);
		discountValuesLabel.Size = new System.Drawing.Size(101, 13);
		discountValuesLabel.TabIndex = 94;
		discountValuesLabel.Text = StringResolver.ResolveString(-1194193490);
		discountValuesLabel.Visible = false;
		// categoryLabel
		categoryLabel.AutoSize = true;
		categoryLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
		categoryLabel.Location = new System.Drawing.Point(12, 304);
		categoryLabel.Name = StringResolver.ResolveString(-1194212730);
		categoryLabel.Size = new System.Drawing.Size(116, 13);
		categoryLabel.TabIndex = 90;
		categoryLabel.Text = StringResolver.ResolveString(-1194193656);
		// categoryCheckCombo
		categoryCheckCombo.BorderColor = System.Drawing.Color.Black;
		categoryCheckCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		checkBoxProperties8.ForeColor = System.Drawing.SystemColors.ControlText;
		categoryCheckCombo.CheckBoxProperties = checkBoxProperties8;
		categoryCheckCombo.CrossDisabled = false;
		categoryCheckCombo.DisplayMemberSingleItem = string.Empty;
		categoryCheckCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
		categoryCheckCombo.FormattingEnabled = true;
		categoryCheckCombo.Location = new System.Drawing.Point(15, 320);
		categoryCheckCombo.Name = StringResolver.ResolveString(-1194217954);
		categoryCheckCombo.Size = new System.Drawing.Size(294, 21);
		categoryCheckCombo.TabIndex = 50;
		categoryCheckCombo.Tag = StringResolver.ResolveString(-1194248562);
		// unitCombo
		unitCombo.BorderColor = System.Drawing.Color.Black;
		unitCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		unitCombo.CrossDisabled = false;
		unitCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		unitCombo.FormattingEnabled = true;
		unitCombo.Location = new System.Drawing.Point(141, 203);
		unitCombo.Name = StringResolver.ResolveString(-1194218165);
		unitCombo.Size = new System.Drawing.Size(168, 21);
		unitCombo.TabIndex = 10;
		unitCombo.TextAlign = HorizontalAlignment.Right;
		// unitLabel
		unitLabel.AutoSize = true;
		unitLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		unitLabel.Location = new System.Drawing.Point(12, 206);
		unitLabel.Name = StringResolver.ResolveString(-1194230969);
		unitLabel.Size = new System.Drawing.Size(107, 13);
		unitLabel.TabIndex = 87;
		unitLabel.Text = StringResolver.ResolveString(-1194218140);
		// noteBox
		noteBox.BorderColor = System.Drawing.Color.Black;
		noteBox.BorderStyle = BorderStyle.FixedSingle;
		noteBox.EnableNegativeNumber = false;
		noteBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		noteBox.Format = string.Empty;
		noteBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		noteBox.InputType = MyTextBox.InputTypeEnum.Standard;
		noteBox.Location = new System.Drawing.Point(141, 230);
		noteBox.MaxDblValue = double.MaxValue;
		noteBox.MaxValue = int.MaxValue;
		noteBox.Multiline = true;
		noteBox.Name = StringResolver.ResolveString(-1194193455);
		noteBox.Size = new System.Drawing.Size(168, 41);
		noteBox.TabIndex = 20;
		noteBox.UseAsNumericTextBox = false;
		noteBox.WaterMarkColor = System.Drawing.Color.Gray;
		noteBox.WaterMarkText = string.Empty;
		// noteLabel
		noteLabel.AutoSize = true;
		noteLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		noteLabel.Location = new System.Drawing.Point(12, 230);
		noteLabel.Name = StringResolver.ResolveString(-1194232159);
		noteLabel.Size = new System.Drawing.Size(57, 13);
		noteLabel.TabIndex = 85;
		noteLabel.Text = StringResolver.ResolveString(-1194236910);
		// profilePicture
		profilePicture.Location = new System.Drawing.Point(141, 349);
		profilePicture.Name = StringResolver.ResolveString(-1194175735);
		profilePicture.Size = new System.Drawing.Size(168, 95);
		profilePicture.SizeMode = PictureBoxSizeMode.Zoom;
		profilePicture.TabIndex = 19;
		profilePicture.TabStop = false;
		// inclVatCheck
		inclVatCheck.AutoSize = true;
		inclVatCheck.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		inclVatCheck.Location = new System.Drawing.Point(141, 295);
		inclVatCheck.Name = StringResolver.ResolveString(-1194217844);
		inclVatCheck.Size = new System.Drawing.Size(178, 17);
		inclVatCheck.TabIndex = 40;
		inclVatCheck.Text = StringResolver.ResolveString(-1194217807);
		inclVatCheck.UseVisualStyleBackColor = true;
		// prorezCheck
		prorezCheck.AutoSize = true;
		prorezCheck.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		prorezCheck.Location = new System.Drawing.Point(141, 277);
		prorezCheck.Name = StringResolver.ResolveString(-1194193416);
		prorezCheck.Size = new System.Drawing.Size(145, 17);
		prorezCheck.TabIndex = 30;
		prorezCheck.Text = StringResolver.ResolveString(-1194217527);
		prorezCheck.UseVisualStyleBackColor = true;
		// amountBox
		amountBox.AcceptsReturn = true;
		amountBox.BorderColor = System.Drawing.Color.Black;
		amountBox.BorderStyle = BorderStyle.FixedSingle;
		amountBox.EnableNegativeNumber = false;
		amountBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		amountBox.Format = string.Empty;
		amountBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		amountBox.InputType = MyTextBox.InputTypeEnum.Standard;
		amountBox.Location = new System.Drawing.Point(141, 151);
		amountBox.MaxDblValue = double.MaxValue;
		amountBox.MaxValue = int.MaxValue;
		amountBox.Name = StringResolver.ResolveString(-1194112973);
		amountBox.Size = new System.Drawing.Size(168, 20);
		amountBox.TabIndex = 4;
		amountBox.TextAlign = HorizontalAlignment.Right;
		amountBox.UseAsNumericTextBox = true;
		amountBox.WaterMarkColor = System.Drawing.Color.Gray;
		amountBox.WaterMarkText = string.Empty;
		// discountLabel
		discountLabel.AutoSize = true;
		discountLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		discountLabel.Location = new System.Drawing.Point(12, 125);
		discountLabel.Name = StringResolver.ResolveString(-1194232373);
		discountLabel.Size = new System.Drawing.Size(43, 13);
		discountLabel.TabIndex = 26;
		discountLabel.Text = StringResolver.ResolveString(-1194244294);
		// modeLabel
		modeLabel.AutoSize = true;
		modeLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		modeLabel.Location = new System.Drawing.Point(12, 40);
		modeLabel.Name = StringResolver.ResolveString(-1194232138);
		modeLabel.Size = new System.Drawing.Size(46, 13);
		modeLabel.TabIndex = 26;
		modeLabel.Text = StringResolver.ResolveString(-1194316750);
		// profileLabel
		profileLabel.AutoSize = true;
		profileLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		profileLabel.Location = new System.Drawing.Point(12, 96);
		profileLabel.Name = StringResolver.ResolveString(-1194232340);
		profileLabel.Size = new System.Drawing.Size(30, 13);
		profileLabel.TabIndex = 26;
		profileLabel.Text = StringResolver.ResolveString(-1194276609);
		// discountCombo
		discountCombo.BorderColor = System.Drawing.Color.Black;
		discountCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		discountCombo.CrossDisabled = false;
		discountCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		discountCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		discountCombo.FormattingEnabled = true;
		discountCombo.Location = new System.Drawing.Point(141, 122);
		discountCombo.Name = StringResolver.ResolveString(-1194112986);
		discountCombo.Size = new System.Drawing.Size(168, 21);
		discountCombo.TabIndex = 3;
		discountCombo.SelectedIndexChanged += new System.EventHandler((sender, e) => {
			if (ReadyFlag) { return; }
			int selectedValue = ValueHelpers.IsInteger2(discountCombo.SelectedValue.ToString(), 0, true);

			if (selectedValue < 0)
			{
				discountValuesLabel.Visible = true;

				if (selectedValue == -1)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194191289);
					discountValue1.Visible = true;
					discountValue2.Visible = true;
					discountValue3.Visible = false;
					LayoutTwoDiscountBoxes();
				}
				else if (selectedValue == -2)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194191342);
					discountValue1.Visible = true;
					discountValue2.Visible = true;
					discountValue3.Visible = false;
					LayoutTwoDiscountBoxes();
				}
				else if (selectedValue == -3)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194303447);
					discountValue1.Visible = true;
					discountValue2.Visible = false;
					discountValue3.Visible = false;
					discountValue1.Width = amountBox.Width;
				}
				else if (selectedValue == -4)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194314931);
					discountValue1.Visible = true;
					discountValue2.Visible = false;
					discountValue3.Visible = false;
					discountValue1.Width = amountBox.Width;
				}
				else if (selectedValue == -5)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194314931);
					discountValue1.Visible = true;
					discountValue2.Visible = false;
					discountValue3.Visible = false;
					discountValue1.Width = amountBox.Width;
				}
				else if (selectedValue == -6)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194191325);
					discountValue1.Visible = true;
					discountValue2.Visible = true;
					discountValue3.Visible = false;
					LayoutTwoDiscountBoxes();
				}
				else if (selectedValue == -7)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194191118);
					discountValue1.Visible = true;
					discountValue2.Visible = true;
					discountValue3.Visible = true;
					LayoutThreeDiscountBoxes();
				}
				else if (selectedValue == -8)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194191173);
					discountValue1.Visible = true;
					discountValue2.Visible = true;
					discountValue3.Visible = false;
					LayoutTwoDiscountBoxes();
				}
				else if (selectedValue == -9)
				{
					discountValuesLabel.Text = StringResolver.ResolveString(-1194191118);
					discountValue1.Visible = true;
					discountValue2.Visible = true;
					discountValue3.Visible = true;
					LayoutThreeDiscountBoxes();
				}
			}
			else
			{
				discountValuesLabel.Visible = false;
				discountValue1.Visible = false;
				discountValue2.Visible = false;
				discountValue3.Visible = false;
			}
			});
		// modeCombo
		modeCombo.BorderColor = System.Drawing.Color.Black;
		modeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		modeCombo.CrossDisabled = false;
		modeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		modeCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		modeCombo.FormattingEnabled = true;
		modeCombo.Location = new System.Drawing.Point(141, 37);
		modeCombo.Name = StringResolver.ResolveString(-1194193438);
		modeCombo.Size = new System.Drawing.Size(168, 21);
		modeCombo.TabIndex = 0;
		modeCombo.SelectedIndexChanged += new System.EventHandler((sender, e) => {

		if (modeCombo.SelectedIndex == 0)
		{
			amountLabel.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
		}
		else
		{
			amountLabel.Text = StringResolver.ResolveString(-1194280697);
		}
		});
		// profileCombo
		profileCombo.BorderColor = System.Drawing.Color.Black;
		profileCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		profileCombo.CrossDisabled = false;
		profileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		profileCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		profileCombo.FormattingEnabled = true;
		profileCombo.Location = new System.Drawing.Point(141, 93);
		profileCombo.Name = StringResolver.ResolveString(-1194113021);
		profileCombo.Size = new System.Drawing.Size(168, 21);
		profileCombo.TabIndex = 2;
		profileCombo.DropDown += new System.EventHandler((sender, e) => {
			MyComboBoxExtension.AutoSizeDropDownWidth((ComboBox)sender);
			});
		profileCombo.SelectedIndexChanged += this.OnProfileChanged;
		// quantityUpDown
		quantityUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		quantityUpDown.Location = new System.Drawing.Point(141, 66);
		quantityUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0
		});
		quantityUpDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		quantityUpDown.Name = StringResolver.ResolveString(-1194193516);
		quantityUpDown.Size = new System.Drawing.Size(168, 20);
		quantityUpDown.TabIndex = 1;
		quantityUpDown.Tag = StringResolver.ResolveString(-1194248854);
		quantityUpDown.TextAlign = HorizontalAlignment.Right;
		quantityUpDown.ThousandsSeparator = true;
		quantityUpDown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		// amountLabel
		amountLabel.AutoSize = true;
		amountLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		amountLabel.Location = new System.Drawing.Point(12, 154);
		amountLabel.Name = StringResolver.ResolveString(-1194193799);
		amountLabel.Size = new System.Drawing.Size(60, 13);
		amountLabel.TabIndex = 23;
		amountLabel.Text = StringResolver.ResolveString(-1194257381);
		// quantityLabel
		quantityLabel.AutoSize = true;
		quantityLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		quantityLabel.Location = new System.Drawing.Point(12, 68);
		quantityLabel.Name = StringResolver.ResolveString(-1194232564);
		quantityLabel.Size = new System.Drawing.Size(35, 13);
		quantityLabel.TabIndex = 21;
		quantityLabel.Text = StringResolver.ResolveString(-1194237772);
		// tabPage2
		tabPage2.BackColor = System.Drawing.SystemColors.Control;
		tabPage2.BorderStyle = BorderStyle.FixedSingle;
		tabPage2.Controls.Add(inclVatCheck2);
		tabPage2.Controls.Add(shapePicture5);
		tabPage2.Controls.Add(shapePicture6);
		tabPage2.Controls.Add(shapePicture8);
		tabPage2.Controls.Add(shapePicture7);
		tabPage2.Controls.Add(toleranceLabel);
		tabPage2.Controls.Add(toleranceBox);
		tabPage2.Controls.Add(categoryLabel2);
		tabPage2.Controls.Add(categoryCheckCombo2);
		tabPage2.Controls.Add(unitCombo2);
		tabPage2.Controls.Add(unitLabel2);
		tabPage2.Controls.Add(fixedCheck);
		tabPage2.Controls.Add(shapePicture4);
		tabPage2.Controls.Add(noteBox2);
		tabPage2.Controls.Add(noteLabel2);
		tabPage2.Controls.Add(shapePicture3);
		tabPage2.Controls.Add(shapePicture0);
		tabPage2.Controls.Add(shapePicture1);
		tabPage2.Controls.Add(prorezCheck2);
		tabPage2.Controls.Add(shapePicture2);
		tabPage2.Controls.Add(amountBox2);
		tabPage2.Controls.Add(discountValueBox2);
		tabPage2.Controls.Add(priceBox2);
		tabPage2.Controls.Add(dimensionLabel1);
		tabPage2.Controls.Add(profileLabel2);
		tabPage2.Controls.Add(pricingModeLabel);
		tabPage2.Controls.Add(pricingModeCombo);
		tabPage2.Controls.Add(discountCombo2);
		tabPage2.Controls.Add(quantityUpDown2);
		tabPage2.Controls.Add(dimensionLabel2);
		tabPage2.Controls.Add(dimensionLabel3);
		tabPage2.Controls.Add(quantityLabel2);
		tabPage2.Location = new System.Drawing.Point(154, 4);
		tabPage2.Name = StringResolver.ResolveString(-1194248001);
		tabPage2.Padding = new Padding(3);
		tabPage2.Size = new System.Drawing.Size(328, 452);
		tabPage2.TabIndex = 2;
		tabPage2.Tag = StringResolver.ResolveString(-1194219331);
		tabPage2.Text = StringResolver.ResolveString(-1194175695);
		// inclVatCheck2
		inclVatCheck2.AutoSize = true;
		inclVatCheck2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		inclVatCheck2.Location = new System.Drawing.Point(141, 300);
		inclVatCheck2.Name = StringResolver.ResolveString(-1194193869);
		inclVatCheck2.Size = new System.Drawing.Size(178, 17);
		inclVatCheck2.TabIndex = 11;
		inclVatCheck2.Text = StringResolver.ResolveString(-1194217807);
		inclVatCheck2.UseVisualStyleBackColor = true;
		// shapePicture5
		shapePicture5.Image = ImageResources.LoadBitmap055();
		shapePicture5.Location = new System.Drawing.Point(25, 383);
		shapePicture5.Name = StringResolver.ResolveString(-1194175606);
		shapePicture5.Size = new System.Drawing.Size(168, 97);
		shapePicture5.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture5.TabIndex = 98;
		shapePicture5.TabStop = false;
		// shapePicture6
		shapePicture6.Image = ImageResources.LoadBitmap057();
		shapePicture6.Location = new System.Drawing.Point(16, 376);
		shapePicture6.Name = StringResolver.ResolveString(-1194175560);
		shapePicture6.Size = new System.Drawing.Size(145, 69);
		shapePicture6.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture6.TabIndex = 99;
		shapePicture6.TabStop = false;
		// shapePicture8
		shapePicture8.Image = ImageResources.LoadBitmap115();
		shapePicture8.Location = new System.Drawing.Point(16, 372);
		shapePicture8.Name = StringResolver.ResolveString(-1194175571);
		shapePicture8.Size = new System.Drawing.Size(168, 97);
		shapePicture8.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture8.TabIndex = 96;
		shapePicture8.TabStop = false;
		// shapePicture7
		shapePicture7.Image = ImageResources.LoadBitmap116();
		shapePicture7.Location = new System.Drawing.Point(16, 376);
		shapePicture7.Name = StringResolver.ResolveString(-1194175915);
		shapePicture7.Size = new System.Drawing.Size(168, 97);
		shapePicture7.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture7.TabIndex = 97;
		shapePicture7.TabStop = false;
		// toleranceLabel
		toleranceLabel.AutoSize = true;
		toleranceLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		toleranceLabel.Location = new System.Drawing.Point(94, 345);
		toleranceLabel.Name = StringResolver.ResolveString(-1194111311);
		toleranceLabel.Size = new System.Drawing.Size(12, 13);
		toleranceLabel.TabIndex = 95;
		toleranceLabel.Text = StringResolver.ResolveString(-1194208488);
		toleranceLabel.Visible = false;
		// toleranceBox
		toleranceBox.BorderColor = System.Drawing.Color.Black;
		toleranceBox.BorderStyle = BorderStyle.FixedSingle;
		toleranceBox.EnableNegativeNumber = false;
		toleranceBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f);
		toleranceBox.Format = string.Empty;
		toleranceBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		toleranceBox.InputType = MyTextBox.InputTypeEnum.Standard;
		toleranceBox.InputTypeTolerance = MyTextBoxTol.TypTolerance.Symetric;
		toleranceBox.IsValueWithTol = false;
		toleranceBox.Location = new System.Drawing.Point(232, 350);
		toleranceBox.MaxDblValue = double.MaxValue;
		toleranceBox.MaxValue = int.MaxValue;
		toleranceBox.Name = StringResolver.ResolveString(-1194111314);
		toleranceBox.Size = new System.Drawing.Size(77, 20);
		toleranceBox.TabIndex = 4;
		toleranceBox.TextAlign = HorizontalAlignment.Right;
		toleranceBox.UseAsNumericTextBox = true;
		toleranceBox.Visible = false;
		toleranceBox.WaterMarkColor = System.Drawing.Color.Gray;
		toleranceBox.WaterMarkText = string.Empty;
		// categoryLabel2
		categoryLabel2.AutoSize = true;
		categoryLabel2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		categoryLabel2.Location = new System.Drawing.Point(12, 305);
		categoryLabel2.Name = StringResolver.ResolveString(-1194230956);
		categoryLabel2.Size = new System.Drawing.Size(116, 13);
		categoryLabel2.TabIndex = 92;
		categoryLabel2.Text = StringResolver.ResolveString(-1194193656);
		// categoryCheckCombo2
		categoryCheckCombo2.BorderColor = System.Drawing.Color.Black;
		categoryCheckCombo2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		checkBoxProperties10.ForeColor = System.Drawing.SystemColors.ControlText;
		categoryCheckCombo2.CheckBoxProperties = checkBoxProperties10;
		categoryCheckCombo2.CrossDisabled = false;
		categoryCheckCombo2.DisplayMemberSingleItem = string.Empty;
		categoryCheckCombo2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		categoryCheckCombo2.FormattingEnabled = true;
		categoryCheckCombo2.Location = new System.Drawing.Point(15, 321);
		categoryCheckCombo2.Name = StringResolver.ResolveString(-1194217981);
		categoryCheckCombo2.Size = new System.Drawing.Size(294, 21);
		categoryCheckCombo2.TabIndex = 91;
		categoryCheckCombo2.Tag = StringResolver.ResolveString(-1194248562);
		// unitCombo2
		unitCombo2.BorderColor = System.Drawing.Color.Black;
		unitCombo2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		unitCombo2.CrossDisabled = false;
		unitCombo2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		unitCombo2.FormattingEnabled = true;
		unitCombo2.Location = new System.Drawing.Point(141, 203);
		unitCombo2.Name = StringResolver.ResolveString(-1194193883);
		unitCombo2.Size = new System.Drawing.Size(168, 21);
		unitCombo2.TabIndex = 7;
		unitCombo2.TextAlign = HorizontalAlignment.Right;
		// unitLabel2
		unitLabel2.AutoSize = true;
		unitLabel2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		unitLabel2.Location = new System.Drawing.Point(12, 206);
		unitLabel2.Name = StringResolver.ResolveString(-1194231667);
		unitLabel2.Size = new System.Drawing.Size(107, 13);
		unitLabel2.TabIndex = 90;
		unitLabel2.Text = StringResolver.ResolveString(-1194218140);
		// fixedCheck
		fixedCheck.AutoSize = true;
		fixedCheck.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		fixedCheck.Location = new System.Drawing.Point(15, 277);
		fixedCheck.Name = StringResolver.ResolveString(-1194139325);
		fixedCheck.Size = new System.Drawing.Size(110, 17);
		fixedCheck.TabIndex = 9;
		fixedCheck.Text = StringResolver.ResolveString(-1194102014);
		fixedCheck.UseVisualStyleBackColor = true;
		fixedCheck.Visible = false;
		// shapePicture4
		shapePicture4.Image = ImageResources.LoadBitmap119();
		shapePicture4.Location = new System.Drawing.Point(141, 351);
		shapePicture4.Name = StringResolver.ResolveString(-1194175514);
		shapePicture4.Size = new System.Drawing.Size(168, 95);
		shapePicture4.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture4.TabIndex = 86;
		shapePicture4.TabStop = false;
		// noteBox2
		noteBox2.BorderColor = System.Drawing.Color.Black;
		noteBox2.BorderStyle = BorderStyle.FixedSingle;
		noteBox2.EnableNegativeNumber = false;
		noteBox2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		noteBox2.Format = string.Empty;
		noteBox2.FormatForValue = StringResolver.ResolveString(-1194250069);
		noteBox2.InputType = MyTextBox.InputTypeEnum.Standard;
		noteBox2.Location = new System.Drawing.Point(141, 230);
		noteBox2.MaxDblValue = double.MaxValue;
		noteBox2.MaxValue = int.MaxValue;
		noteBox2.Multiline = true;
		noteBox2.Name = StringResolver.ResolveString(-1194139286);
		noteBox2.Size = new System.Drawing.Size(168, 41);
		noteBox2.TabIndex = 8;
		noteBox2.UseAsNumericTextBox = false;
		noteBox2.WaterMarkColor = System.Drawing.Color.Gray;
		noteBox2.WaterMarkText = string.Empty;
		// noteLabel2
		noteLabel2.AutoSize = true;
		noteLabel2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		noteLabel2.Location = new System.Drawing.Point(12, 230);
		noteLabel2.Name = StringResolver.ResolveString(-1194232653);
		noteLabel2.Size = new System.Drawing.Size(57, 13);
		noteLabel2.TabIndex = 85;
		noteLabel2.Text = StringResolver.ResolveString(-1194236910);
		// shapePicture3
		shapePicture3.Image = ImageResources.LoadBitmap001();
		shapePicture3.Location = new System.Drawing.Point(141, 351);
		shapePicture3.Name = StringResolver.ResolveString(-1194175902);
		shapePicture3.Size = new System.Drawing.Size(168, 95);
		shapePicture3.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture3.TabIndex = 45;
		shapePicture3.TabStop = false;
		// shapePicture0
		shapePicture0.Image = ImageResources.LoadBitmap120();
		shapePicture0.Location = new System.Drawing.Point(141, 351);
		shapePicture0.Name = StringResolver.ResolveString(-1194176103);
		shapePicture0.Size = new System.Drawing.Size(168, 95);
		shapePicture0.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture0.TabIndex = 45;
		shapePicture0.TabStop = false;
		// shapePicture1
		shapePicture1.Image = ImageResources.LoadBitmap117();
		shapePicture1.Location = new System.Drawing.Point(141, 351);
		shapePicture1.Name = StringResolver.ResolveString(-1194176115);
		shapePicture1.Size = new System.Drawing.Size(168, 95);
		shapePicture1.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture1.TabIndex = 45;
		shapePicture1.TabStop = false;
		// prorezCheck2
		prorezCheck2.AutoSize = true;
		prorezCheck2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		prorezCheck2.Location = new System.Drawing.Point(141, 277);
		prorezCheck2.Name = StringResolver.ResolveString(-1194176248);
		prorezCheck2.Size = new System.Drawing.Size(145, 17);
		prorezCheck2.TabIndex = 10;
		prorezCheck2.Text = StringResolver.ResolveString(-1194217527);
		prorezCheck2.UseVisualStyleBackColor = true;
		// shapePicture2
		shapePicture2.Image = ImageResources.LoadBitmap053();
		shapePicture2.Location = new System.Drawing.Point(141, 351);
		shapePicture2.Name = StringResolver.ResolveString(-1194175875);
		shapePicture2.Size = new System.Drawing.Size(168, 95);
		shapePicture2.SizeMode = PictureBoxSizeMode.Zoom;
		shapePicture2.TabIndex = 45;
		shapePicture2.TabStop = false;
		// amountBox2
		amountBox2.AcceptsReturn = true;
		amountBox2.BorderColor = System.Drawing.Color.Black;
		amountBox2.BorderStyle = BorderStyle.FixedSingle;
		amountBox2.EnableNegativeNumber = false;
		amountBox2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		amountBox2.Format = string.Empty;
		amountBox2.FormatForValue = StringResolver.ResolveString(-1194250069);
		amountBox2.InputType = MyTextBox.InputTypeEnum.Standard;
		amountBox2.Location = new System.Drawing.Point(141, 122);
		amountBox2.MaxDblValue = double.MaxValue;
		amountBox2.MaxValue = int.MaxValue;
		amountBox2.Name = StringResolver.ResolveString(-1194111126);
		amountBox2.Size = new System.Drawing.Size(168, 20);
		amountBox2.TabIndex = 3;
		amountBox2.TextAlign = HorizontalAlignment.Right;
		amountBox2.UseAsNumericTextBox = true;
		amountBox2.WaterMarkColor = System.Drawing.Color.Gray;
		amountBox2.WaterMarkText = string.Empty;
		// discountValueBox2
		discountValueBox2.BorderColor = System.Drawing.Color.Black;
		discountValueBox2.BorderStyle = BorderStyle.FixedSingle;
		discountValueBox2.EnableNegativeNumber = false;
		discountValueBox2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		discountValueBox2.Format = string.Empty;
		discountValueBox2.FormatForValue = StringResolver.ResolveString(-1194250069);
		discountValueBox2.InputType = MyTextBox.InputTypeEnum.Standard;
		discountValueBox2.Location = new System.Drawing.Point(141, 176);
		discountValueBox2.MaxDblValue = double.MaxValue;
		discountValueBox2.MaxValue = int.MaxValue;
		discountValueBox2.Name = StringResolver.ResolveString(-1194193772);
		discountValueBox2.Size = new System.Drawing.Size(168, 20);
		discountValueBox2.TabIndex = 6;
		discountValueBox2.TextAlign = HorizontalAlignment.Right;
		discountValueBox2.UseAsNumericTextBox = true;
		discountValueBox2.WaterMarkColor = System.Drawing.Color.Gray;
		discountValueBox2.WaterMarkText = string.Empty;
		// priceBox2
		priceBox2.BorderColor = System.Drawing.Color.Black;
		priceBox2.BorderStyle = BorderStyle.FixedSingle;
		priceBox2.EnableNegativeNumber = false;
		priceBox2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		priceBox2.Format = string.Empty;
		priceBox2.FormatForValue = StringResolver.ResolveString(-1194250069);
		priceBox2.InputType = MyTextBox.InputTypeEnum.Standard;
		priceBox2.Location = new System.Drawing.Point(141, 149);
		priceBox2.MaxDblValue = double.MaxValue;
		priceBox2.MaxValue = int.MaxValue;
		priceBox2.Name = StringResolver.ResolveString(-1194111149);
		priceBox2.Size = new System.Drawing.Size(168, 20);
		priceBox2.TabIndex = 5;
		priceBox2.TextAlign = HorizontalAlignment.Right;
		priceBox2.UseAsNumericTextBox = true;
		priceBox2.WaterMarkColor = System.Drawing.Color.Gray;
		priceBox2.WaterMarkText = string.Empty;
		// dimensionLabel1
		dimensionLabel1.AutoSize = true;
		dimensionLabel1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		dimensionLabel1.Location = new System.Drawing.Point(12, 125);
		dimensionLabel1.Name = StringResolver.ResolveString(-1194111203);
		dimensionLabel1.Size = new System.Drawing.Size(43, 13);
		dimensionLabel1.TabIndex = 43;
		dimensionLabel1.Text = StringResolver.ResolveString(-1194244294);
		// profileLabel2
		profileLabel2.AutoSize = true;
		profileLabel2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		profileLabel2.Location = new System.Drawing.Point(12, 96);
		profileLabel2.Name = StringResolver.ResolveString(-1194232775);
		profileLabel2.Size = new System.Drawing.Size(30, 13);
		profileLabel2.TabIndex = 44;
		profileLabel2.Text = StringResolver.ResolveString(-1194276609);
		// pricingModeLabel
		pricingModeLabel.AutoSize = true;
		pricingModeLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		pricingModeLabel.Location = new System.Drawing.Point(12, 40);
		pricingModeLabel.Name = StringResolver.ResolveString(-1194232417);
		pricingModeLabel.Size = new System.Drawing.Size(46, 13);
		pricingModeLabel.TabIndex = 44;
		pricingModeLabel.Text = StringResolver.ResolveString(-1194316750);
		// pricingModeCombo
		pricingModeCombo.BorderColor = System.Drawing.Color.Black;
		pricingModeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		pricingModeCombo.CrossDisabled = false;
		pricingModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		pricingModeCombo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		pricingModeCombo.FormattingEnabled = true;
		pricingModeCombo.Location = new System.Drawing.Point(141, 37);
		pricingModeCombo.Name = StringResolver.ResolveString(-1194192053);
		pricingModeCombo.Size = new System.Drawing.Size(168, 21);
		pricingModeCombo.TabIndex = 0;
		pricingModeCombo.SelectedIndexChanged += this.OnPricingModeChanged;
		// discountCombo2
		discountCombo2.BorderColor = System.Drawing.Color.Black;
		discountCombo2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
		discountCombo2.CrossDisabled = false;
		discountCombo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		discountCombo2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		discountCombo2.FormattingEnabled = true;
		discountCombo2.Location = new System.Drawing.Point(141, 93);
		discountCombo2.Name = StringResolver.ResolveString(-1194112850);
		discountCombo2.Size = new System.Drawing.Size(168, 21);
		discountCombo2.TabIndex = 2;
		discountCombo2.SelectedIndexChanged += new System.EventHandler((sender, e) => {
		UpdateDimensionLabels();
		UpdateShapeImages();
		});
		// quantityUpDown2
		quantityUpDown2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		quantityUpDown2.Location = new System.Drawing.Point(141, 66);
		quantityUpDown2.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0
		});
		quantityUpDown2.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		quantityUpDown2.Name = StringResolver.ResolveString(-1194193729);
		quantityUpDown2.Size = new System.Drawing.Size(168, 20);
		quantityUpDown2.TabIndex = 1;
		quantityUpDown2.Tag = StringResolver.ResolveString(-1194248854);
		quantityUpDown2.TextAlign = HorizontalAlignment.Right;
		quantityUpDown2.ThousandsSeparator = true;
		quantityUpDown2.Value = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		// dimensionLabel2
		dimensionLabel2.AutoSize = true;
		dimensionLabel2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		dimensionLabel2.Location = new System.Drawing.Point(12, 151);
		dimensionLabel2.Name = StringResolver.ResolveString(-1194111162);
		dimensionLabel2.Size = new System.Drawing.Size(60, 13);
		dimensionLabel2.TabIndex = 42;
		dimensionLabel2.Text = StringResolver.ResolveString(-1194257381);
		// dimensionLabel3
		dimensionLabel3.AutoSize = true;
		dimensionLabel3.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		dimensionLabel3.Location = new System.Drawing.Point(12, 178);
		dimensionLabel3.Name = StringResolver.ResolveString(-1194193753);
		dimensionLabel3.Size = new System.Drawing.Size(60, 13);
		dimensionLabel3.TabIndex = 42;
		dimensionLabel3.Text = StringResolver.ResolveString(-1194257381);
		// quantityLabel2
		quantityLabel2.AutoSize = true;
		quantityLabel2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		quantityLabel2.Location = new System.Drawing.Point(12, 68);
		quantityLabel2.Name = StringResolver.ResolveString(-1194232818);
		quantityLabel2.Size = new System.Drawing.Size(35, 13);
		quantityLabel2.TabIndex = 41;
		quantityLabel2.Text = StringResolver.ResolveString(-1194237772);
		// tabPage3
		tabPage3.BackColor = System.Drawing.SystemColors.Control;
		tabPage3.BorderStyle = BorderStyle.FixedSingle;
		tabPage3.Controls.Add(commentBox);
		tabPage3.Controls.Add(rateBox);
		tabPage3.Controls.Add(remarkBox);
		tabPage3.Controls.Add(commentLabel);
		tabPage3.Controls.Add(rateUpDown);
		tabPage3.Controls.Add(rateLabel);
		tabPage3.Controls.Add(remarkLabel);
		tabPage3.Controls.Add(rateQuantityLabel);
		tabPage3.Location = new System.Drawing.Point(154, 4);
		tabPage3.Name = StringResolver.ResolveString(-1194254278);
		tabPage3.Padding = new Padding(3);
		tabPage3.Size = new System.Drawing.Size(328, 452);
		tabPage3.TabIndex = 3;
		tabPage3.Tag = StringResolver.ResolveString(-1194251880);
		tabPage3.Text = StringResolver.ResolveString(-1194260572);
		// commentBox
		commentBox.BorderColor = System.Drawing.Color.Black;
		commentBox.BorderStyle = BorderStyle.FixedSingle;
		commentBox.EnableNegativeNumber = false;
		commentBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		commentBox.Format = string.Empty;
		commentBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		commentBox.InputType = MyTextBox.InputTypeEnum.Standard;
		commentBox.Location = new System.Drawing.Point(141, 138);
		commentBox.MaxDblValue = double.MaxValue;
		commentBox.MaxValue = int.MaxValue;
		commentBox.Multiline = true;
		commentBox.Name = StringResolver.ResolveString(-1194260881);
		commentBox.Size = new System.Drawing.Size(168, 41);
		commentBox.TabIndex = 81;
		commentBox.UseAsNumericTextBox = false;
		commentBox.WaterMarkColor = System.Drawing.Color.Gray;
		commentBox.WaterMarkText = string.Empty;
		// rateBox
		rateBox.BorderColor = System.Drawing.Color.Black;
		rateBox.BorderStyle = BorderStyle.FixedSingle;
		rateBox.EnableNegativeNumber = true;
		rateBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		rateBox.Format = string.Empty;
		rateBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		rateBox.InputType = MyTextBox.InputTypeEnum.Standard;
		rateBox.Location = new System.Drawing.Point(141, 112);
		rateBox.MaxDblValue = double.MaxValue;
		rateBox.MaxValue = int.MaxValue;
		rateBox.Name = StringResolver.ResolveString(-1194260974);
		rateBox.Size = new System.Drawing.Size(168, 20);
		rateBox.TabIndex = 79;
		rateBox.TextAlign = HorizontalAlignment.Right;
		rateBox.UseAsNumericTextBox = true;
		rateBox.WaterMarkColor = System.Drawing.Color.Gray;
		rateBox.WaterMarkText = string.Empty;
		// remarkBox
		remarkBox.BorderColor = System.Drawing.Color.Black;
		remarkBox.BorderStyle = BorderStyle.FixedSingle;
		remarkBox.EnableNegativeNumber = false;
		remarkBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		remarkBox.Format = string.Empty;
		remarkBox.FormatForValue = StringResolver.ResolveString(-1194250069);
		remarkBox.InputType = MyTextBox.InputTypeEnum.Standard;
		remarkBox.Location = new System.Drawing.Point(141, 65);
		remarkBox.MaxDblValue = double.MaxValue;
		remarkBox.MaxValue = int.MaxValue;
		remarkBox.Multiline = true;
		remarkBox.Name = StringResolver.ResolveString(-1194260986);
		remarkBox.Size = new System.Drawing.Size(168, 41);
		remarkBox.TabIndex = 78;
		remarkBox.UseAsNumericTextBox = false;
		remarkBox.WaterMarkColor = System.Drawing.Color.Gray;
		remarkBox.WaterMarkText = string.Empty;
		// commentLabel
		commentLabel.AutoSize = true;
		commentLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		commentLabel.Location = new System.Drawing.Point(12, 138);
		commentLabel.Name = StringResolver.ResolveString(-1194260945);
		commentLabel.Size = new System.Drawing.Size(57, 13);
		commentLabel.TabIndex = 83;
		commentLabel.Text = StringResolver.ResolveString(-1194236910);
		// rateUpDown
		rateUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		rateUpDown.Location = new System.Drawing.Point(141, 37);
		rateUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0
		});
		rateUpDown.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		rateUpDown.Name = StringResolver.ResolveString(-1194260775);
		rateUpDown.Size = new System.Drawing.Size(168, 20);
		rateUpDown.TabIndex = 77;
		rateUpDown.Tag = StringResolver.ResolveString(-1194248854);
		rateUpDown.TextAlign = HorizontalAlignment.Right;
		rateUpDown.ThousandsSeparator = true;
		rateUpDown.Value = new decimal(new int[] {
			1,
			0,
			0,
			0
		});
		// rateLabel
		rateLabel.AutoSize = true;
		rateLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		rateLabel.Location = new System.Drawing.Point(12, 112);
		rateLabel.Name = StringResolver.ResolveString(-1194260792);
		rateLabel.Size = new System.Drawing.Size(107, 13);
		rateLabel.TabIndex = 84;
		rateLabel.Text = StringResolver.ResolveString(-1194260742);
		// remarkLabel
		remarkLabel.AutoSize = true;
		remarkLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		remarkLabel.Location = new System.Drawing.Point(12, 65);
		remarkLabel.Name = StringResolver.ResolveString(-1194260843);
		remarkLabel.Size = new System.Drawing.Size(70, 13);
		remarkLabel.TabIndex = 81;
		remarkLabel.Text = StringResolver.ResolveString(-1194250628);
		// rateQuantityLabel
		rateQuantityLabel.AutoSize = true;
		rateQuantityLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
		rateQuantityLabel.Location = new System.Drawing.Point(12, 37);
		rateQuantityLabel.Name = StringResolver.ResolveString(-1194260857);
		rateQuantityLabel.Size = new System.Drawing.Size(68, 13);
		rateQuantityLabel.TabIndex = 82;
		rateQuantityLabel.Text = StringResolver.ResolveString(-1194248725);
		// errorProvider
		errorProvider.ContainerControl = (ContainerControl)this;
		// forceSaveCheck
		forceSaveCheck.AutoSize = true;
		forceSaveCheck.Location = new System.Drawing.Point(501, 321);
		forceSaveCheck.Name = StringResolver.ResolveString(-1194260815);
		forceSaveCheck.Size = new System.Drawing.Size(51, 17);
		forceSaveCheck.TabIndex = 40;
		forceSaveCheck.Text = StringResolver.ResolveString(-1194260826);
		forceSaveCheck.UseVisualStyleBackColor = true;
		forceSaveCheck.Visible = false;
		// forceSaveButton
		forceSaveButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		forceSaveButton.BackColor = System.Drawing.Color.Gainsboro;
		forceSaveButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
		forceSaveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
		forceSaveButton.ImageIndex = 0;
		forceSaveButton.Location = new System.Drawing.Point(501, 94);
		forceSaveButton.Name = StringResolver.ResolveString(-1194261163);
		forceSaveButton.RoundCorners = Corners.All;
		forceSaveButton.Size = new System.Drawing.Size(101, 23);
		forceSaveButton.TabIndex = 39;
		forceSaveButton.Text = StringResolver.ResolveString(-1194261128);
		forceSaveButton.Click += new System.EventHandler((sender, e) => {
			forceSaveCheck.Checked = true;
			OnPlaceholderClick(null, null);
			if (DialogResult != DialogResult.OK) {
				forceSaveCheck.Checked = false;
			}
		});
		// headerLabel
		headerLabel.Barva1 = System.Drawing.Color.Black;
		headerLabel.Barva2 = System.Drawing.Color.Black;
		headerLabel.BarvaPera = System.Drawing.Color.Black;
		headerLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
		headerLabel.ForeColor = System.Drawing.Color.White;
		headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		headerLabel.Location = new System.Drawing.Point(165, 65);
		headerLabel.Name = StringResolver.ResolveString(-1194235994);
		headerLabel.Size = new System.Drawing.Size(326, 29);
		headerLabel.TabIndex = 41;
		headerLabel.Text = StringResolver.ResolveString(-1194244476);
		headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// ItemEditForm6
		this.AcceptButton = okButton;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.CancelButton = cancelButton;
		this.ClientSize = new System.Drawing.Size(606, 524);
		this.Controls.Add(headerLabel);
		this.Controls.Add(forceSaveCheck);
		this.Controls.Add(forceSaveButton);
		this.Controls.Add(cancelButton);
		this.Controls.Add(okButton);
		this.Controls.Add(mainTabs);
		this.KeyPreview = true;
		this.Name = StringResolver.ResolveString(-1194139375);
		this.Text = StringResolver.ResolveString(-1194139334);
		this.Load += this.OnFormLoad;
		this.Controls.SetChildIndex(mainTabs, 0);
		this.Controls.SetChildIndex(okButton, 0);
		this.Controls.SetChildIndex(cancelButton, 0);
		this.Controls.SetChildIndex(forceSaveButton, 0);
		this.Controls.SetChildIndex(forceSaveCheck, 0);
		this.Controls.SetChildIndex(headerLabel, 0);
		this.Controls.SetChildIndex(HeaderBar, 0);
		this.Controls.SetChildIndex(TemplateComboBox, 0);
		this.Controls.SetChildIndex(InfoLabel, 0);
		mainTabs.ResumeLayout(false);
		tabPage1.ResumeLayout(false);
		tabPage1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)profilePicture).EndInit();
		((System.ComponentModel.ISupportInitialize)quantityUpDown).EndInit();
		tabPage2.ResumeLayout(false);
		tabPage2.PerformLayout();
		((System.ComponentModel.ISupportInitialize)shapePicture5).EndInit();
		((System.ComponentModel.ISupportInitialize)shapePicture6).EndInit();
		((System.ComponentModel.ISupportInitialize)shapePicture8).EndInit();
		((System.ComponentModel.ISupportInitialize)shapePicture7).EndInit();
		((System.ComponentModel.ISupportInitialize)shapePicture4).EndInit();
		((System.ComponentModel.ISupportInitialize)shapePicture3).EndInit();
		((System.ComponentModel.ISupportInitialize)shapePicture0).EndInit();
		((System.ComponentModel.ISupportInitialize)shapePicture1).EndInit();
		((System.ComponentModel.ISupportInitialize)shapePicture2).EndInit();
		((System.ComponentModel.ISupportInitialize)quantityUpDown2).EndInit();
		tabPage3.ResumeLayout(false);
		tabPage3.PerformLayout();
		((System.ComponentModel.ISupportInitialize)rateUpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion
}
