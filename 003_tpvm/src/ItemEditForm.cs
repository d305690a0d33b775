/*
 * An edit dialog for one grid row: the row's kind picks one tab page of mainTabs, and each kind
 * has its own set of controls. Either constructor stores the owner key, item key, mode and
 * new-item flag. The row-taking constructor also keeps the row in SelectedRow and sets a
 * translated header. load_From_Link reads the row's kind column, selects the tab whose Tag
 * matches, then copies the row's cells into that tab's controls, logging any exception instead of
 * throwing it. OnPlaceholderClick closes with DialogResult.OK only after ValidateInputs passes
 * and, when Calculator holds items, ValidateCurrentTab also passes.
 */
using System;
using System.Windows.Forms;

public sealed partial class ItemEditForm : OperationForm
{
    /// <summary>
    /// Set from the nameForm argument of either constructor; itemKey below takes sqlIns in the same
    /// way.
    /// </summary>
    private string ownerKey;
    private string itemKey;
    private double lowerLimit;
    private double maxLimit;
    private System.ComponentModel.IContainer components = null;
    private TpvControls.MyButton browseButton;
    private TpvControls.MyButton cancelButton;
    /// <summary>
    /// load_From_Link compares each page's Tag, as text, with the row's kind value, so every page
    /// reached by that search needs a non-null Tag. For layer rows the whole control is also passed
    /// to NactiZXML.
    /// </summary>
    public TpvControls.MyTabControl mainTabs;
    private System.Windows.Forms.TabPage generalTab;
    public TpvControls.MyNumericUpDown counterUpDown;
    private Label counterLabel;
    private TabPage dimensionsTab;
    private TabPage spacingTab;
    private TabPage marginTab;
    private TabPage limitsTab;
    private Label widthLabel;
    private Label heightLabel;
    private Label depthLabel;
    private Label offsetLabel;
    private Label scaleLabel;
    private Label toleranceLabel;
    private Label rateLabel;
    public TpvControls.MyNumericUpDown widthUpDown;
    private Label sizeLabel;
    private Label lengthLabel;
    private Label thicknessLabel;
    private Label marginLabel;
    public TpvControls.MyNumericUpDown heightUpDown;
    private Label clearanceLabel;
    private Label pitchLabel;
    private Label angleLabel;
    private Label spanLabel;
    private Label weightLabel;
    public TpvControls.MyNumericUpDown depthUpDown;
    private Label minLabel;
    private Label maxLabel;
    private Label stepLabel;
    private Label countLabel;
    private Label ratioLabel;
    public TpvControls.MyNumericUpDown countUpDown;
    private Label noteLabel;
    private Label unitLabel;
    public System.Windows.Forms.CheckBox enabledCheck;
    public TpvControls.MyTextBoxTol lowerToleranceBox;
    public TpvControls.MyTextBoxTol maxTolerance;
    public TpvControls.MyTextBox nameBox;
    public TpvControls.MyComboBox toleranceTypeCombo;
    public System.Windows.Forms.CheckBox flagCheck;
    public TpvControls.MyTextBoxTol maxToleranceBox;
    public TpvControls.MyTextBoxTol minToleranceBox;
    public TpvControls.MyTextBox heightValueBox;
    public TpvControls.MyComboBox secondaryTypeCombo;
    public System.Windows.Forms.CheckBox thirdFlagCheck;
    public TpvControls.MyTextBoxTol clearanceBox;
    public TpvControls.MyTextBox thicknessValueBox;
    public TpvControls.MyComboBox thicknessTypeCombo;
    public System.Windows.Forms.CheckBox fourthFlagCheck;
    public TpvControls.MyTextBox fourthValueBox;
    public TpvControls.MyTextBox fourthMaxBox;
    public TpvControls.MyTextBox depthValueBox;
    public TpvControls.MyComboBox depthTypeCombo;
    public TpvControls.MyTextBox extraNoteBox;
    public System.Windows.Forms.CheckBox fifthFlagCheck;
    public TpvControls.MyTextBox fifthValueBox;
    public TpvControls.MyTextBox fifthNameBox;
    public TpvControls.MyComboBox fifthTypeCombo;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private System.Windows.Forms.PictureBox warningIcon;
    private System.Windows.Forms.PictureBox infoIcon;
    /// <summary>
    /// Image 2 becomes the window icon in the plain constructor and image 3 in the row-based one.
    /// The list must therefore hold at least four images, and both of those must be Bitmaps, or the
    /// cast or the index throws during construction.
    /// </summary>
    private System.Windows.Forms.ImageList iconList;
    private TabPage summaryTab;
    private Label summaryLabel;
    public TpvControls.MyTextBox summaryValueBox;
    public TpvControls.MyTextBox summaryMaxBox;
    public TpvControls.MyTextBox summaryNoteBox;
    private Label summaryUnitLabel;
    private Label summaryScaleLabel;
    public TpvControls.MyNumericUpDown countUpDown2;
    private Label summaryRateLabel;
    private Label summaryTotalLabel;
    private ToolTip hintTip;
    public System.Windows.Forms.CheckBox autoCheck;
    private TpvControls.MyButton resetButton;
    private System.Windows.Forms.PictureBox statusIcon;
    private System.Windows.Forms.PictureBox errorIcon;
    private System.Windows.Forms.PictureBox okIcon;
    private TabPage extrasTab;
    public TpvControls.MyTextBox extraFirstBox;
    public TpvControls.MyTextBox extraSecondBox;
    public TpvControls.MyTextBox extraThirdBox;
    private Label extraLabelA;
    public TpvControls.MyNumericUpDown extraCountUpDown;
    private Label extraLabelB;
    private Label extraLabelC;
    private Label extraLabelD;
    private TpvControls.MylblGradient gradientLabel;
    public TpvControls.MyTextBox gradientBox;
    private Label gradientCaption;
    public TpvControls.MyTextBox gradientEndBox;
    private Label gradientEndLabel;
    public TpvControls.MyTextBox gradientMidBox;
    private Label gradientMidLabel;
    public TpvControls.MyTextBox gradientRangeBox;
    private Label gradientRangeLabel;
    public TpvControls.MyTextBox gradientStepBox;
    private Label gradientStepLabel;
    public TpvControls.MyTextBox gradientOffsetBox;
    private Label gradientOffsetLabel;
    public TpvControls.MyTextBox commentBox;
    private Label gradientNoteLabel;
    private Label checkListLabel;
    /// <summary>
    /// Ticked from the row's list column only by the branch that fills the summary boxes;
    /// checkListB to checkListF serve the other typed branches in the same way.
    /// </summary>
    internal PresentationControls.CheckBoxComboBox checkListA;
    private Label checkListLabelB;
    internal PresentationControls.CheckBoxComboBox checkListB;
    private Label checkListLabelC;
    internal PresentationControls.CheckBoxComboBox checkListC;
    private Label checkListLabelD;
    internal PresentationControls.CheckBoxComboBox checkListD;
    private Label checkListLabelE;
    internal PresentationControls.CheckBoxComboBox checkListE;
    private Label checkListLabelF;
    internal PresentationControls.CheckBoxComboBox checkListF;
    private TpvControls.MyButton addButton;
    private TabPage layersTab;
    private System.Windows.Forms.CheckBox layerVisibleCheck;
    private TpvControls.MyButton layerRemoveButton;
    private Label layerLabel;
    internal PresentationControls.CheckBoxComboBox layerChecks;
    public TpvControls.MyTextBox layerNameBox;
    private Label layerNameLabel;
    public TpvControls.MyTextBox layerValueBox;
    public TpvControls.MyNumericUpDown layerCountUpDown;
    public TpvControls.MyComboBox layerTypeCombo;
    private Label layerTypeLabel;
    private Label layerSizeLabel;
    private Label layerNoteLabel;
    private TabPage detailsTab;
    private Label detailsLabel;
    internal PresentationControls.CheckBoxComboBox detailsChecks;
    public TpvControls.MyTextBox detailsNameBox;
    public TpvControls.MyNumericUpDown additionUpDown;
    private Label detailsNameLabel;
    private Label detailsCountLabel;
    private TabPage reportTab;
    private Label reportLabel;
    internal PresentationControls.CheckBoxComboBox reportChecks;
    public TpvControls.MyTextBox lengthValueBox;
    public TpvControls.MyNumericUpDown multiplierUpDown;
    private Label reportNameLabel;
    private Label reportCountLabel;
    public TpvControls.MyTextBox reportValueBox;
    private Label reportValueLabel;
    public TpvControls.MyTextBox reportMaxBox;
    private Label reportMaxLabel;
    public TpvControls.MyTextBox finalNoteBox;
    private Label reportMinLabel;
    public System.Windows.Forms.CheckBox detailCheckBox;
    public System.Windows.Forms.CheckBox reportPrintCheck;
    public System.Windows.Forms.CheckBox reportSortCheck;
    public System.Windows.Forms.CheckBox reportGroupCheck;
    public System.Windows.Forms.CheckBox reportTotalCheck;
    public System.Windows.Forms.CheckBox reportHeaderCheck;
    public TpvControls.MyNumericUpDown reportDecimalUpDown;
    private Label reportDecimalLabel;
    private TpvControls.MyButton reportButton;
    private Label reportExtraLabelA;
    private Label reportExtraLabelB;
    public TpvControls.MyTextBox optionalValueBox;
    public TpvControls.MyNumericUpDown reportExtraUpDown;
    public TpvControls.MyTextBox reportExtraBox2;
    public TpvControls.MyNumericUpDown reportExtraUpDown2;
    public TpvControls.MyTextBoxTol reportMinTolerance;
    public TpvControls.MyTextBoxTol primaryExtraBox;
    private Label reportFooterLabel;
    /// <summary>
    /// Defaults to 1, but both constructors overwrite it with their mode argument.
    /// </summary>
    private int editMode = 1;
    /// <summary>
    /// Both constructors overwrite it from newItem, and because it is public a caller can read it
    /// after the dialog closes.
    /// </summary>
    public bool isNew = true;
    /// <summary>
    /// Starts as an empty string rather than null; SetInitialValue replaces it.
    /// </summary>
    private string initialValue = string.Empty;

