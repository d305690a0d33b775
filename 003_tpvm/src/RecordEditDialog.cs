/*
 * A modal edit form built on OperationForm that shows one record on two tabs and closes with
 * DialogResult.OK only after its checks pass. One constructor opens an empty form whose defaults
 * depend on a mode flag. The other takes a grid row, which OnFormLoad copies into the controls
 * through load_From_Link and then hands to Calculator. SelectedRow is the shared state: the load
 * handler, load_From_Link and the row picker all read it or replace it. The tab whose Tag matches
 * the row's tag cell decides which set of fields gets filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using tpv;
using PresentationControls;
using TpvControls;

public sealed class RecordEditDialog : OperationForm
{
    private IContainer components;

    #region Fields
    internal MyTextBox CommentTextBox;

    private MyButton CloseFormButton;

    private MyButton ConfirmButton;

    internal MyNumericUpDown IdUpDown;

    internal MyNumericUpDown AmountUpDown;

    private Label IdLabel;

    private Label CommentLabel;

    private Label AmountLabel;

    private MyGroupBoxMOD MiddleSeparator;

    private Label SecondLabel;

    private Label ThirdLabel;

    private Label FirstLabel;

    private Label FifthLabel;

    private Label FourthLabel;

    private ImageList IconImageList;

    private ErrorProvider ValidationErrors;

    internal MyTextBox FirstTextBox;

    internal MyTextBox SecondTextBox;

    internal MyTextBox ThirdTextBox;

    internal MyTextBox FourthTextBox;

    internal MyTextBox FifthTextBox;

    private MyGroupBoxMOD TopSeparator;

    private MyGroupBoxMOD BottomSeparator;

    private PictureBox LowerPicture;

    private PictureBox UpperPicture;

    private TabPage MainTabPage;

    private TabPage RatioTabPage;

    public MyTextBox DescriptionTextBox;

    public MyTextBox RatioTextBox;

    public MyTextBox NoteTextBox;

    private Label DescriptionLabel;

    public MyNumericUpDown QuantityUpDown;

    private Label RatioLabel;

    private Label NoteLabel;

    private Label QuantityLabel;

    internal MyTabControl EditTabs;

    internal CheckBox IsDefaultCheckBox;

    public CheckBox HiddenCheckBox;

    private MyButton HiddenSaveButton;

    private MylblGradient TabTitleLabel;

    public MyTextBox ExtraTextBox;

    private Label ExtraLabel;

    private Label CheckItemsLabel;

    internal CheckBoxComboBox CheckItemsCombo;

    private ToolTip FormToolTip;
    #endregion

    /// <summary>
    /// Mode 0 pre-checks IsDefaultCheckBox. Any other mode starts the amount at 0; the minimum is
    /// lowered first because the designer sets both Minimum and Value to 1. Image 2 of
    /// IconImageList becomes the window icon.
    /// </summary>
    public RecordEditDialog(int mode)
    {
        InitializeComponent();
        if (mode == 0)
        {
            IsDefaultCheckBox.Checked = true;
        }
        else
        {
            AmountUpDown.Minimum = 0;
            AmountUpDown.Value = 0;
        }
        this.Icon = Icon.FromHandle(((Bitmap)IconImageList.Images[2]).GetHicon());
    }

    /// <summary>
    /// Keeps the row for OnFormLoad, which copies it into the fields later. The constructor only
    /// sets the translated header, the title and icon image 3.
    /// </summary>
    public RecordEditDialog(DataGridViewRow row)
    {
        InitializeComponent();
        SelectedRow = row;
        HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = HeaderBar.Text;
        this.Icon = Icon.FromHandle(((Bitmap)IconImageList.Images[3]).GetHicon());
    }

    /// <summary>
    /// Calculator.BuildTabs runs before any tab is selected, so the Tag searches below also see the
    /// tabs it adds. One of three branches then picks the tab: the loaded row, a tab whose Tag
    /// equals OperationText, or the index kept by TemplateStore.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        // Type 16 is also passed to Calculator.BuildTabs and to the row picker, so these must stay
        // in step.
        CurrentTypeId = 16;
        if (AppSettings.App_ZarovnaniZal == 1)
        {
            EditTabs.ZarovnaniTextu = TextAlign.Center;
        }
        if (SelectedRow != null)
        {
            HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        }
        this.Text = HeaderBar.Text;
        // The title is set once here; OnTabChanged keeps it in step afterwards.
        TabTitleLabel.Text = EditTabs.TabPages[EditTabs.SelectedIndex].Text;
        // Every constructor path reaches this point, so by load time the amount minimum is 0 even
        // in mode 0 and in row editing.
        AmountUpDown.Minimum = 0;
        Calculator.BuildTabs(-1, 16, EditTabs);
        AddCorrectionButtons(EditTabs);
        ApplyNumericDecimals(EditTabs);
        ConfigureOperationTemplates(EditTabs);
        if (SelectedRow != null)
        {
            TabControlStyler.StyleTabControl(EditTabs);
            // The fields are filled before Calculator.FillTabFromRow, so the calculator works on values
            // already copied from the row.
            load_From_Link(true);
            // FillTabFromRow is only called when the calculator holds items, so a form without
            // calculator tabs skips it.
            if (Calculator.ItemCount > 0)
            {
                Calculator.FillTabFromRow(SelectedRow, string.Empty);
            }
        }
        else if (OperationText != string.Empty)
        {
            // Stops at the first page whose Tag text equals OperationText; if nothing matches, the
            // designer's index 0 stays selected.
            for (int i = 0; i < EditTabs.TabPages.Count; i++)
            {
                if (EditTabs.TabPages[i].Tag.ToString() == OperationText)
                {
                    EditTabs.SelectedIndex = i;
                    break;
                }
            }
        }
        else
        {
            EditTabs.SelectedIndex = TemplateStore.SelectedIndex(0);
        }
        HookNumericBoxes();
        Pismo.ZmenaPisma(this);
        LayoutHeaderTab(EditTabs, TabTitleLabel);
        // The buttons get bold fonts again after Pismo.ZmenaPisma has run on the whole form.
        ConfirmButton.Font = new Font(ConfirmButton.Font.FontFamily, ConfirmButton.Font.SizeInPoints, FontStyle.Bold);
        HiddenSaveButton.Font = new Font(HiddenSaveButton.Font.FontFamily, HiddenSaveButton.Font.SizeInPoints, FontStyle.Bold);
        CloseFormButton.Font = new Font(CloseFormButton.Font.FontFamily, CloseFormButton.Font.SizeInPoints, FontStyle.Bold);
        // Tabs sit on the left with ItemSize (27, 200), so ItemSize.Height is the 200-pixel width
        // of a tab column. A second row of tabs therefore widens the form and the tab control by
        // 200 pixels each.
        if (EditTabs.RowCount == 2)
        {
            this.Width = this.Width + EditTabs.ItemSize.Height;
            EditTabs.Width += EditTabs.ItemSize.Height;
        }
    }

    /// <summary>
    /// Selects the tab whose Tag equals the row's tag cell. It fills fields only when that tag
    /// equals MainTabPage's Tag or RatioTabPage's Tag, both set from the same resolver ids in
    /// InitializeComponent. Any other tag only changes the selected tab.
    /// </summary>
    protected override void load_From_Link(bool refresh = true)
    {
        string tag = SelectedRow.Cells[StringResolver.ResolveString(-1194235112)].Value.ToString();
        for (int i = 0; i < EditTabs.TabPages.Count; i++)
        {
            if (EditTabs.TabPages[i].Tag.ToString() == tag)
            {
                EditTabs.SelectedIndex = i;
                break;
            }
        }
        if (tag == StringResolver.ResolveString(-1194197043))
        {
            ValueHelpers.SetValueToNumericUpDown(IdUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            AmountUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194304861)].FormattedValue.ToString());
            FirstTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194305198)].FormattedValue.ToString();
            SecondTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194305203)].FormattedValue.ToString();
            ThirdTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194305160)].FormattedValue.ToString();
            FourthTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194305173)].FormattedValue.ToString();
            FifthTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194305178)].FormattedValue.ToString();
            // bool.Parse accepts only the text forms of true and false, with any letter case.
            IsDefaultCheckBox.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194305263)].FormattedValue.ToString());
            CommentTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            // An empty cell leaves the combo's check states as they were.
            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
            {
                CheckBoxCbo.CheckItemsCheckBoxComboBox(CheckItemsCombo, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
        }
        else if (tag == StringResolver.ResolveString(-1194251880))
        {
            ValueHelpers.SetValueToNumericUpDown(QuantityUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            // Quantity is set on the line above because the division reads it. For example, a cell
            // of 30 and a quantity of 4 put 7.5 in RatioTextBox.
            double ratio = double.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (double)QuantityUpDown.Value;
            RatioTextBox.Text = ratio.ToString();
            NoteTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250808)].Value.ToString();
            DescriptionTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
        }
    }

    /// <summary>
    /// Both ConfirmButton and HiddenSaveButton's handler come here. The hidden one checks
    /// HiddenCheckBox first, so that public box shows which path closed the form. The Calculator
    /// check runs only when the calculator holds items.
    /// </summary>
    protected override void OnPlaceholderClick(object sender, EventArgs e)
    {
        if (!ValidateInput())
        {
            return;
        }
        if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab())
        {
            return;
        }
        this.DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Clears earlier error icons, then counts the problems found. Checks run only when the tab at
    /// index 1 is selected; every other tab passes. Ratio and Extra are both optional but must
    /// parse as numbers, and at least one of them must be filled. For example, if both are blank,
    /// RatioTextBox gets an error. If Ratio is "abc", its format error is counted and the
    /// both-blank check is skipped.
    /// </summary>
    private bool ValidateInput()
    {
        ValidationErrors.Clear();
        int errors = 0;
        if (EditTabs.SelectedIndex == 1)
        {
            if (!ValueHelpers.IsDouble(QuantityUpDown.Value.ToString()))
            {
                ValidationErrors.SetError(QuantityUpDown, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errors++;
            }
            if (RatioTextBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(RatioTextBox.Text))
            {
                ValidationErrors.SetError(RatioTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (ExtraTextBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(ExtraTextBox.Text))
            {
                ValidationErrors.SetError(ExtraTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
            if (errors == 0 && RatioTextBox.Text.Trim().Length == 0 && ExtraTextBox.Text.Trim().Length == 0)
            {
                ValidationErrors.SetError(RatioTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errors++;
            }
        }
        if (errors == 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Keeps the gradient title strip equal to the selected tab's text.
    /// </summary>
    private void OnTabChanged(object sender, EventArgs e)
    {
        TabTitleLabel.Text = EditTabs.TabPages[EditTabs.SelectedIndex].Text;
    }

    private void OnSaveTemplateClick(object sender, EventArgs e)
    {
        TemplateStore.SaveAsTemplate(true);
    }

    private void OnLoadTemplatesClick(object sender, EventArgs e)
    {
        TemplateStore.NactiSablonyClick();
    }

    /// <summary>
    /// Opens the row picker with the same type 16 used in OnFormLoad and the current tab's Tag.
    /// After OK, the picked row replaces SelectedRow and load_From_Link refills the fields from it.
    /// Cancel leaves everything as it was.
    /// </summary>
    private void OnPickRowClick(object sender, EventArgs e)
    {
        FilteredGridForm picker = new FilteredGridForm(Columns, 16, ValueHelpers.NullSafeToString(EditTabs.SelectedTab.Tag), -1);
        DialogResult result = picker.ShowDialog();
        if (result == DialogResult.OK)
        {
            int index = ValueHelpers.SelectedRow(picker.DataGrid);
            SelectedRow = picker.DataGrid.Rows[index];
            load_From_Link(true);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Both tab pages are placed at (204, 4), just right of the 200-pixel tab column, and their
    /// Tags are the values load_From_Link compares with. AcceptButton sends Enter to
    /// OnPlaceholderClick, and CancelButton closes with DialogResult.Cancel. Each
    /// SetChildIndex(..., 0) call moves a control to the front, so InfoLabel, called last, ends up
    /// on top.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordEditDialog));
        CheckBoxProperties checkBoxProperties1 = new CheckBoxProperties();
        this.CommentTextBox = new MyTextBox();
        this.CloseFormButton = new MyButton();
        this.IconImageList = new ImageList(this.components);
        this.ConfirmButton = new MyButton();
        this.IdUpDown = new MyNumericUpDown();
        this.AmountUpDown = new MyNumericUpDown();
        this.IdLabel = new Label();
        this.CommentLabel = new Label();
        this.AmountLabel = new Label();
        this.FirstTextBox = new MyTextBox();
        this.MiddleSeparator = new MyGroupBoxMOD();
        this.SecondTextBox = new MyTextBox();
        this.ThirdTextBox = new MyTextBox();
        this.FourthTextBox = new MyTextBox();
        this.FifthTextBox = new MyTextBox();
        this.SecondLabel = new Label();
        this.ThirdLabel = new Label();
        this.FirstLabel = new Label();
        this.FourthLabel = new Label();
        this.FifthLabel = new Label();
        this.ValidationErrors = new ErrorProvider(this.components);
        this.MainTabPage = new TabPage();
        this.CheckItemsLabel = new Label();
        this.CheckItemsCombo = new CheckBoxComboBox();
        this.IsDefaultCheckBox = new CheckBox();
        this.LowerPicture = new PictureBox();
        this.UpperPicture = new PictureBox();
        this.TopSeparator = new MyGroupBoxMOD();
        this.BottomSeparator = new MyGroupBoxMOD();
        this.EditTabs = new MyTabControl();
        this.RatioTabPage = new TabPage();
        this.ExtraTextBox = new MyTextBox();
        this.ExtraLabel = new Label();
        this.DescriptionTextBox = new MyTextBox();
        this.RatioTextBox = new MyTextBox();
        this.NoteTextBox = new MyTextBox();
        this.DescriptionLabel = new Label();
        this.QuantityUpDown = new MyNumericUpDown();
        this.RatioLabel = new Label();
        this.NoteLabel = new Label();
        this.QuantityLabel = new Label();
        this.HiddenCheckBox = new CheckBox();
        this.HiddenSaveButton = new MyButton();
        this.TabTitleLabel = new MylblGradient();
        this.FormToolTip = new ToolTip(this.components);
        ((ISupportInitialize)(this.IdUpDown)).BeginInit();
        ((ISupportInitialize)(this.AmountUpDown)).BeginInit();
        ((ISupportInitialize)(this.ValidationErrors)).BeginInit();
        this.MainTabPage.SuspendLayout();
        ((ISupportInitialize)(this.LowerPicture)).BeginInit();
        ((ISupportInitialize)(this.UpperPicture)).BeginInit();
        this.EditTabs.SuspendLayout();
        this.RatioTabPage.SuspendLayout();
        ((ISupportInitialize)(this.QuantityUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // HeaderBar
        // 
        this.HeaderBar.Size = new Size(801, 34);
        // 
        // InfoLabel
        // 
        this.InfoLabel.Location = new Point(225, 34);
        // 
        // TemplateComboBox
        // 
        this.TemplateComboBox.Location = new Point(359, 31);
        this.TemplateComboBox.Size = new Size(196, 21);
        // 
        // CommentTextBox
        // 
        this.CommentTextBox.BorderColor = Color.Black;
        this.CommentTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.CommentTextBox.EnableNegativeNumber = false;
        this.CommentTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CommentTextBox.Format = "";
        this.CommentTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.CommentTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.CommentTextBox.Location = new Point(145, 282);
        this.CommentTextBox.MaxDblValue = double.MaxValue;
        this.CommentTextBox.MaxValue = int.MaxValue;
        this.CommentTextBox.Multiline = true;
        this.CommentTextBox.Name = StringResolver.ResolveString(-1194255210);
        this.CommentTextBox.Size = new Size(196, 44);
        this.CommentTextBox.TabIndex = 11;
        this.CommentTextBox.UseAsNumericTextBox = false;
        this.CommentTextBox.WaterMarkColor = Color.Gray;
        this.CommentTextBox.WaterMarkText = "";
        // 
        // CloseFormButton
        // 
        this.CloseFormButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        this.CloseFormButton.BackColor = Color.Gainsboro;
        this.CloseFormButton.DialogResult = DialogResult.Cancel;
        this.CloseFormButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.CloseFormButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.CloseFormButton.ImageIndex = 1;
        this.CloseFormButton.ImageList = this.IconImageList;
        this.CloseFormButton.Location = new Point(693, 416);
        this.CloseFormButton.Name = StringResolver.ResolveString(-1194243002);
        this.CloseFormButton.RoundCorners = Corners.All;
        this.CloseFormButton.Size = new Size(101, 23);
        this.CloseFormButton.TabIndex = 13;
        this.CloseFormButton.Text = StringResolver.ResolveString(-1194231742);
        this.CloseFormButton.Click += new EventHandler(this.OnCloseClick);
        // 
        // IconImageList
        // 
        this.IconImageList.ImageStream = ((ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.IconImageList.TransparentColor = Color.Transparent;
        this.IconImageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.IconImageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.IconImageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.IconImageList.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        this.IconImageList.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
        this.IconImageList.Images.SetKeyName(5, StringResolver.ResolveString(-1194248647));
        // 
        // ConfirmButton
        // 
        this.ConfirmButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.ConfirmButton.BackColor = Color.Gainsboro;
        this.ConfirmButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.ConfirmButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.ConfirmButton.ImageIndex = 0;
        this.ConfirmButton.ImageList = this.IconImageList;
        this.ConfirmButton.Location = new Point(693, 67);
        this.ConfirmButton.Name = StringResolver.ResolveString(-1194243035);
        this.ConfirmButton.RoundCorners = Corners.All;
        this.ConfirmButton.Size = new Size(101, 23);
        this.ConfirmButton.TabIndex = 12;
        this.ConfirmButton.Text = StringResolver.ResolveString(-1194242863);
        this.ConfirmButton.Click += new EventHandler(this.OnPlaceholderClick);
        // 
        // IdUpDown
        // 
        this.IdUpDown.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.IdUpDown.Location = new Point(145, 40);
        this.IdUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.IdUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.IdUpDown.Name = StringResolver.ResolveString(-1194212701);
        this.IdUpDown.Size = new Size(196, 20);
        this.IdUpDown.TabIndex = 0;
        this.IdUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.IdUpDown.TextAlign = HorizontalAlignment.Right;
        this.IdUpDown.ThousandsSeparator = true;
        this.IdUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // AmountUpDown
        // 
        this.AmountUpDown.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.AmountUpDown.Location = new Point(145, 66);
        this.AmountUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.AmountUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.AmountUpDown.Name = StringResolver.ResolveString(-1194305222);
        this.AmountUpDown.Size = new Size(196, 20);
        this.AmountUpDown.TabIndex = 4;
        this.AmountUpDown.TextAlign = HorizontalAlignment.Right;
        this.AmountUpDown.ThousandsSeparator = true;
        this.AmountUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // IdLabel
        // 
        this.IdLabel.AutoSize = true;
        this.IdLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.IdLabel.Location = new Point(11, 42);
        this.IdLabel.Name = StringResolver.ResolveString(-1194232775);
        this.IdLabel.Size = new Size(61, 13);
        this.IdLabel.TabIndex = 12;
        this.IdLabel.Text = StringResolver.ResolveString(-1194220508);
        // 
        // CommentLabel
        // 
        this.CommentLabel.AutoSize = true;
        this.CommentLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CommentLabel.Location = new Point(11, 284);
        this.CommentLabel.Name = StringResolver.ResolveString(-1194232653);
        this.CommentLabel.Size = new Size(57, 13);
        this.CommentLabel.TabIndex = 13;
        this.CommentLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // AmountLabel
        // 
        this.AmountLabel.AutoSize = true;
        this.AmountLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.AmountLabel.Location = new Point(11, 68);
        this.AmountLabel.Name = StringResolver.ResolveString(-1194232159);
        this.AmountLabel.Size = new Size(76, 13);
        this.AmountLabel.TabIndex = 17;
        this.AmountLabel.Text = StringResolver.ResolveString(-1194305238);
        // 
        // FirstTextBox
        // 
        this.FirstTextBox.BorderColor = Color.Black;
        this.FirstTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.FirstTextBox.EnableNegativeNumber = false;
        this.FirstTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FirstTextBox.Format = "";
        this.FirstTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FirstTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.FirstTextBox.Location = new Point(145, 134);
        this.FirstTextBox.MaxDblValue = double.MaxValue;
        this.FirstTextBox.MaxValue = int.MaxValue;
        this.FirstTextBox.Name = StringResolver.ResolveString(-1194305073);
        this.FirstTextBox.Size = new Size(196, 20);
        this.FirstTextBox.TabIndex = 6;
        this.FirstTextBox.TextAlign = HorizontalAlignment.Right;
        this.FirstTextBox.UseAsNumericTextBox = true;
        this.FirstTextBox.WaterMarkColor = Color.Gray;
        this.FirstTextBox.WaterMarkText = "";
        // 
        // MiddleSeparator
        // 
        this.MiddleSeparator.BorderColor = SystemColors.ControlDarkDark;
        this.MiddleSeparator.BorderColorLight = SystemColors.ControlLightLight;
        this.MiddleSeparator.BorderRadius = 1;
        this.MiddleSeparator.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.MiddleSeparator.Location = new Point(10, 212);
        this.MiddleSeparator.Name = StringResolver.ResolveString(-1194232449);
        this.MiddleSeparator.Size = new Size(338, 1);
        this.MiddleSeparator.TabIndex = 30;
        this.MiddleSeparator.TabStop = false;
        // 
        // SecondTextBox
        // 
        this.SecondTextBox.BorderColor = Color.Black;
        this.SecondTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.SecondTextBox.EnableNegativeNumber = false;
        this.SecondTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondTextBox.Format = "";
        this.SecondTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.SecondTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.SecondTextBox.Location = new Point(145, 160);
        this.SecondTextBox.MaxDblValue = double.MaxValue;
        this.SecondTextBox.MaxValue = int.MaxValue;
        this.SecondTextBox.Name = StringResolver.ResolveString(-1194305029);
        this.SecondTextBox.Size = new Size(196, 20);
        this.SecondTextBox.TabIndex = 7;
        this.SecondTextBox.TextAlign = HorizontalAlignment.Right;
        this.SecondTextBox.UseAsNumericTextBox = true;
        this.SecondTextBox.WaterMarkColor = Color.Gray;
        this.SecondTextBox.WaterMarkText = "";
        // 
        // ThirdTextBox
        // 
        this.ThirdTextBox.BorderColor = Color.Black;
        this.ThirdTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.ThirdTextBox.EnableNegativeNumber = false;
        this.ThirdTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ThirdTextBox.Format = "";
        this.ThirdTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ThirdTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.ThirdTextBox.Location = new Point(145, 186);
        this.ThirdTextBox.MaxDblValue = double.MaxValue;
        this.ThirdTextBox.MaxValue = int.MaxValue;
        this.ThirdTextBox.Name = StringResolver.ResolveString(-1194305033);
        this.ThirdTextBox.Size = new Size(196, 20);
        this.ThirdTextBox.TabIndex = 8;
        this.ThirdTextBox.TextAlign = HorizontalAlignment.Right;
        this.ThirdTextBox.UseAsNumericTextBox = true;
        this.ThirdTextBox.WaterMarkColor = Color.Gray;
        this.ThirdTextBox.WaterMarkText = "";
        // 
        // FourthTextBox
        // 
        this.FourthTextBox.BorderColor = Color.Black;
        this.FourthTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.FourthTextBox.EnableNegativeNumber = false;
        this.FourthTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FourthTextBox.Format = "";
        this.FourthTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FourthTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.FourthTextBox.Location = new Point(145, 223);
        this.FourthTextBox.MaxDblValue = double.MaxValue;
        this.FourthTextBox.MaxValue = int.MaxValue;
        this.FourthTextBox.Name = StringResolver.ResolveString(-1194305053);
        this.FourthTextBox.Size = new Size(196, 20);
        this.FourthTextBox.TabIndex = 9;
        this.FourthTextBox.TextAlign = HorizontalAlignment.Right;
        this.FourthTextBox.UseAsNumericTextBox = true;
        this.FourthTextBox.WaterMarkColor = Color.Gray;
        this.FourthTextBox.WaterMarkText = "";
        // 
        // FifthTextBox
        // 
        this.FifthTextBox.BorderColor = Color.Black;
        this.FifthTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.FifthTextBox.EnableNegativeNumber = false;
        this.FifthTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FifthTextBox.Format = "";
        this.FifthTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FifthTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.FifthTextBox.Location = new Point(145, 249);
        this.FifthTextBox.MaxDblValue = double.MaxValue;
        this.FifthTextBox.MaxValue = int.MaxValue;
        this.FifthTextBox.Name = StringResolver.ResolveString(-1194305121);
        this.FifthTextBox.Size = new Size(196, 20);
        this.FifthTextBox.TabIndex = 10;
        this.FifthTextBox.TextAlign = HorizontalAlignment.Right;
        this.FifthTextBox.UseAsNumericTextBox = true;
        this.FifthTextBox.WaterMarkColor = Color.Gray;
        this.FifthTextBox.WaterMarkText = "";
        // 
        // SecondLabel
        // 
        this.SecondLabel.AutoSize = true;
        this.SecondLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondLabel.Location = new Point(11, 162);
        this.SecondLabel.Name = StringResolver.ResolveString(-1194232818);
        this.SecondLabel.Size = new Size(55, 13);
        this.SecondLabel.TabIndex = 16;
        this.SecondLabel.Text = StringResolver.ResolveString(-1194305141);
        // 
        // ThirdLabel
        // 
        this.ThirdLabel.AutoSize = true;
        this.ThirdLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ThirdLabel.Location = new Point(11, 188);
        this.ThirdLabel.Name = StringResolver.ResolveString(-1194230956);
        this.ThirdLabel.Size = new Size(55, 13);
        this.ThirdLabel.TabIndex = 15;
        this.ThirdLabel.Text = StringResolver.ResolveString(-1194305094);
        // 
        // FirstLabel
        // 
        this.FirstLabel.AutoSize = true;
        this.FirstLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FirstLabel.Location = new Point(11, 136);
        this.FirstLabel.Name = StringResolver.ResolveString(-1194230969);
        this.FirstLabel.Size = new Size(67, 13);
        this.FirstLabel.TabIndex = 12;
        this.FirstLabel.Text = StringResolver.ResolveString(-1194305111);
        // 
        // FourthLabel
        // 
        this.FourthLabel.AutoSize = true;
        this.FourthLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FourthLabel.Location = new Point(11, 230);
        this.FourthLabel.Name = StringResolver.ResolveString(-1194231667);
        this.FourthLabel.Size = new Size(87, 13);
        this.FourthLabel.TabIndex = 32;
        this.FourthLabel.Text = StringResolver.ResolveString(-1194305441);
        // 
        // FifthLabel
        // 
        this.FifthLabel.AutoSize = true;
        this.FifthLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FifthLabel.Location = new Point(11, 251);
        this.FifthLabel.Name = StringResolver.ResolveString(-1194231617);
        this.FifthLabel.Size = new Size(81, 13);
        this.FifthLabel.TabIndex = 32;
        this.FifthLabel.Text = StringResolver.ResolveString(-1194305471);
        // 
        // ValidationErrors
        // 
        this.ValidationErrors.ContainerControl = this;
        // 
        // MainTabPage
        // 
        this.MainTabPage.BackColor = SystemColors.Control;
        this.MainTabPage.BorderStyle = BorderStyle.FixedSingle;
        this.MainTabPage.Controls.Add(this.CheckItemsLabel);
        this.MainTabPage.Controls.Add(this.CheckItemsCombo);
        this.MainTabPage.Controls.Add(this.IsDefaultCheckBox);
        this.MainTabPage.Controls.Add(this.IdLabel);
        this.MainTabPage.Controls.Add(this.LowerPicture);
        this.MainTabPage.Controls.Add(this.AmountLabel);
        this.MainTabPage.Controls.Add(this.UpperPicture);
        this.MainTabPage.Controls.Add(this.CommentLabel);
        this.MainTabPage.Controls.Add(this.FifthLabel);
        this.MainTabPage.Controls.Add(this.AmountUpDown);
        this.MainTabPage.Controls.Add(this.FirstTextBox);
        this.MainTabPage.Controls.Add(this.IdUpDown);
        this.MainTabPage.Controls.Add(this.FourthLabel);
        this.MainTabPage.Controls.Add(this.FirstLabel);
        this.MainTabPage.Controls.Add(this.FourthTextBox);
        this.MainTabPage.Controls.Add(this.ThirdLabel);
        this.MainTabPage.Controls.Add(this.FifthTextBox);
        this.MainTabPage.Controls.Add(this.CommentTextBox);
        this.MainTabPage.Controls.Add(this.SecondTextBox);
        this.MainTabPage.Controls.Add(this.SecondLabel);
        this.MainTabPage.Controls.Add(this.ThirdTextBox);
        this.MainTabPage.Controls.Add(this.MiddleSeparator);
        this.MainTabPage.Controls.Add(this.TopSeparator);
        this.MainTabPage.Controls.Add(this.BottomSeparator);
        // (no error icon alignment on MainTabPage: Mono's ErrorProvider puts its icon into the page's parent, a TabControl, which refuses it)
        this.MainTabPage.Location = new Point(204, 4);
        this.MainTabPage.Name = StringResolver.ResolveString(-1194254278);
        this.MainTabPage.Padding = new Padding(3);
        this.MainTabPage.Size = new Size(467, 370);
        this.MainTabPage.TabIndex = 0;
        this.MainTabPage.Tag = StringResolver.ResolveString(-1194197043);
        this.MainTabPage.Text = StringResolver.ResolveString(-1194197043);
        // 
        // CheckItemsLabel
        // 
        this.CheckItemsLabel.AutoSize = true;
        this.CheckItemsLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CheckItemsLabel.Location = new Point(7, 321);
        this.CheckItemsLabel.Name = StringResolver.ResolveString(-1194246821);
        this.CheckItemsLabel.Size = new Size(137, 13);
        this.CheckItemsLabel.TabIndex = 137;
        this.CheckItemsLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // CheckItemsCombo
        // 
        this.CheckItemsCombo.BorderColor = Color.Black;
        this.CheckItemsCombo.BorderStyle = ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = SystemColors.ControlText;
        this.CheckItemsCombo.CheckBoxProperties = checkBoxProperties1;
        this.CheckItemsCombo.CrossDisabled = false;
        this.CheckItemsCombo.DisplayMemberSingleItem = "";
        this.CheckItemsCombo.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CheckItemsCombo.FormattingEnabled = true;
        this.CheckItemsCombo.Location = new Point(10, 337);
        this.CheckItemsCombo.Name = StringResolver.ResolveString(-1194212681);
        this.CheckItemsCombo.Size = new Size(331, 21);
        this.CheckItemsCombo.TabIndex = 136;
        this.CheckItemsCombo.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // IsDefaultCheckBox
        // 
        this.IsDefaultCheckBox.AutoSize = true;
        this.IsDefaultCheckBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.IsDefaultCheckBox.Location = new Point(145, 96);
        this.IsDefaultCheckBox.Name = StringResolver.ResolveString(-1194305429);
        this.IsDefaultCheckBox.Size = new Size(117, 17);
        this.IsDefaultCheckBox.TabIndex = 5;
        this.IsDefaultCheckBox.Text = StringResolver.ResolveString(-1194305507);
        this.IsDefaultCheckBox.UseVisualStyleBackColor = true;
        // 
        // LowerPicture
        // 
        this.LowerPicture.Image = ImageResources.LoadBitmap065();
        this.LowerPicture.Location = new Point(357, 210);
        this.LowerPicture.Name = StringResolver.ResolveString(-1194232715);
        this.LowerPicture.Size = new Size(101, 70);
        this.LowerPicture.SizeMode = PictureBoxSizeMode.Zoom;
        this.LowerPicture.TabIndex = 33;
        this.LowerPicture.TabStop = false;
        // 
        // UpperPicture
        // 
        this.UpperPicture.Image = ImageResources.LoadBitmap066();
        this.UpperPicture.Location = new Point(357, 134);
        this.UpperPicture.Name = StringResolver.ResolveString(-1194232084);
        this.UpperPicture.Size = new Size(101, 70);
        this.UpperPicture.SizeMode = PictureBoxSizeMode.Zoom;
        this.UpperPicture.TabIndex = 33;
        this.UpperPicture.TabStop = false;
        // 
        // TopSeparator
        // 
        this.TopSeparator.BorderColor = SystemColors.ControlDarkDark;
        this.TopSeparator.BorderColorLight = SystemColors.ControlLightLight;
        this.TopSeparator.BorderRadius = 1;
        this.TopSeparator.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.TopSeparator.Location = new Point(10, 121);
        this.TopSeparator.Name = StringResolver.ResolveString(-1194232617);
        this.TopSeparator.Size = new Size(338, 1);
        this.TopSeparator.TabIndex = 30;
        this.TopSeparator.TabStop = false;
        // 
        // BottomSeparator
        // 
        this.BottomSeparator.BorderColor = SystemColors.ControlDarkDark;
        this.BottomSeparator.BorderColorLight = SystemColors.ControlLightLight;
        this.BottomSeparator.BorderRadius = 1;
        this.BottomSeparator.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.BottomSeparator.Location = new Point(15, 275);
        this.BottomSeparator.Name = StringResolver.ResolveString(-1194231654);
        this.BottomSeparator.Size = new Size(338, 1);
        this.BottomSeparator.TabIndex = 30;
        this.BottomSeparator.TabStop = false;
        // 
        // EditTabs
        // 
        this.EditTabs.Alignment = TabAlignment.Left;
        this.EditTabs.Controls.Add(this.MainTabPage);
        this.EditTabs.Controls.Add(this.RatioTabPage);
        this.EditTabs.DrawMode = TabDrawMode.OwnerDrawFixed;
        this.EditTabs.Font = new Font(StringResolver.ResolveString(-1194236069), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.EditTabs.ImageList = this.IconImageList;
        this.EditTabs.ItemSize = new Size(27, 200);
        this.EditTabs.Location = new Point(9, 61);
        this.EditTabs.Multiline = true;
        this.EditTabs.Name = StringResolver.ResolveString(-1194250036);
        this.EditTabs.SelectedIndex = 0;
        this.EditTabs.Size = new Size(675, 378);
        this.EditTabs.SizeMode = TabSizeMode.Fixed;
        this.EditTabs.TabIndex = 34;
        this.EditTabs.ZarovnaniTextu = TextAlign.Left;
        this.EditTabs.SelectedIndexChanged += new EventHandler(this.OnTabChanged);
        // 
        // RatioTabPage
        // 
        this.RatioTabPage.BackColor = SystemColors.Control;
        this.RatioTabPage.BorderStyle = BorderStyle.FixedSingle;
        this.RatioTabPage.Controls.Add(this.ExtraTextBox);
        this.RatioTabPage.Controls.Add(this.ExtraLabel);
        this.RatioTabPage.Controls.Add(this.DescriptionTextBox);
        this.RatioTabPage.Controls.Add(this.RatioTextBox);
        this.RatioTabPage.Controls.Add(this.NoteTextBox);
        this.RatioTabPage.Controls.Add(this.DescriptionLabel);
        this.RatioTabPage.Controls.Add(this.QuantityUpDown);
        this.RatioTabPage.Controls.Add(this.RatioLabel);
        this.RatioTabPage.Controls.Add(this.NoteLabel);
        this.RatioTabPage.Controls.Add(this.QuantityLabel);
        this.RatioTabPage.Location = new Point(204, 4);
        this.RatioTabPage.Name = StringResolver.ResolveString(-1194254293);
        this.RatioTabPage.Padding = new Padding(3);
        this.RatioTabPage.Size = new Size(467, 370);
        this.RatioTabPage.TabIndex = 1;
        this.RatioTabPage.Tag = StringResolver.ResolveString(-1194251880);
        this.RatioTabPage.Text = StringResolver.ResolveString(-1194260572);
        // 
        // ExtraTextBox
        // 
        this.ExtraTextBox.BorderColor = Color.Black;
        this.ExtraTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.ExtraTextBox.EnableNegativeNumber = true;
        this.ExtraTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.ExtraTextBox.Format = "";
        this.ExtraTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ExtraTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.ExtraTextBox.Location = new Point(145, 143);
        this.ExtraTextBox.MaxDblValue = double.MaxValue;
        this.ExtraTextBox.MaxValue = int.MaxValue;
        this.ExtraTextBox.Name = StringResolver.ResolveString(-1194260919);
        this.ExtraTextBox.Size = new Size(196, 20);
        this.ExtraTextBox.TabIndex = 93;
        this.ExtraTextBox.TextAlign = HorizontalAlignment.Right;
        this.ExtraTextBox.UseAsNumericTextBox = true;
        this.ExtraTextBox.WaterMarkColor = Color.Gray;
        this.ExtraTextBox.WaterMarkText = "";
        // 
        // ExtraLabel
        // 
        this.ExtraLabel.AutoSize = true;
        this.ExtraLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.ExtraLabel.Location = new Point(12, 143);
        this.ExtraLabel.Name = StringResolver.ResolveString(-1194232417);
        this.ExtraLabel.Size = new Size(78, 13);
        this.ExtraLabel.TabIndex = 94;
        this.ExtraLabel.Text = StringResolver.ResolveString(-1194248437);
        // 
        // DescriptionTextBox
        // 
        this.DescriptionTextBox.BorderColor = Color.Black;
        this.DescriptionTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.DescriptionTextBox.EnableNegativeNumber = false;
        this.DescriptionTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.DescriptionTextBox.Format = "";
        this.DescriptionTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.DescriptionTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.DescriptionTextBox.Location = new Point(145, 169);
        this.DescriptionTextBox.MaxDblValue = double.MaxValue;
        this.DescriptionTextBox.MaxValue = int.MaxValue;
        this.DescriptionTextBox.Multiline = true;
        this.DescriptionTextBox.Name = StringResolver.ResolveString(-1194260881);
        this.DescriptionTextBox.Size = new Size(196, 41);
        this.DescriptionTextBox.TabIndex = 94;
        this.DescriptionTextBox.UseAsNumericTextBox = false;
        this.DescriptionTextBox.WaterMarkColor = Color.Gray;
        this.DescriptionTextBox.WaterMarkText = "";
        // 
        // RatioTextBox
        // 
        this.RatioTextBox.BorderColor = Color.Black;
        this.RatioTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.RatioTextBox.EnableNegativeNumber = true;
        this.RatioTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.RatioTextBox.Format = "";
        this.RatioTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.RatioTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.RatioTextBox.Location = new Point(145, 115);
        this.RatioTextBox.MaxDblValue = double.MaxValue;
        this.RatioTextBox.MaxValue = int.MaxValue;
        this.RatioTextBox.Name = StringResolver.ResolveString(-1194260974);
        this.RatioTextBox.Size = new Size(196, 20);
        this.RatioTextBox.TabIndex = 47;
        this.RatioTextBox.TextAlign = HorizontalAlignment.Right;
        this.RatioTextBox.UseAsNumericTextBox = true;
        this.RatioTextBox.WaterMarkColor = Color.Gray;
        this.RatioTextBox.WaterMarkText = "";
        // 
        // NoteTextBox
        // 
        this.NoteTextBox.BorderColor = Color.Black;
        this.NoteTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.NoteTextBox.EnableNegativeNumber = false;
        this.NoteTextBox.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.NoteTextBox.Format = "";
        this.NoteTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.NoteTextBox.InputType = MyTextBox.InputTypeEnum.Text;
        this.NoteTextBox.Location = new Point(145, 68);
        this.NoteTextBox.MaxDblValue = double.MaxValue;
        this.NoteTextBox.MaxValue = int.MaxValue;
        this.NoteTextBox.Multiline = true;
        this.NoteTextBox.Name = StringResolver.ResolveString(-1194260986);
        this.NoteTextBox.Size = new Size(196, 41);
        this.NoteTextBox.TabIndex = 46;
        this.NoteTextBox.UseAsNumericTextBox = false;
        this.NoteTextBox.WaterMarkColor = Color.Gray;
        this.NoteTextBox.WaterMarkText = "";
        // 
        // DescriptionLabel
        // 
        this.DescriptionLabel.AutoSize = true;
        this.DescriptionLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.DescriptionLabel.Location = new Point(12, 171);
        this.DescriptionLabel.Name = StringResolver.ResolveString(-1194299560);
        this.DescriptionLabel.Size = new Size(57, 13);
        this.DescriptionLabel.TabIndex = 51;
        this.DescriptionLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // QuantityUpDown
        // 
        this.QuantityUpDown.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.QuantityUpDown.Location = new Point(145, 40);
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
        this.QuantityUpDown.Name = StringResolver.ResolveString(-1194260775);
        this.QuantityUpDown.Size = new Size(196, 20);
        this.QuantityUpDown.TabIndex = 45;
        this.QuantityUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.QuantityUpDown.TextAlign = HorizontalAlignment.Right;
        this.QuantityUpDown.ThousandsSeparator = true;
        this.QuantityUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // RatioLabel
        // 
        this.RatioLabel.AutoSize = true;
        this.RatioLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.RatioLabel.Location = new Point(12, 117);
        this.RatioLabel.Name = StringResolver.ResolveString(-1194301266);
        this.RatioLabel.Size = new Size(86, 13);
        this.RatioLabel.TabIndex = 52;
        this.RatioLabel.Text = StringResolver.ResolveString(-1194305484);
        // 
        // NoteLabel
        // 
        this.NoteLabel.AutoSize = true;
        this.NoteLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.NoteLabel.Location = new Point(12, 70);
        this.NoteLabel.Name = StringResolver.ResolveString(-1194301252);
        this.NoteLabel.Size = new Size(70, 13);
        this.NoteLabel.TabIndex = 49;
        this.NoteLabel.Text = StringResolver.ResolveString(-1194250628);
        // 
        // QuantityLabel
        // 
        this.QuantityLabel.AutoSize = true;
        this.QuantityLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        this.QuantityLabel.Location = new Point(12, 42);
        this.QuantityLabel.Name = StringResolver.ResolveString(-1194301284);
        this.QuantityLabel.Size = new Size(110, 13);
        this.QuantityLabel.TabIndex = 50;
        this.QuantityLabel.Text = StringResolver.ResolveString(-1194210452);
        // 
        // HiddenCheckBox
        // 
        this.HiddenCheckBox.AutoSize = true;
        this.HiddenCheckBox.Location = new Point(693, 332);
        this.HiddenCheckBox.Name = StringResolver.ResolveString(-1194260815);
        this.HiddenCheckBox.Size = new Size(51, 17);
        this.HiddenCheckBox.TabIndex = 40;
        this.HiddenCheckBox.Text = StringResolver.ResolveString(-1194260826);
        this.HiddenCheckBox.UseVisualStyleBackColor = true;
        this.HiddenCheckBox.Visible = false;
        // 
        // HiddenSaveButton
        // 
        this.HiddenSaveButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
        this.HiddenSaveButton.BackColor = Color.Gainsboro;
        this.HiddenSaveButton.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.HiddenSaveButton.ImageAlign = ContentAlignment.MiddleLeft;
        this.HiddenSaveButton.ImageIndex = 0;
        this.HiddenSaveButton.Location = new Point(693, 96);
        this.HiddenSaveButton.Name = StringResolver.ResolveString(-1194261163);
        this.HiddenSaveButton.RoundCorners = Corners.All;
        this.HiddenSaveButton.Size = new Size(101, 23);
        this.HiddenSaveButton.TabIndex = 39;
        this.HiddenSaveButton.Text = StringResolver.ResolveString(-1194261128);
        this.HiddenSaveButton.Click += (sender, e) =>
        {
            HiddenCheckBox.Checked = true;
            OnPlaceholderClick(null, null);
        };
        // 
        // TabTitleLabel
        // 
        this.TabTitleLabel.Barva1 = Color.Black;
        this.TabTitleLabel.Barva2 = Color.Black;
        this.TabTitleLabel.BarvaPera = Color.Black;
        this.TabTitleLabel.Font = new Font(StringResolver.ResolveString(-1194236069), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
        this.TabTitleLabel.ForeColor = Color.White;
        this.TabTitleLabel.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.TabTitleLabel.Location = new Point(217, 65);
        this.TabTitleLabel.Name = StringResolver.ResolveString(-1194235994);
        this.TabTitleLabel.Size = new Size(467, 29);
        this.TabTitleLabel.TabIndex = 43;
        this.TabTitleLabel.Text = StringResolver.ResolveString(-1194244476);
        this.TabTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // RecordEditDialog
        // 
        this.AcceptButton = this.ConfirmButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.CloseFormButton;
        this.ClientSize = new Size(801, 444);
        this.Controls.Add(this.TabTitleLabel);
        this.Controls.Add(this.HiddenCheckBox);
        this.Controls.Add(this.HiddenSaveButton);
        this.Controls.Add(this.EditTabs);
        this.Controls.Add(this.CloseFormButton);
        this.Controls.Add(this.ConfirmButton);
        this.Name = StringResolver.ResolveString(-1194305331);
        this.Text = StringResolver.ResolveString(-1194305289);
        this.Load += new EventHandler(this.OnFormLoad);
        this.Controls.SetChildIndex(this.ConfirmButton, 0);
        this.Controls.SetChildIndex(this.CloseFormButton, 0);
        this.Controls.SetChildIndex(this.EditTabs, 0);
        this.Controls.SetChildIndex(this.HiddenSaveButton, 0);
        this.Controls.SetChildIndex(this.HiddenCheckBox, 0);
        this.Controls.SetChildIndex(this.TabTitleLabel, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        ((ISupportInitialize)(this.IdUpDown)).EndInit();
        ((ISupportInitialize)(this.AmountUpDown)).EndInit();
        ((ISupportInitialize)(this.ValidationErrors)).EndInit();
        this.MainTabPage.ResumeLayout(false);
        this.MainTabPage.PerformLayout();
        ((ISupportInitialize)(this.LowerPicture)).EndInit();
        ((ISupportInitialize)(this.UpperPicture)).EndInit();
        this.EditTabs.ResumeLayout(false);
        this.RatioTabPage.ResumeLayout(false);
        this.RatioTabPage.PerformLayout();
        ((ISupportInitialize)(this.QuantityUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
