/*
 * Runs a dialog that edits one record on one of three tab pages: hours, a general item entry, and
 * a ratio. formLoad queries SQLite for the item list, the two amount limits and the hours types,
 * builds the calculator tabs, and then either fills the controls from SelectedRow or picks a
 * template tab for a new record. The record can be reloaded later from a grid picker, and both
 * paths fill the controls through load_From_Link. Both the OK button and the force save button run
 * CheckValues, which checks only the fields of the selected tab, and then run the calculator check
 * before closing with DialogResult.OK. The mutable state is SelectedRow, the two amount limits and
 * ReadyFlag, which stops the item picture from reloading.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using tpv;
using System.ComponentModel;
using TpvControls;
using PresentationControls;

public sealed class RecordEditorForm2 : OperationForm
{
    /// <summary>
    /// Upper limit for primaryAmountTextBox, taken from the first cell of the second result table
    /// in formLoad. If that table is empty the value stays 0, and CheckValues then rejects any
    /// amount above 0.
    /// </summary>
    private double maxPrimaryAmount;
    /// <summary>
    /// Same kind of limit for the optional secondaryAmountTextBox, read from the third result
    /// table.
    /// </summary>
    private double maxSecondaryAmount;
    private IContainer components;
    private TabPage generalTabPage;
    private TabPage ratioTabPage;
    /// <summary>
    /// Hidden checkbox (Visible is false). Only ForceSave_Click sets it, so whoever reads this
    /// public field can tell which button led to the save.
    /// </summary>
    public CheckBox forceSaveCheckBox;
    private MyButton cancelButton;
    private MyButton forceSaveButton;
    private MyButton okButton;
    internal MyNumericUpDown quantityUpDown;
    internal MyTextBox noteTextBox;
    private Label noteLabel;
    private Label quantityLabel;
    public MyTextBox ratioNoteTextBox;
    public MyTextBox ratioResultTextBox;
    public MyTextBox ratioDescriptionTextBox;
    private Label ratioNoteLabel;
    public MyNumericUpDown ratioQuantityUpDown;
    private Label ratioResultLabel;
    private Label ratioDescriptionLabel;
    private Label ratioQuantityLabel;
    private ImageList images;
    private ErrorProvider errorProvider1;
    private MylblGradient lblTitulek;
    public MyTabControl mainTabControl;
    private Label primaryAmountLabel;
    internal MyTextBox primaryAmountTextBox;
    private Label itemLabel;
    private PictureBox itemPictureBox;
    internal MyComboBox itemComboBox;
    private Label secondaryAmountLabel;
    internal MyTextBox secondaryAmountTextBox;
    public MyTextBox ratioOffsetTextBox;
    private Label ratioOffsetLabel;
    private Label generalCategoriesLabel;
    internal CheckBoxComboBox generalCategoriesComboBox;
    private ToolTip toolTip_Local;
    private TabPage hoursTabPage;
    private CheckBox hoursOptionCheckBox;
    private MyButton hoursCalculatorButton;
    private Label hoursCategoriesLabel;
    internal CheckBoxComboBox hoursCategoriesComboBox;
    public MyTextBox hoursNoteTextBox;
    private Label hoursNoteLabel;
    public MyTextBox hoursTextBox;
    public MyNumericUpDown hoursQuantityUpDown;
    public MyComboBox hoursTypeComboBox;
    private Label hoursTypeLabel;
    private Label hoursLabel;
    private Label hoursQuantityLabel;

    /// <summary>
    /// Constructor for a new record: SelectedRow stays unset, so formLoad takes the template
    /// branch, and the icon comes from image 2.
    /// </summary>
    public RecordEditorForm2()
    {
        InitializeComponent();
        this.Icon = Icon.FromHandle(((Bitmap)images.Images[2]).GetHicon());
    }

    /// <summary>
    /// Constructor for editing an existing row. The row is stored before Load fires, so formLoad
    /// and load_From_Link can read its cells, and the icon comes from image 3.
    /// </summary>
    public RecordEditorForm2(DataGridViewRow row)
    {
        InitializeComponent();
        SelectedRow = row;

        this.HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = this.HeaderBar.Text;

        this.Icon = Icon.FromHandle(((Bitmap)images.Images[3]).GetHicon());
    }

    private void btClose_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void formLoad(object sender, System.EventArgs e)
    {
        // The value 45 is passed again to Calculator.BuildTabs and FilteredGridForm, so these
        // three places must change together.
        CurrentTypeId = 45;

        if (AppSettings.App_ZarovnaniZal == 1)
        {
            this.mainTabControl.ZarovnaniTextu = TpvControls.TextAlign.Right;
        }

        if (SelectedRow != null)
        {
            this.HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        }

        this.Text = this.HeaderBar.Text;
        this.lblTitulek.Text = this.mainTabControl.TabPages[this.mainTabControl.SelectedIndex].Text;

        AdoSQLite query = new AdoSQLite();
        query.SetQuery = StringResolver.ResolveString(-1194197584);

        // The one query returns three tables: items for the combo box, then the primary limit,
        // then the secondary limit.
        System.Data.DataSet dataSet = query.ReturnDataSet();
        DataTable items = dataSet.Tables[0];

        itemComboBox.DataSource = items;
        itemComboBox.DisplayMember = StringResolver.ResolveString(-1194241141);
        itemComboBox.ValueMember = StringResolver.ResolveString(-1194237917);

        // Selecting the first item gives SelectedValue a value before LoadItemImage parses it as
        // an int.
        this.itemComboBox.SelectedIndex = 0;
        if (dataSet.Tables[1].Rows.Count > 0)
        {
            // double.Parse uses the current culture, so the stored limit must be written in that
            // culture's number format.
            maxPrimaryAmount = double.Parse(dataSet.Tables[1].Rows[0][0].ToString());
            primaryAmountTextBox.WaterMarkText = string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194197832), StringResolver.ResolveString(-1194197835)), maxPrimaryAmount);
        }
        if (dataSet.Tables[2].Rows.Count > 0)
        {
            maxSecondaryAmount = double.Parse(dataSet.Tables[2].Rows[0][0].ToString());
            secondaryAmountTextBox.WaterMarkText = string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194212504), StringResolver.ResolveString(-1194212507)), maxSecondaryAmount);
        }

        query = new AdoSQLite();
        query.SetQuery = StringResolver.ResolveString(-1194212601);

        query.AddParameter(StringResolver.ResolveString(-1194237257), 6);
        System.Data.DataTable hoursTypes = query.ReturnDataTable();

        this.hoursTypeComboBox.ValueMember = StringResolver.ResolveString(-1194237917);
        this.hoursTypeComboBox.DisplayMember = StringResolver.ResolveString(-1194251087);
        this.hoursTypeComboBox.DataSource = hoursTypes;

        // These calls run before load_From_Link and FillTabFromRow, which then search
        // mainTabControl.TabPages by Tag after all of them have run.
        Calculator.BuildTabs(-1, 45, mainTabControl);
        AddCorrectionButtons(mainTabControl);
        ApplyNumericDecimals(mainTabControl);
        ConfigureOperationTemplates(mainTabControl);

        if (SelectedRow != null)
        {
            TabControlStyler.StyleTabControl(mainTabControl);
            load_From_Link(true);
            // Same ItemCount guard as in btOk_Click: the calculator tab is filled from the row
            // only when the calculator has items.
            if (Calculator.ItemCount > 0)
            {
                Calculator.FillTabFromRow(SelectedRow, StringResolver.ResolveString(-1194198569));
            }
        }
        else
        {
            this.mainTabControl.SelectedIndex = TemplateStore.SelectedIndex(1);
        }

        // Clearing ReadyFlag lets itemComboBox_SelectedIndexChanged reload the picture from now
        // on. LoadItemImage is then called once here so the picture matches the item picked during
        // loading.
        ReadyFlag = false;

        LoadItemImage();

        HookNumericBoxes();

        tpv.Pismo.ZmenaPisma(this);

        LayoutHeaderTab(mainTabControl, lblTitulek);

        // The bold fonts are rebuilt after tpv.Pismo.ZmenaPisma, so they are the last font set on
        // these buttons.
        this.okButton.Font = new Font(this.okButton.Font.FontFamily, this.okButton.Font.SizeInPoints, FontStyle.Bold);
        this.forceSaveButton.Font = new Font(this.forceSaveButton.Font.FontFamily, this.forceSaveButton.Font.SizeInPoints, FontStyle.Bold);
        this.cancelButton.Font = new Font(this.cancelButton.Font.FontFamily, this.cancelButton.Font.SizeInPoints, FontStyle.Bold);

        // The tabs sit on the left with ItemSize (27, 170), so each column of tab headers is
        // ItemSize.Height wide. When the headers wrap into two rows, the form and the tab control
        // each grow by that width, here 170 pixels.
        if (mainTabControl.RowCount == 2)
        {
            this.Width = this.Width + mainTabControl.ItemSize.Height;
            this.mainTabControl.Width += mainTabControl.ItemSize.Height;
        }
    }

    /// <summary>
    /// Clears the old picture first, then loads the image for the selected item id. SelectedValue
    /// must not be null, because it is parsed with int.Parse.
    /// </summary>
    private void LoadItemImage()
    {
        ImageHelper imageHelper = new ImageHelper();
        itemPictureBox.Image = null;
        imageHelper.LoadImage(itemPictureBox, StringResolver.ResolveString(-1194212777), StringResolver.ResolveString(-1194212751), int.Parse(itemComboBox.SelectedValue.ToString()), string.Empty);
    }

    private void itemComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // While ReadyFlag is true, a change of selection does not touch the picture.
        if (ReadyFlag)
        {
            return;
        }
        LoadItemImage();
    }

    /// <summary>
    /// Finds the first tab page whose Tag matches the row's tab cell and selects it; if none
    /// matches, the selection stays as it was. The same tag then decides which group of controls
    /// gets the row's cells.
    /// </summary>
    protected override void load_From_Link(bool bShadow = true)
    {
        string tabTag = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();

        for (int index = 0; index < mainTabControl.TabPages.Count; index++)
        {
            if (mainTabControl.TabPages[index].Tag.ToString() == tabTag)
            {
                mainTabControl.SelectedIndex = index;
                break;
            }
        }

        if (tabTag == StringResolver.ResolveString(-1194251288))
        {
            // Only the hours branch loads XML into the tab control. The quantity, note and
            // categories are set after it.
            ValueHelpers.NactiZXML(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString(), mainTabControl);
            ValueHelpers.SetValueToNumericUpDown(hoursQuantityUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            hoursNoteTextBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);

            // The categories are applied only when the cell is not empty; an empty cell leaves the
            // checked items as they were.
            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                CheckBoxCbo.CheckItemsCheckBoxComboBox(hoursCategoriesComboBox, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
        }
        else if (tabTag == StringResolver.ResolveString(-1194197043))
        {
            // Setting SelectedValue fires itemComboBox_SelectedIndexChanged, which reloads the
            // picture once ReadyFlag is false.
            itemComboBox.SelectedValue = SelectedRow.Cells[StringResolver.ResolveString(-1194198539)].FormattedValue.ToString();
            ValueHelpers.SetValueToNumericUpDown(quantityUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            primaryAmountTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194244042)].FormattedValue.ToString();
            secondaryAmountTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194198556)].FormattedValue.ToString();
            noteTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();

            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                CheckBoxCbo.CheckItemsCheckBoxComboBox(generalCategoriesComboBox, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
        }
        else if (tabTag == StringResolver.ResolveString(-1194251880))
        {
            ValueHelpers.SetValueToNumericUpDown(ratioQuantityUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            // Turns the stored total back into a per-unit value. For example, a cell of 12 with a
            // quantity of 4 shows 3. ratioQuantityUpDown.Minimum is 1, so the divisor is never
            // below 1.
            double ratio = double.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (double)ratioQuantityUpDown.Value;
            ratioResultTextBox.Text = ratio.ToString();
            ratioOffsetTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
            ratioDescriptionTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250655)].Value.ToString();
            ratioNoteTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
        }
    }

    /// <summary>
    /// Validation runs in order: first the field check, then the calculator tab check when the
    /// calculator has items. The dialog closes with OK only if both pass; otherwise it stays open
    /// and shows the error marks.
    /// </summary>
    private void btOk_Click(object sender, System.EventArgs e)
    {
        if (!CheckValues())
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
    /// Clears the old error marks, then marks every bad field on the selected tab instead of
    /// stopping at the first one. Returns true only when the count stays 0. A tab whose Tag matches
    /// none of the three branches passes with no checks here.
    /// </summary>
    private bool CheckValues()
    {
        string tabTag = ValueHelpers.NullSafeToString(this.mainTabControl.SelectedTab.Tag);
        errorProvider1.Clear();
        int errorCount = 0;

        if (tabTag == StringResolver.ResolveString(-1194251288))
        {
            if (this.hoursTypeComboBox.SelectedIndex == -1)
            {
                errorProvider1.SetError(this.hoursTypeComboBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
                errorCount++;
            }

            decimal hoursQuantity = this.hoursQuantityUpDown.Value;
            if (!ValueHelpers.IsDouble(hoursQuantity.ToString()))
            {
                errorProvider1.SetError(this.hoursQuantityUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount++;
            }

            if (!ValueHelpers.IsDouble(this.hoursTextBox.Text))
            {
                errorProvider1.SetError(this.hoursTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errorCount++;
            }
        }
        else if (tabTag == StringResolver.ResolveString(-1194197043) || tabTag == string.Empty)
        {
            if (!ValueHelpers.IsDouble(this.primaryAmountTextBox.Text))
            {
                errorProvider1.SetError(this.primaryAmountTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            else if (double.Parse(this.primaryAmountTextBox.Text) > this.maxPrimaryAmount)
            {
                errorProvider1.SetError(this.primaryAmountTextBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194197832), StringResolver.ResolveString(-1194197835)), this.maxPrimaryAmount));
                errorCount++;
            }

            // The secondary amount is optional: empty text skips both the format check and the
            // limit check.
            if (this.secondaryAmountTextBox.Text != string.Empty)
            {
                if (!ValueHelpers.IsDouble(this.secondaryAmountTextBox.Text))
                {
                    errorProvider1.SetError(this.secondaryAmountTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194212753), StringResolver.ResolveString(-1194212764)));
                    errorCount++;
                }
                else if (double.Parse(this.secondaryAmountTextBox.Text) > this.maxSecondaryAmount)
                {
                    errorProvider1.SetError(this.secondaryAmountTextBox, string.Format(tpv.Translate.LngM(StringResolver.ResolveString(-1194212504), StringResolver.ResolveString(-1194212507)), this.maxSecondaryAmount));
                    errorCount++;
                }
            }

            if (this.itemComboBox.SelectedIndex == -1)
            {
                errorProvider1.SetError(this.itemComboBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236767), StringResolver.ResolveString(-1194235043)));
                errorCount++;
            }
        }
        else if (tabTag == StringResolver.ResolveString(-1194251880))
        {
            if (!ValueHelpers.IsDouble(this.ratioQuantityUpDown.Value.ToString()))
            {
                errorProvider1.SetError(this.ratioQuantityUpDown, tpv.Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount++;
            }

            // Result and offset are each optional on their own, but they must be numbers when they
            // are filled in.
            if (this.ratioResultTextBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(this.ratioResultTextBox.Text))
            {
                errorProvider1.SetError(this.ratioResultTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }

            if (this.ratioOffsetTextBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(this.ratioOffsetTextBox.Text))
            {
                errorProvider1.SetError(this.ratioOffsetTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }

            // At least one of result and offset must be filled in. This check runs only when there
            // are no earlier errors, so it never adds to a format error.
            if (errorCount == 0 && this.ratioResultTextBox.Text.Trim().Length == 0 && this.ratioOffsetTextBox.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(this.ratioResultTextBox, tpv.Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
        }

        if (errorCount == 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The checkbox stays checked even if the validation in btOk_Click then fails and the dialog
    /// stays open.
    /// </summary>
    private void ForceSave_Click(object sender, System.EventArgs e)
    {
        this.forceSaveCheckBox.Checked = true;
        btOk_Click(null, null);
    }

    /// <summary>
    /// Keeps the gradient title label the same as the selected tab's text, as formLoad set it at
    /// startup.
    /// </summary>
    private void mainTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        this.lblTitulek.Text = mainTabControl.TabPages[mainTabControl.SelectedIndex].Text;
    }

    private void SaveAsTemplate_Click(object sender, System.EventArgs e)
    {
        TemplateStore.SaveAsTemplate(true);
    }

    private void btNactiSablony_Click(object sender, System.EventArgs e)
    {
        TemplateStore.NactiSablonyClick();
    }

    private void SelectFromGrid_Click(object sender, System.EventArgs e)
    {
        // The picker gets the same type value and the current tab's Tag. On OK, the chosen row
        // replaces SelectedRow and load_From_Link refills the controls, which may switch the tab.
        FilteredGridForm gridForm = new FilteredGridForm(Columns, 45, ValueHelpers.NullSafeToString(mainTabControl.SelectedTab.Tag), -1);
        DialogResult result = gridForm.ShowDialog();

        if (result == DialogResult.OK)
        {
            int rowIndex = ValueHelpers.SelectedRow(gridForm.DataGrid);
            SelectedRow = gridForm.DataGrid.Rows[rowIndex];
            load_From_Link(true);
        }
    }

    /// <summary>
    /// Opens the hours calculator (wired to hoursCalculatorButton). Only on OK is the result
    /// written to hoursTextBox, using the resolved format string; cancelling leaves the text
    /// unchanged.
    /// </summary>
    private void Button8_Click(object sender, System.EventArgs e)
    {
        tpv.frmVypocetHm calculatorForm = new tpv.frmVypocetHm();
        new tpv.Localization(calculatorForm, toolTip_Local);
        DialogResult result = calculatorForm.ShowDialog();

        if (result == DialogResult.OK)
        {
            hoursTextBox.Text = calculatorForm.Vysledek.ToString(StringResolver.ResolveString(-1194243899));
        }
    }

    /// <summary>
    /// Disposes the designer container, which owns the image list, the error provider and the
    /// tooltip, then the base form.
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
    /// Designer layout. The pages are added as hours, general, ratio, so hours is index 0. Each
    /// page's Tag holds the string that load_From_Link and CheckValues compare against; only the
    /// ratio page shows a different text from its Tag. Only the ratio result and offset boxes
    /// accept negative numbers, and every quantity up-down has the range 1 to 9999999.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordEditorForm2));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
        this.mainTabControl = new TpvControls.MyTabControl();
        this.hoursTabPage = new System.Windows.Forms.TabPage();
        this.hoursOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.hoursCalculatorButton = new TpvControls.MyButton();
        this.images = new System.Windows.Forms.ImageList(this.components);
        this.hoursCategoriesLabel = new System.Windows.Forms.Label();
        this.hoursCategoriesComboBox = new PresentationControls.CheckBoxComboBox();
        this.hoursNoteTextBox = new TpvControls.MyTextBox();
        this.hoursNoteLabel = new System.Windows.Forms.Label();
        this.hoursTextBox = new TpvControls.MyTextBox();
        this.hoursQuantityUpDown = new TpvControls.MyNumericUpDown();
        this.hoursTypeComboBox = new TpvControls.MyComboBox();
        this.hoursTypeLabel = new System.Windows.Forms.Label();
        this.hoursLabel = new System.Windows.Forms.Label();
        this.hoursQuantityLabel = new System.Windows.Forms.Label();
        this.generalTabPage = new System.Windows.Forms.TabPage();
        this.generalCategoriesLabel = new System.Windows.Forms.Label();
        this.generalCategoriesComboBox = new PresentationControls.CheckBoxComboBox();
        this.itemPictureBox = new System.Windows.Forms.PictureBox();
        this.itemComboBox = new TpvControls.MyComboBox();
        this.quantityUpDown = new TpvControls.MyNumericUpDown();
        this.noteTextBox = new TpvControls.MyTextBox();
        this.itemLabel = new System.Windows.Forms.Label();
        this.secondaryAmountLabel = new System.Windows.Forms.Label();
        this.primaryAmountLabel = new System.Windows.Forms.Label();
        this.noteLabel = new System.Windows.Forms.Label();
        this.quantityLabel = new System.Windows.Forms.Label();
        this.secondaryAmountTextBox = new TpvControls.MyTextBox();
        this.primaryAmountTextBox = new TpvControls.MyTextBox();
        this.ratioTabPage = new System.Windows.Forms.TabPage();
        this.ratioNoteTextBox = new TpvControls.MyTextBox();
        this.ratioOffsetTextBox = new TpvControls.MyTextBox();
        this.ratioResultTextBox = new TpvControls.MyTextBox();
        this.ratioDescriptionTextBox = new TpvControls.MyTextBox();
        this.ratioNoteLabel = new System.Windows.Forms.Label();
        this.ratioOffsetLabel = new System.Windows.Forms.Label();
        this.ratioQuantityUpDown = new TpvControls.MyNumericUpDown();
        this.ratioResultLabel = new System.Windows.Forms.Label();
        this.ratioDescriptionLabel = new System.Windows.Forms.Label();
        this.ratioQuantityLabel = new System.Windows.Forms.Label();
        this.forceSaveCheckBox = new System.Windows.Forms.CheckBox();
        this.cancelButton = new TpvControls.MyButton();
        this.forceSaveButton = new TpvControls.MyButton();
        this.okButton = new TpvControls.MyButton();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.lblTitulek = new TpvControls.MylblGradient();
        this.toolTip_Local = new System.Windows.Forms.ToolTip(this.components);
        this.mainTabControl.SuspendLayout();
        this.hoursTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.hoursQuantityUpDown)).BeginInit();
        this.generalTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).BeginInit();
        this.ratioTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ratioQuantityUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.SuspendLayout();
        // 
        // HeaderBar
        // 
        this.HeaderBar.Size = new System.Drawing.Size(747, 34);
        // 
        // InfoLabel
        // 
        this.InfoLabel.Location = new System.Drawing.Point(210, 34);
        // 
        // TemplateComboBox
        // 
        this.TemplateComboBox.Location = new System.Drawing.Point(359, 31);
        this.TemplateComboBox.Size = new System.Drawing.Size(248, 21);
        // 
        // mainTabControl
        // 
        this.mainTabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.mainTabControl.Controls.Add(this.hoursTabPage);
        this.mainTabControl.Controls.Add(this.generalTabPage);
        this.mainTabControl.Controls.Add(this.ratioTabPage);
        this.mainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.mainTabControl.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.mainTabControl.ItemSize = new System.Drawing.Size(27, 170);
        this.mainTabControl.Location = new System.Drawing.Point(9, 61);
        this.mainTabControl.Multiline = true;
        this.mainTabControl.Name = StringResolver.ResolveString(-1194250036);
        this.mainTabControl.SelectedIndex = 0;
        this.mainTabControl.Size = new System.Drawing.Size(622, 395);
        this.mainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.mainTabControl.TabIndex = 0;
        this.mainTabControl.Tag = StringResolver.ResolveString(-1194212849);
        this.mainTabControl.ZarovnaniTextu = TpvControls.TextAlign.Left;
        this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
        // 
        // hoursTabPage
        // 
        this.hoursTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.hoursTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.hoursTabPage.Controls.Add(this.hoursOptionCheckBox);
        this.hoursTabPage.Controls.Add(this.hoursCalculatorButton);
        this.hoursTabPage.Controls.Add(this.hoursCategoriesLabel);
        this.hoursTabPage.Controls.Add(this.hoursCategoriesComboBox);
        this.hoursTabPage.Controls.Add(this.hoursNoteTextBox);
        this.hoursTabPage.Controls.Add(this.hoursNoteLabel);
        this.hoursTabPage.Controls.Add(this.hoursTextBox);
        this.hoursTabPage.Controls.Add(this.hoursQuantityUpDown);
        this.hoursTabPage.Controls.Add(this.hoursTypeComboBox);
        this.hoursTabPage.Controls.Add(this.hoursTypeLabel);
        this.hoursTabPage.Controls.Add(this.hoursLabel);
        this.hoursTabPage.Controls.Add(this.hoursQuantityLabel);
        this.hoursTabPage.Location = new System.Drawing.Point(174, 4);
        this.hoursTabPage.Name = StringResolver.ResolveString(-1194254293);
        this.hoursTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.hoursTabPage.Size = new System.Drawing.Size(444, 387);
        this.hoursTabPage.TabIndex = 3;
        this.hoursTabPage.Tag = StringResolver.ResolveString(-1194251288);
        this.hoursTabPage.Text = StringResolver.ResolveString(-1194251288);
        // 
        // hoursOptionCheckBox
        // 
        this.hoursOptionCheckBox.AutoSize = true;
        this.hoursOptionCheckBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursOptionCheckBox.Location = new System.Drawing.Point(175, 173);
        this.hoursOptionCheckBox.Name = StringResolver.ResolveString(-1194248312);
        this.hoursOptionCheckBox.Size = new System.Drawing.Size(164, 17);
        this.hoursOptionCheckBox.TabIndex = 47;
        this.hoursOptionCheckBox.Text = StringResolver.ResolveString(-1194248259);
        this.hoursOptionCheckBox.UseVisualStyleBackColor = true;
        // 
        // hoursCalculatorButton
        // 
        this.hoursCalculatorButton.BackColor = System.Drawing.Color.Gainsboro;
        this.hoursCalculatorButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursCalculatorButton.ImageIndex = 5;
        this.hoursCalculatorButton.ImageList = this.images;
        this.hoursCalculatorButton.Location = new System.Drawing.Point(148, 107);
        this.hoursCalculatorButton.Name = StringResolver.ResolveString(-1194248590);
        this.hoursCalculatorButton.RoundCorners = TpvControls.Corners.All;
        this.hoursCalculatorButton.Size = new System.Drawing.Size(21, 21);
        this.hoursCalculatorButton.TabIndex = 142;
        this.hoursCalculatorButton.TabStop = false;
        this.hoursCalculatorButton.Click += new System.EventHandler(this.Button8_Click);
        // 
        // images
        // 
        this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.images.TransparentColor = System.Drawing.Color.Transparent;
        this.images.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.images.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.images.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.images.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        this.images.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
        this.images.Images.SetKeyName(5, StringResolver.ResolveString(-1194248694));
        this.images.Images.SetKeyName(6, StringResolver.ResolveString(-1194248647));
        // 
        // hoursCategoriesLabel
        // 
        this.hoursCategoriesLabel.AutoSize = true;
        this.hoursCategoriesLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursCategoriesLabel.Location = new System.Drawing.Point(18, 195);
        this.hoursCategoriesLabel.Name = StringResolver.ResolveString(-1194249083);
        this.hoursCategoriesLabel.Size = new System.Drawing.Size(137, 13);
        this.hoursCategoriesLabel.TabIndex = 141;
        this.hoursCategoriesLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // hoursCategoriesComboBox
        // 
        this.hoursCategoriesComboBox.BorderColor = System.Drawing.Color.Black;
        this.hoursCategoriesComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.hoursCategoriesComboBox.CheckBoxProperties = checkBoxProperties1;
        this.hoursCategoriesComboBox.CrossDisabled = false;
        this.hoursCategoriesComboBox.DisplayMemberSingleItem = "";
        this.hoursCategoriesComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursCategoriesComboBox.FormattingEnabled = true;
        this.hoursCategoriesComboBox.Location = new System.Drawing.Point(21, 211);
        this.hoursCategoriesComboBox.Name = StringResolver.ResolveString(-1194212808);
        this.hoursCategoriesComboBox.Size = new System.Drawing.Size(402, 21);
        this.hoursCategoriesComboBox.TabIndex = 140;
        this.hoursCategoriesComboBox.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // hoursNoteTextBox
        // 
        this.hoursNoteTextBox.BorderColor = System.Drawing.Color.Black;
        this.hoursNoteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.hoursNoteTextBox.EnableNegativeNumber = false;
        this.hoursNoteTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursNoteTextBox.Format = "";
        this.hoursNoteTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.hoursNoteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.hoursNoteTextBox.Location = new System.Drawing.Point(175, 133);
        this.hoursNoteTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.hoursNoteTextBox.MaxValue = 2147483647;
        this.hoursNoteTextBox.Multiline = true;
        this.hoursNoteTextBox.Name = StringResolver.ResolveString(-1194212830);
        this.hoursNoteTextBox.Size = new System.Drawing.Size(248, 34);
        this.hoursNoteTextBox.TabIndex = 46;
        this.hoursNoteTextBox.UseAsNumericTextBox = false;
        this.hoursNoteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.hoursNoteTextBox.WaterMarkText = "";
        // 
        // hoursNoteLabel
        // 
        this.hoursNoteLabel.AutoSize = true;
        this.hoursNoteLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursNoteLabel.Location = new System.Drawing.Point(18, 135);
        this.hoursNoteLabel.Name = StringResolver.ResolveString(-1194261780);
        this.hoursNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.hoursNoteLabel.TabIndex = 47;
        this.hoursNoteLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // hoursTextBox
        // 
        this.hoursTextBox.BorderColor = System.Drawing.Color.Black;
        this.hoursTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.hoursTextBox.EnableNegativeNumber = false;
        this.hoursTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursTextBox.Format = "";
        this.hoursTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.hoursTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.hoursTextBox.Location = new System.Drawing.Point(175, 107);
        this.hoursTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.hoursTextBox.MaxValue = 2147483647;
        this.hoursTextBox.Name = StringResolver.ResolveString(-1194248879);
        this.hoursTextBox.Size = new System.Drawing.Size(248, 20);
        this.hoursTextBox.TabIndex = 20;
        this.hoursTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.hoursTextBox.UseAsNumericTextBox = true;
        this.hoursTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.hoursTextBox.WaterMarkText = "";
        // 
        // hoursQuantityUpDown
        // 
        this.hoursQuantityUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursQuantityUpDown.Location = new System.Drawing.Point(175, 81);
        this.hoursQuantityUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.hoursQuantityUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.hoursQuantityUpDown.Name = StringResolver.ResolveString(-1194247636);
        this.hoursQuantityUpDown.Size = new System.Drawing.Size(248, 20);
        this.hoursQuantityUpDown.TabIndex = 17;
        this.hoursQuantityUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.hoursQuantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.hoursQuantityUpDown.ThousandsSeparator = true;
        this.hoursQuantityUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // hoursTypeComboBox
        // 
        this.hoursTypeComboBox.BorderColor = System.Drawing.Color.Black;
        this.hoursTypeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.hoursTypeComboBox.CrossDisabled = false;
        this.hoursTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.hoursTypeComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursTypeComboBox.FormattingEnabled = true;
        this.hoursTypeComboBox.Location = new System.Drawing.Point(21, 52);
        this.hoursTypeComboBox.Name = StringResolver.ResolveString(-1194248863);
        this.hoursTypeComboBox.Size = new System.Drawing.Size(402, 21);
        this.hoursTypeComboBox.TabIndex = 16;
        // 
        // hoursTypeLabel
        // 
        this.hoursTypeLabel.AutoSize = true;
        this.hoursTypeLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursTypeLabel.Location = new System.Drawing.Point(18, 29);
        this.hoursTypeLabel.Name = StringResolver.ResolveString(-1194248944);
        this.hoursTypeLabel.Size = new System.Drawing.Size(100, 13);
        this.hoursTypeLabel.TabIndex = 18;
        this.hoursTypeLabel.Text = StringResolver.ResolveString(-1194212658);
        // 
        // hoursLabel
        // 
        this.hoursLabel.AutoSize = true;
        this.hoursLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursLabel.Location = new System.Drawing.Point(18, 111);
        this.hoursLabel.Name = StringResolver.ResolveString(-1194231667);
        this.hoursLabel.Size = new System.Drawing.Size(94, 13);
        this.hoursLabel.TabIndex = 19;
        this.hoursLabel.Text = StringResolver.ResolveString(-1194248751);
        // 
        // hoursQuantityLabel
        // 
        this.hoursQuantityLabel.AutoSize = true;
        this.hoursQuantityLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.hoursQuantityLabel.Location = new System.Drawing.Point(18, 83);
        this.hoursQuantityLabel.Name = StringResolver.ResolveString(-1194230956);
        this.hoursQuantityLabel.Size = new System.Drawing.Size(71, 13);
        this.hoursQuantityLabel.TabIndex = 19;
        this.hoursQuantityLabel.Text = StringResolver.ResolveString(-1194212635);
        // 
        // generalTabPage
        // 
        this.generalTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.generalTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.generalTabPage.Controls.Add(this.generalCategoriesLabel);
        this.generalTabPage.Controls.Add(this.generalCategoriesComboBox);
        this.generalTabPage.Controls.Add(this.itemPictureBox);
        this.generalTabPage.Controls.Add(this.itemComboBox);
        this.generalTabPage.Controls.Add(this.quantityUpDown);
        this.generalTabPage.Controls.Add(this.noteTextBox);
        this.generalTabPage.Controls.Add(this.itemLabel);
        this.generalTabPage.Controls.Add(this.secondaryAmountLabel);
        this.generalTabPage.Controls.Add(this.primaryAmountLabel);
        this.generalTabPage.Controls.Add(this.noteLabel);
        this.generalTabPage.Controls.Add(this.quantityLabel);
        this.generalTabPage.Controls.Add(this.secondaryAmountTextBox);
        this.generalTabPage.Controls.Add(this.primaryAmountTextBox);
        this.generalTabPage.Location = new System.Drawing.Point(174, 4);
        this.generalTabPage.Name = StringResolver.ResolveString(-1194254278);
        this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.generalTabPage.Size = new System.Drawing.Size(444, 387);
        this.generalTabPage.TabIndex = 0;
        this.generalTabPage.Tag = StringResolver.ResolveString(-1194197043);
        this.generalTabPage.Text = StringResolver.ResolveString(-1194197043);
        // 
        // generalCategoriesLabel
        // 
        this.generalCategoriesLabel.AutoSize = true;
        this.generalCategoriesLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.generalCategoriesLabel.Location = new System.Drawing.Point(8, 192);
        this.generalCategoriesLabel.Name = StringResolver.ResolveString(-1194212730);
        this.generalCategoriesLabel.Size = new System.Drawing.Size(137, 13);
        this.generalCategoriesLabel.TabIndex = 135;
        this.generalCategoriesLabel.Text = StringResolver.ResolveString(-1194248487);
        // 
        // generalCategoriesComboBox
        // 
        this.generalCategoriesComboBox.BorderColor = System.Drawing.Color.Black;
        this.generalCategoriesComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.generalCategoriesComboBox.CheckBoxProperties = checkBoxProperties2;
        this.generalCategoriesComboBox.CrossDisabled = false;
        this.generalCategoriesComboBox.DisplayMemberSingleItem = "";
        this.generalCategoriesComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.generalCategoriesComboBox.FormattingEnabled = true;
        this.generalCategoriesComboBox.Location = new System.Drawing.Point(6, 208);
        this.generalCategoriesComboBox.Name = StringResolver.ResolveString(-1194212681);
        this.generalCategoriesComboBox.Size = new System.Drawing.Size(416, 21);
        this.generalCategoriesComboBox.TabIndex = 134;
        this.generalCategoriesComboBox.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // itemPictureBox
        // 
        this.itemPictureBox.Location = new System.Drawing.Point(151, 235);
        this.itemPictureBox.Name = StringResolver.ResolveString(-1194232084);
        this.itemPictureBox.Size = new System.Drawing.Size(271, 110);
        this.itemPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.itemPictureBox.TabIndex = 20;
        this.itemPictureBox.TabStop = false;
        // 
        // itemComboBox
        // 
        this.itemComboBox.BorderColor = System.Drawing.Color.Black;
        this.itemComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.itemComboBox.CrossDisabled = false;
        this.itemComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.itemComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.itemComboBox.FormattingEnabled = true;
        this.itemComboBox.Location = new System.Drawing.Point(6, 49);
        this.itemComboBox.Name = StringResolver.ResolveString(-1194240936);
        this.itemComboBox.Size = new System.Drawing.Size(416, 21);
        this.itemComboBox.TabIndex = 0;
        this.itemComboBox.SelectedIndexChanged += new System.EventHandler(this.itemComboBox_SelectedIndexChanged);
        // 
        // quantityUpDown
        // 
        this.quantityUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.quantityUpDown.Location = new System.Drawing.Point(151, 76);
        this.quantityUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.quantityUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.quantityUpDown.Name = StringResolver.ResolveString(-1194212701);
        this.quantityUpDown.Size = new System.Drawing.Size(271, 20);
        this.quantityUpDown.TabIndex = 1;
        this.quantityUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.quantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.quantityUpDown.ThousandsSeparator = true;
        this.quantityUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // noteTextBox
        // 
        this.noteTextBox.BorderColor = System.Drawing.Color.Black;
        this.noteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.noteTextBox.EnableNegativeNumber = false;
        this.noteTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.noteTextBox.Format = "";
        this.noteTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.noteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.noteTextBox.Location = new System.Drawing.Point(151, 154);
        this.noteTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.noteTextBox.MaxValue = 2147483647;
        this.noteTextBox.Multiline = true;
        this.noteTextBox.Name = StringResolver.ResolveString(-1194255210);
        this.noteTextBox.Size = new System.Drawing.Size(271, 44);
        this.noteTextBox.TabIndex = 4;
        this.noteTextBox.UseAsNumericTextBox = false;
        this.noteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.noteTextBox.WaterMarkText = "";
        // 
        // itemLabel
        // 
        this.itemLabel.AutoSize = true;
        this.itemLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.itemLabel.Location = new System.Drawing.Point(6, 33);
        this.itemLabel.Name = StringResolver.ResolveString(-1194232159);
        this.itemLabel.Size = new System.Drawing.Size(52, 13);
        this.itemLabel.TabIndex = 12;
        this.itemLabel.Text = StringResolver.ResolveString(-1194240366);
        // 
        // secondaryAmountLabel
        // 
        this.secondaryAmountLabel.AutoSize = true;
        this.secondaryAmountLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.secondaryAmountLabel.Location = new System.Drawing.Point(6, 130);
        this.secondaryAmountLabel.Name = StringResolver.ResolveString(-1194232340);
        this.secondaryAmountLabel.Size = new System.Drawing.Size(60, 13);
        this.secondaryAmountLabel.TabIndex = 12;
        this.secondaryAmountLabel.Text = StringResolver.ResolveString(-1194257381);
        // 
        // primaryAmountLabel
        // 
        this.primaryAmountLabel.AutoSize = true;
        this.primaryAmountLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.primaryAmountLabel.Location = new System.Drawing.Point(6, 104);
        this.primaryAmountLabel.Name = StringResolver.ResolveString(-1194232373);
        this.primaryAmountLabel.Size = new System.Drawing.Size(74, 13);
        this.primaryAmountLabel.TabIndex = 12;
        this.primaryAmountLabel.Text = StringResolver.ResolveString(-1194247513);
        // 
        // noteLabel
        // 
        this.noteLabel.AutoSize = true;
        this.noteLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.noteLabel.Location = new System.Drawing.Point(6, 153);
        this.noteLabel.Name = StringResolver.ResolveString(-1194232653);
        this.noteLabel.Size = new System.Drawing.Size(57, 13);
        this.noteLabel.TabIndex = 10;
        this.noteLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // quantityLabel
        // 
        this.quantityLabel.AutoSize = true;
        this.quantityLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.quantityLabel.Location = new System.Drawing.Point(6, 78);
        this.quantityLabel.Name = StringResolver.ResolveString(-1194232775);
        this.quantityLabel.Size = new System.Drawing.Size(68, 13);
        this.quantityLabel.TabIndex = 11;
        this.quantityLabel.Text = StringResolver.ResolveString(-1194248725);
        // 
        // secondaryAmountTextBox
        // 
        this.secondaryAmountTextBox.BorderColor = System.Drawing.Color.Black;
        this.secondaryAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.secondaryAmountTextBox.EnableNegativeNumber = false;
        this.secondaryAmountTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.secondaryAmountTextBox.Format = "";
        this.secondaryAmountTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.secondaryAmountTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.secondaryAmountTextBox.Location = new System.Drawing.Point(151, 128);
        this.secondaryAmountTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.secondaryAmountTextBox.MaxValue = 2147483647;
        this.secondaryAmountTextBox.Name = StringResolver.ResolveString(-1194213028);
        this.secondaryAmountTextBox.Size = new System.Drawing.Size(271, 20);
        this.secondaryAmountTextBox.TabIndex = 3;
        this.secondaryAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.secondaryAmountTextBox.UseAsNumericTextBox = true;
        this.secondaryAmountTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.secondaryAmountTextBox.WaterMarkText = "";
        // 
        // primaryAmountTextBox
        // 
        this.primaryAmountTextBox.BorderColor = System.Drawing.Color.Black;
        this.primaryAmountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.primaryAmountTextBox.EnableNegativeNumber = false;
        this.primaryAmountTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.primaryAmountTextBox.Format = "";
        this.primaryAmountTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.primaryAmountTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.primaryAmountTextBox.Location = new System.Drawing.Point(151, 102);
        this.primaryAmountTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.primaryAmountTextBox.MaxValue = 2147483647;
        this.primaryAmountTextBox.Name = StringResolver.ResolveString(-1194213043);
        this.primaryAmountTextBox.Size = new System.Drawing.Size(271, 20);
        this.primaryAmountTextBox.TabIndex = 2;
        this.primaryAmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.primaryAmountTextBox.UseAsNumericTextBox = true;
        this.primaryAmountTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.primaryAmountTextBox.WaterMarkText = "";
        // 
        // ratioTabPage
        // 
        this.ratioTabPage.BackColor = System.Drawing.SystemColors.Control;
        this.ratioTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ratioTabPage.Controls.Add(this.ratioNoteTextBox);
        this.ratioTabPage.Controls.Add(this.ratioOffsetTextBox);
        this.ratioTabPage.Controls.Add(this.ratioResultTextBox);
        this.ratioTabPage.Controls.Add(this.ratioDescriptionTextBox);
        this.ratioTabPage.Controls.Add(this.ratioNoteLabel);
        this.ratioTabPage.Controls.Add(this.ratioOffsetLabel);
        this.ratioTabPage.Controls.Add(this.ratioQuantityUpDown);
        this.ratioTabPage.Controls.Add(this.ratioResultLabel);
        this.ratioTabPage.Controls.Add(this.ratioDescriptionLabel);
        this.ratioTabPage.Controls.Add(this.ratioQuantityLabel);
        this.ratioTabPage.Location = new System.Drawing.Point(174, 4);
        this.ratioTabPage.Name = StringResolver.ResolveString(-1194248001);
        this.ratioTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.ratioTabPage.Size = new System.Drawing.Size(444, 387);
        this.ratioTabPage.TabIndex = 2;
        this.ratioTabPage.Tag = StringResolver.ResolveString(-1194251880);
        this.ratioTabPage.Text = StringResolver.ResolveString(-1194260572);
        // 
        // ratioNoteTextBox
        // 
        this.ratioNoteTextBox.BorderColor = System.Drawing.Color.Black;
        this.ratioNoteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ratioNoteTextBox.EnableNegativeNumber = false;
        this.ratioNoteTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioNoteTextBox.Format = "";
        this.ratioNoteTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ratioNoteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.ratioNoteTextBox.Location = new System.Drawing.Point(152, 171);
        this.ratioNoteTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.ratioNoteTextBox.MaxValue = 2147483647;
        this.ratioNoteTextBox.Multiline = true;
        this.ratioNoteTextBox.Name = StringResolver.ResolveString(-1194260881);
        this.ratioNoteTextBox.Size = new System.Drawing.Size(271, 41);
        this.ratioNoteTextBox.TabIndex = 89;
        this.ratioNoteTextBox.UseAsNumericTextBox = false;
        this.ratioNoteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ratioNoteTextBox.WaterMarkText = "";
        // 
        // ratioOffsetTextBox
        // 
        this.ratioOffsetTextBox.BorderColor = System.Drawing.Color.Black;
        this.ratioOffsetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ratioOffsetTextBox.EnableNegativeNumber = true;
        this.ratioOffsetTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioOffsetTextBox.Format = "";
        this.ratioOffsetTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ratioOffsetTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.ratioOffsetTextBox.Location = new System.Drawing.Point(152, 145);
        this.ratioOffsetTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.ratioOffsetTextBox.MaxValue = 2147483647;
        this.ratioOffsetTextBox.Name = StringResolver.ResolveString(-1194260919);
        this.ratioOffsetTextBox.Size = new System.Drawing.Size(271, 20);
        this.ratioOffsetTextBox.TabIndex = 88;
        this.ratioOffsetTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ratioOffsetTextBox.UseAsNumericTextBox = true;
        this.ratioOffsetTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ratioOffsetTextBox.WaterMarkText = "";
        // 
        // ratioResultTextBox
        // 
        this.ratioResultTextBox.BorderColor = System.Drawing.Color.Black;
        this.ratioResultTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ratioResultTextBox.EnableNegativeNumber = true;
        this.ratioResultTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioResultTextBox.Format = "";
        this.ratioResultTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ratioResultTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.ratioResultTextBox.Location = new System.Drawing.Point(152, 119);
        this.ratioResultTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.ratioResultTextBox.MaxValue = 2147483647;
        this.ratioResultTextBox.Name = StringResolver.ResolveString(-1194260974);
        this.ratioResultTextBox.Size = new System.Drawing.Size(271, 20);
        this.ratioResultTextBox.TabIndex = 87;
        this.ratioResultTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ratioResultTextBox.UseAsNumericTextBox = true;
        this.ratioResultTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ratioResultTextBox.WaterMarkText = "";
        // 
        // ratioDescriptionTextBox
        // 
        this.ratioDescriptionTextBox.BorderColor = System.Drawing.Color.Black;
        this.ratioDescriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ratioDescriptionTextBox.EnableNegativeNumber = false;
        this.ratioDescriptionTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioDescriptionTextBox.Format = "";
        this.ratioDescriptionTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ratioDescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.InputDoubleNumber;
        this.ratioDescriptionTextBox.Location = new System.Drawing.Point(152, 72);
        this.ratioDescriptionTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.ratioDescriptionTextBox.MaxValue = 2147483647;
        this.ratioDescriptionTextBox.Multiline = true;
        this.ratioDescriptionTextBox.Name = StringResolver.ResolveString(-1194260986);
        this.ratioDescriptionTextBox.Size = new System.Drawing.Size(271, 41);
        this.ratioDescriptionTextBox.TabIndex = 86;
        this.ratioDescriptionTextBox.UseAsNumericTextBox = false;
        this.ratioDescriptionTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ratioDescriptionTextBox.WaterMarkText = "";
        // 
        // ratioNoteLabel
        // 
        this.ratioNoteLabel.AutoSize = true;
        this.ratioNoteLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioNoteLabel.Location = new System.Drawing.Point(23, 173);
        this.ratioNoteLabel.Name = StringResolver.ResolveString(-1194260945);
        this.ratioNoteLabel.Size = new System.Drawing.Size(57, 13);
        this.ratioNoteLabel.TabIndex = 91;
        this.ratioNoteLabel.Text = StringResolver.ResolveString(-1194236910);
        // 
        // ratioOffsetLabel
        // 
        this.ratioOffsetLabel.AutoSize = true;
        this.ratioOffsetLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioOffsetLabel.Location = new System.Drawing.Point(23, 147);
        this.ratioOffsetLabel.Name = StringResolver.ResolveString(-1194232417);
        this.ratioOffsetLabel.Size = new System.Drawing.Size(78, 13);
        this.ratioOffsetLabel.TabIndex = 92;
        this.ratioOffsetLabel.Text = StringResolver.ResolveString(-1194248437);
        // 
        // ratioQuantityUpDown
        // 
        this.ratioQuantityUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioQuantityUpDown.Location = new System.Drawing.Point(152, 44);
        this.ratioQuantityUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.ratioQuantityUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.ratioQuantityUpDown.Name = StringResolver.ResolveString(-1194260775);
        this.ratioQuantityUpDown.Size = new System.Drawing.Size(271, 20);
        this.ratioQuantityUpDown.TabIndex = 85;
        this.ratioQuantityUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.ratioQuantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ratioQuantityUpDown.ThousandsSeparator = true;
        this.ratioQuantityUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // ratioResultLabel
        // 
        this.ratioResultLabel.AutoSize = true;
        this.ratioResultLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioResultLabel.Location = new System.Drawing.Point(23, 121);
        this.ratioResultLabel.Name = StringResolver.ResolveString(-1194260792);
        this.ratioResultLabel.Size = new System.Drawing.Size(107, 13);
        this.ratioResultLabel.TabIndex = 92;
        this.ratioResultLabel.Text = StringResolver.ResolveString(-1194260742);
        // 
        // ratioDescriptionLabel
        // 
        this.ratioDescriptionLabel.AutoSize = true;
        this.ratioDescriptionLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioDescriptionLabel.Location = new System.Drawing.Point(23, 74);
        this.ratioDescriptionLabel.Name = StringResolver.ResolveString(-1194260843);
        this.ratioDescriptionLabel.Size = new System.Drawing.Size(70, 13);
        this.ratioDescriptionLabel.TabIndex = 89;
        this.ratioDescriptionLabel.Text = StringResolver.ResolveString(-1194250628);
        // 
        // ratioQuantityLabel
        // 
        this.ratioQuantityLabel.AutoSize = true;
        this.ratioQuantityLabel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ratioQuantityLabel.Location = new System.Drawing.Point(23, 46);
        this.ratioQuantityLabel.Name = StringResolver.ResolveString(-1194260857);
        this.ratioQuantityLabel.Size = new System.Drawing.Size(68, 13);
        this.ratioQuantityLabel.TabIndex = 90;
        this.ratioQuantityLabel.Text = StringResolver.ResolveString(-1194248725);
        // 
        // forceSaveCheckBox
        // 
        this.forceSaveCheckBox.AutoSize = true;
        this.forceSaveCheckBox.Location = new System.Drawing.Point(640, 153);
        this.forceSaveCheckBox.Name = StringResolver.ResolveString(-1194260815);
        this.forceSaveCheckBox.Size = new System.Drawing.Size(51, 17);
        this.forceSaveCheckBox.TabIndex = 44;
        this.forceSaveCheckBox.Text = StringResolver.ResolveString(-1194260826);
        this.forceSaveCheckBox.UseVisualStyleBackColor = true;
        this.forceSaveCheckBox.Visible = false;
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.BackColor = System.Drawing.Color.Gainsboro;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.cancelButton.ImageIndex = 1;
        this.cancelButton.Location = new System.Drawing.Point(640, 434);
        this.cancelButton.Name = StringResolver.ResolveString(-1194213005);
        this.cancelButton.RoundCorners = TpvControls.Corners.All;
        this.cancelButton.Size = new System.Drawing.Size(101, 23);
        this.cancelButton.TabIndex = 43;
        this.cancelButton.Text = StringResolver.ResolveString(-1194231742);
        this.cancelButton.Click += new System.EventHandler(this.btClose_Click);
        // 
        // forceSaveButton
        // 
        this.forceSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.forceSaveButton.BackColor = System.Drawing.Color.Gainsboro;
        this.forceSaveButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.forceSaveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.forceSaveButton.ImageIndex = 0;
        this.forceSaveButton.Location = new System.Drawing.Point(640, 95);
        this.forceSaveButton.Name = StringResolver.ResolveString(-1194261163);
        this.forceSaveButton.RoundCorners = TpvControls.Corners.All;
        this.forceSaveButton.Size = new System.Drawing.Size(101, 23);
        this.forceSaveButton.TabIndex = 42;
        this.forceSaveButton.Text = StringResolver.ResolveString(-1194261128);
        this.forceSaveButton.Click += new System.EventHandler(this.ForceSave_Click);
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.BackColor = System.Drawing.Color.Gainsboro;
        this.okButton.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.okButton.ImageIndex = 0;
        this.okButton.ImageList = this.images;
        this.okButton.Location = new System.Drawing.Point(640, 66);
        this.okButton.Name = StringResolver.ResolveString(-1194213017);
        this.okButton.RoundCorners = TpvControls.Corners.All;
        this.okButton.Size = new System.Drawing.Size(101, 23);
        this.okButton.TabIndex = 41;
        this.okButton.Text = StringResolver.ResolveString(-1194242863);
        this.okButton.Click += new System.EventHandler(this.btOk_Click);
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // lblTitulek
        // 
        this.lblTitulek.Barva1 = System.Drawing.Color.Black;
        this.lblTitulek.Barva2 = System.Drawing.Color.Black;
        this.lblTitulek.BarvaPera = System.Drawing.Color.Black;
        this.lblTitulek.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblTitulek.ForeColor = System.Drawing.Color.White;
        this.lblTitulek.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblTitulek.Location = new System.Drawing.Point(186, 65);
        this.lblTitulek.Name = StringResolver.ResolveString(-1194235994);
        this.lblTitulek.Size = new System.Drawing.Size(441, 29);
        this.lblTitulek.TabIndex = 46;
        this.lblTitulek.Text = StringResolver.ResolveString(-1194244476);
        this.lblTitulek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // RecordEditorForm2
        // 
        this.AcceptButton = this.okButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new System.Drawing.Size(747, 461);
        this.Controls.Add(this.lblTitulek);
        this.Controls.Add(this.forceSaveCheckBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.forceSaveButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.mainTabControl);
        this.Name = StringResolver.ResolveString(-1194213098);
        this.Text = StringResolver.ResolveString(-1194213060);
        this.Load += new System.EventHandler(this.formLoad);
        this.Controls.SetChildIndex(this.mainTabControl, 0);
        this.Controls.SetChildIndex(this.okButton, 0);
        this.Controls.SetChildIndex(this.forceSaveButton, 0);
        this.Controls.SetChildIndex(this.cancelButton, 0);
        this.Controls.SetChildIndex(this.forceSaveCheckBox, 0);
        this.Controls.SetChildIndex(this.lblTitulek, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        this.mainTabControl.ResumeLayout(false);
        this.hoursTabPage.ResumeLayout(false);
        this.hoursTabPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.hoursQuantityUpDown)).EndInit();
        this.generalTabPage.ResumeLayout(false);
        this.generalTabPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.itemPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).EndInit();
        this.ratioTabPage.ResumeLayout(false);
        this.ratioTabPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ratioQuantityUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
