using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using PresentationControls;


public sealed partial class ItemEditForm7 : OperationForm
{
    private IContainer components;        private TabPage dimensionPage;        private TabPage surfacePage;        private ImageList imageList;        private ErrorProvider errorProvider;        private TabPage profilePage;        private TabPage materialPage;        private TabPage finishPage;        private TabPage notesPage;        private TabPage coatingPage;        private TabPage quantityPage;        public CheckBox forceOkCheck;        private MyButton closeButton;        private MyButton saveAndAddButton;        private MyButton saveButton;        public MyTextBox thicknessTextBox;        public MyTextBox lengthTextBox;        public MyTextBox areaTextBox;        public MyTextBox weightTextBox;        private Label thicknessLabel;        private Label lengthLabel;        public MyNumericUpDown quantityUpDown;        private Label areaLabel;        private Label weightLabel;        private Label quantityLabel;        private MylblGradient pageTitleLabel;        public MyTextBox dimensionNoteBox;        private Label dimensionNoteLabel;        public MyTextBoxTol dimensionValueBox;        public MyTextBox dimensionSideBox;        private Label dimensionTypeLabel;        public MyComboBox dimensionTypeCombo;        private Label dimensionValueLabel;        private Label dimensionSideLabel;        public MyTextBox surfaceNoteBox;        private Label surfaceNoteLabel;        public MyTextBoxTol surfaceValueBox;        private Label surfaceSideLabel;        private Label surfaceTypeLabel;        public MyComboBox surfaceSideCombo;        public MyComboBox surfaceTypeCombo;        private Label surfaceValueLabel;        public MyNumericUpDown surfaceCountUpDown;        private Label surfaceCountLabel;        public MyTextBox profileNoteBox;        private Label profileNoteLabel;        public MyTextBoxTol profileLengthBox;        public MyTextBoxTol profileWidthBox;        private Label profileTypeLabel;        private Label profileLengthLabel;        public MyComboBox profileTypeCombo;        private Label profileWidthLabel;        public MyNumericUpDown profileValueUpDown;        private Label profileValueLabel;        public MyNumericUpDown profileCountUpDown;        private Label profileCountLabel;        public MyTextBox materialNoteBox;        private Label materialNoteLabel;        private Label materialTypeLabel;        public MyComboBox materialTypeCombo;        public MyNumericUpDown materialCountUpDown;        private Label materialCountLabel;        public MyTextBox finishNoteBox;        private Label finishNoteLabel;        private Label finishTypeLabel;        public MyComboBox finishTypeCombo;        public MyNumericUpDown finishCountUpDown;        private Label finishCountLabel;        public MyTextBox notesBox;        private Label notesLabel;        public MyNumericUpDown notesCountUpDown;        private Label notesCountLabel;        public MyTextBox coatingNoteBox;        private Label coatingNoteLabel;        public MyTextBoxTol coatingAreaBox;        private Label coatingTypeLabel;        public MyComboBox coatingTypeCombo;        private Label coatingAreaLabel;        public MyNumericUpDown coatingCountUpDown;        private Label coatingCountLabel;        public MyNumericUpDown dimensionCountUpDown;        private Label dimensionCountLabel;        public MyTabControl detailTabs;        private MyButton surfaceCalcButton;        private MyButton profileCalcButton;        private MyButton coatingCalcButton;        private MyButton materialCalcButton;        public MyTextBoxTol materialAreaBox;        private Label materialAreaLabel;        private TabPage areaPage;        private MyButton areaCalcButton;        public MyTextBox areaNoteBox;        private Label areaNoteLabel;        public MyTextBoxTol areaValueBox;        private Label areaSideLabel;        private Label areaTypeLabel;        public MyComboBox areaSideCombo;        public MyComboBox areaTypeCombo;        private Label areaValueLabel;        public MyNumericUpDown areaCountUpDown;        private Label areaCountLabel;        private ToolTip toolTip;        private Label areaCheckLabel;        internal CheckBoxComboBox areaCheckCombo;        private Label surfaceCheckLabel;        internal CheckBoxComboBox surfaceCheckCombo;        private Label profileCheckLabel;        internal CheckBoxComboBox profileCheckCombo;        private Label materialCheckLabel;        internal CheckBoxComboBox materialCheckCombo;        private Label finishCheckLabel;        internal CheckBoxComboBox finishCheckCombo;        private Label notesCheckLabel;        internal CheckBoxComboBox notesCheckCombo;        private Label coatingCheckLabel;        internal CheckBoxComboBox coatingCheckCombo;        private TabPage mainPage;        private CheckBox mainWidthCheck;        private MyButton mainCalcButton;        private Label mainCheckLabel;        internal CheckBoxComboBox mainCheckCombo;        public MyTextBox mainNoteBox;        private Label mainNoteLabel;        public MyTextBox mainAreaBox;        public MyNumericUpDown mainCountUpDown;        public MyComboBox mainTypeCombo;        private Label mainTypeLabel;        private Label mainAreaLabel;        private Label mainCountLabel;        private Label profileLinkLabel;        public MyComboBox profileLinkCombo;
    private int _idSklad = -1;

    public ItemEditForm7(int idSklad)
    {
        InitializeComponent();
        this._idSklad = idSklad;
        base.Icon = Icon.FromHandle(((Bitmap)imageList.Images[2]).GetHicon());
    }