    public ItemEditForm(string nameForm, string sqlIns, int mode, bool newItem)
    {
        // iconList is not assigned at its declaration, so InitializeComponent must run before
        // image 2 is read below.
        InitializeComponent();
        ownerKey = nameForm;
        isNew = newItem;
        itemKey = sqlIns;
        editMode = mode;
        // GetHicon makes a native icon handle from the bitmap, and Icon.FromHandle wraps it as the
        // window icon.
        this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)iconList.Images[2]).GetHicon());
    }

    /// <summary>
    /// Used to edit an existing grid row: the row is kept in SelectedRow for load_From_Link to read
    /// later, and the header gets a translated caption.
    /// </summary>
    public ItemEditForm(DataGridViewRow dgr, string nameForm, string sqlIns, int mode, bool newItem)
    {
        InitializeComponent();
        SelectedRow = dgr;
        ownerKey = nameForm;
        isNew = newItem;
        itemKey = sqlIns;
        editMode = mode;
        // LngM receives two resolved strings and its result becomes the caption. The next line
        // copies it to Text, which load_From_Link later passes to the error log as its title.
        HeaderBar.Text = tpv.Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = HeaderBar.Text;
        this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)iconList.Images[3]).GetHicon());
    }

    /// <summary>
    /// Stores the argument as given; a null argument replaces the empty-string default with null.
    /// </summary>
    public void SetInitialValue(string value)
    {
        initialValue = value;
    }

    /// <summary>
    /// Fills the controls from SelectedRow in two stages: select the tab page whose Tag text equals
    /// the row's kind column, then run the one branch for that kind. Most branches read the same
    /// column names and differ only in which controls receive them. SelectedRow must be set, as the
    /// row-taking constructor does; otherwise the first cell read throws and is logged.
    /// </summary>
    protected override void load_From_Link(bool flagCompareData = true)
    {
        // An exception in the body jumps to the catch. Examples are a null cell Value reached
        // through ToString(), non-numeric text in int.Parse, or text other than true/false in
        // bool.Parse. Controls filled before the failure keep their new values; later ones stay as
        // they were.
        try
        {
            // The kind column drives both the tab choice and the branch choice below; a null Value
            // here throws at once, before any tab is selected.
            string tabTag = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();

            // Linear search over the pages: the first page with a matching Tag wins, and break
            // stops a later page with the same Tag from taking over. If no page matches, the
            // selected tab stays unchanged but the branch for the kind still runs.
            for (int tabIndex = 0; tabIndex < mainTabs.TabPages.Count; tabIndex++)
            {
                // Tag.ToString() throws on a page with a null Tag, which ends the search and the
                // whole load if that page comes before the matching one.
                if (mainTabs.TabPages[tabIndex].Tag.ToString() == tabTag)
                {
                    mainTabs.SelectedIndex = tabIndex;
                    break;
                }
            }

            // Layer rows: a formatted cell text and the whole tab control go to NactiZXML first,
            // then layerCountUpDown, layerNameBox and layerChecks are set from their columns.
            if (tabTag == StringResolver.ResolveString(-1194251288))
            {
                tpv.ValueHelpers.NactiZXML(SelectedRow.Cells[StringResolver.ResolveString(-1194251194)].FormattedValue.ToString(), mainTabs);
                // Count cells go through NullSafeToString before SetValueToNumericUpDown. The
                // plain Value.ToString() reads elsewhere throw on a null Value.
                tpv.ValueHelpers.SetValueToNumericUpDown(layerCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                layerNameBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
                // The list column is applied only when its formatted text is non-empty, so an
                // empty cell leaves the items of the checked list as they were. Every later branch
                // repeats this guard for its own list.
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(layerChecks, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabTag == StringResolver.ResolveString(-1194251341))
            {
                // int.Parse of the type column uses the current culture and throws on empty or
                // non-numeric text, which ends the load in the catch.
                toleranceTypeCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(counterUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                nameBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                maxTolerance.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                lowerToleranceBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                // bool.Parse accepts only true or false text, ignoring case and surrounding white
                // space, so each check column's formatted value must render that way. Anything
                // else, including an empty string, throws.
                enabledCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242090)].FormattedValue.ToString());
                gradientEndBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                reportPrintCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242057)].FormattedValue.ToString());
                detailCheckBox.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242164)].FormattedValue.ToString());
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(checkListB, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                reportExtraUpDown.Value = (decimal)tpv.ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194287073)].Value, 0, true);
                optionalValueBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194287089)].Value);
            }
            else if (tabTag == StringResolver.ResolveString(-1194251771))
            {
                // Same columns as the previous branch, routed to the controls of this kind's tab.
                secondaryTypeCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(widthUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                heightValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                minToleranceBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                maxToleranceBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                flagCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242090)].FormattedValue.ToString());
                gradientMidBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                reportGroupCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242057)].FormattedValue.ToString());
                reportSortCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242164)].FormattedValue.ToString());
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(checkListC, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                reportExtraUpDown2.Value = (decimal)tpv.ValueHelpers.IsInteger2(SelectedRow.Cells[StringResolver.ResolveString(-1194287073)].Value, 0, true);
                reportExtraBox2.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194287089)].Value);
            }
            else if (tabTag == StringResolver.ResolveString(-1194251634))
            {
                // This branch reads five columns plus the list column and sets no check boxes, so
                // boolean cells in rows of this kind are never parsed and cannot fail the load.
                thicknessTypeCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(heightUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                thicknessValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                clearanceBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                gradientRangeBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(checkListD, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabTag == StringResolver.ResolveString(-1194251944))
            {
                // Besides the shared columns, this branch reads one more column into extraNoteBox
                // as plain text. The next branch reads that same column as a number for
                // reportDecimalUpDown.
                depthTypeCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(depthUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                depthValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                fourthMaxBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                fourthValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                extraNoteBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].Value.ToString();
                gradientStepBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(checkListE, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabTag == StringResolver.ResolveString(-1194243875))
            {
                fifthTypeCombo.SelectedValue = int.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194270991)].Value.ToString());
                tpv.ValueHelpers.SetValueToNumericUpDown(countUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                fifthNameBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                fifthValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                gradientOffsetBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                // Here the cell is turned into text with NullSafeToString before IsInteger2, and
                // the second argument is 1 rather than the 0 used in the two branches above.
                reportDecimalUpDown.Value = tpv.ValueHelpers.IsInteger2(tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194230125)].Value), 1, true);
                reportHeaderCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242057)].FormattedValue.ToString());
                reportTotalCheck.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194242164)].FormattedValue.ToString());
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(checkListF, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
                // For this kind the two extra columns are kept as text in boxes, whereas the two
                // branches above pass the first of them through IsInteger2 into a numeric control.
                primaryExtraBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194287073)].Value);
                reportMinTolerance.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194287089)].Value);
            }
            else if (tabTag == StringResolver.ResolveString(-1194319859))
            {
                // No type combo is set for this kind, so the type column is not read and cannot
                // throw here.
                tpv.ValueHelpers.SetValueToNumericUpDown(countUpDown2, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                summaryNoteBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                summaryMaxBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                summaryValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230025)].Value.ToString();
                gradientBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(checkListA, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabTag == StringResolver.ResolveString(-1194271568))
            {
                // decimal.Parse is used directly instead of SetValueToNumericUpDown, so a null or
                // non-numeric cell throws here and ends the load in the catch.
                additionUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value.ToString());
                detailsNameBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                reportValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(detailsChecks, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabTag == StringResolver.ResolveString(-1194272521))
            {
                // Same shape as the branch above, but the numeric cell goes through
                // SetValueToNumericUpDown and one more text column is read.
                tpv.ValueHelpers.SetValueToNumericUpDown(multiplierUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                lengthValueBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250888)].Value.ToString();
                finalNoteBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194230073)].Value.ToString();
                reportMaxBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
                if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(reportChecks, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
            else if (tabTag == StringResolver.ResolveString(-1194251880))
            {
                // The count must be loaded first, because the next line divides by the value just
                // placed in extraCountUpDown.
                tpv.ValueHelpers.SetValueToNumericUpDown(extraCountUpDown, tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
                // Per-unit value = column value / count, in double arithmetic, so a zero count
                // gives Infinity, or NaN for 0/0, rather than an exception. Example: if IsDouble2
                // yields 12.5 and the count is 5, then 12.5 / 5 = 2.5 goes to extraSecondBox.
                double unitValue = tpv.ValueHelpers.IsDouble2(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value, 0d, false) / (double)extraCountUpDown.Value;
                // ToString uses the current culture, so the decimal separator shown follows the
                // machine's settings.
                extraSecondBox.Text = unitValue.ToString();
                commentBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value);
                extraThirdBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194256830)].Value);
                extraFirstBox.Text = tpv.ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
            }
        }
        catch (Exception ex)
        {
            // The error is logged with the window title and a resolved text. The method then
            // returns normally, leaving a partly filled form open to the user.
            new tpv.ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587));
        }
    }

    /// <summary>
    /// Confirms the edit only when all validation passes. On a failed check it returns early,
    /// leaving the form open and its DialogResult unchanged.
    /// </summary>
    protected override void OnPlaceholderClick(object sender, EventArgs e)
    {
        if (!ValidateInputs())
        {
            return;
        }

        // && short-circuits, so ValidateCurrentTab runs only when Calculator reports at least one
        // item; with zero items this check is skipped entirely.
        if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab())
        {
            return;
        }

        // Setting OK before Close lets a caller that checks DialogResult tell a confirmed edit
        // from one that was abandoned.
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }
}
