using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class EntryDialog : Form
{
    private IContainer components;
    private ImageList imageList;
    private ToolTip toolTip;
    private MyButton closeButton;
    private MyButton okButton;
    private MylblGradient headerLabel;
    private MylblSubscript secondarySubscriptLabel;
    private MylblSubscript limitSubscriptLabel;
    private Label identifierLabel;
    public MyComboBox categoryCombo;
    public MyNumericUpDown quantityUpDown;
    public MyTextBox notesBox;
    public MyTextBox lowerLimitBox;
    private Label referenceLabel;
    public MyTextBox summaryBox;
    private Label notesLabel;
    private Label totalLabel;
    public MyTextBox referenceBox;
    public MyTextBox readOnlyTotalBox;
    public MyTextBox secondaryAmountBox;
    private Label categoryLabel;
    private Label quantityLabel;
    public MyTextBox identifierBox;
    private Label summaryLabel;
    private Label titleLabel;
    public MyTextBox titleBox;
    private MyButton clearButton;

    /// <summary>
    /// Vytvori novou instanci formulare EntryDialog.
    /// </summary>
    public EntryDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Metoda slouzi jako obsluha udalosti Kliknuti na tlacitko ok. Pokud je vyplnen nazev, popis nebo typ zapari, tak se formular vypne a vrati se OK.
    /// </summary>
    /// <param name="sender">Odesilatel udalosti</param>
    /// <param name="e">Data udalosti</param>
    private void OnOkClick(Object sender, EventArgs e)
    {
        if (this.titleBox.Text.Trim().Length + this.summaryBox.Text.Trim().Length + this.notesBox.Text.Trim().Length == 0)
        {
            MessageBox.Show("Není vyplněn nový název, typ zapaření ani popis všech specifikací", "Hromadná oprava specifikace subproduktu", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Metoda slouzi jako obsluha udalosti Kliknuti na tlacitko zavrit. Formular se vypne a vrati se CANCEL.
    /// </summary>
    /// <param name="sender">Odesilatel udalosti</param>
    /// <param name="e">Data udalosti</param>
    private void OnCloseClick(Object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Metoda slouzi jako obsluha udalosti Kliknuti na tlacitko Vycistit. Pole nazvu, popisu a typu zapareni nastavi na prazdny retezec.
    /// </summary>
    /// <param name="sender">Odesilatel udalosti</param>
    /// <param name="e">Data udalosti</param>
    private void OnClearClick(Object sender, EventArgs e)
    {
        this.titleBox.Text = string.Empty;
        this.summaryBox.Text = string.Empty;
        this.notesBox.Text = string.Empty;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryDialog));
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.closeButton = new TpvControls.MyButton();
        this.okButton = new TpvControls.MyButton();
        this.headerLabel = new TpvControls.MylblGradient();
        this.secondarySubscriptLabel = new TpvControls.MylblSubscript();
        this.limitSubscriptLabel = new TpvControls.MylblSubscript();
        this.identifierLabel = new System.Windows.Forms.Label();
        this.categoryCombo = new TpvControls.MyComboBox();
        this.quantityUpDown = new TpvControls.MyNumericUpDown();
        this.notesBox = new TpvControls.MyTextBox();
        this.lowerLimitBox = new TpvControls.MyTextBox();
        this.referenceLabel = new System.Windows.Forms.Label();
        this.summaryBox = new TpvControls.MyTextBox();
        this.notesLabel = new System.Windows.Forms.Label();
        this.totalLabel = new System.Windows.Forms.Label();
        this.referenceBox = new TpvControls.MyTextBox();
        this.readOnlyTotalBox = new TpvControls.MyTextBox();
        this.secondaryAmountBox = new TpvControls.MyTextBox();
        this.categoryLabel = new System.Windows.Forms.Label();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.identifierBox = new TpvControls.MyTextBox();
        this.summaryLabel = new System.Windows.Forms.Label();
        this.titleLabel = new System.Windows.Forms.Label();
        this.titleBox = new TpvControls.MyTextBox();
        this.clearButton = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // imageList
        // 
        this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList.Images.SetKeyName(0, "icon-arrow-down.png");
        this.imageList.Images.SetKeyName(1, "disk_blue.png");
        this.imageList.Images.SetKeyName(2, "cross.png");
        this.imageList.Images.SetKeyName(3, "arrow_redo.png");
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.BackColor = System.Drawing.Color.Gainsboro;
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.closeButton.ImageIndex = 2;
        this.closeButton.ImageList = this.imageList;
        this.closeButton.Location = new System.Drawing.Point(379, 152);
        this.closeButton.Name = "fzi";
        this.closeButton.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
        | TpvControls.Corners.BottomLeft)
        | TpvControls.Corners.BottomRight))));
        this.closeButton.Size = new System.Drawing.Size(101, 23);
        this.closeButton.TabIndex = 4;
        this.closeButton.Text = "Zavřít";
        this.closeButton.Click += new System.EventHandler(OnCloseClick);
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.BackColor = System.Drawing.Color.Gainsboro;
        this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.okButton.ImageIndex = 0;
        this.okButton.ImageList = this.imageList;
        this.okButton.Location = new System.Drawing.Point(264, 152);
        this.okButton.Name = "fzj";
        this.okButton.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
        | TpvControls.Corners.BottomLeft)
        | TpvControls.Corners.BottomRight))));
        this.okButton.Size = new System.Drawing.Size(109, 23);
        this.okButton.TabIndex = 3;
        this.okButton.Text = "OK";
        this.okButton.Click += new System.EventHandler(OnOkClick);
        // 
        // headerLabel
        // 
        this.headerLabel.Barva1 = System.Drawing.Color.DimGray;
        this.headerLabel.Barva2 = System.Drawing.Color.Black;
        this.headerLabel.BarvaPera = System.Drawing.Color.Black;
        this.headerLabel.Dock = System.Windows.Forms.DockStyle.Top;
        this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.headerLabel.ForeColor = System.Drawing.Color.White;
        this.headerLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.headerLabel.Location = new System.Drawing.Point(0, 0);
        this.headerLabel.Name = "fzk";
        this.headerLabel.Size = new System.Drawing.Size(492, 46);
        this.headerLabel.TabIndex = 154;
        this.headerLabel.Text = "Režimová operace";
        this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // secondarySubscriptLabel
        // 
        this.secondarySubscriptLabel.Enabled = false;
        this.secondarySubscriptLabel.EndText = "";
        this.secondarySubscriptLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.secondarySubscriptLabel.Location = new System.Drawing.Point(30, 248);
        this.secondarySubscriptLabel.Name = "fzl";
        this.secondarySubscriptLabel.Size = new System.Drawing.Size(101, 23);
        this.secondarySubscriptLabel.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.secondarySubscriptLabel.SubScriptText = " prvek";
        this.secondarySubscriptLabel.SuperScript = false;
        this.secondarySubscriptLabel.TabIndex = 172;
        this.secondarySubscriptLabel.Text = "Minuty";
        // 
        // limitSubscriptLabel
        // 
        this.limitSubscriptLabel.Enabled = false;
        this.limitSubscriptLabel.EndText = "hod";
        this.limitSubscriptLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.limitSubscriptLabel.Location = new System.Drawing.Point(30, 222);
        this.limitSubscriptLabel.Name = "fzm";
        this.limitSubscriptLabel.Size = new System.Drawing.Size(101, 23);
        this.limitSubscriptLabel.SubScriptFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.limitSubscriptLabel.SubScriptText = "/t ks";
        this.limitSubscriptLabel.SuperScript = false;
        this.limitSubscriptLabel.TabIndex = 173;
        this.limitSubscriptLabel.Text = "Minuty";
        // 
        // identifierLabel
        // 
        this.identifierLabel.AutoSize = true;
        this.identifierLabel.Enabled = false;
        this.identifierLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.identifierLabel.Location = new System.Drawing.Point(27, 312);
        this.identifierLabel.Name = "fzn";
        this.identifierLabel.Size = new System.Drawing.Size(39, 13);
        this.identifierLabel.TabIndex = 171;
        this.identifierLabel.Text = "Poznámka";
        // 
        // categoryCombo
        // 
        this.categoryCombo.BorderColor = System.Drawing.Color.Black;
        this.categoryCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.categoryCombo.CrossDisabled = false;
        this.categoryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryCombo.Enabled = false;
        this.categoryCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.categoryCombo.FormattingEnabled = true;
        this.categoryCombo.Location = new System.Drawing.Point(137, 388);
        this.categoryCombo.Name = "fzo";
        this.categoryCombo.Size = new System.Drawing.Size(213, 21);
        this.categoryCombo.TabIndex = 159;
        // 
        // quantityUpDown
        // 
        this.quantityUpDown.Enabled = false;
        this.quantityUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.quantityUpDown.Location = new System.Drawing.Point(137, 362);
        this.quantityUpDown.Maximum = new decimal(new int[] {
        999999,
        0,
        0,
        0});
        this.quantityUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.quantityUpDown.Name = "fzp";
        this.quantityUpDown.Size = new System.Drawing.Size(213, 20);
        this.quantityUpDown.TabIndex = 158;
        this.quantityUpDown.Tag = "PocetBunek";
        this.quantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.quantityUpDown.ThousandsSeparator = true;
        this.quantityUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // notesBox
        // 
        this.notesBox.AcceptsReturn = true;
        this.notesBox.BorderColor = System.Drawing.Color.Black;
        this.notesBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.notesBox.EnableNegativeNumber = false;
        this.notesBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.notesBox.Format = "";
        this.notesBox.FormatForValue = "#,##0.00";
        this.notesBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
        this.notesBox.Location = new System.Drawing.Point(137, 120);
        this.notesBox.MaxDblValue = double.MaxValue;
        this.notesBox.MaxLength = 250;
        this.notesBox.MaxValue = int.MaxValue;
        this.notesBox.Name = "fzq";
        this.notesBox.Size = new System.Drawing.Size(344, 20);
        this.notesBox.TabIndex = 2;
        this.notesBox.UseAsNumericTextBox = false;
        this.notesBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.notesBox.WaterMarkText = "";
        // 
        // lowerLimitBox
        // 
        this.lowerLimitBox.BorderColor = System.Drawing.Color.Black;
        this.lowerLimitBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowerLimitBox.Enabled = false;
        this.lowerLimitBox.EnableNegativeNumber = false;
        this.lowerLimitBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.lowerLimitBox.Format = "";
        this.lowerLimitBox.FormatForValue = "#,##0.00";
        this.lowerLimitBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
        this.lowerLimitBox.Location = new System.Drawing.Point(137, 225);
        this.lowerLimitBox.MaxDblValue = double.MaxValue;
        this.lowerLimitBox.MaxLength = 15;
        this.lowerLimitBox.MaxValue = int.MaxValue;
        this.lowerLimitBox.Name = "fzr";
        this.lowerLimitBox.Size = new System.Drawing.Size(213, 20);
        this.lowerLimitBox.TabIndex = 161;
        this.lowerLimitBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.lowerLimitBox.UseAsNumericTextBox = true;
        this.lowerLimitBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.lowerLimitBox.WaterMarkText = "";
        // 
        // referenceLabel
        // 
        this.referenceLabel.AutoSize = true;
        this.referenceLabel.Enabled = false;
        this.referenceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.referenceLabel.Location = new System.Drawing.Point(27, 338);
        this.referenceLabel.Name = "fzs";
        this.referenceLabel.Size = new System.Drawing.Size(59, 13);
        this.referenceLabel.TabIndex = 168;
        this.referenceLabel.Text = "Poplatnost:";
        // 
        // summaryBox
        // 
        this.summaryBox.AcceptsReturn = true;
        this.summaryBox.BorderColor = System.Drawing.Color.Black;
        this.summaryBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.summaryBox.EnableNegativeNumber = false;
        this.summaryBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.summaryBox.Format = "";
        this.summaryBox.FormatForValue = "#,##0.00";
        this.summaryBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
        this.summaryBox.Location = new System.Drawing.Point(137, 94);
        this.summaryBox.MaxDblValue = double.MaxValue;
        this.summaryBox.MaxLength = 12500;
        this.summaryBox.MaxValue = int.MaxValue;
        this.summaryBox.Name = "fzt";
        this.summaryBox.Size = new System.Drawing.Size(344, 20);
        this.summaryBox.TabIndex = 1;
        this.summaryBox.UseAsNumericTextBox = false;
        this.summaryBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.summaryBox.WaterMarkText = "";
        // 
        // notesLabel
        // 
        this.notesLabel.AutoSize = true;
        this.notesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.notesLabel.Location = new System.Drawing.Point(27, 122);
        this.notesLabel.Name = "fzu";
        this.notesLabel.Size = new System.Drawing.Size(57, 13);
        this.notesLabel.TabIndex = 167;
        this.notesLabel.Text = "Typ zapaření";
        // 
        // totalLabel
        // 
        this.totalLabel.AutoSize = true;
        this.totalLabel.Enabled = false;
        this.totalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.totalLabel.Location = new System.Drawing.Point(27, 279);
        this.totalLabel.Name = "fzv";
        this.totalLabel.Size = new System.Drawing.Size(95, 13);
        this.totalLabel.TabIndex = 165;
        this.totalLabel.Text = "Počet napřádáních:";
        // 
        // referenceBox
        // 
        this.referenceBox.BorderColor = System.Drawing.Color.Black;
        this.referenceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.referenceBox.Enabled = false;
        this.referenceBox.EnableNegativeNumber = false;
        this.referenceBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.referenceBox.Format = "";
        this.referenceBox.FormatForValue = "#,##0.00";
        this.referenceBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
        this.referenceBox.Location = new System.Drawing.Point(137, 336);
        this.referenceBox.MaxDblValue = double.MaxValue;
        this.referenceBox.MaxLength = 50;
        this.referenceBox.MaxValue = int.MaxValue;
        this.referenceBox.Name = "fzw";
        this.referenceBox.Size = new System.Drawing.Size(213, 20);
        this.referenceBox.TabIndex = 157;
        this.referenceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.referenceBox.UseAsNumericTextBox = false;
        this.referenceBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.referenceBox.WaterMarkText = "";
        // 
        // readOnlyTotalBox
        // 
        this.readOnlyTotalBox.BorderColor = System.Drawing.Color.Black;
        this.readOnlyTotalBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.readOnlyTotalBox.Enabled = false;
        this.readOnlyTotalBox.EnableNegativeNumber = false;
        this.readOnlyTotalBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.readOnlyTotalBox.Format = "";
        this.readOnlyTotalBox.FormatForValue = "#,##0.00";
        this.readOnlyTotalBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
        this.readOnlyTotalBox.Location = new System.Drawing.Point(137, 277);
        this.readOnlyTotalBox.MaxDblValue = double.MaxValue;
        this.readOnlyTotalBox.MaxValue = int.MaxValue;
        this.readOnlyTotalBox.Name = "fzx";
        this.readOnlyTotalBox.ReadOnly = true;
        this.readOnlyTotalBox.Size = new System.Drawing.Size(213, 20);
        this.readOnlyTotalBox.TabIndex = 163;
        this.readOnlyTotalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.readOnlyTotalBox.UseAsNumericTextBox = true;
        this.readOnlyTotalBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.readOnlyTotalBox.WaterMarkText = "";
        // 
        // secondaryAmountBox
        // 
        this.secondaryAmountBox.BorderColor = System.Drawing.Color.Black;
        this.secondaryAmountBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.secondaryAmountBox.Enabled = false;
        this.secondaryAmountBox.EnableNegativeNumber = false;
        this.secondaryAmountBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.secondaryAmountBox.Format = "";
        this.secondaryAmountBox.FormatForValue = "#,##0.00";
        this.secondaryAmountBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
        this.secondaryAmountBox.Location = new System.Drawing.Point(137, 251);
        this.secondaryAmountBox.MaxDblValue = double.MaxValue;
        this.secondaryAmountBox.MaxLength = 15;
        this.secondaryAmountBox.MaxValue = int.MaxValue;
        this.secondaryAmountBox.Name = "fzy";
        this.secondaryAmountBox.Size = new System.Drawing.Size(213, 20);
        this.secondaryAmountBox.TabIndex = 162;
        this.secondaryAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.secondaryAmountBox.UseAsNumericTextBox = true;
        this.secondaryAmountBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.secondaryAmountBox.WaterMarkText = "";
        // 
        // categoryLabel
        // 
        this.categoryLabel.AutoSize = true;
        this.categoryLabel.Enabled = false;
        this.categoryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.categoryLabel.Location = new System.Drawing.Point(27, 391);
        this.categoryLabel.Name = "fzz";
        this.categoryLabel.Size = new System.Drawing.Size(29, 13);
        this.categoryLabel.TabIndex = 169;
        this.categoryLabel.Text = "Útvar";
        // 
        // quantityLabel
        // 
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.Enabled = false;
        this.quantityLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.quantityLabel.Location = new System.Drawing.Point(27, 364);
        this.quantityLabel.Name = "gaa";
        this.quantityLabel.Size = new System.Drawing.Size(70, 13);
        this.quantityLabel.TabIndex = 170;
        this.quantityLabel.Text = "Počet norem:";
        // 
        // identifierBox
        // 
        this.identifierBox.BorderColor = System.Drawing.Color.Black;
        this.identifierBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.identifierBox.Enabled = false;
        this.identifierBox.EnableNegativeNumber = false;
        this.identifierBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.identifierBox.Format = "";
        this.identifierBox.FormatForValue = "#,##0.00";
        this.identifierBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
        this.identifierBox.Location = new System.Drawing.Point(137, 310);
        this.identifierBox.MaxDblValue = double.MaxValue;
        this.identifierBox.MaxLength = 50;
        this.identifierBox.MaxValue = int.MaxValue;
        this.identifierBox.Name = "gab";
        this.identifierBox.Size = new System.Drawing.Size(213, 20);
        this.identifierBox.TabIndex = 156;
        this.identifierBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.identifierBox.UseAsNumericTextBox = false;
        this.identifierBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.identifierBox.WaterMarkText = "";
        // 
        // summaryLabel
        // 
        this.summaryLabel.AutoSize = true;
        this.summaryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.summaryLabel.Location = new System.Drawing.Point(27, 96);
        this.summaryLabel.Name = "gac";
        this.summaryLabel.Size = new System.Drawing.Size(70, 13);
        this.summaryLabel.TabIndex = 166;
        this.summaryLabel.Text = "Popis režimu:";
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = true;
        this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.titleLabel.Location = new System.Drawing.Point(27, 70);
        this.titleLabel.Name = "gad";
        this.titleLabel.Size = new System.Drawing.Size(22, 13);
        this.titleLabel.TabIndex = 166;
        this.titleLabel.Text = "Čj:";
        // 
        // titleBox
        // 
        this.titleBox.AcceptsReturn = true;
        this.titleBox.BorderColor = System.Drawing.Color.Black;
        this.titleBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.titleBox.EnableNegativeNumber = false;
        this.titleBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.titleBox.Format = "";
        this.titleBox.FormatForValue = "#,##0.00";
        this.titleBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Default;
        this.titleBox.Location = new System.Drawing.Point(137, 68);
        this.titleBox.MaxDblValue = double.MaxValue;
        this.titleBox.MaxLength = 12500;
        this.titleBox.MaxValue = int.MaxValue;
        this.titleBox.Name = "gae";
        this.titleBox.Size = new System.Drawing.Size(344, 20);
        this.titleBox.TabIndex = 0;
        this.titleBox.UseAsNumericTextBox = false;
        this.titleBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.titleBox.WaterMarkText = "";
        // 
        // clearButton
        // 
        this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.clearButton.BackColor = System.Drawing.Color.Gainsboro;
        this.clearButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.clearButton.ImageIndex = 3;
        this.clearButton.ImageList = this.imageList;
        this.clearButton.Location = new System.Drawing.Point(30, 152);
        this.clearButton.Name = "gaf";
        this.clearButton.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight)
        | TpvControls.Corners.BottomLeft)
        | TpvControls.Corners.BottomRight))));
        this.clearButton.Size = new System.Drawing.Size(109, 23);
        this.clearButton.TabIndex = 3;
        this.clearButton.Text = "Vyčistit";
        this.clearButton.Click += new System.EventHandler(OnClearClick);
        // 
        // EntryDialog
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(492, 185);
        this.Controls.Add(this.secondarySubscriptLabel);
        this.Controls.Add(this.limitSubscriptLabel);
        this.Controls.Add(this.identifierLabel);
        this.Controls.Add(this.categoryCombo);
        this.Controls.Add(this.quantityUpDown);
        this.Controls.Add(this.notesBox);
        this.Controls.Add(this.lowerLimitBox);
        this.Controls.Add(this.referenceLabel);
        this.Controls.Add(this.titleBox);
        this.Controls.Add(this.summaryBox);
        this.Controls.Add(this.notesLabel);
        this.Controls.Add(this.totalLabel);
        this.Controls.Add(this.referenceBox);
        this.Controls.Add(this.readOnlyTotalBox);
        this.Controls.Add(this.secondaryAmountBox);
        this.Controls.Add(this.categoryLabel);
        this.Controls.Add(this.quantityLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.identifierBox);
        this.Controls.Add(this.summaryLabel);
        this.Controls.Add(this.closeButton);
        this.Controls.Add(this.clearButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.headerLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "formHeadPL";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Režimová operace";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((sender, e) =>
        {
            saveAndLoadFrm formState = new saveAndLoadFrm();
            formState.SaveFormControls(this);
        });
        this.Load += new System.EventHandler((sender, e) =>
        {
            saveAndLoadFrm formState = new saveAndLoadFrm();
            formState.LoadFormControls(this);
        });
        ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

}