    public ItemEditForm7(DataGridViewRow dr, int idSklad)
    {
        InitializeComponent();
        this._idSklad = idSklad;
        base.SelectedRow = dr;
        HeaderBar.Text = tpv.Translate.LngM("tpv_m60_tpv_k56_4", "Edit");
        this.Text = HeaderBar.Text;
        base.Icon = Icon.FromHandle(((Bitmap)imageList.Images[3]).GetHicon());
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
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemEditForm7));
        CheckBoxProperties checkBoxProperties1 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties2 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties3 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties4 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties5 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties6 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties7 = new CheckBoxProperties();
        CheckBoxProperties checkBoxProperties8 = new CheckBoxProperties();
        this.detailTabs = new MyTabControl();
        this.mainPage = new TabPage();
        this.mainWidthCheck = new CheckBox();
        this.mainCalcButton = new MyButton();
        this.imageList = new ImageList(this.components);
        this.mainCheckLabel = new Label();
        this.mainCheckCombo = new CheckBoxComboBox();
        this.mainNoteBox = new MyTextBox();
        this.mainNoteLabel = new Label();
        this.mainAreaBox = new MyTextBox();
        this.mainCountUpDown = new MyNumericUpDown();
        this.mainTypeCombo = new MyComboBox();
        this.mainTypeLabel = new Label();
        this.mainAreaLabel = new Label();
        this.mainCountLabel = new Label();
        this.dimensionPage = new TabPage();
        this.dimensionCountUpDown = new MyNumericUpDown();
        this.dimensionCountLabel = new Label();
        this.dimensionNoteBox = new MyTextBox();
        this.dimensionNoteLabel = new Label();
        this.dimensionValueBox = new MyTextBoxTol();
        this.dimensionSideBox = new MyTextBox();
        this.dimensionTypeLabel = new Label();
        this.dimensionTypeCombo = new MyComboBox();
        this.dimensionValueLabel = new Label();
        this.dimensionSideLabel = new Label();
        this.areaPage = new TabPage();
        this.areaCheckLabel = new Label();
        this.areaCheckCombo = new CheckBoxComboBox();
        this.areaCalcButton = new MyButton();
        this.areaNoteBox = new MyTextBox();
        this.areaNoteLabel = new Label();
        this.areaValueBox = new MyTextBoxTol();
        this.areaSideLabel = new Label();
        this.areaTypeLabel = new Label();
        this.areaSideCombo = new MyComboBox();
        this.areaTypeCombo = new MyComboBox();
        this.areaValueLabel = new Label();
        this.areaCountUpDown = new MyNumericUpDown();
        this.areaCountLabel = new Label();
        this.surfacePage = new TabPage();
        this.surfaceCheckLabel = new Label();
        this.surfaceCheckCombo = new CheckBoxComboBox();
        this.surfaceCalcButton = new MyButton();
        this.surfaceNoteBox = new MyTextBox();
        this.surfaceNoteLabel = new Label();
        this.surfaceValueBox = new MyTextBoxTol();
        this.surfaceSideLabel = new Label();
        this.surfaceTypeLabel = new Label();
        this.surfaceSideCombo = new MyComboBox();
        this.surfaceTypeCombo = new MyComboBox();
        this.surfaceValueLabel = new Label();
        this.surfaceCountUpDown = new MyNumericUpDown();
        this.surfaceCountLabel = new Label();
        this.profilePage = new TabPage();
        this.profileCheckLabel = new Label();
        this.profileCheckCombo = new CheckBoxComboBox();
        this.profileCalcButton = new MyButton();
        this.profileNoteBox = new MyTextBox();
        this.profileNoteLabel = new Label();
        this.profileLengthBox = new MyTextBoxTol();
        this.profileWidthBox = new MyTextBoxTol();
        this.profileLinkLabel = new Label();
        this.profileTypeLabel = new Label();
        this.profileLengthLabel = new Label();
        this.profileLinkCombo = new MyComboBox();
        this.profileTypeCombo = new MyComboBox();
        this.profileWidthLabel = new Label();
        this.profileValueUpDown = new MyNumericUpDown();
        this.profileValueLabel = new Label();
        this.profileCountUpDown = new MyNumericUpDown();
        this.profileCountLabel = new Label();
        this.materialPage = new TabPage();
        this.materialCheckLabel = new Label();
        this.materialCheckCombo = new CheckBoxComboBox();
        this.materialCalcButton = new MyButton();
        this.materialAreaBox = new MyTextBoxTol();
        this.materialAreaLabel = new Label();
        this.materialNoteBox = new MyTextBox();
        this.materialNoteLabel = new Label();
        this.materialTypeLabel = new Label();
        this.materialTypeCombo = new MyComboBox();
        this.materialCountUpDown = new MyNumericUpDown();
        this.materialCountLabel = new Label();
        this.finishPage = new TabPage();
        this.finishCheckLabel = new Label();
        this.finishCheckCombo = new CheckBoxComboBox();
        this.finishNoteBox = new MyTextBox();
        this.finishNoteLabel = new Label();
        this.finishTypeLabel = new Label();
        this.finishTypeCombo = new MyComboBox();
        this.finishCountUpDown = new MyNumericUpDown();
        this.finishCountLabel = new Label();
        this.notesPage = new TabPage();
        this.notesCheckLabel = new Label();
        this.notesCheckCombo = new CheckBoxComboBox();
        this.notesBox = new MyTextBox();
        this.notesLabel = new Label();
        this.notesCountUpDown = new MyNumericUpDown();
        this.notesCountLabel = new Label();
        this.coatingPage = new TabPage();
        this.coatingCheckLabel = new Label();
        this.coatingCheckCombo = new CheckBoxComboBox();
        this.coatingCalcButton = new MyButton();
        this.coatingNoteBox = new MyTextBox();
        this.coatingNoteLabel = new Label();
        this.coatingAreaBox = new MyTextBoxTol();
        this.coatingTypeLabel = new Label();
        this.coatingTypeCombo = new MyComboBox();
        this.coatingAreaLabel = new Label();
        this.coatingCountUpDown = new MyNumericUpDown();
        this.coatingCountLabel = new Label();
        this.quantityPage = new TabPage();
        this.thicknessTextBox = new MyTextBox();
        this.lengthTextBox = new MyTextBox();
        this.areaTextBox = new MyTextBox();
        this.weightTextBox = new MyTextBox();
        this.thicknessLabel = new Label();
        this.lengthLabel = new Label();
        this.quantityUpDown = new MyNumericUpDown();
        this.areaLabel = new Label();
        this.weightLabel = new Label();
        this.quantityLabel = new Label();
        this.errorProvider = new ErrorProvider(this.components);
        this.forceOkCheck = new CheckBox();
        this.closeButton = new MyButton();
        this.saveAndAddButton = new MyButton();
        this.saveButton = new MyButton();
        this.pageTitleLabel = new MylblGradient();
        this.toolTip = new ToolTip(this.components);
        this.detailTabs.SuspendLayout();
        this.mainPage.SuspendLayout();
        this.mainCountUpDown.BeginInit();
        this.dimensionPage.SuspendLayout();
        this.dimensionCountUpDown.BeginInit();
        this.areaPage.SuspendLayout();
        this.areaCountUpDown.BeginInit();
        this.surfacePage.SuspendLayout();
        this.surfaceCountUpDown.BeginInit();
        this.profilePage.SuspendLayout();
        this.profileValueUpDown.BeginInit();
        this.profileCountUpDown.BeginInit();
        this.materialPage.SuspendLayout();
        this.materialCountUpDown.BeginInit();
        this.finishPage.SuspendLayout();
        this.finishCountUpDown.BeginInit();
        this.notesPage.SuspendLayout();
        this.notesCountUpDown.BeginInit();
        this.coatingPage.SuspendLayout();
        this.coatingCountUpDown.BeginInit();
        this.quantityPage.SuspendLayout();
        this.quantityUpDown.BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        //
        // HeaderBar
        //
        this.HeaderBar.Size = new System.Drawing.Size(723, 34);
        //
        // InfoLabel
        //
        this.InfoLabel.Location = new System.Drawing.Point(247, 34);
        //
        // TemplateComboBox
        //
        this.TemplateComboBox.Location = new System.Drawing.Point(377, 31);
        this.TemplateComboBox.Size = new System.Drawing.Size(200, 21);
        // 
        // detailTabs
        // 
        this.detailTabs.Alignment = TabAlignment.Left;
        this.detailTabs.Controls.Add(this.mainPage);
        this.detailTabs.Controls.Add(this.dimensionPage);
        this.detailTabs.Controls.Add(this.areaPage);
        this.detailTabs.Controls.Add(this.surfacePage);
        this.detailTabs.Controls.Add(this.profilePage);
        this.detailTabs.Controls.Add(this.materialPage);
        this.detailTabs.Controls.Add(this.finishPage);
        this.detailTabs.Controls.Add(this.notesPage);
        this.detailTabs.Controls.Add(this.coatingPage);
        this.detailTabs.Controls.Add(this.quantityPage);
        this.detailTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
        this.detailTabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.detailTabs.ItemSize = new System.Drawing.Size(27, 215);
        this.detailTabs.Location = new System.Drawing.Point(9, 61);
        this.detailTabs.Multiline = true;
        this.detailTabs.Name = "detailTabs";
        this.detailTabs.SelectedIndex = 0;
        this.detailTabs.Size = new System.Drawing.Size(592, 327);
        this.detailTabs.SizeMode = TabSizeMode.Fixed;
        this.detailTabs.TabIndex = 0;
        this.detailTabs.ZarovnaniTextu = TpvControls.TextAlign.Left;
        this.detailTabs.SelectedIndexChanged += new System.EventHandler(this.DetailTabs_SelectedIndexChanged);
        // 
        // stranka0
        // 
        this.mainPage.BackColor = System.Drawing.SystemColors.Control;
        this.mainPage.BorderStyle = BorderStyle.FixedSingle;
        this.mainPage.Controls.Add(this.mainWidthCheck);
        this.mainPage.Controls.Add(this.mainCalcButton);
        this.mainPage.Controls.Add(this.mainCheckLabel);
        this.mainPage.Controls.Add(this.mainCheckCombo);
        this.mainPage.Controls.Add(this.mainNoteBox);
        this.mainPage.Controls.Add(this.mainNoteLabel);
        this.mainPage.Controls.Add(this.mainAreaBox);
        this.mainPage.Controls.Add(this.mainCountUpDown);
        this.mainPage.Controls.Add(this.mainTypeCombo);
        this.mainPage.Controls.Add(this.mainTypeLabel);
        this.mainPage.Controls.Add(this.mainAreaLabel);
        this.mainPage.Controls.Add(this.mainCountLabel);
        this.mainPage.Location = new System.Drawing.Point(219, 4);
        this.mainPage.Name = "stranka0";
        this.mainPage.Padding = new Padding(3);
        this.mainPage.Size = new System.Drawing.Size(369, 319);
        this.mainPage.TabIndex = 9;
        this.mainPage.Tag = "Zálohy";
        this.mainPage.Text = "Zálohy";
        //
        // mainWidthCheck
        // 
        this.mainWidthCheck.AutoSize = true;
        this.mainWidthCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainWidthCheck.Location = new System.Drawing.Point(175, 173);
        this.mainWidthCheck.Name = "mainWidthCheck";
        this.mainWidthCheck.Size = new System.Drawing.Size(164, 17);
        this.mainWidthCheck.TabIndex = 47;
        this.mainWidthCheck.Text = "Šířka v závislosti na pozici (Kč/m)";
        this.mainWidthCheck.UseVisualStyleBackColor = true;
        //
        // mainCalcButton
        // 
        this.mainCalcButton.BackColor = System.Drawing.Color.Gainsboro;
        this.mainCalcButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainCalcButton.ImageIndex = 5;
        this.mainCalcButton.ImageList = this.imageList;
        this.mainCalcButton.Location = new System.Drawing.Point(148, 107);
        this.mainCalcButton.Name = "mainCalcButton";
        this.mainCalcButton.RoundCorners = TpvControls.Corners.All;
        this.mainCalcButton.Size = new System.Drawing.Size(21, 21);
        this.mainCalcButton.TabIndex = 142;
        this.mainCalcButton.TabStop = false;
        this.mainCalcButton.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            tpv.frmVypocetHm f = new tpv.frmVypocetHm();
            new tpv.Localization(f, toolTip);
            System.Windows.Forms.DialogResult dialog_result = f.ShowDialog();
            if (dialog_result == DialogResult.OK) { mainAreaBox.Text = f.Vysledek.ToString("0.00"); }
        });
        //
        // imageList1
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "png_13701_16.png");
        this.imageList.Images.SetKeyName(1, "15358.ico");
        this.imageList.Images.SetKeyName(2, "137_1.ico");
        this.imageList.Images.SetKeyName(3, "15351.ico");
        this.imageList.Images.SetKeyName(4, "zaloha.ico");
        this.imageList.Images.SetKeyName(5, "14738.ico");
        this.imageList.Images.SetKeyName(6, "13706.ico");
        //
        // mainCheckLabel
        // 
        this.mainCheckLabel.AutoSize = true;
        this.mainCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainCheckLabel.Location = new System.Drawing.Point(18, 195);
        this.mainCheckLabel.Name = "mainCheckLabel";
        this.mainCheckLabel.Size = new System.Drawing.Size(137, 13);
        this.mainCheckLabel.TabIndex = 141;
        this.mainCheckLabel.Text = "Povolený příprava nebo peklo";
        //
        // mainCheckCombo
        // 
        this.mainCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.mainCheckCombo.BorderStyle = ButtonBorderStyle.Solid;
        
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.mainCheckCombo.CheckBoxProperties = checkBoxProperties1;
     
        this.mainCheckCombo.CrossDisabled = false;
        this.mainCheckCombo.DisplayMemberSingleItem = "";
        this.mainCheckCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainCheckCombo.FormattingEnabled = true;
        this.mainCheckCombo.Location = new System.Drawing.Point(21, 211);
        this.mainCheckCombo.Name = "mainCheckCombo";
        this.mainCheckCombo.Size = new System.Drawing.Size(338, 21);
        this.mainCheckCombo.TabIndex = 140;
        this.mainCheckCombo.Tag = "cbk";
        //
        // mainNoteBox
        // 
        this.mainNoteBox.BorderColor = System.Drawing.Color.Black;
        this.mainNoteBox.BorderStyle = BorderStyle.FixedSingle;
        this.mainNoteBox.EnableNegativeNumber = false;
        this.mainNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainNoteBox.Format = "";
        this.mainNoteBox.FormatForValue = "#";
        this.mainNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.mainNoteBox.Location = new System.Drawing.Point(175, 133);
        this.mainNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.mainNoteBox.MaxValue = 2147483647L;
        this.mainNoteBox.Multiline = true;
        this.mainNoteBox.Name = "mainNoteBox";
        this.mainNoteBox.Size = new System.Drawing.Size(184, 34);
        this.mainNoteBox.TabIndex = 46;
        this.mainNoteBox.UseAsNumericTextBox = false;
        this.mainNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.mainNoteBox.WaterMarkText = "";
        //
        // mainNoteLabel
        // 
        this.mainNoteLabel.AutoSize = true;
        this.mainNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainNoteLabel.Location = new System.Drawing.Point(18, 135);
        this.mainNoteLabel.Name = "mainNoteLabel";
        this.mainNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.mainNoteLabel.TabIndex = 47;
        this.mainNoteLabel.Text = "Poznámka:";
        //
        // mainAreaBox
        // 
        this.mainAreaBox.BorderColor = System.Drawing.Color.Black;
        this.mainAreaBox.BorderStyle = BorderStyle.FixedSingle;
        this.mainAreaBox.EnableNegativeNumber = false;
        this.mainAreaBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainAreaBox.Format = "";
        this.mainAreaBox.FormatForValue = "#";
        this.mainAreaBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.mainAreaBox.Location = new System.Drawing.Point(175, 107);
        this.mainAreaBox.MaxDblValue = 1.7976931348623157E+308D;
        this.mainAreaBox.MaxValue = 2147483647L;
        this.mainAreaBox.Name = "mainAreaBox";
        this.mainAreaBox.Size = new System.Drawing.Size(184, 20);
        this.mainAreaBox.TabIndex = 20;
        this.mainAreaBox.TextAlign = HorizontalAlignment.Right;
        this.mainAreaBox.UseAsNumericTextBox = true;
        this.mainAreaBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.mainAreaBox.WaterMarkText = "";
        //
        // mainCountUpDown
        // 
        this.mainCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainCountUpDown.Location = new System.Drawing.Point(175, 81);
        this.mainCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.mainCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.mainCountUpDown.Name = "mainCountUpDown";
        this.mainCountUpDown.Size = new System.Drawing.Size(184, 20);
        this.mainCountUpDown.TabIndex = 17;
        this.mainCountUpDown.Tag = "num";
        this.mainCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.mainCountUpDown.ThousandsSeparator = true;
        this.mainCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        //
        // mainTypeCombo
        // 
        this.mainTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.mainTypeCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.mainTypeCombo.CrossDisabled = false;
        this.mainTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.mainTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainTypeCombo.FormattingEnabled = true;
        this.mainTypeCombo.Location = new System.Drawing.Point(21, 52);
        this.mainTypeCombo.Name = "mainTypeCombo";
        this.mainTypeCombo.Size = new System.Drawing.Size(338, 21);
        this.mainTypeCombo.TabIndex = 16;
        // 
        // mainTypeLabel
        // 
        this.mainTypeLabel.AutoSize = true;
        this.mainTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainTypeLabel.Location = new System.Drawing.Point(18, 29);
        this.mainTypeLabel.Name = "mainTypeLabel";
        this.mainTypeLabel.Size = new System.Drawing.Size(100, 13);
        this.mainTypeLabel.TabIndex = 18;
        this.mainTypeLabel.Text = "Název zálohy";
        //
        // mainAreaLabel
        // 
        this.mainAreaLabel.AutoSize = true;
        this.mainAreaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainAreaLabel.Location = new System.Drawing.Point(18, 111);
        this.mainAreaLabel.Name = "mainAreaLabel";
        this.mainAreaLabel.Size = new System.Drawing.Size(94, 13);
        this.mainAreaLabel.TabIndex = 19;
        this.mainAreaLabel.Text = "Šířka materiálu:";
        //
        // mainCountLabel
        // 
        this.mainCountLabel.AutoSize = true;
        this.mainCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.mainCountLabel.Location = new System.Drawing.Point(18, 83);
        this.mainCountLabel.Name = "mainCountLabel";
        this.mainCountLabel.Size = new System.Drawing.Size(71, 13);
        this.mainCountLabel.TabIndex = 19;
        this.mainCountLabel.Text = "Kapacita opk na 1 paletu [Pce]:";
        //
        // dimensionPage
        // 
        this.dimensionPage.BackColor = System.Drawing.SystemColors.Control;
        this.dimensionPage.BorderStyle = BorderStyle.FixedSingle;
        this.dimensionPage.Controls.Add(this.dimensionCountUpDown);
        this.dimensionPage.Controls.Add(this.dimensionCountLabel);
        this.dimensionPage.Controls.Add(this.dimensionNoteBox);
        this.dimensionPage.Controls.Add(this.dimensionNoteLabel);
        this.dimensionPage.Controls.Add(this.dimensionValueBox);
        this.dimensionPage.Controls.Add(this.dimensionSideBox);
        this.dimensionPage.Controls.Add(this.dimensionTypeLabel);
        this.dimensionPage.Controls.Add(this.dimensionTypeCombo);
        this.dimensionPage.Controls.Add(this.dimensionValueLabel);
        this.dimensionPage.Controls.Add(this.dimensionSideLabel);
        this.dimensionPage.Location = new System.Drawing.Point(219, 4);
        this.dimensionPage.Name = "dimensionPage";
        this.dimensionPage.Padding = new Padding(3);
        this.dimensionPage.Size = new System.Drawing.Size(369, 319);
        this.dimensionPage.TabIndex = 0;
        this.dimensionPage.Tag = "Nářadí";
        this.dimensionPage.Text = "Nářadí";
        // 
        // dimensionCountUpDown
        // 
        this.dimensionCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionCountUpDown.Location = new System.Drawing.Point(148, 43);
        this.dimensionCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.dimensionCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.dimensionCountUpDown.Name = "dimensionCountUpDown";
        this.dimensionCountUpDown.Size = new System.Drawing.Size(200, 20);
        this.dimensionCountUpDown.TabIndex = 0;
        this.dimensionCountUpDown.Tag = "num";
        this.dimensionCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.dimensionCountUpDown.ThousandsSeparator = true;
        this.dimensionCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // dimensionCountLabel
        // 
        this.dimensionCountLabel.AutoSize = true;
        this.dimensionCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionCountLabel.Location = new System.Drawing.Point(19, 45);
        this.dimensionCountLabel.Name = "dimensionCountLabel";
        this.dimensionCountLabel.Size = new System.Drawing.Size(35, 13);
        this.dimensionCountLabel.TabIndex = 119;
        this.dimensionCountLabel.Text = "Kapacita [formátů na ks]:";
        //
        // dimensionNoteBox
        // 
        this.dimensionNoteBox.BorderColor = System.Drawing.Color.Black;
        this.dimensionNoteBox.BorderStyle = BorderStyle.FixedSingle;
        this.dimensionNoteBox.EnableNegativeNumber = false;
        this.dimensionNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionNoteBox.Format = "";
        this.dimensionNoteBox.FormatForValue = "#";
        this.dimensionNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.dimensionNoteBox.Location = new System.Drawing.Point(148, 150);
        this.dimensionNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.dimensionNoteBox.MaxValue = 2147483647L;
        this.dimensionNoteBox.Multiline = true;
        this.dimensionNoteBox.Name = "dimensionNoteBox";
        this.dimensionNoteBox.Size = new System.Drawing.Size(200, 41);
        this.dimensionNoteBox.TabIndex = 4;
        this.dimensionNoteBox.UseAsNumericTextBox = false;
        this.dimensionNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.dimensionNoteBox.WaterMarkText = "";
        // 
        // dimensionNoteLabel
        // 
        this.dimensionNoteLabel.AutoSize = true;
        this.dimensionNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionNoteLabel.Location = new System.Drawing.Point(20, 152);
        this.dimensionNoteLabel.Name = "dimensionNoteLabel";
        this.dimensionNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.dimensionNoteLabel.TabIndex = 109;
        this.dimensionNoteLabel.Text = "Poznámka:";
        // 
        // dimensionValueBox
        // 
        this.dimensionValueBox.BorderColor = System.Drawing.Color.Black;
        this.dimensionValueBox.BorderStyle = BorderStyle.FixedSingle;
        this.dimensionValueBox.EnableNegativeNumber = false;
        this.dimensionValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionValueBox.Format = "";
        this.dimensionValueBox.FormatForValue = "#";
        this.dimensionValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.dimensionValueBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Decimal;
        this.dimensionValueBox.IsValueWithTol = false;
        this.dimensionValueBox.Location = new System.Drawing.Point(148, 123);
        this.dimensionValueBox.MaxDblValue = 1.7976931348623157E+308D;
        this.dimensionValueBox.MaxValue = 2147483647L;
        this.dimensionValueBox.Name = "dimensionValueBox";
        this.dimensionValueBox.Size = new System.Drawing.Size(200, 20);
        this.dimensionValueBox.TabIndex = 3;
        this.dimensionValueBox.TextAlign = HorizontalAlignment.Right;
        this.dimensionValueBox.UseAsNumericTextBox = true;
        this.dimensionValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.dimensionValueBox.WaterMarkText = "";
        // 
        // dimensionSideBox
        // 
        this.dimensionSideBox.BorderColor = System.Drawing.Color.Black;
        this.dimensionSideBox.BorderStyle = BorderStyle.FixedSingle;
        this.dimensionSideBox.EnableNegativeNumber = false;
        this.dimensionSideBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionSideBox.Format = "";
        this.dimensionSideBox.FormatForValue = "#";
        this.dimensionSideBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.dimensionSideBox.Location = new System.Drawing.Point(148, 96);
        this.dimensionSideBox.MaxDblValue = 1.7976931348623157E+308D;
        this.dimensionSideBox.MaxValue = 2147483647L;
        this.dimensionSideBox.Name = "dimensionSideBox";
        this.dimensionSideBox.Size = new System.Drawing.Size(200, 20);
        this.dimensionSideBox.TabIndex = 2;
        this.dimensionSideBox.TextAlign = HorizontalAlignment.Right;
        this.dimensionSideBox.UseAsNumericTextBox = true;
        this.dimensionSideBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.dimensionSideBox.WaterMarkText = "";
        // 
        // dimensionTypeLabel
        // 
        this.dimensionTypeLabel.AutoSize = true;
        this.dimensionTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionTypeLabel.Location = new System.Drawing.Point(19, 72);
        this.dimensionTypeLabel.Name = "dimensionTypeLabel";
        this.dimensionTypeLabel.Size = new System.Drawing.Size(44, 13);
        this.dimensionTypeLabel.TabIndex = 108;
        this.dimensionTypeLabel.Text = "Možnosti využití nx1:";
        // 
        // dimensionTypeCombo
        // 
        this.dimensionTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.dimensionTypeCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.dimensionTypeCombo.CrossDisabled = true;
        this.dimensionTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.dimensionTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionTypeCombo.FormattingEnabled = true;
        this.dimensionTypeCombo.Location = new System.Drawing.Point(148, 69);
        this.dimensionTypeCombo.Name = "dimensionTypeCombo";
        this.dimensionTypeCombo.Size = new System.Drawing.Size(200, 21);
        this.dimensionTypeCombo.TabIndex = 1;
        // 
        // dimensionValueLabel
        // 
        this.dimensionValueLabel.AutoSize = true;
        this.dimensionValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionValueLabel.Location = new System.Drawing.Point(19, 126);
        this.dimensionValueLabel.Name = "dimensionValueLabel";
        this.dimensionValueLabel.Size = new System.Drawing.Size(73, 13);
        this.dimensionValueLabel.TabIndex = 105;
        this.dimensionValueLabel.Text = "Rozměr délkové [m]:";
        // 
        // dimensionSideLabel
        // 
        this.dimensionSideLabel.AutoSize = true;
        this.dimensionSideLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.dimensionSideLabel.Location = new System.Drawing.Point(19, 99);
        this.dimensionSideLabel.Name = "dimensionSideLabel";
        this.dimensionSideLabel.Size = new System.Drawing.Size(74, 13);
        this.dimensionSideLabel.TabIndex = 106;
        this.dimensionSideLabel.Text = "Šířka regálu[mm]:";
        // 
        // areaPage
        // 
        this.areaPage.BackColor = System.Drawing.SystemColors.Control;
        this.areaPage.BorderStyle = BorderStyle.FixedSingle;
        this.areaPage.Controls.Add(this.areaCheckLabel);
        this.areaPage.Controls.Add(this.areaCheckCombo);
        this.areaPage.Controls.Add(this.areaCalcButton);
        this.areaPage.Controls.Add(this.areaNoteBox);
        this.areaPage.Controls.Add(this.areaNoteLabel);
        this.areaPage.Controls.Add(this.areaValueBox);
        this.areaPage.Controls.Add(this.areaSideLabel);
        this.areaPage.Controls.Add(this.areaTypeLabel);
        this.areaPage.Controls.Add(this.areaSideCombo);
        this.areaPage.Controls.Add(this.areaTypeCombo);
        this.areaPage.Controls.Add(this.areaValueLabel);
        this.areaPage.Controls.Add(this.areaCountUpDown);
        this.areaPage.Controls.Add(this.areaCountLabel);
        this.areaPage.Location = new System.Drawing.Point(219, 4);
        this.areaPage.Name = "areaPage";
        this.areaPage.Padding = new Padding(3);
        this.areaPage.Size = new System.Drawing.Size(369, 319);
        this.areaPage.TabIndex = 8;
        this.areaPage.Tag = "Sklady";
        this.areaPage.Text = "Sklady";
        // 
        // areaCheckLabel
        // 
        this.areaCheckLabel.AutoSize = true;
        this.areaCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaCheckLabel.Location = new System.Drawing.Point(20, 191);
        this.areaCheckLabel.Name = "areaCheckLabel";
        this.areaCheckLabel.Size = new System.Drawing.Size(137, 13);
        this.areaCheckLabel.TabIndex = 133;
        this.areaCheckLabel.Text = "Povolený příprava nebo peklo";
        // 
        // areaCheckCombo
        // 
        this.areaCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.areaCheckCombo.BorderStyle = ButtonBorderStyle.Solid;
        
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.areaCheckCombo.CheckBoxProperties = checkBoxProperties2;
      
        this.areaCheckCombo.CrossDisabled = false;
        this.areaCheckCombo.DisplayMemberSingleItem = "";
        this.areaCheckCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaCheckCombo.FormattingEnabled = true;
        this.areaCheckCombo.Location = new System.Drawing.Point(23, 207);
        this.areaCheckCombo.Name = "areaCheckCombo";
        this.areaCheckCombo.Size = new System.Drawing.Size(325, 21);
        this.areaCheckCombo.TabIndex = 132;
        this.areaCheckCombo.Tag = "cbk";
        // 
        // areaCalcButton
        // 
        this.areaCalcButton.BackColor = System.Drawing.Color.Gainsboro;
        this.areaCalcButton.ImageIndex = 5;
        this.areaCalcButton.ImageList = this.imageList;
        this.areaCalcButton.Location = new System.Drawing.Point(121, 122);
        this.areaCalcButton.Name = "areaCalcButton";
        this.areaCalcButton.RoundCorners = TpvControls.Corners.All;
        this.areaCalcButton.Size = new System.Drawing.Size(21, 21);
        this.areaCalcButton.TabIndex = 131;
        this.areaCalcButton.TabStop = false;
        this.areaCalcButton.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            tpv.frmVypocetPlochy f = new tpv.frmVypocetPlochy();
            new tpv.Localization(f, toolTip);
            System.Windows.Forms.DialogResult dialog_result = f.ShowDialog();
            if (dialog_result == DialogResult.OK) { areaValueBox.Text = f.Vysledek.ToString(); }

        });
        // 
        // areaNoteBox
        // 
        this.areaNoteBox.BorderColor = System.Drawing.Color.Black;
        this.areaNoteBox.BorderStyle = BorderStyle.FixedSingle;
        this.areaNoteBox.EnableNegativeNumber = false;
        this.areaNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaNoteBox.Format = "";
        this.areaNoteBox.FormatForValue = "#";
        this.areaNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.areaNoteBox.Location = new System.Drawing.Point(148, 150);
        this.areaNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.areaNoteBox.MaxValue = 2147483647L;
        this.areaNoteBox.Multiline = true;
        this.areaNoteBox.Name = "areaNoteBox";
        this.areaNoteBox.Size = new System.Drawing.Size(200, 41);
        this.areaNoteBox.TabIndex = 4;
        this.areaNoteBox.UseAsNumericTextBox = false;
        this.areaNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.areaNoteBox.WaterMarkText = "";
        // 
        // areaNoteLabel
        // 
        this.areaNoteLabel.AutoSize = true;
        this.areaNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaNoteLabel.Location = new System.Drawing.Point(20, 152);
        this.areaNoteLabel.Name = "areaNoteLabel";
        this.areaNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.areaNoteLabel.TabIndex = 130;
        this.areaNoteLabel.Text = "Poznámka:";
        // 
        // areaValueBox
        // 
        this.areaValueBox.BorderColor = System.Drawing.Color.Black;
        this.areaValueBox.BorderStyle = BorderStyle.FixedSingle;
        this.areaValueBox.EnableNegativeNumber = false;
        this.areaValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaValueBox.Format = "";
        this.areaValueBox.FormatForValue = "#";
        this.areaValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.areaValueBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Decimal;
        this.areaValueBox.IsValueWithTol = false;
        this.areaValueBox.Location = new System.Drawing.Point(148, 123);
        this.areaValueBox.MaxDblValue = 1.7976931348623157E+308D;
        this.areaValueBox.MaxValue = 2147483647L;
        this.areaValueBox.Name = "areaValueBox";
        this.areaValueBox.Size = new System.Drawing.Size(200, 20);
        this.areaValueBox.TabIndex = 3;
        this.areaValueBox.TextAlign = HorizontalAlignment.Right;
        this.areaValueBox.UseAsNumericTextBox = true;
        this.areaValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.areaValueBox.WaterMarkText = "";
        // 
        // areaSideLabel
        // 
        this.areaSideLabel.AutoSize = true;
        this.areaSideLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaSideLabel.Location = new System.Drawing.Point(19, 99);
        this.areaSideLabel.Name = "areaSideLabel";
        this.areaSideLabel.Size = new System.Drawing.Size(60, 13);
        this.areaSideLabel.TabIndex = 128;
        this.areaSideLabel.Text = "Šířka dílu[m]:";
        // 
        // areaTypeLabel
        // 
        this.areaTypeLabel.AutoSize = true;
        this.areaTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaTypeLabel.Location = new System.Drawing.Point(19, 72);
        this.areaTypeLabel.Name = "areaTypeLabel";
        this.areaTypeLabel.Size = new System.Drawing.Size(46, 13);
        this.areaTypeLabel.TabIndex = 129;
        this.areaTypeLabel.Text = "Stav mat:";
        // 
        // areaSideCombo
        // 
        this.areaSideCombo.BorderColor = System.Drawing.Color.Black;
        this.areaSideCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.areaSideCombo.CrossDisabled = true;
        this.areaSideCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.areaSideCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaSideCombo.FormattingEnabled = true;
        this.areaSideCombo.Location = new System.Drawing.Point(148, 96);
        this.areaSideCombo.Name = "areaSideCombo";
        this.areaSideCombo.Size = new System.Drawing.Size(200, 21);
        this.areaSideCombo.TabIndex = 2;
        // 
        // areaTypeCombo
        // 
        this.areaTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.areaTypeCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.areaTypeCombo.CrossDisabled = true;
        this.areaTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.areaTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaTypeCombo.FormattingEnabled = true;
        this.areaTypeCombo.Location = new System.Drawing.Point(148, 69);
        this.areaTypeCombo.Name = "areaTypeCombo";
        this.areaTypeCombo.Size = new System.Drawing.Size(200, 21);
        this.areaTypeCombo.TabIndex = 1;
        // 
        // areaValueLabel
        // 
        this.areaValueLabel.AutoSize = true;
        this.areaValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaValueLabel.Location = new System.Drawing.Point(19, 126);
        this.areaValueLabel.Name = "areaValueLabel";
        this.areaValueLabel.Size = new System.Drawing.Size(60, 13);
        this.areaValueLabel.TabIndex = 126;
        this.areaValueLabel.Text = "Délka dílu[m]:";
        // 
        // areaCountUpDown
        // 
        this.areaCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaCountUpDown.Location = new System.Drawing.Point(148, 43);
        this.areaCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.areaCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.areaCountUpDown.Name = "areaCountUpDown";
        this.areaCountUpDown.Size = new System.Drawing.Size(200, 20);
        this.areaCountUpDown.TabIndex = 0;
        this.areaCountUpDown.Tag = "num";
        this.areaCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.areaCountUpDown.ThousandsSeparator = true;
        this.areaCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // areaCountLabel
        // 
        this.areaCountLabel.AutoSize = true;
        this.areaCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.areaCountLabel.Location = new System.Drawing.Point(19, 45);
        this.areaCountLabel.Name = "areaCountLabel";
        this.areaCountLabel.Size = new System.Drawing.Size(35, 13);
        this.areaCountLabel.TabIndex = 127;
        this.areaCountLabel.Text = "Kapacita [formátů na ks]:";
        // 
        // surfacePage
        // 
        this.surfacePage.BackColor = System.Drawing.SystemColors.Control;
        this.surfacePage.BorderStyle = BorderStyle.FixedSingle;
        this.surfacePage.Controls.Add(this.surfaceCheckLabel);
        this.surfacePage.Controls.Add(this.surfaceCheckCombo);
        this.surfacePage.Controls.Add(this.surfaceCalcButton);
        this.surfacePage.Controls.Add(this.surfaceNoteBox);
        this.surfacePage.Controls.Add(this.surfaceNoteLabel);
        this.surfacePage.Controls.Add(this.surfaceValueBox);
        this.surfacePage.Controls.Add(this.surfaceSideLabel);
        this.surfacePage.Controls.Add(this.surfaceTypeLabel);
        this.surfacePage.Controls.Add(this.surfaceSideCombo);
        this.surfacePage.Controls.Add(this.surfaceTypeCombo);
        this.surfacePage.Controls.Add(this.surfaceValueLabel);
        this.surfacePage.Controls.Add(this.surfaceCountUpDown);
        this.surfacePage.Controls.Add(this.surfaceCountLabel);
        this.surfacePage.Location = new System.Drawing.Point(219, 4);
        this.surfacePage.Name = "surfacePage";
        this.surfacePage.Padding = new Padding(3);
        this.surfacePage.Size = new System.Drawing.Size(369, 319);
        this.surfacePage.TabIndex = 1;
        this.surfacePage.Tag = "Mezideponie";
        this.surfacePage.Text = "Mezideponie";
        // 
        // surfaceCheckLabel
        // 
        this.surfaceCheckLabel.AutoSize = true;
        this.surfaceCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceCheckLabel.Location = new System.Drawing.Point(20, 191);
        this.surfaceCheckLabel.Name = "surfaceCheckLabel";
        this.surfaceCheckLabel.Size = new System.Drawing.Size(137, 13);
        this.surfaceCheckLabel.TabIndex = 135;
        this.surfaceCheckLabel.Text = "Povolený příprava nebo peklo";
        // 
        // surfaceCheckCombo
        // 
        this.surfaceCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.surfaceCheckCombo.BorderStyle = ButtonBorderStyle.Solid;
        
        checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
        this.surfaceCheckCombo.CheckBoxProperties = checkBoxProperties3;
     
        this.surfaceCheckCombo.CrossDisabled = false;
        this.surfaceCheckCombo.DisplayMemberSingleItem = "";
        this.surfaceCheckCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceCheckCombo.FormattingEnabled = true;
        this.surfaceCheckCombo.Location = new System.Drawing.Point(23, 207);
        this.surfaceCheckCombo.Name = "surfaceCheckCombo";
        this.surfaceCheckCombo.Size = new System.Drawing.Size(325, 21);
        this.surfaceCheckCombo.TabIndex = 134;
        this.surfaceCheckCombo.Tag = "cbk";
        // 
        // surfaceCalcButton
        // 
        this.surfaceCalcButton.BackColor = System.Drawing.Color.Gainsboro;
        this.surfaceCalcButton.ImageIndex = 5;
        this.surfaceCalcButton.ImageList = this.imageList;
        this.surfaceCalcButton.Location = new System.Drawing.Point(121, 122);
        this.surfaceCalcButton.Name = "surfaceCalcButton";
        this.surfaceCalcButton.RoundCorners = TpvControls.Corners.All;
        this.surfaceCalcButton.Size = new System.Drawing.Size(21, 21);
        this.surfaceCalcButton.TabIndex = 120;
        this.surfaceCalcButton.TabStop = false;
        this.surfaceCalcButton.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            tpv.frmVypocetPlochy f = new tpv.frmVypocetPlochy();
            new tpv.Localization(f, toolTip);
            System.Windows.Forms.DialogResult dialog_result = f.ShowDialog();
            if (dialog_result == DialogResult.OK) { surfaceValueBox.Text = f.Vysledek.ToString(); }

        });
        // 
        // surfaceNoteBox
        // 
        this.surfaceNoteBox.BorderColor = System.Drawing.Color.Black;
        this.surfaceNoteBox.BorderStyle = BorderStyle.FixedSingle;
        this.surfaceNoteBox.EnableNegativeNumber = false;
        this.surfaceNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceNoteBox.Format = "";
        this.surfaceNoteBox.FormatForValue = "#";
        this.surfaceNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.surfaceNoteBox.Location = new System.Drawing.Point(148, 150);
        this.surfaceNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.surfaceNoteBox.MaxValue = 2147483647L;
        this.surfaceNoteBox.Multiline = true;
        this.surfaceNoteBox.Name = "surfaceNoteBox";
        this.surfaceNoteBox.Size = new System.Drawing.Size(200, 41);
        this.surfaceNoteBox.TabIndex = 4;
        this.surfaceNoteBox.UseAsNumericTextBox = false;
        this.surfaceNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.surfaceNoteBox.WaterMarkText = "";
        // 
        // surfaceNoteLabel
        // 
        this.surfaceNoteLabel.AutoSize = true;
        this.surfaceNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceNoteLabel.Location = new System.Drawing.Point(20, 152);
        this.surfaceNoteLabel.Name = "surfaceNoteLabel";
        this.surfaceNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.surfaceNoteLabel.TabIndex = 119;
        this.surfaceNoteLabel.Text = "Poznámka:";
        // 
        // surfaceValueBox
        // 
        this.surfaceValueBox.BorderColor = System.Drawing.Color.Black;
        this.surfaceValueBox.BorderStyle = BorderStyle.FixedSingle;
        this.surfaceValueBox.EnableNegativeNumber = false;
        this.surfaceValueBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceValueBox.Format = "";
        this.surfaceValueBox.FormatForValue = "#";
        this.surfaceValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.surfaceValueBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Decimal;
        this.surfaceValueBox.IsValueWithTol = false;
        this.surfaceValueBox.Location = new System.Drawing.Point(148, 123);
        this.surfaceValueBox.MaxDblValue = 1.7976931348623157E+308D;
        this.surfaceValueBox.MaxValue = 2147483647L;
        this.surfaceValueBox.Name = "surfaceValueBox";
        this.surfaceValueBox.Size = new System.Drawing.Size(200, 20);
        this.surfaceValueBox.TabIndex = 3;
        this.surfaceValueBox.TextAlign = HorizontalAlignment.Right;
        this.surfaceValueBox.UseAsNumericTextBox = true;
        this.surfaceValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.surfaceValueBox.WaterMarkText = "";
        // 
        // surfaceSideLabel
        // 
        this.surfaceSideLabel.AutoSize = true;
        this.surfaceSideLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceSideLabel.Location = new System.Drawing.Point(19, 99);
        this.surfaceSideLabel.Name = "surfaceSideLabel";
        this.surfaceSideLabel.Size = new System.Drawing.Size(74, 13);
        this.surfaceSideLabel.TabIndex = 118;
        this.surfaceSideLabel.Text = "Šířka dílu [m]:";
        // 
        // surfaceTypeLabel
        // 
        this.surfaceTypeLabel.AutoSize = true;
        this.surfaceTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceTypeLabel.Location = new System.Drawing.Point(19, 72);
        this.surfaceTypeLabel.Name = "surfaceTypeLabel";
        this.surfaceTypeLabel.Size = new System.Drawing.Size(46, 13);
        this.surfaceTypeLabel.TabIndex = 118;
        this.surfaceTypeLabel.Text = "Stav mat:";
        // 
        // surfaceSideCombo
        // 
        this.surfaceSideCombo.BorderColor = System.Drawing.Color.Black;
        this.surfaceSideCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.surfaceSideCombo.CrossDisabled = true;
        this.surfaceSideCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.surfaceSideCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceSideCombo.FormattingEnabled = true;
        this.surfaceSideCombo.Location = new System.Drawing.Point(148, 96);
        this.surfaceSideCombo.Name = "surfaceSideCombo";
        this.surfaceSideCombo.Size = new System.Drawing.Size(200, 21);
        this.surfaceSideCombo.TabIndex = 2;
        // 
        // surfaceTypeCombo
        // 
        this.surfaceTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.surfaceTypeCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.surfaceTypeCombo.CrossDisabled = true;
        this.surfaceTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.surfaceTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceTypeCombo.FormattingEnabled = true;
        this.surfaceTypeCombo.Location = new System.Drawing.Point(148, 69);
        this.surfaceTypeCombo.Name = "surfaceTypeCombo";
        this.surfaceTypeCombo.Size = new System.Drawing.Size(200, 21);
        this.surfaceTypeCombo.TabIndex = 1;
        // 
        // surfaceValueLabel
        // 
        this.surfaceValueLabel.AutoSize = true;
        this.surfaceValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceValueLabel.Location = new System.Drawing.Point(19, 126);
        this.surfaceValueLabel.Name = "surfaceValueLabel";
        this.surfaceValueLabel.Size = new System.Drawing.Size(60, 13);
        this.surfaceValueLabel.TabIndex = 115;
        this.surfaceValueLabel.Text = "Délka dílu[m]:";
        // 
        // surfaceCountUpDown
        // 
        this.surfaceCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceCountUpDown.Location = new System.Drawing.Point(148, 43);
        this.surfaceCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.surfaceCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.surfaceCountUpDown.Name = "surfaceCountUpDown";
        this.surfaceCountUpDown.Size = new System.Drawing.Size(200, 20);
        this.surfaceCountUpDown.TabIndex = 0;
        this.surfaceCountUpDown.Tag = "num";
        this.surfaceCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.surfaceCountUpDown.ThousandsSeparator = true;
        this.surfaceCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // surfaceCountLabel
        // 
        this.surfaceCountLabel.AutoSize = true;
        this.surfaceCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.surfaceCountLabel.Location = new System.Drawing.Point(19, 45);
        this.surfaceCountLabel.Name = "surfaceCountLabel";
        this.surfaceCountLabel.Size = new System.Drawing.Size(35, 13);
        this.surfaceCountLabel.TabIndex = 117;
        this.surfaceCountLabel.Text = "Kapacita [formátů na ks]:";
        // 
        // profilePage
        // 
        this.profilePage.BackColor = System.Drawing.SystemColors.Control;
        this.profilePage.BorderStyle = BorderStyle.FixedSingle;
        this.profilePage.Controls.Add(this.profileCheckLabel);
        this.profilePage.Controls.Add(this.profileCheckCombo);
        this.profilePage.Controls.Add(this.profileCalcButton);
        this.profilePage.Controls.Add(this.profileNoteBox);
        this.profilePage.Controls.Add(this.profileNoteLabel);
        this.profilePage.Controls.Add(this.profileLengthBox);
        this.profilePage.Controls.Add(this.profileWidthBox);
        this.profilePage.Controls.Add(this.profileLinkLabel);
        this.profilePage.Controls.Add(this.profileTypeLabel);
        this.profilePage.Controls.Add(this.profileLengthLabel);
        this.profilePage.Controls.Add(this.profileLinkCombo);
        this.profilePage.Controls.Add(this.profileTypeCombo);
        this.profilePage.Controls.Add(this.profileWidthLabel);
        this.profilePage.Controls.Add(this.profileValueUpDown);
        this.profilePage.Controls.Add(this.profileValueLabel);
        this.profilePage.Controls.Add(this.profileCountUpDown);
        this.profilePage.Controls.Add(this.profileCountLabel);
        this.profilePage.Location = new System.Drawing.Point(219, 4);
        this.profilePage.Name = "profilePage";
        this.profilePage.Padding = new Padding(3);
        this.profilePage.Size = new System.Drawing.Size(369, 319);
        this.profilePage.TabIndex = 2;
        this.profilePage.Tag = "Pracoviska";
        this.profilePage.Text = "Pracoviska";
        // 
        // profileCheckLabel
        // 
        this.profileCheckLabel.AutoSize = true;
        this.profileCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileCheckLabel.Location = new System.Drawing.Point(20, 215);
        this.profileCheckLabel.Name = "profileCheckLabel";
        this.profileCheckLabel.Size = new System.Drawing.Size(137, 13);
        this.profileCheckLabel.TabIndex = 135;
        this.profileCheckLabel.Text = "Povolený příprava nebo peklo";
        // 
        // profileCheckCombo
        // 
        this.profileCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.profileCheckCombo.BorderStyle = ButtonBorderStyle.Solid;
        
        checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
        this.profileCheckCombo.CheckBoxProperties = checkBoxProperties4;
      
        this.profileCheckCombo.CrossDisabled = false;
        this.profileCheckCombo.DisplayMemberSingleItem = "";
        this.profileCheckCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileCheckCombo.FormattingEnabled = true;
        this.profileCheckCombo.Location = new System.Drawing.Point(23, 231);
        this.profileCheckCombo.Name = "profileCheckCombo";
        this.profileCheckCombo.Size = new System.Drawing.Size(325, 21);
        this.profileCheckCombo.TabIndex = 134;
        this.profileCheckCombo.Tag = "cbk";
        // 
        // profileCalcButton
        // 
        this.profileCalcButton.BackColor = System.Drawing.Color.Gainsboro;
        this.profileCalcButton.ImageIndex = 5;
        this.profileCalcButton.ImageList = this.imageList;
        this.profileCalcButton.Location = new System.Drawing.Point(121, 96);
        this.profileCalcButton.Name = "profileCalcButton";
        this.profileCalcButton.RoundCorners = TpvControls.Corners.All;
        this.profileCalcButton.Size = new System.Drawing.Size(21, 21);
        this.profileCalcButton.TabIndex = 130;
        this.profileCalcButton.TabStop = false;
        this.profileCalcButton.Click += new System.EventHandler((object sender, System.EventArgs e) =>
        {
            tpv.frmVypocetPlochy f = new tpv.frmVypocetPlochy();
            new tpv.Localization(f, toolTip);
            System.Windows.Forms.DialogResult dialog_result = f.ShowDialog();
            if (dialog_result == DialogResult.OK) { profileWidthBox.Text = f.Vysledek.ToString(); }

        });
        // 
        // profileNoteBox
        // 
        this.profileNoteBox.BorderColor = System.Drawing.Color.Black;
        this.profileNoteBox.BorderStyle = BorderStyle.FixedSingle;
        this.profileNoteBox.EnableNegativeNumber = false;
        this.profileNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileNoteBox.Format = "";
        this.profileNoteBox.FormatForValue = "#";
        this.profileNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.profileNoteBox.Location = new System.Drawing.Point(148, 174);
        this.profileNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.profileNoteBox.MaxValue = 2147483647L;
        this.profileNoteBox.Multiline = true;
        this.profileNoteBox.Name = "profileNoteBox";
        this.profileNoteBox.Size = new System.Drawing.Size(200, 41);
        this.profileNoteBox.TabIndex = 5;
        this.profileNoteBox.UseAsNumericTextBox = false;
        this.profileNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.profileNoteBox.WaterMarkText = "";
        // 
        // profileNoteLabel
        // 
        this.profileNoteLabel.AutoSize = true;
        this.profileNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileNoteLabel.Location = new System.Drawing.Point(20, 176);
        this.profileNoteLabel.Name = "profileNoteLabel";
        this.profileNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.profileNoteLabel.TabIndex = 129;
        this.profileNoteLabel.Text = "Poznámka:";
        // 
        // profileLengthBox
        // 
        this.profileLengthBox.BorderColor = System.Drawing.Color.Black;
        this.profileLengthBox.BorderStyle = BorderStyle.FixedSingle;
        this.profileLengthBox.EnableNegativeNumber = false;
        this.profileLengthBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileLengthBox.Format = "";
        this.profileLengthBox.FormatForValue = "#";
        this.profileLengthBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.profileLengthBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Decimal;
        this.profileLengthBox.IsValueWithTol = false;
        this.profileLengthBox.Location = new System.Drawing.Point(148, 122);
        this.profileLengthBox.MaxDblValue = 1.7976931348623157E+308D;
        this.profileLengthBox.MaxValue = 2147483647L;
        this.profileLengthBox.Name = "profileLengthBox";
        this.profileLengthBox.Size = new System.Drawing.Size(200, 20);
        this.profileLengthBox.TabIndex = 3;
        this.profileLengthBox.TextAlign = HorizontalAlignment.Right;
        this.profileLengthBox.UseAsNumericTextBox = true;
        this.profileLengthBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.profileLengthBox.WaterMarkText = "";
        // 
        // profileWidthBox
        // 
        this.profileWidthBox.BorderColor = System.Drawing.Color.Black;
        this.profileWidthBox.BorderStyle = BorderStyle.FixedSingle;
        this.profileWidthBox.EnableNegativeNumber = false;
        this.profileWidthBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileWidthBox.Format = "";
        this.profileWidthBox.FormatForValue = "#";
        this.profileWidthBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.profileWidthBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Decimal;
        this.profileWidthBox.IsValueWithTol = false;
        this.profileWidthBox.Location = new System.Drawing.Point(148, 96);
        this.profileWidthBox.MaxDblValue = 1.7976931348623157E+308D;
        this.profileWidthBox.MaxValue = 2147483647L;
        this.profileWidthBox.Name = "profileWidthBox";
        this.profileWidthBox.Size = new System.Drawing.Size(200, 20);
        this.profileWidthBox.TabIndex = 2;
        this.profileWidthBox.TextAlign = HorizontalAlignment.Right;
        this.profileWidthBox.UseAsNumericTextBox = true;
        this.profileWidthBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.profileWidthBox.WaterMarkText = "";
        // 
        // profileLinkLabel
        // 
        this.profileLinkLabel.AutoSize = true;
        this.profileLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileLinkLabel.Location = new System.Drawing.Point(19, 261);
        this.profileLinkLabel.Name = "profileLinkLabel";
        this.profileLinkLabel.Size = new System.Drawing.Size(112, 13);
        this.profileLinkLabel.TabIndex = 127;
        this.profileLinkLabel.Text = "Vybraný přípravek:";
        this.profileLinkLabel.Visible = false;
        // 
        // profileTypeLabel
        // 
        this.profileTypeLabel.AutoSize = true;
        this.profileTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileTypeLabel.Location = new System.Drawing.Point(19, 72);
        this.profileTypeLabel.Name = "profileTypeLabel";
        this.profileTypeLabel.Size = new System.Drawing.Size(46, 13);
        this.profileTypeLabel.TabIndex = 127;
        this.profileTypeLabel.Text = "Stav mat:";
        // 
        // profileLengthLabel
        // 
        this.profileLengthLabel.AutoSize = true;
        this.profileLengthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileLengthLabel.Location = new System.Drawing.Point(19, 125);
        this.profileLengthLabel.Name = "profileLengthLabel";
        this.profileLengthLabel.Size = new System.Drawing.Size(103, 13);
        this.profileLengthLabel.TabIndex = 125;
        this.profileLengthLabel.Text = "Šířka malby[m]:";
        // 
        // profileLinkCombo
        // 
        this.profileLinkCombo.BorderColor = System.Drawing.Color.Black;
        this.profileLinkCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.profileLinkCombo.CrossDisabled = true;
        this.profileLinkCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileLinkCombo.FormattingEnabled = true;
        this.profileLinkCombo.Location = new System.Drawing.Point(148, 258);
        this.profileLinkCombo.Name = "profileLinkCombo";
        this.profileLinkCombo.Size = new System.Drawing.Size(200, 21);
        this.profileLinkCombo.TabIndex = 200;
        this.toolTip.SetToolTip(this.profileLinkCombo, "Pro pokrokový plánovací systém slouží ke zjištění závaznosti na určitý výrobní prostředek.");
        this.profileLinkCombo.Visible = false;
        // 
        // profileTypeCombo
        // 
        this.profileTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.profileTypeCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.profileTypeCombo.CrossDisabled = true;
        this.profileTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.profileTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileTypeCombo.FormattingEnabled = true;
        this.profileTypeCombo.Location = new System.Drawing.Point(148, 69);
        this.profileTypeCombo.Name = "profileTypeCombo";
        this.profileTypeCombo.Size = new System.Drawing.Size(200, 21);
        this.profileTypeCombo.TabIndex = 1;
        // 
        // profileWidthLabel
        // 
        this.profileWidthLabel.AutoSize = true;
        this.profileWidthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileWidthLabel.Location = new System.Drawing.Point(19, 99);
        this.profileWidthLabel.Name = "profileWidthLabel";
        this.profileWidthLabel.Size = new System.Drawing.Size(60, 13);
        this.profileWidthLabel.TabIndex = 125;
        this.profileWidthLabel.Text = "Délka dílu[m]:";
        // 
        // profileValueUpDown
        // 
        this.profileValueUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileValueUpDown.Location = new System.Drawing.Point(148, 148);
        this.profileValueUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.profileValueUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.profileValueUpDown.Name = "profileValueUpDown";
        this.profileValueUpDown.Size = new System.Drawing.Size(200, 20);
        this.profileValueUpDown.TabIndex = 4;
        this.profileValueUpDown.TextAlign = HorizontalAlignment.Right;
        this.profileValueUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // profileValueLabel
        // 
        this.profileValueLabel.AutoSize = true;
        this.profileValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileValueLabel.Location = new System.Drawing.Point(19, 150);
        this.profileValueLabel.Name = "profileValueLabel";
        this.profileValueLabel.Size = new System.Drawing.Size(67, 13);
        this.profileValueLabel.TabIndex = 126;
        this.profileValueLabel.Text = "Počet míst pro natírání:";
        // 
        // profileCountUpDown
        // 
        this.profileCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileCountUpDown.Location = new System.Drawing.Point(148, 43);
        this.profileCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.profileCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.profileCountUpDown.Name = "profileCountUpDown";
        this.profileCountUpDown.Size = new System.Drawing.Size(200, 20);
        this.profileCountUpDown.TabIndex = 0;
        this.profileCountUpDown.Tag = "num";
        this.profileCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.profileCountUpDown.ThousandsSeparator = true;
        this.profileCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // profileCountLabel
        // 
        this.profileCountLabel.AutoSize = true;
        this.profileCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.profileCountLabel.Location = new System.Drawing.Point(19, 45);
        this.profileCountLabel.Name = "profileCountLabel";
        this.profileCountLabel.Size = new System.Drawing.Size(35, 13);
        this.profileCountLabel.TabIndex = 126;
        this.profileCountLabel.Text = "Kapacita [formátů na ks]:";
        // 
        // materialPage
        // 
        this.materialPage.BackColor = System.Drawing.SystemColors.Control;
        this.materialPage.BorderStyle = BorderStyle.FixedSingle;
        this.materialPage.Controls.Add(this.materialCheckLabel);
        this.materialPage.Controls.Add(this.materialCheckCombo);
        this.materialPage.Controls.Add(this.materialCalcButton);
        this.materialPage.Controls.Add(this.materialAreaBox);
        this.materialPage.Controls.Add(this.materialAreaLabel);
        this.materialPage.Controls.Add(this.materialNoteBox);
        this.materialPage.Controls.Add(this.materialNoteLabel);
        this.materialPage.Controls.Add(this.materialTypeLabel);
        this.materialPage.Controls.Add(this.materialTypeCombo);
        this.materialPage.Controls.Add(this.materialCountUpDown);
        this.materialPage.Controls.Add(this.materialCountLabel);
        this.materialPage.Location = new System.Drawing.Point(219, 4);
        this.materialPage.Name = "materialPage";
        this.materialPage.Padding = new Padding(3);
        this.materialPage.Size = new System.Drawing.Size(369, 319);
        this.materialPage.TabIndex = 3;
        this.materialPage.Tag = "Očkování";
        this.materialPage.Text = "Očkování";
        // 
        // materialCheckLabel
        // 
        this.materialCheckLabel.AutoSize = true;
        this.materialCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialCheckLabel.Location = new System.Drawing.Point(20, 163);
        this.materialCheckLabel.Name = "materialCheckLabel";
        this.materialCheckLabel.Size = new System.Drawing.Size(137, 13);
        this.materialCheckLabel.TabIndex = 135;
        this.materialCheckLabel.Text = "Povolený příprava nebo peklo";
        // 
        // materialCheckCombo
        // 
        this.materialCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.materialCheckCombo.BorderStyle = ButtonBorderStyle.Solid;
        
        checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
        this.materialCheckCombo.CheckBoxProperties = checkBoxProperties5;
      
        this.materialCheckCombo.CrossDisabled = false;
        this.materialCheckCombo.DisplayMemberSingleItem = "";
        this.materialCheckCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialCheckCombo.FormattingEnabled = true;
        this.materialCheckCombo.Location = new System.Drawing.Point(23, 179);
        this.materialCheckCombo.Name = "materialCheckCombo";
        this.materialCheckCombo.Size = new System.Drawing.Size(325, 21);
        this.materialCheckCombo.TabIndex = 134;
        this.materialCheckCombo.Tag = "cbk";
        // 
        // materialCalcButton
        // 
        this.materialCalcButton.BackColor = System.Drawing.Color.Gainsboro;
        this.materialCalcButton.ImageIndex = 5;
        this.materialCalcButton.ImageList = this.imageList;
        this.materialCalcButton.Location = new System.Drawing.Point(121, 96);
        this.materialCalcButton.Name = "materialCalcButton";
        this.materialCalcButton.RoundCorners = TpvControls.Corners.All;
        this.materialCalcButton.Size = new System.Drawing.Size(21, 21);
        this.materialCalcButton.TabIndex = 133;
        this.materialCalcButton.TabStop = false;
        this.materialCalcButton.Click += new System.EventHandler(this.MaterialCalcButton_Click);
        // 
        // materialAreaBox
        // 
        this.materialAreaBox.BorderColor = System.Drawing.Color.Black;
        this.materialAreaBox.BorderStyle = BorderStyle.FixedSingle;
        this.materialAreaBox.EnableNegativeNumber = false;
        this.materialAreaBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialAreaBox.Format = "";
        this.materialAreaBox.FormatForValue = "#";
        this.materialAreaBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.materialAreaBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Decimal;
        this.materialAreaBox.IsValueWithTol = false;
        this.materialAreaBox.Location = new System.Drawing.Point(148, 96);
        this.materialAreaBox.MaxDblValue = 1.7976931348623157E+308D;
        this.materialAreaBox.MaxValue = 2147483647L;
        this.materialAreaBox.Name = "materialAreaBox";
        this.materialAreaBox.Size = new System.Drawing.Size(200, 20);
        this.materialAreaBox.TabIndex = 124;
        this.materialAreaBox.TextAlign = HorizontalAlignment.Right;
        this.materialAreaBox.UseAsNumericTextBox = true;
        this.materialAreaBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.materialAreaBox.WaterMarkText = "";
        // 
        // materialAreaLabel
        // 
        this.materialAreaLabel.AutoSize = true;
        this.materialAreaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialAreaLabel.Location = new System.Drawing.Point(19, 99);
        this.materialAreaLabel.Name = "materialAreaLabel";
        this.materialAreaLabel.Size = new System.Drawing.Size(60, 13);
        this.materialAreaLabel.TabIndex = 132;
        this.materialAreaLabel.Text = "Délka dílu[m]:";
        // 
        // materialNoteBox
        // 
        this.materialNoteBox.BorderColor = System.Drawing.Color.Black;
        this.materialNoteBox.BorderStyle = BorderStyle.FixedSingle;
        this.materialNoteBox.EnableNegativeNumber = false;
        this.materialNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialNoteBox.Format = "";
        this.materialNoteBox.FormatForValue = "#";
        this.materialNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.materialNoteBox.Location = new System.Drawing.Point(148, 122);
        this.materialNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.materialNoteBox.MaxValue = 2147483647L;
        this.materialNoteBox.Multiline = true;
        this.materialNoteBox.Name = "materialNoteBox";
        this.materialNoteBox.Size = new System.Drawing.Size(200, 41);
        this.materialNoteBox.TabIndex = 125;
        this.materialNoteBox.UseAsNumericTextBox = false;
        this.materialNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.materialNoteBox.WaterMarkText = "";
        // 
        // materialNoteLabel
        // 
        this.materialNoteLabel.AutoSize = true;
        this.materialNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialNoteLabel.Location = new System.Drawing.Point(20, 124);
        this.materialNoteLabel.Name = "materialNoteLabel";
        this.materialNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.materialNoteLabel.TabIndex = 129;
        this.materialNoteLabel.Text = "Poznámka:";
        // 
        // materialTypeLabel
        // 
        this.materialTypeLabel.AutoSize = true;
        this.materialTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialTypeLabel.Location = new System.Drawing.Point(19, 72);
        this.materialTypeLabel.Name = "materialTypeLabel";
        this.materialTypeLabel.Size = new System.Drawing.Size(54, 13);
        this.materialTypeLabel.TabIndex = 127;
        this.materialTypeLabel.Text = "Typ obkládky:";
        // 
        // materialTypeCombo
        // 
        this.materialTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.materialTypeCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.materialTypeCombo.CrossDisabled = true;
        this.materialTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.materialTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialTypeCombo.FormattingEnabled = true;
        this.materialTypeCombo.Location = new System.Drawing.Point(148, 69);
        this.materialTypeCombo.Name = "materialTypeCombo";
        this.materialTypeCombo.Size = new System.Drawing.Size(200, 21);
        this.materialTypeCombo.TabIndex = 123;
        this.materialTypeCombo.SelectedIndexChanged += new System.EventHandler(this.MaterialTypeCombo_SelectedIndexChanged);
        // 
        // materialCountUpDown
        // 
        this.materialCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialCountUpDown.Location = new System.Drawing.Point(148, 43);
        this.materialCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.materialCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.materialCountUpDown.Name = "materialCountUpDown";
        this.materialCountUpDown.Size = new System.Drawing.Size(200, 20);
        this.materialCountUpDown.TabIndex = 122;
        this.materialCountUpDown.Tag = "num";
        this.materialCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.materialCountUpDown.ThousandsSeparator = true;
        this.materialCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // materialCountLabel
        // 
        this.materialCountLabel.AutoSize = true;
        this.materialCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.materialCountLabel.Location = new System.Drawing.Point(19, 45);
        this.materialCountLabel.Name = "materialCountLabel";
        this.materialCountLabel.Size = new System.Drawing.Size(35, 13);
        this.materialCountLabel.TabIndex = 126;
        this.materialCountLabel.Text = "Kapacita [formátů na ks]:";
        // 
        // finishPage
        // 
        this.finishPage.BackColor = System.Drawing.SystemColors.Control;
        this.finishPage.BorderStyle = BorderStyle.FixedSingle;
        this.finishPage.Controls.Add(this.finishCheckLabel);
        this.finishPage.Controls.Add(this.finishCheckCombo);
        this.finishPage.Controls.Add(this.finishNoteBox);
        this.finishPage.Controls.Add(this.finishNoteLabel);
        this.finishPage.Controls.Add(this.finishTypeLabel);
        this.finishPage.Controls.Add(this.finishTypeCombo);
        this.finishPage.Controls.Add(this.finishCountUpDown);
        this.finishPage.Controls.Add(this.finishCountLabel);
        this.finishPage.Location = new System.Drawing.Point(219, 4);
        this.finishPage.Name = "finishPage";
        this.finishPage.Padding = new Padding(3);
        this.finishPage.Size = new System.Drawing.Size(369, 319);
        this.finishPage.TabIndex = 4;
        this.finishPage.Tag = "Lakování";
        this.finishPage.Text = "Lakování";
        // 
        // finishCheckLabel
        // 
        this.finishCheckLabel.AutoSize = true;
        this.finishCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.finishCheckLabel.Location = new System.Drawing.Point(20, 137);
        this.finishCheckLabel.Name = "finishCheckLabel";
        this.finishCheckLabel.Size = new System.Drawing.Size(137, 13);
        this.finishCheckLabel.TabIndex = 137;
        this.finishCheckLabel.Text = "Povolený příprava nebo peklo";
        // 
        // finishCheckCombo
        // 
        this.finishCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.finishCheckCombo.BorderStyle = ButtonBorderStyle.Solid;
        
        checkBoxProperties6.ForeColor = System.Drawing.SystemColors.ControlText;
        this.finishCheckCombo.CheckBoxProperties = checkBoxProperties6;
    
        this.finishCheckCombo.CrossDisabled = false;
        this.finishCheckCombo.DisplayMemberSingleItem = "";
        this.finishCheckCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.finishCheckCombo.FormattingEnabled = true;
        this.finishCheckCombo.Location = new System.Drawing.Point(23, 153);
        this.finishCheckCombo.Name = "finishCheckCombo";
        this.finishCheckCombo.Size = new System.Drawing.Size(325, 21);
        this.finishCheckCombo.TabIndex = 136;
        this.finishCheckCombo.Tag = "cbk";
        // 
        // finishNoteBox
        // 
        this.finishNoteBox.BorderColor = System.Drawing.Color.Black;
        this.finishNoteBox.BorderStyle = BorderStyle.FixedSingle;
        this.finishNoteBox.EnableNegativeNumber = false;
        this.finishNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.finishNoteBox.Format = "";
        this.finishNoteBox.FormatForValue = "#";
        this.finishNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.finishNoteBox.Location = new System.Drawing.Point(148, 96);
        this.finishNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.finishNoteBox.MaxValue = 2147483647L;
        this.finishNoteBox.Multiline = true;
        this.finishNoteBox.Name = "finishNoteBox";
        this.finishNoteBox.Size = new System.Drawing.Size(200, 41);
        this.finishNoteBox.TabIndex = 2;
        this.finishNoteBox.UseAsNumericTextBox = false;
        this.finishNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.finishNoteBox.WaterMarkText = "";
        // 
        // finishNoteLabel
        // 
        this.finishNoteLabel.AutoSize = true;
        this.finishNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.finishNoteLabel.Location = new System.Drawing.Point(20, 98);
        this.finishNoteLabel.Name = "finishNoteLabel";
        this.finishNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.finishNoteLabel.TabIndex = 135;
        this.finishNoteLabel.Text = "Poznámka:";
        // 
        // finishTypeLabel
        // 
        this.finishTypeLabel.AutoSize = true;
        this.finishTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.finishTypeLabel.Location = new System.Drawing.Point(19, 72);
        this.finishTypeLabel.Name = "finishTypeLabel";
        this.finishTypeLabel.Size = new System.Drawing.Size(48, 13);
        this.finishTypeLabel.TabIndex = 134;
        this.finishTypeLabel.Text = "Odstín 1:";
        // 
        // finishTypeCombo
        // 
        this.finishTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.finishTypeCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.finishTypeCombo.CrossDisabled = true;
        this.finishTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.finishTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.finishTypeCombo.FormattingEnabled = true;
        this.finishTypeCombo.Location = new System.Drawing.Point(148, 69);
        this.finishTypeCombo.Name = "finishTypeCombo";
        this.finishTypeCombo.Size = new System.Drawing.Size(200, 21);
        this.finishTypeCombo.TabIndex = 1;
        // 
        // finishCountUpDown
        // 
        this.finishCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.finishCountUpDown.Location = new System.Drawing.Point(148, 43);
        this.finishCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.finishCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.finishCountUpDown.Name = "finishCountUpDown";
        this.finishCountUpDown.Size = new System.Drawing.Size(200, 20);
        this.finishCountUpDown.TabIndex = 0;
        this.finishCountUpDown.Tag = "num";
        this.finishCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.finishCountUpDown.ThousandsSeparator = true;
        this.finishCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // finishCountLabel
        // 
        this.finishCountLabel.AutoSize = true;
        this.finishCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.finishCountLabel.Location = new System.Drawing.Point(19, 45);
        this.finishCountLabel.Name = "finishCountLabel";
        this.finishCountLabel.Size = new System.Drawing.Size(35, 13);
        this.finishCountLabel.TabIndex = 133;
        this.finishCountLabel.Text = "Kapacita [formátů na ks]:";
        // 
        // notesPage
        // 
        this.notesPage.BackColor = System.Drawing.SystemColors.Control;
        this.notesPage.BorderStyle = BorderStyle.FixedSingle;
        this.notesPage.Controls.Add(this.notesCheckLabel);
        this.notesPage.Controls.Add(this.notesCheckCombo);
        this.notesPage.Controls.Add(this.notesBox);
        this.notesPage.Controls.Add(this.notesLabel);
        this.notesPage.Controls.Add(this.notesCountUpDown);
        this.notesPage.Controls.Add(this.notesCountLabel);
        this.notesPage.Location = new System.Drawing.Point(219, 4);
        this.notesPage.Name = "notesPage";
        this.notesPage.Padding = new Padding(3);
        this.notesPage.Size = new System.Drawing.Size(369, 319);
        this.notesPage.TabIndex = 5;
        this.notesPage.Tag = "Železná záloha";
        this.notesPage.Text = "Žel. záloha";
        // 
        // notesCheckLabel
        // 
        this.notesCheckLabel.AutoSize = true;
        this.notesCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.notesCheckLabel.Location = new System.Drawing.Point(20, 110);
        this.notesCheckLabel.Name = "notesCheckLabel";
        this.notesCheckLabel.Size = new System.Drawing.Size(137, 13);
        this.notesCheckLabel.TabIndex = 137;
        this.notesCheckLabel.Text = "Povolený příprava nebo peklo";
        // 
        // notesCheckCombo
        // 
        this.notesCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.notesCheckCombo.BorderStyle = ButtonBorderStyle.Solid;
        
        checkBoxProperties7.ForeColor = System.Drawing.SystemColors.ControlText;
        this.notesCheckCombo.CheckBoxProperties = checkBoxProperties7;
     
        this.notesCheckCombo.CrossDisabled = false;
        this.notesCheckCombo.DisplayMemberSingleItem = "";
        this.notesCheckCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.notesCheckCombo.FormattingEnabled = true;
        this.notesCheckCombo.Location = new System.Drawing.Point(23, 126);
        this.notesCheckCombo.Name = "notesCheckCombo";
        this.notesCheckCombo.Size = new System.Drawing.Size(325, 21);
        this.notesCheckCombo.TabIndex = 136;
        this.notesCheckCombo.Tag = "cbk";
        // 
        // notesBox
        // 
        this.notesBox.BorderColor = System.Drawing.Color.Black;
        this.notesBox.BorderStyle = BorderStyle.FixedSingle;
        this.notesBox.EnableNegativeNumber = false;
        this.notesBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.notesBox.Format = "";
        this.notesBox.FormatForValue = "#";
        this.notesBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.notesBox.Location = new System.Drawing.Point(148, 69);
        this.notesBox.MaxDblValue = 1.7976931348623157E+308D;
        this.notesBox.MaxValue = 2147483647L;
        this.notesBox.Multiline = true;
        this.notesBox.Name = "notesBox";
        this.notesBox.Size = new System.Drawing.Size(200, 41);
        this.notesBox.TabIndex = 132;
        this.notesBox.UseAsNumericTextBox = false;
        this.notesBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesBox.WaterMarkText = "";
        // 
        // notesLabel
        // 
        this.notesLabel.AutoSize = true;
        this.notesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.notesLabel.Location = new System.Drawing.Point(20, 71);
        this.notesLabel.Name = "notesLabel";
        this.notesLabel.Size = new System.Drawing.Size(57, 13);
        this.notesLabel.TabIndex = 135;
        this.notesLabel.Text = "Poznámka:";
        // 
        // notesCountUpDown
        // 
        this.notesCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.notesCountUpDown.Location = new System.Drawing.Point(148, 43);
        this.notesCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.notesCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.notesCountUpDown.Name = "notesCountUpDown";
        this.notesCountUpDown.Size = new System.Drawing.Size(200, 20);
        this.notesCountUpDown.TabIndex = 131;
        this.notesCountUpDown.Tag = "num";
        this.notesCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.notesCountUpDown.ThousandsSeparator = true;
        this.notesCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // notesCountLabel
        // 
        this.notesCountLabel.AutoSize = true;
        this.notesCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.notesCountLabel.Location = new System.Drawing.Point(19, 45);
        this.notesCountLabel.Name = "notesCountLabel";
        this.notesCountLabel.Size = new System.Drawing.Size(35, 13);
        this.notesCountLabel.TabIndex = 133;
        this.notesCountLabel.Text = "Kapacita [formátů na ks]:";
        // 
        // coatingPage
        // 
        this.coatingPage.BackColor = System.Drawing.SystemColors.Control;
        this.coatingPage.BorderStyle = BorderStyle.FixedSingle;
        this.coatingPage.Controls.Add(this.coatingCheckLabel);
        this.coatingPage.Controls.Add(this.coatingCheckCombo);
        this.coatingPage.Controls.Add(this.coatingCalcButton);
        this.coatingPage.Controls.Add(this.coatingNoteBox);
        this.coatingPage.Controls.Add(this.coatingNoteLabel);
        this.coatingPage.Controls.Add(this.coatingAreaBox);
        this.coatingPage.Controls.Add(this.coatingTypeLabel);
        this.coatingPage.Controls.Add(this.coatingTypeCombo);
        this.coatingPage.Controls.Add(this.coatingAreaLabel);
        this.coatingPage.Controls.Add(this.coatingCountUpDown);
        this.coatingPage.Controls.Add(this.coatingCountLabel);
        this.coatingPage.Location = new System.Drawing.Point(219, 4);
        this.coatingPage.Name = "coatingPage";
        this.coatingPage.Padding = new Padding(3);
        this.coatingPage.Size = new System.Drawing.Size(369, 319);
        this.coatingPage.TabIndex = 6;
        this.coatingPage.Tag = "Peklení";
        this.coatingPage.Text = "Příprava";
        // 
        // coatingCheckLabel
        // 
        this.coatingCheckLabel.AutoSize = true;
        this.coatingCheckLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingCheckLabel.Location = new System.Drawing.Point(20, 164);
        this.coatingCheckLabel.Name = "coatingCheckLabel";
        this.coatingCheckLabel.Size = new System.Drawing.Size(137, 13);
        this.coatingCheckLabel.TabIndex = 135;
        this.coatingCheckLabel.Text = "Povolený příprava nebo peklo";
        // 
        // coatingCheckCombo
        // 
        this.coatingCheckCombo.BorderColor = System.Drawing.Color.Black;
        this.coatingCheckCombo.BorderStyle = ButtonBorderStyle.Solid;
        
        checkBoxProperties8.ForeColor = System.Drawing.SystemColors.ControlText;
        this.coatingCheckCombo.CheckBoxProperties = checkBoxProperties8;
  
        this.coatingCheckCombo.CrossDisabled = false;
        this.coatingCheckCombo.DisplayMemberSingleItem = "";
        this.coatingCheckCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingCheckCombo.FormattingEnabled = true;
        this.coatingCheckCombo.Location = new System.Drawing.Point(23, 180);
        this.coatingCheckCombo.Name = "coatingCheckCombo";
        this.coatingCheckCombo.Size = new System.Drawing.Size(325, 21);
        this.coatingCheckCombo.TabIndex = 134;
        this.coatingCheckCombo.Tag = "cbk";
        // 
        // coatingCalcButton
        // 
        this.coatingCalcButton.BackColor = System.Drawing.Color.Gainsboro;
        this.coatingCalcButton.ImageIndex = 5;
        this.coatingCalcButton.ImageList = this.imageList;
        this.coatingCalcButton.Location = new System.Drawing.Point(121, 96);
        this.coatingCalcButton.Name = "coatingCalcButton";
        this.coatingCalcButton.RoundCorners = TpvControls.Corners.All;
        this.coatingCalcButton.Size = new System.Drawing.Size(21, 21);
        this.coatingCalcButton.TabIndex = 133;
        this.coatingCalcButton.TabStop = false;
        this.coatingCalcButton.Click += new System.EventHandler(this.CoatingCalcButton_Click);
        // 
        // coatingNoteBox
        // 
        this.coatingNoteBox.BorderColor = System.Drawing.Color.Black;
        this.coatingNoteBox.BorderStyle = BorderStyle.FixedSingle;
        this.coatingNoteBox.EnableNegativeNumber = false;
        this.coatingNoteBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingNoteBox.Format = "";
        this.coatingNoteBox.FormatForValue = "#";
        this.coatingNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.coatingNoteBox.Location = new System.Drawing.Point(148, 123);
        this.coatingNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.coatingNoteBox.MaxValue = 2147483647L;
        this.coatingNoteBox.Multiline = true;
        this.coatingNoteBox.Name = "coatingNoteBox";
        this.coatingNoteBox.Size = new System.Drawing.Size(200, 41);
        this.coatingNoteBox.TabIndex = 3;
        this.coatingNoteBox.UseAsNumericTextBox = false;
        this.coatingNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.coatingNoteBox.WaterMarkText = "";
        // 
        // coatingNoteLabel
        // 
        this.coatingNoteLabel.AutoSize = true;
        this.coatingNoteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingNoteLabel.Location = new System.Drawing.Point(20, 125);
        this.coatingNoteLabel.Name = "coatingNoteLabel";
        this.coatingNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.coatingNoteLabel.TabIndex = 129;
        this.coatingNoteLabel.Text = "Poznámka:";
        // 
        // coatingAreaBox
        // 
        this.coatingAreaBox.BorderColor = System.Drawing.Color.Black;
        this.coatingAreaBox.BorderStyle = BorderStyle.FixedSingle;
        this.coatingAreaBox.EnableNegativeNumber = false;
        this.coatingAreaBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingAreaBox.Format = "";
        this.coatingAreaBox.FormatForValue = "#";
        this.coatingAreaBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.coatingAreaBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Decimal;
        this.coatingAreaBox.IsValueWithTol = false;
        this.coatingAreaBox.Location = new System.Drawing.Point(148, 96);
        this.coatingAreaBox.MaxDblValue = 1.7976931348623157E+308D;
        this.coatingAreaBox.MaxValue = 2147483647L;
        this.coatingAreaBox.Name = "coatingAreaBox";
        this.coatingAreaBox.Size = new System.Drawing.Size(200, 20);
        this.coatingAreaBox.TabIndex = 2;
        this.coatingAreaBox.TextAlign = HorizontalAlignment.Right;
        this.coatingAreaBox.UseAsNumericTextBox = true;
        this.coatingAreaBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.coatingAreaBox.WaterMarkText = "";
        // 
        // coatingTypeLabel
        // 
        this.coatingTypeLabel.AutoSize = true;
        this.coatingTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingTypeLabel.Location = new System.Drawing.Point(19, 72);
        this.coatingTypeLabel.Name = "coatingTypeLabel";
        this.coatingTypeLabel.Size = new System.Drawing.Size(46, 13);
        this.coatingTypeLabel.TabIndex = 127;
        this.coatingTypeLabel.Text = "Peklení:";
        // 
        // coatingTypeCombo
        // 
        this.coatingTypeCombo.BorderColor = System.Drawing.Color.Black;
        this.coatingTypeCombo.BorderStyle = ButtonBorderStyle.Solid;
        this.coatingTypeCombo.CrossDisabled = true;
        this.coatingTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.coatingTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingTypeCombo.FormattingEnabled = true;
        this.coatingTypeCombo.Location = new System.Drawing.Point(148, 69);
        this.coatingTypeCombo.Name = "coatingTypeCombo";
        this.coatingTypeCombo.Size = new System.Drawing.Size(200, 21);
        this.coatingTypeCombo.TabIndex = 1;
        // 
        // coatingAreaLabel
        // 
        this.coatingAreaLabel.AutoSize = true;
        this.coatingAreaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingAreaLabel.Location = new System.Drawing.Point(19, 99);
        this.coatingAreaLabel.Name = "coatingAreaLabel";
        this.coatingAreaLabel.Size = new System.Drawing.Size(60, 13);
        this.coatingAreaLabel.TabIndex = 125;
        this.coatingAreaLabel.Text = "Délka dílu[m]:";
        // 
        // coatingCountUpDown
        // 
        this.coatingCountUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingCountUpDown.Location = new System.Drawing.Point(148, 43);
        this.coatingCountUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.coatingCountUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.coatingCountUpDown.Name = "coatingCountUpDown";
        this.coatingCountUpDown.Size = new System.Drawing.Size(200, 20);
        this.coatingCountUpDown.TabIndex = 0;
        this.coatingCountUpDown.Tag = "num";
        this.coatingCountUpDown.TextAlign = HorizontalAlignment.Right;
        this.coatingCountUpDown.ThousandsSeparator = true;
        this.coatingCountUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // coatingCountLabel
        // 
        this.coatingCountLabel.AutoSize = true;
        this.coatingCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.coatingCountLabel.Location = new System.Drawing.Point(19, 45);
        this.coatingCountLabel.Name = "coatingCountLabel";
        this.coatingCountLabel.Size = new System.Drawing.Size(35, 13);
        this.coatingCountLabel.TabIndex = 126;
        this.coatingCountLabel.Text = "Kapacita [formátů na ks]:";
        // 
        // quantityPage
        // 
        this.quantityPage.BackColor = System.Drawing.SystemColors.Control;
        this.quantityPage.BorderStyle = BorderStyle.FixedSingle;
        this.quantityPage.Controls.Add(this.thicknessTextBox);
        this.quantityPage.Controls.Add(this.lengthTextBox);
        this.quantityPage.Controls.Add(this.areaTextBox);
        this.quantityPage.Controls.Add(this.weightTextBox);
        this.quantityPage.Controls.Add(this.thicknessLabel);
        this.quantityPage.Controls.Add(this.lengthLabel);
        this.quantityPage.Controls.Add(this.quantityUpDown);
        this.quantityPage.Controls.Add(this.areaLabel);
        this.quantityPage.Controls.Add(this.weightLabel);
        this.quantityPage.Controls.Add(this.quantityLabel);
        this.quantityPage.Location = new System.Drawing.Point(219, 4);
        this.quantityPage.Name = "quantityPage";
        this.quantityPage.Padding = new Padding(3);
        this.quantityPage.Size = new System.Drawing.Size(369, 319);
        this.quantityPage.TabIndex = 7;
        this.quantityPage.Tag = "60A";
        this.quantityPage.Text = "od 60A";
        // 
        // thicknessTextBox
        // 
        this.thicknessTextBox.BorderColor = System.Drawing.Color.Black;
        this.thicknessTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.thicknessTextBox.EnableNegativeNumber = false;
        this.thicknessTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.thicknessTextBox.Format = "";
        this.thicknessTextBox.FormatForValue = "#";
        this.thicknessTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.thicknessTextBox.Location = new System.Drawing.Point(148, 170);
        this.thicknessTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.thicknessTextBox.MaxValue = 2147483647L;
        this.thicknessTextBox.Multiline = true;
        this.thicknessTextBox.Name = "thicknessTextBox";
        this.thicknessTextBox.Size = new System.Drawing.Size(200, 41);
        this.thicknessTextBox.TabIndex = 97;
        this.thicknessTextBox.UseAsNumericTextBox = false;
        this.thicknessTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.thicknessTextBox.WaterMarkText = "";
        // 
        // lengthTextBox
        // 
        this.lengthTextBox.BorderColor = System.Drawing.Color.Black;
        this.lengthTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.lengthTextBox.EnableNegativeNumber = true;
        this.lengthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lengthTextBox.Format = "";
        this.lengthTextBox.FormatForValue = "#";
        this.lengthTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.lengthTextBox.Location = new System.Drawing.Point(148, 144);
        this.lengthTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.lengthTextBox.MaxValue = 2147483647L;
        this.lengthTextBox.Name = "lengthTextBox";
        this.lengthTextBox.Size = new System.Drawing.Size(200, 20);
        this.lengthTextBox.TabIndex = 96;
        this.lengthTextBox.TextAlign = HorizontalAlignment.Right;
        this.lengthTextBox.UseAsNumericTextBox = true;
        this.lengthTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.lengthTextBox.WaterMarkText = "";
        // 
        // areaTextBox
        // 
        this.areaTextBox.BorderColor = System.Drawing.Color.Black;
        this.areaTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.areaTextBox.EnableNegativeNumber = true;
        this.areaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.areaTextBox.Format = "";
        this.areaTextBox.FormatForValue = "#";
        this.areaTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.areaTextBox.Location = new System.Drawing.Point(148, 118);
        this.areaTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.areaTextBox.MaxValue = 2147483647L;
        this.areaTextBox.Name = "areaTextBox";
        this.areaTextBox.Size = new System.Drawing.Size(200, 20);
        this.areaTextBox.TabIndex = 95;
        this.areaTextBox.TextAlign = HorizontalAlignment.Right;
        this.areaTextBox.UseAsNumericTextBox = true;
        this.areaTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.areaTextBox.WaterMarkText = "";
        // 
        // weightTextBox
        // 
        this.weightTextBox.BorderColor = System.Drawing.Color.Black;
        this.weightTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.weightTextBox.EnableNegativeNumber = false;
        this.weightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.weightTextBox.Format = "";
        this.weightTextBox.FormatForValue = "#";
        this.weightTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.weightTextBox.Location = new System.Drawing.Point(148, 71);
        this.weightTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.weightTextBox.MaxValue = 2147483647L;
        this.weightTextBox.Multiline = true;
        this.weightTextBox.Name = "weightTextBox";
        this.weightTextBox.Size = new System.Drawing.Size(200, 41);
        this.weightTextBox.TabIndex = 94;
        this.weightTextBox.UseAsNumericTextBox = false;
        this.weightTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.weightTextBox.WaterMarkText = "";
        // 
        // thicknessLabel
        // 
        this.thicknessLabel.AutoSize = true;
        this.thicknessLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.thicknessLabel.Location = new System.Drawing.Point(19, 172);
        this.thicknessLabel.Name = "thicknessLabel";
        this.thicknessLabel.Size = new System.Drawing.Size(57, 13);
        this.thicknessLabel.TabIndex = 100;
        this.thicknessLabel.Text = "Poznámka:";
        // 
        // lengthLabel
        // 
        this.lengthLabel.AutoSize = true;
        this.lengthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lengthLabel.Location = new System.Drawing.Point(19, 146);
        this.lengthLabel.Name = "lengthLabel";
        this.lengthLabel.Size = new System.Drawing.Size(78, 13);
        this.lengthLabel.TabIndex = 101;
        this.lengthLabel.Text = "Délka:";
        // 
        // quantityUpDown
        // 
        this.quantityUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.quantityUpDown.Location = new System.Drawing.Point(148, 43);
        this.quantityUpDown.Maximum = new decimal(new int[] { 9999999, 0, 0, 0});
        this.quantityUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
        this.quantityUpDown.Name = "quantityUpDown";
        this.quantityUpDown.Size = new System.Drawing.Size(200, 20);
        this.quantityUpDown.TabIndex = 93;
        this.quantityUpDown.Tag = "num";
        this.quantityUpDown.TextAlign = HorizontalAlignment.Right;
        this.quantityUpDown.ThousandsSeparator = true;
        this.quantityUpDown.Value = new decimal(new int[] { 1, 0, 0, 0});
        // 
        // areaLabel
        // 
        this.areaLabel.AutoSize = true;
        this.areaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.areaLabel.Location = new System.Drawing.Point(19, 120);
        this.areaLabel.Name = "areaLabel";
        this.areaLabel.Size = new System.Drawing.Size(107, 13);
        this.areaLabel.TabIndex = 102;
        this.areaLabel.Text = "Šířka[m]:";
        // 
        // weightLabel
        // 
        this.weightLabel.AutoSize = true;
        this.weightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.weightLabel.Location = new System.Drawing.Point(19, 73);
        this.weightLabel.Name = "weightLabel";
        this.weightLabel.Size = new System.Drawing.Size(70, 13);
        this.weightLabel.TabIndex = 98;
        this.weightLabel.Text = "Povrch / Ex skupina:";
        // 
        // quantityLabel
        // 
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.quantityLabel.Location = new System.Drawing.Point(19, 45);
        this.quantityLabel.Name = "quantityLabel";
        this.quantityLabel.Size = new System.Drawing.Size(68, 13);
        this.quantityLabel.TabIndex = 99;
        this.quantityLabel.Text = "Kapacita [kg/PCE]:";
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // forceOkCheck
        // 
        this.forceOkCheck.AutoSize = true;
        this.forceOkCheck.Location = new System.Drawing.Point(613, 146);
        this.forceOkCheck.Name = "forceOkCheck";
        this.forceOkCheck.Size = new System.Drawing.Size(51, 17);
        this.forceOkCheck.TabIndex = 56;
        this.forceOkCheck.Text = "Uložit a přidat";
        this.forceOkCheck.UseVisualStyleBackColor = true;
        this.forceOkCheck.Visible = false;
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.closeButton.BackColor = System.Drawing.Color.Gainsboro;
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.closeButton.ImageIndex = 1;
        this.closeButton.ImageList = this.imageList;
        this.closeButton.Location = new System.Drawing.Point(613, 365);
        this.closeButton.Name = "closeButton";
        this.closeButton.RoundCorners = TpvControls.Corners.All;
        this.closeButton.Size = new System.Drawing.Size(101, 23);
        this.closeButton.TabIndex = 55;
        this.closeButton.Text = "Zavření bez ulož.";
        this.closeButton.Click += new System.EventHandler((object sender, System.EventArgs e) => { this.Close(); });
        // 
        // saveAndAddButton
        // 
        this.saveAndAddButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.saveAndAddButton.BackColor = System.Drawing.Color.Gainsboro;
        this.saveAndAddButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.saveAndAddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.saveAndAddButton.ImageIndex = 0;
        this.saveAndAddButton.Location = new System.Drawing.Point(613, 94);
        this.saveAndAddButton.Name = "saveAndAddButton";
        this.saveAndAddButton.RoundCorners = TpvControls.Corners.All;
        this.saveAndAddButton.Size = new System.Drawing.Size(101, 23);
        this.saveAndAddButton.TabIndex = 54;
        this.saveAndAddButton.Text = "Uložení a přidání";
        this.saveAndAddButton.Click += new System.EventHandler(this.SaveAndAddButton_Click);
        // 
        // saveButton
        // 
        this.saveButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.saveButton.BackColor = System.Drawing.Color.Gainsboro;
        this.saveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.saveButton.ImageIndex = 0;
        this.saveButton.ImageList = this.imageList;
        this.saveButton.Location = new System.Drawing.Point(613, 65);
        this.saveButton.Name = "saveButton";
        this.saveButton.RoundCorners = TpvControls.Corners.All;
        this.saveButton.Size = new System.Drawing.Size(101, 23);
        this.saveButton.TabIndex = 53;
        this.saveButton.Text = "Uložit";
        this.saveButton.Click += new System.EventHandler(this.SaveButton_Click);
        // 
        // pageTitleLabel
        // 
        this.pageTitleLabel.Barva1 = System.Drawing.Color.Black;
        this.pageTitleLabel.Barva2 = System.Drawing.Color.Black;
        this.pageTitleLabel.BarvaPera = System.Drawing.Color.Black;
        this.pageTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.pageTitleLabel.ForeColor = System.Drawing.Color.White;
        this.pageTitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.pageTitleLabel.Location = new System.Drawing.Point(232, 63);
        this.pageTitleLabel.Name = "pageTitleLabel";
        this.pageTitleLabel.Size = new System.Drawing.Size(368, 29);
        this.pageTitleLabel.TabIndex = 58;
        this.pageTitleLabel.Text = "Oče";
        this.pageTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // toolTip
        // 
        this.toolTip.IsBalloon = true;
        // 
        // fr_PreskladBunka_AddEdit
        // 
        this.AcceptButton = this.saveButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(723, 394);
        this.Controls.Add(this.pageTitleLabel);
        this.Controls.Add(this.forceOkCheck);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.saveAndAddButton);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.detailTabs);
        this.Name = "fr_PreskladBunka_AddEdit";
        this.Text = "Nastavení položky bunky";
        this.Load += new System.EventHandler(ItemEditForm7_Load);
        this.Controls.SetChildIndex(this.detailTabs, 0);
        this.Controls.SetChildIndex(this.saveButton, 0);
        this.Controls.SetChildIndex(this.saveAndAddButton, 0);
        this.Controls.SetChildIndex(this.closeButton, 0);
        this.Controls.SetChildIndex(this.forceOkCheck, 0);
        this.Controls.SetChildIndex(this.pageTitleLabel, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        this.detailTabs.ResumeLayout(false);
        this.mainPage.ResumeLayout(false);
        this.mainPage.PerformLayout();
        this.mainCountUpDown.EndInit();
        this.dimensionPage.ResumeLayout(false);
        this.dimensionPage.PerformLayout();
        this.dimensionCountUpDown.EndInit();
        this.areaPage.ResumeLayout(false);
        this.areaPage.PerformLayout();
        this.areaCountUpDown.EndInit();
        this.surfacePage.ResumeLayout(false);
        this.surfacePage.PerformLayout();
        this.surfaceCountUpDown.EndInit();
        this.profilePage.ResumeLayout(false);
        this.profilePage.PerformLayout();
        this.profileValueUpDown.EndInit();
        this.profileCountUpDown.EndInit();
        this.materialPage.ResumeLayout(false);
        this.materialPage.PerformLayout();
        this.materialCountUpDown.EndInit();
        this.finishPage.ResumeLayout(false);
        this.finishPage.PerformLayout();
        this.finishCountUpDown.EndInit();
        this.notesPage.ResumeLayout(false);
        this.notesPage.PerformLayout();
        this.notesCountUpDown.EndInit();
        this.coatingPage.ResumeLayout(false);
        this.coatingPage.PerformLayout();
        this.coatingCountUpDown.EndInit();
        this.quantityPage.ResumeLayout(false);
        this.quantityPage.PerformLayout();
        this.quantityUpDown.EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();            
    }
}
