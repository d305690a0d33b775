/*
 * Holds the controls and state of the calculation editor and builds it. The parameterless
 * constructor has DesignerFallback.CreateFields create the declared controls, then hooks
 * HandleLoad to Load, and every other constructor chains to it. The overloads keep only the mena
 * argument in CaptionText and, in the row overload, the grid row in SourceRow. The handlers in the
 * other part read these fields by tab: the selected tab's Tag decides which boxes are validated,
 * and the PositionBox properties give the save code one box per tab number. The five selection
 * handlers here do nothing.
 */
using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

// Field declarations and constructors of CalcEditForm (not in the first commit). It has no
// InitializeComponent either: its controls are created from these declarations
// (DesignerFallback), typed as its code and its callers use them. The selection handlers at the
// end are called by its code but are not in the first commit; they do nothing.
public sealed partial class CalcEditForm
{
    internal MyTextBox AreaBox;
    internal MyTextBox BaseCostTextBox;
    internal ImageList ButtonImages;
    internal string Caption = string.Empty;
    internal Label CaptionLabel;
    /// <summary>
    /// Prefix of the summary captions, which the other part writes as CaptionText + ":  " +
    /// formula. With CaptionText "X" and type H1, SummaryLabel reads "X:  Lk.n". It stays empty
    /// unless a constructor that takes mena set it.
    /// </summary>
    internal string CaptionText = string.Empty;
    internal MyComboBox CategoryCombo;
    internal MyTextBox CodeTextBox;
    internal DataGridViewColumnCollection ColumnsSource;
    internal CheckBox CopyExtrasCheck;
    internal CheckBox CopyGroupCheck;
    /// <summary>
    /// Required number on the H1 tab. For types P0 and P1, it and FourthDepthBox give
    /// ProductAreaBox = cost * depth, for example 5 * 2 = 10.0000. When it cannot be parsed, it is
    /// worked back as area / depth.
    /// </summary>
    internal MyTextBox CostTextBox;
    internal double DefaultAmount;
    internal bool DefaultFlag;
    internal MyNumericUpDown DiscountNumeric;
    internal MyTextBox DvCodeBox4;
    internal MyTextBox DvCodeBox5;
    internal MyTextBox EighthAreaBox;
    internal Label EighthCaptionLabel;
    internal Label EighthSummaryLabel;
    internal MyComboBox EighthTypeCombo;
    internal MyTextBox EighthWidthBox;
    internal MyTextBox EleventhPercentBox;
    internal CheckBox ExtraOneCheck;
    internal Label ExtraOneLabel;
    internal MyNumericUpDown ExtraOneNumeric;
    internal CheckBox ExtraTwoCheck;
    internal Label ExtraTwoLabel;
    internal MyNumericUpDown ExtraTwoNumeric;
    internal Label FifthCaptionLabel;
    internal Label FifthCaptionLabel2;
    internal MyTextBox FifthKeyBox;
    internal MyTextBox FifthNoteBox;
    internal MyTextBox FifthPositionBox;
    internal MyComboBox FifthSelectBox;
    internal MyTextBox FifthTextBox;
    internal MyTextBox FifthUnitIdBox;
    internal MyNumericUpDown FifthValueNumeric;
    internal MyButton FirstButton;
    internal MyTextBox FirstDepthBox;
    internal MyTextBox FirstHeightBox;
    internal CheckBox FirstIncludeCheck;
    internal Label FirstInfoLabel;
    internal MyComboBox FirstListComboBox;
    internal MyTextBox FirstPositionBox;
    internal MyTextBox FirstPriceBox;
    internal MyTextBox FirstUnitBox;
    internal MyTextBox FirstUnitCopyBox;
    internal MyNumericUpDown FirstValueNumeric;
    internal MyTextBox FirstWidthBox;
    internal CheckBox FlagCheckBox3;
    internal CheckBox FlagCheckBox4;
    internal CheckBox FlagCheckBox5;
    internal CheckBox FlagCheckBox6;
    internal Label FourthCaptionLabel;
    internal MyTextBox FourthDepthBox;
    internal CheckBox FourthIncludeCheck;
    internal MyTextBox FourthNoteBox;
    internal MyTextBox FourthPositionBox;
    internal MyComboBox FourthSelectBox;
    internal MyNumericUpDown FourthValueNumeric;
    internal MyTextBox HeightBox;
    internal Label HiddenCaptionLabel;
    /// <summary>
    /// Passed to each Localization created for the dialogs this form opens.
    /// </summary>
    internal ToolTip HintToolTip;
    internal bool IsLoading;
    internal MyTextBox KindBox;
    /// <summary>
    /// OnWidthEnter sets it to ProductAreaBox, or to CostTextBox when cost cannot be parsed and
    /// area can, and OnWidthLeave clears it. RecalculateFourthArea reads it for types other than P0
    /// and P1 and does nothing while it is null.
    /// </summary>
    internal Control LastFocusedBox;
    /// <summary>
    /// The selected tab's Tag chooses the checks in ValidateInputs. ToString is called on that Tag,
    /// so a selected tab with no Tag throws there.
    /// </summary>
    internal MyTabControl MainTabs;
    internal MyTextBox MarkupTextBox;
    internal MyComboBox ModeComboBox;
    internal MyTextBox NameTextBox;
    internal MyTextBox NinthAreaBox;
    internal Label NinthCaptionLabel;
    internal MyTextBox NoteBox2;
    internal MyTextBox NoteBox3;
    internal MyTextBox NoteBox6;
    internal MyTextBox NoteBox7;
    internal MyTextBox NoteBox8;
    internal MyTextBox OperationTextBox2;
    internal MyTextBox OperationTextBox3;
    internal MyTextBox OperationTextBox6;
    internal MyTextBox OperationTextBox7;
    internal MyTextBox PercentTextBox;
    internal MyTextBox PerformanceTextBox;
    // The save in ucPostup reads the boxes that loading fills, by tab number.
    internal MyTextBox PositionBox1 { get { return FirstPositionBox; } }
    internal MyTextBox PositionBox2 { get { return SecondPositionBox; } }
    internal MyTextBox PositionBox3 { get { return ThirdPositionBox; } }
    internal MyTextBox PositionBox4 { get { return FourthPositionBox; } }
    internal MyTextBox PositionBox5 { get { return FifthPositionBox; } }
    internal MyTextBox PositionBox6 { get { return SixthPositionBox; } }
    internal MyTextBox PositionBox7 { get { return SeventhPositionBox; } }
    /// <summary>
    /// Tab 8 maps to SelectionPositionBox. Each getter reads its field on every call, so it returns
    /// whatever control the field holds at that moment, and null before the field is set.
    /// </summary>
    internal MyTextBox PositionBox8 { get { return SelectionPositionBox; } }
    internal MyComboBox PrimaryCombo;
    internal MyButton PrimaryHelpButton;
    internal MylblSubscript PrimaryUnitLabel;
    internal MyTextBox ProductAreaBox;
    internal MyComboBox ProfileComboBox;
    internal MyComboBox ProfileSideCombo;
    internal MyTextBox RateBox6;
    internal MyTextBox RateBox8;
    internal MyTextBox ReferenceValueBox1;
    internal MyTextBox ReferenceValueBox2;
    internal MyTextBox ReferenceValueBox3;
    internal MyTextBox ReferenceValueBox4;
    internal MyTextBox ReferenceValueBox5;
    internal MyTextBox ReferenceValueBox6;
    internal MyTextBox ReferenceValueBox7;
    internal MyTextBox ReferenceValueBox8;
    internal MyTextBox RemarkTextBox;
    internal CheckBox ResetCheckBox;
    internal MyButton SecondButton;
    internal Label SecondCaptionLabel;
    internal MyNumericUpDown SecondCounter;
    internal CheckBox SecondIncludeCheck;
    internal MyTextBox SecondInfoBox;
    internal MyTextBox SecondKeyBox;
    internal MyTextBox SecondNoteBox;
    internal MyTextBox SecondPositionBox;
    internal Label SecondPriceLabel;
    internal MyComboBox SecondSelectBox;
    internal Label SecondSumLabel;
    internal MyTextBox SecondTextBox;
    internal MyTextBox SecondUnitIdBox;
    internal Label SecondUnitLabel;
    internal MyNumericUpDown SecondValueNumeric;
    internal MyTextBox SecondWidthBox;
    internal MyButton SecondaryHelpButton;
    internal MylblSubscript SecondaryUnitLabel;
    internal MyTextBox SelectionAreaBox;
    internal MyTextBox SelectionCostBox;
    internal MyTextBox SelectionDescriptionBox;
    internal MyTextBox SelectionExtraBox;
    internal CheckBox SelectionIncludeCheck;
    internal MyTextBox SelectionNoteBox;
    internal MyTextBox SelectionPositionBox;
    internal MyNumericUpDown SelectionValueNumeric;
    internal MyTextBox SeventhNoteBox;
    internal MyTextBox SeventhPositionBox;
    internal MyTextBox SeventhResultBox;
    internal MyTextBox SeventhTextBox;
    internal Label SixthCaptionLabel;
    internal MyTextBox SixthHeightBox;
    internal CheckBox SixthIncludeCheck;
    internal MyTextBox SixthNoteBox;
    internal MyTextBox SixthPositionBox;
    internal MyComboBox SixthSelectBox;
    internal MyTextBox SixthTextBox;
    internal MyTextBox SixthUnitBox;
    internal MyNumericUpDown SixthValueNumeric;
    internal MyTextBox SixthWidthBox;
    /// <summary>
    /// Null unless the row constructor was used. It is set only after the chained constructors have
    /// run CreateFields.
    /// </summary>
    internal DataGridViewRow SourceRow;
    internal CheckBox SplitCheck1;
    internal CheckBox SplitCheck2;
    internal CheckBox SplitCheck4;
    internal CheckBox SplitCheck6;
    internal CheckBox SplitCheck8;
    internal Label SummaryLabel;
    internal MyTextBox SummaryTextBox;
    internal MyTextBox SurchargeTextBox;
    internal Label TabHintLabel;
    internal Label TabTitleLabel;
    internal MyComboBox TemplateComboBox;
    internal Label TemplateLabel;
    /// <summary>
    /// Created by the field initializer, before the constructor body runs. The template buttons
    /// call SaveAsTemplate(false) and NactiSablonyClick on it.
    /// </summary>
    internal Templates TemplateManager = new Templates();
    internal MyButton ThirdButton;
    internal MyTextBox ThirdKeyBox;
    internal MyTextBox ThirdNoteBox;
    internal MyTextBox ThirdPositionBox;
    internal MyTextBox ThirdTextBox;
    internal MyTextBox ThirdUnitIdBox;
    internal MyNumericUpDown ThirdValueNumeric;
    internal MyTextBox ThirdWidthBox;
    internal Label TitleLabel;
    internal MyTextBox TotalTextBox;
    internal Label UnitCaptionLabel;
    internal Label UnitLabel1;
    internal Label UnitLabel6;
    /// <summary>
    /// Cleared at the start of ValidateInputs and OnCalcInsertClick, so its markers show only the
    /// latest check.
    /// </summary>
    internal ErrorProvider ValidationErrors;
    internal Label ValueTypeLabel;
    internal MyTextBox VolumeResultBox;
    internal MyTextBox WorkBox;
    internal PopupHelper calculatorPopup;
    /// <summary>
    /// On the S1 tab its text must parse as a number, the same as SelectionAreaBox.
    /// </summary>
    internal MyTextBox ids;

