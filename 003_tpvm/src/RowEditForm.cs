/*
 * A dialog for editing one grid row under one of two categories, each shown as a tab whose Tag
 * holds the category key. When a row is given, the Load handler selects the tab matching the row's
 * category and load_From_Link copies the row's cells into that tab's inputs. Without a row, the
 * tab index comes from TemplateStore. OK runs ValidateInputs and, when Calculator has items,
 * Calculator.ValidateCurrentTab before closing with DialogResult.OK. The picker button swaps
 * SelectedRow for a row chosen in another grid and reloads the fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;


public sealed class RowEditForm : OperationForm
{
    private global::System.ComponentModel.IContainer components;
    private MylblGradient TitleLabel;
    /// <summary>
    /// Hidden and public; OnOkAndCheckClick ticks it before the OK path, so the caller can tell
    /// which of the two OK buttons closed the form.
    /// </summary>
    public CheckBox OkCheckBox;
    private MyButton CancelBtn;
    private MyButton OkAndCheckButton;
    private MyButton OkButton;
    public MyTabControl CategoryTabs;
    private TabPage QuantityPage;
    internal MyNumericUpDown QuantityInput;
    internal MyTextBox NoteTextBox;
    private Label ValueLabel;
    private Label NoteLabel;
    private Label QuantityLabel;
    internal MyTextBox ValueTextBox;
    private TabPage CountPage;
    public MyTextBox RemarkTextBox;
    public MyTextBox CodeTextBox;
    public MyTextBox PerUnitTextBox;
    public MyTextBox NameTextBox;
    private Label RemarkLabel;
    private Label CodeLabel;
    public MyNumericUpDown CountInput;
    private Label PerUnitLabel;
    private Label NameLabel;
    private Label CountLabel;
    private ImageList Images;
    private ErrorProvider Errors;
    private MyButton CalculateButton;
    private ToolTip ToolTips;
    private Label CheckItemsLabel;
    internal PresentationControls.CheckBoxComboBox CheckItemsCombo;

    public RowEditForm()
    {
        this.InitializeComponent();
        // The icon comes from image 2 of the list; the row-editing constructor uses image 3
        // instead.
        base.Icon = System.Drawing.Icon.FromHandle(((Bitmap)this.Images.Images[2]).GetHicon());
    }

    public RowEditForm(DataGridViewRow row)
    {
        this.InitializeComponent();
        this.SelectedRow = row;
        this.HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        // The window caption mirrors the header text; the Load handler repeats both steps when
        // SelectedRow is set.
        Text = this.HeaderBar.Text;
        base.Icon = System.Drawing.Icon.FromHandle(((Bitmap)this.Images.Images[3]).GetHicon());
    }

    /// <summary>
    /// Selects the tab whose Tag equals the row's category cell, then fills only that category's
    /// inputs. A category matching neither branch moves the tab but fills nothing.
    /// </summary>
    protected override void load_From_Link(bool flagCompareData = true)
    {
        string category = this.SelectedRow.Cells[StringResolver.ResolveString(-1194235112)].Value.ToString();
        for (int tabIndex = 0; tabIndex < this.CategoryTabs.TabPages.Count; tabIndex++)
        {
            if (this.CategoryTabs.TabPages[tabIndex].Tag.ToString() == category)
            {
                this.CategoryTabs.SelectedIndex = tabIndex;
                break;
            }
        }
        if (category == StringResolver.ResolveString(-1194072533))
        {
            ValueHelpers.SetValueToNumericUpDown(this.QuantityInput, ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            this.ValueTextBox.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194071483)].FormattedValue.ToString();
            this.NoteTextBox.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            // The check-items combo is touched only when the cell's text is non-empty, so an empty
            // cell leaves the combo as it was.
            if (this.SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
            {
                CheckBoxCbo.CheckItemsCheckBoxComboBox(this.CheckItemsCombo, this.SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                return;
            }
        }
        else if (category == StringResolver.ResolveString(-1194251880))
        {
            ValueHelpers.SetValueToNumericUpDown(this.CountInput, ValueHelpers.NullSafeToString(this.SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            // Per-unit value is the row's total cell divided by the count just loaded; for
            // example, a cell of 120 with a count of 4 gives 30.
            double perUnit = (double.Parse(this.SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (double)this.CountInput.Value);
            this.PerUnitTextBox.Text = perUnit.ToString();
            this.CodeTextBox.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
            this.NameTextBox.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194250655)].Value.ToString();
            this.RemarkTextBox.Text = this.SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
        }
    }

    /// <summary>
    /// Marks each failing field with an ErrorProvider message and returns true only when no field
    /// failed. Only the selected tab's fields are checked.
    /// </summary>
    private bool ValidateInputs()
    {
        string category = this.CategoryTabs.SelectedTab.Tag.ToString();
        int errorCount = 0;
        // Clears earlier error marks so only the current problems are shown. errorCount counts the
        // failures; zero means valid.
        this.Errors.Clear();
        if (category == StringResolver.ResolveString(-1194072533))
        {
            if (!ValueHelpers.IsDouble(this.ValueTextBox.Text))
            {
                this.Errors.SetError(this.ValueTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
        }
        else if (category == StringResolver.ResolveString(-1194251880))
        {
            if (!ValueHelpers.IsDouble(this.CountInput.Value.ToString()))
            {
                this.Errors.SetError(this.CountInput, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount++;
            }
            // Per-unit and code are optional, but each must be numeric when filled.
            if ((this.PerUnitTextBox.Text.Trim().Length > 0) && !ValueHelpers.IsDouble(this.PerUnitTextBox.Text))
            {
                this.Errors.SetError(this.PerUnitTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            if ((this.CodeTextBox.Text.Trim().Length > 0) && !ValueHelpers.IsDouble(this.CodeTextBox.Text))
            {
                this.Errors.SetError(this.CodeTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            // Runs only when no other error was found: if both per-unit and code are blank, one
            // error is placed on PerUnitTextBox. For example, a count of 3 with both fields empty
            // fails here.
            if ((errorCount == 0) && ((this.PerUnitTextBox.Text.Trim().Length == 0) && (this.CodeTextBox.Text.Trim().Length == 0)))
            {
                this.Errors.SetError(this.PerUnitTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
        }
        return (errorCount == 0);
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        // The && operators short-circuit, so the Calculator check runs only after the form's own
        // fields pass, and only when it has items.
        if ((this.ValidateInputs() && ((Calculator.ItemCount <= 0) || Calculator.ValidateCurrentTab())))
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }
    }

    private void OnOkAndCheckClick(object sender, EventArgs e)
    {
        // The box stays ticked even if validation then fails and the form stays open.
        this.OkCheckBox.Checked = true;
        this.OnOkClick(null, null);
    }

    private void OnTabChanged(object sender, EventArgs e)
    {
        // Keeps the gradient title in step with the selected tab's caption.
        this.TitleLabel.Text = this.CategoryTabs.TabPages[this.CategoryTabs.SelectedIndex].Text;
    }

    private void OnSaveTemplateClick(object sender, EventArgs e)
    {
        this.TemplateStore.SaveAsTemplate(true);
    }

    private void OnLoadTemplatesClick(object sender, EventArgs e)
    {
        this.TemplateStore.NactiSablonyClick();
    }

    private void OnPickRowClick(object sender, EventArgs e)
    {
        // The picker is filtered by the selected tab's Tag, so it offers rows of the current
        // category.
        FilteredGridForm picker = new FilteredGridForm(this.Columns, 49, ValueHelpers.NullSafeToString(this.CategoryTabs.SelectedTab.Tag), -1);
        DialogResult result = picker.ShowDialog();
        if (result == DialogResult.OK)
        {
            int rowIndex = ValueHelpers.SelectedRow(picker.DataGrid);
            this.SelectedRow = picker.DataGrid.Rows[rowIndex];
            // Reloading also moves the selected tab to the picked row's category.
            this.load_From_Link(true);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and lays out both tabs. The Load handler first builds the Calculator tabs, correction
    /// buttons, decimals and templates, and only then loads SelectedRow and fills the Calculator
    /// tab from it. Afterwards it applies fonts and re-bolds the three buttons. When the tabs wrap
    /// into two rows, it widens both the form and the tab control by one tab height. CancelBtn both
    /// closes the form and acts as the Cancel button.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new global::System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RowEditForm));
        PresentationControls.CheckBoxProperties checkBoxProperties = new PresentationControls.CheckBoxProperties();
        this.TitleLabel = new MylblGradient();
        this.OkCheckBox = new CheckBox();
        this.CancelBtn = new MyButton();
        this.Images = new ImageList(this.components);
        this.OkAndCheckButton = new MyButton();
        this.OkButton = new MyButton();
        this.CategoryTabs = new MyTabControl();
        this.QuantityPage = new TabPage();
        this.CheckItemsLabel = new Label();
        this.CheckItemsCombo = new PresentationControls.CheckBoxComboBox();
        this.CalculateButton = new MyButton();
        this.QuantityInput = new MyNumericUpDown();
        this.NoteTextBox = new MyTextBox();
        this.ValueLabel = new Label();
        this.NoteLabel = new Label();
        this.QuantityLabel = new Label();
        this.ValueTextBox = new MyTextBox();
        this.CountPage = new TabPage();
        this.RemarkTextBox = new MyTextBox();
        this.CodeTextBox = new MyTextBox();
        this.PerUnitTextBox = new MyTextBox();
        this.NameTextBox = new MyTextBox();
        this.RemarkLabel = new Label();
        this.CodeLabel = new Label();
        this.CountInput = new MyNumericUpDown();
        this.PerUnitLabel = new Label();
        this.NameLabel = new Label();
        this.CountLabel = new Label();
        this.Errors = new ErrorProvider(this.components);
        this.ToolTips = new ToolTip(this.components);
        this.CategoryTabs.SuspendLayout();
        this.QuantityPage.SuspendLayout();
        this.QuantityInput.BeginInit();
        this.CountPage.SuspendLayout();
        this.CountInput.BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.Errors).BeginInit();
        this.SuspendLayout();
        this.HeaderBar.Size = new Size(0x299, 0x22);
        this.InfoLabel.Location = new Point(200, 0x22);
        this.TemplateComboBox.Location = new Point(0x149, 0x1f);
        this.TemplateComboBox.Size = new Size(200, 0x15);
        this.TitleLabel.Barva1 = Color.Black;
        this.TitleLabel.Barva2 = Color.Black;
        this.TitleLabel.BarvaPera = Color.Black;
        this.TitleLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 9f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.TitleLabel.ForeColor = Color.White;
        this.TitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.TitleLabel.Location = new Point(0xbc, 0x3e);
        this.TitleLabel.Name = StringResolver.ResolveString(-1194235994);
        this.TitleLabel.Size = new Size(0x165, 0x1d);
        this.TitleLabel.TabIndex = 0x35;
        this.TitleLabel.Text = StringResolver.ResolveString(-1194244476);
        this.TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.OkCheckBox.AutoSize = true;
        this.OkCheckBox.Location = new Point(0x22b, 0x9b);
        this.OkCheckBox.Name = StringResolver.ResolveString(-1194260815);
        this.OkCheckBox.Size = new Size(0x33, 0x11);
        this.OkCheckBox.TabIndex = 0x33;
        this.OkCheckBox.Text = StringResolver.ResolveString(-1194260826);
        this.OkCheckBox.UseVisualStyleBackColor = true;
        this.OkCheckBox.Visible = false;
        this.CancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.CancelBtn.BackColor = Color.Gainsboro;
        this.CancelBtn.DialogResult = DialogResult.Cancel;
        this.CancelBtn.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.CancelBtn.ImageAlign = ContentAlignment.MiddleLeft;
        this.CancelBtn.ImageIndex = 1;
        this.CancelBtn.ImageList = this.Images;
        this.CancelBtn.Location = new Point(0x22d, 0x187);
        this.CancelBtn.Name = StringResolver.ResolveString(-1194243002);
        this.CancelBtn.RoundCorners = Corners.TopRight | Corners.Top | Corners.Right | Corners.All;
        this.CancelBtn.Size = new Size(0x65, 0x17);
        this.CancelBtn.TabIndex = 50;
        this.CancelBtn.Text = StringResolver.ResolveString(-1194231742);
        this.CancelBtn.Click += (sender,e) => {this.Close();};
        this.Images.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
        this.Images.TransparentColor = Color.Transparent;
        this.Images.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.Images.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.Images.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.Images.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        this.Images.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
        this.Images.Images.SetKeyName(5, StringResolver.ResolveString(-1194248694));
        this.Images.Images.SetKeyName(6, StringResolver.ResolveString(-1194248647));
        this.OkAndCheckButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.OkAndCheckButton.BackColor = Color.Gainsboro;
        this.OkAndCheckButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.OkAndCheckButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.OkAndCheckButton.ImageIndex = 0;
        this.OkAndCheckButton.Location = new Point(0x22d, 92);
        this.OkAndCheckButton.Name = StringResolver.ResolveString(-1194261163);
        this.OkAndCheckButton.RoundCorners = Corners.TopRight | Corners.Top | Corners.Right | Corners.All;
        this.OkAndCheckButton.Size = new Size(0x65, 0x17);
        this.OkAndCheckButton.TabIndex = 0x31;
        this.OkAndCheckButton.Text = StringResolver.ResolveString(-1194261128);
        this.OkAndCheckButton.Click += this.OnOkAndCheckClick;
        this.OkButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.OkButton.BackColor = Color.Gainsboro;
        this.OkButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.OkButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.OkButton.ImageIndex = 0;
        this.OkButton.ImageList = this.Images;
        this.OkButton.Location = new Point(0x22d, 0x3f);
        this.OkButton.Name = StringResolver.ResolveString(-1194243035);
        this.OkButton.RoundCorners = Corners.TopRight | Corners.Top | Corners.Right | Corners.All;
        this.OkButton.Size = new Size(0x65, 0x17);
        this.OkButton.TabIndex = 0x30;
        this.OkButton.Text = StringResolver.ResolveString(-1194242863);
        this.OkButton.Click += this.OnOkClick;
        this.CategoryTabs.Alignment = TabAlignment.Left;
        this.CategoryTabs.Controls.Add(this.QuantityPage);
        this.CategoryTabs.Controls.Add(this.CountPage);
        this.CategoryTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
        this.CategoryTabs.Font = new Font(StringResolver.ResolveString(-1194236069), 9f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
        this.CategoryTabs.ItemSize = new Size(0x1b, 170);
        this.CategoryTabs.Location = new Point(9, 0x3d);
        this.CategoryTabs.Multiline = true;
        this.CategoryTabs.Name = StringResolver.ResolveString(-1194250036);
        this.CategoryTabs.SelectedIndex = 0;
        this.CategoryTabs.Size = new Size(0x219, 0x163);
        this.CategoryTabs.SizeMode = TabSizeMode.Fixed;
        this.CategoryTabs.TabIndex = 0x2f;
        this.CategoryTabs.Tag = StringResolver.ResolveString(-1194212849);
        this.CategoryTabs.ZarovnaniTextu = TpvControls.TextAlign.Left;
        this.CategoryTabs.SelectedIndexChanged += this.OnTabChanged;
        this.QuantityPage.BackColor = SystemColors.Control;
        this.QuantityPage.BorderStyle = BorderStyle.FixedSingle;
        this.QuantityPage.Controls.Add(this.CheckItemsLabel);
        this.QuantityPage.Controls.Add(this.CheckItemsCombo);
        this.QuantityPage.Controls.Add(this.CalculateButton);
        this.QuantityPage.Controls.Add(this.QuantityInput);
        this.QuantityPage.Controls.Add(this.NoteTextBox);
        this.QuantityPage.Controls.Add(this.ValueLabel);
        this.QuantityPage.Controls.Add(this.NoteLabel);
        this.QuantityPage.Controls.Add(this.QuantityLabel);
        this.QuantityPage.Controls.Add(this.ValueTextBox);
        this.QuantityPage.Location = new Point(0xae, 4);
        this.QuantityPage.Name = StringResolver.ResolveString(-1194254278);
        this.QuantityPage.Padding = new Padding(3);
        this.QuantityPage.Size = new Size(0x167, 0x15b);
        this.QuantityPage.TabIndex = 0;
        this.QuantityPage.Tag = StringResolver.ResolveString(-1194072533);
        this.QuantityPage.Text = StringResolver.ResolveString(-1194071540);
        this.CheckItemsLabel.AutoSize = true;
        this.CheckItemsLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.CheckItemsLabel.Location = new Point(13, 140);
        this.CheckItemsLabel.Name = StringResolver.ResolveString(-1194246821);
        this.CheckItemsLabel.Size = new Size(0x89, 13);
        this.CheckItemsLabel.TabIndex = 0x8d;
        this.CheckItemsLabel.Text = StringResolver.ResolveString(-1194248487);
        this.CheckItemsCombo.BorderColor = Color.Black;
        this.CheckItemsCombo.BorderStyle = ButtonBorderStyle.Solid;
        checkBoxProperties.ForeColor = SystemColors.ControlText;
        this.CheckItemsCombo.CheckBoxProperties = checkBoxProperties;
        this.CheckItemsCombo.CrossDisabled = false;
        this.CheckItemsCombo.DisplayMemberSingleItem = string.Empty;
        this.CheckItemsCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.CheckItemsCombo.FormattingEnabled = true;
        this.CheckItemsCombo.Location = new Point(0x10, 0x9c);
        this.CheckItemsCombo.Name = StringResolver.ResolveString(-1194212681);
        this.CheckItemsCombo.Size = new Size(0x146, 0x15);
        this.CheckItemsCombo.TabIndex = 140;
        this.CheckItemsCombo.Tag = StringResolver.ResolveString(-1194248562);
        this.CalculateButton.BackColor = Color.Gainsboro;
        this.CalculateButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.CalculateButton.ImageIndex = 5;
        this.CalculateButton.ImageList = this.Images;
        this.CalculateButton.Location = new Point(0x73, 0x45);
        this.CalculateButton.Name = StringResolver.ResolveString(-1194071333);
        this.CalculateButton.RoundCorners = Corners.TopRight | Corners.Top | Corners.Right | Corners.All;
        this.CalculateButton.Size = new Size(0x15, 0x15);
        this.CalculateButton.TabIndex = 0x86;
        this.CalculateButton.TabStop = false;
        this.CalculateButton.Click += delegate (object sender, EventArgs e) {
            frmVypocetHm calculator = new frmVypocetHm();
            new Localization(calculator, this.ToolTips);
            DialogResult result = calculator.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.ValueTextBox.Text = calculator.Vysledek.ToString(StringResolver.ResolveString(-1194244767));
            }
        };
        this.QuantityInput.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.QuantityInput.Location = new Point(0x8e, 0x2c);
        this.QuantityInput.Maximum = 0x98967f;
        this.QuantityInput.Minimum = 1;
        this.QuantityInput.Name = StringResolver.ResolveString(-1194219800);
        this.QuantityInput.Size = new Size(200, 20);
        this.QuantityInput.TabIndex = 1;
        this.QuantityInput.Tag = StringResolver.ResolveString(-1194248854);
        this.QuantityInput.TextAlign = HorizontalAlignment.Right;
        this.QuantityInput.ThousandsSeparator = true;
        this.QuantityInput.Value = 1;
        this.NoteTextBox.BorderColor = Color.Black;
        this.NoteTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.NoteTextBox.EnableNegativeNumber = false;
        this.NoteTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.NoteTextBox.Format = string.Empty;
        this.NoteTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.NoteTextBox.InputType = MyTextBox.InputTypeEnum.String;
        this.NoteTextBox.Location = new Point(0x8e, 0x60);
        this.NoteTextBox.MaxDblValue = 1.7976931348623157E+308;
        this.NoteTextBox.MaxValue = 0x7fffffff;
        this.NoteTextBox.Multiline = true;
        this.NoteTextBox.Name = StringResolver.ResolveString(-1194219873);
        this.NoteTextBox.Size = new Size(200, 0x2c);
        this.NoteTextBox.TabIndex = 4;
        this.NoteTextBox.UseAsNumericTextBox = false;
        this.NoteTextBox.WaterMarkColor = Color.Gray;
        this.NoteTextBox.WaterMarkText = string.Empty;
        this.ValueLabel.AutoSize = true;
        this.ValueLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.ValueLabel.Location = new Point(13, 0x48);
        this.ValueLabel.Name = StringResolver.ResolveString(-1194232373);
        this.ValueLabel.Size = new Size(0x35, 13);
        this.ValueLabel.TabIndex = 12;
        this.ValueLabel.Text = StringResolver.ResolveString(-1194071467);
        this.NoteLabel.AutoSize = true;
        this.NoteLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.NoteLabel.Location = new Point(13, 0x5f);
        this.NoteLabel.Name = StringResolver.ResolveString(-1194232653);
        this.NoteLabel.Size = new Size(0x39, 13);
        this.NoteLabel.TabIndex = 10;
        this.NoteLabel.Text = StringResolver.ResolveString(-1194236910);
        this.QuantityLabel.AutoSize = true;
        this.QuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.QuantityLabel.Location = new Point(13, 0x2e);
        this.QuantityLabel.Name = StringResolver.ResolveString(-1194232775);
        this.QuantityLabel.Size = new Size(0x26, 13);
        this.QuantityLabel.TabIndex = 11;
        this.QuantityLabel.Text = StringResolver.ResolveString(-1194220264);
        this.ValueTextBox.BorderColor = Color.Black;
        this.ValueTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.ValueTextBox.EnableNegativeNumber = false;
        this.ValueTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.ValueTextBox.Format = string.Empty;
        this.ValueTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ValueTextBox.InputType = MyTextBox.InputTypeEnum.String;
        this.ValueTextBox.Location = new Point(0x8e, 70);
        this.ValueTextBox.MaxDblValue = 1.7976931348623157E+308;
        this.ValueTextBox.MaxValue = 0x7fffffff;
        this.ValueTextBox.Name = StringResolver.ResolveString(-1194071351);
        this.ValueTextBox.Size = new Size(200, 20);
        this.ValueTextBox.TabIndex = 2;
        this.ValueTextBox.TextAlign = HorizontalAlignment.Right;
        this.ValueTextBox.UseAsNumericTextBox = true;
        this.ValueTextBox.WaterMarkColor = Color.Gray;
        this.ValueTextBox.WaterMarkText = string.Empty;
        this.CountPage.BackColor = SystemColors.Control;
        this.CountPage.BorderStyle = BorderStyle.FixedSingle;
        this.CountPage.Controls.Add(this.RemarkTextBox);
        this.CountPage.Controls.Add(this.CodeTextBox);
        this.CountPage.Controls.Add(this.PerUnitTextBox);
        this.CountPage.Controls.Add(this.NameTextBox);
        this.CountPage.Controls.Add(this.RemarkLabel);
        this.CountPage.Controls.Add(this.CodeLabel);
        this.CountPage.Controls.Add(this.CountInput);
        this.CountPage.Controls.Add(this.PerUnitLabel);
        this.CountPage.Controls.Add(this.NameLabel);
        this.CountPage.Controls.Add(this.CountLabel);
        this.CountPage.Location = new Point(0xae, 4);
        this.CountPage.Name = StringResolver.ResolveString(-1194248001);
        this.CountPage.Padding = new Padding(3);
        this.CountPage.Size = new Size(0x167, 0x15b);
        this.CountPage.TabIndex = 2;
        this.CountPage.Tag = StringResolver.ResolveString(-1194251880);
        this.CountPage.Text = StringResolver.ResolveString(-1194260572);
        this.RemarkTextBox.BorderColor = Color.Black;
        this.RemarkTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.RemarkTextBox.EnableNegativeNumber = false;
        this.RemarkTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.RemarkTextBox.Format = string.Empty;
        this.RemarkTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.RemarkTextBox.InputType = MyTextBox.InputTypeEnum.String;
        this.RemarkTextBox.Location = new Point(0x8e, 0xab);
        this.RemarkTextBox.MaxDblValue = 1.7976931348623157E+308;
        this.RemarkTextBox.MaxValue = 0x7fffffff;
        this.RemarkTextBox.Multiline = true;
        this.RemarkTextBox.Name = StringResolver.ResolveString(-1194260881);
        this.RemarkTextBox.Size = new Size(200, 0x29);
        this.RemarkTextBox.TabIndex = 0x59;
        this.RemarkTextBox.UseAsNumericTextBox = false;
        this.RemarkTextBox.WaterMarkColor = Color.Gray;
        this.RemarkTextBox.WaterMarkText = string.Empty;
        this.CodeTextBox.BorderColor = Color.Black;
        this.CodeTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.CodeTextBox.EnableNegativeNumber = true;
        this.CodeTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.CodeTextBox.Format = string.Empty;
        this.CodeTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.CodeTextBox.InputType = MyTextBox.InputTypeEnum.String;
        this.CodeTextBox.Location = new Point(0x8e, 0x91);
        this.CodeTextBox.MaxDblValue = 1.7976931348623157E+308;
        this.CodeTextBox.MaxValue = 0x7fffffff;
        this.CodeTextBox.Name = StringResolver.ResolveString(-1194260919);
        this.CodeTextBox.Size = new Size(200, 20);
        this.CodeTextBox.TabIndex = 0x58;
        this.CodeTextBox.TextAlign = HorizontalAlignment.Right;
        this.CodeTextBox.UseAsNumericTextBox = true;
        this.CodeTextBox.WaterMarkColor = Color.Gray;
        this.CodeTextBox.WaterMarkText = string.Empty;
        this.PerUnitTextBox.BorderColor = Color.Black;
        this.PerUnitTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.PerUnitTextBox.EnableNegativeNumber = true;
        this.PerUnitTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.PerUnitTextBox.Format = string.Empty;
        this.PerUnitTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.PerUnitTextBox.InputType = MyTextBox.InputTypeEnum.String;
        this.PerUnitTextBox.Location = new Point(0x8e, 0x77);
        this.PerUnitTextBox.MaxDblValue = 1.7976931348623157E+308;
        this.PerUnitTextBox.MaxValue = 0x7fffffff;
        this.PerUnitTextBox.Name = StringResolver.ResolveString(-1194260974);
        this.PerUnitTextBox.Size = new Size(200, 20);
        this.PerUnitTextBox.TabIndex = 0x57;
        this.PerUnitTextBox.TextAlign = HorizontalAlignment.Right;
        this.PerUnitTextBox.UseAsNumericTextBox = true;
        this.PerUnitTextBox.WaterMarkColor = Color.Gray;
        this.PerUnitTextBox.WaterMarkText = string.Empty;
        this.NameTextBox.BorderColor = Color.Black;
        this.NameTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.NameTextBox.EnableNegativeNumber = false;
        this.NameTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.NameTextBox.Format = string.Empty;
        this.NameTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.NameTextBox.InputType = MyTextBox.InputTypeEnum.String;
        this.NameTextBox.Location = new Point(0x8e, 0x48);
        this.NameTextBox.MaxDblValue = 1.7976931348623157E+308;
        this.NameTextBox.MaxValue = 0x7fffffff;
        this.NameTextBox.Multiline = true;
        this.NameTextBox.Name = StringResolver.ResolveString(-1194260986);
        this.NameTextBox.Size = new Size(200, 0x29);
        this.NameTextBox.TabIndex = 0x56;
        this.NameTextBox.UseAsNumericTextBox = false;
        this.NameTextBox.WaterMarkColor = Color.Gray;
        this.NameTextBox.WaterMarkText = string.Empty;
        this.RemarkLabel.AutoSize = true;
        this.RemarkLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.RemarkLabel.Location = new Point(13, 0xad);
        this.RemarkLabel.Name = StringResolver.ResolveString(-1194260945);
        this.RemarkLabel.Size = new Size(0x39, 13);
        this.RemarkLabel.TabIndex = 0x5b;
        this.RemarkLabel.Text = StringResolver.ResolveString(-1194236910);
        this.CodeLabel.AutoSize = true;
        this.CodeLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.CodeLabel.Location = new Point(13, 0x93);
        this.CodeLabel.Name = StringResolver.ResolveString(-1194232417);
        this.CodeLabel.Size = new Size(0x4e, 13);
        this.CodeLabel.TabIndex = 0x5c;
        this.CodeLabel.Text = StringResolver.ResolveString(-1194248437);
        this.CountInput.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.CountInput.Location = new Point(0x8e, 0x2c);
        this.CountInput.Maximum = 0x98967f;
        this.CountInput.Minimum = 1;
        this.CountInput.Name = StringResolver.ResolveString(-1194260775);
        this.CountInput.Size = new Size(200, 20);
        this.CountInput.TabIndex = 0x55;
        this.CountInput.Tag = StringResolver.ResolveString(-1194248854);
        this.CountInput.TextAlign = HorizontalAlignment.Right;
        this.CountInput.ThousandsSeparator = true;
        this.CountInput.Value = 1;
        this.PerUnitLabel.AutoSize = true;
        this.PerUnitLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.PerUnitLabel.Location = new Point(13, 0x79);
        this.PerUnitLabel.Name = StringResolver.ResolveString(-1194260792);
        this.PerUnitLabel.Size = new Size(0x6b, 13);
        this.PerUnitLabel.TabIndex = 0x5c;
        this.PerUnitLabel.Text = StringResolver.ResolveString(-1194260742);
        this.NameLabel.AutoSize = true;
        this.NameLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.NameLabel.Location = new Point(13, 0x4a);
        this.NameLabel.Name = StringResolver.ResolveString(-1194260843);
        this.NameLabel.Size = new Size(70, 13);
        this.NameLabel.TabIndex = 0x59;
        this.NameLabel.Text = StringResolver.ResolveString(-1194250628);
        this.CountLabel.AutoSize = true;
        this.CountLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
        this.CountLabel.Location = new Point(13, 0x2e);
        this.CountLabel.Name = StringResolver.ResolveString(-1194260857);
        this.CountLabel.Size = new Size(0x44, 13);
        this.CountLabel.TabIndex = 90;
        this.CountLabel.Text = StringResolver.ResolveString(-1194248725);
        this.Errors.ContainerControl = this;
        this.AcceptButton = this.OkButton;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.CancelBtn;
        base.ClientSize = new Size(0x299, 0x1a3);
        base.Controls.Add(this.TitleLabel);
        base.Controls.Add(this.OkCheckBox);
        base.Controls.Add(this.CancelBtn);
        base.Controls.Add(this.OkAndCheckButton);
        base.Controls.Add(this.OkButton);
        base.Controls.Add(this.CategoryTabs);
        base.Name = StringResolver.ResolveString(-1194071303);
        base.StartPosition = FormStartPosition.Manual;
        this.Text = StringResolver.ResolveString(-1194071451);
        base.Load += delegate (object sender, EventArgs e) {
            if (AppSettings.App_ZarovnaniZal == 1)
            {
                this.CategoryTabs.ZarovnaniTextu = TpvControls.TextAlign.Right;
            }
            if (this.SelectedRow != null)
            {
                this.HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
            }
            Text = this.HeaderBar.Text;
            this.TitleLabel.Text = this.CategoryTabs.TabPages[this.CategoryTabs.SelectedIndex].Text;
            Calculator.BuildTabs(-1, 0x31, this.CategoryTabs);
            this.AddCorrectionButtons(this.CategoryTabs);
            this.ApplyNumericDecimals(this.CategoryTabs);
            this.ConfigureOperationTemplates(this.CategoryTabs);
            if (this.SelectedRow != null)
            {
                TabControlStyler.StyleTabControl(this.CategoryTabs);
                this.load_From_Link(true);
                if (Calculator.ItemCount > 0)
                {
                    Calculator.FillTabFromRow(this.SelectedRow, string.Empty);
                }
            }
            else
            {
                this.CategoryTabs.SelectedIndex = this.TemplateStore.SelectedIndex(0);
            }
            ReadyFlag = false;
            this.HookNumericBoxes();
            Pismo.ZmenaPisma(this);
            this.LayoutHeaderTab(this.CategoryTabs, this.TitleLabel);
            this.OkButton.Font = new Font(this.OkButton.Font.FontFamily, this.OkButton.Font.SizeInPoints, FontStyle.Bold);
            this.OkAndCheckButton.Font = new Font(this.OkAndCheckButton.Font.FontFamily, this.OkAndCheckButton.Font.SizeInPoints, FontStyle.Bold);
            this.CancelBtn.Font = new Font(this.CancelBtn.Font.FontFamily, this.CancelBtn.Font.SizeInPoints, FontStyle.Bold);
            if (this.CategoryTabs.RowCount == 2)
            {
                base.Width += this.CategoryTabs.ItemSize.Height;
                this.CategoryTabs.Width += this.CategoryTabs.ItemSize.Height;
            }
        };
        base.Controls.SetChildIndex(this.CategoryTabs, 0);
        base.Controls.SetChildIndex(this.OkButton, 0);
        base.Controls.SetChildIndex(this.OkAndCheckButton, 0);
        base.Controls.SetChildIndex(this.CancelBtn, 0);
        base.Controls.SetChildIndex(this.OkCheckBox, 0);
        base.Controls.SetChildIndex(this.TitleLabel, 0);
        base.Controls.SetChildIndex(this.HeaderBar, 0);
        base.Controls.SetChildIndex(this.TemplateComboBox, 0);
        base.Controls.SetChildIndex(this.InfoLabel, 0);
        this.CategoryTabs.ResumeLayout(false);
        this.QuantityPage.ResumeLayout(false);
        this.QuantityPage.PerformLayout();
        this.QuantityInput.EndInit();
        this.CountPage.ResumeLayout(false);
        this.CountPage.PerformLayout();
        this.CountInput.EndInit();
        ((System.ComponentModel.ISupportInitialize)this.Errors).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