    public CalcEditForm()
    {
        // Runs before Load is hooked, so the fields are created before HandleLoad and the input
        // handlers read them.
        DesignerFallback.CreateFields(this);
        Load += HandleLoad;
    }

    /// <summary>
    /// Only mena is kept. jednotky, dalsiCisloOperace and rozsirene are not read by this
    /// constructor.
    /// </summary>
    public CalcEditForm(ComboBox jednotky, string mena, double dalsiCisloOperace, bool rozsirene) : this()
    {
        CaptionText = mena;
    }

    /// <summary>
    /// index, x and y are not read, so the result is the same as with the four-argument
    /// constructor.
    /// </summary>
    public CalcEditForm(ComboBox jednotky, int index, int x, int y, string mena, double dalsiCisloOperace, bool rozsirene) : this(jednotky, mena, dalsiCisloOperace, rozsirene)
    {
    }

    public CalcEditForm(DataGridViewRow radek, ComboBox jednotky, string mena, double dalsiCisloOperace, bool rozsirene) : this(jednotky, mena, dalsiCisloOperace, rozsirene)
    {
        SourceRow = radek;
    }

    /// <summary>
    /// These bodies are empty, so wiring them to a selection change has no effect.
    /// </summary>
    private void OnFifthSelectionChanged(object sender, EventArgs e) { }
    private void OnFourthSelectionChanged(object sender, EventArgs e) { }
    private void OnPrimarySelectionChanged(object sender, EventArgs e) { }
    private void OnSixthSelectionChanged(object sender, EventArgs e) { }
    private void OnThirdSelectionChanged(object sender, EventArgs e) { }
}
