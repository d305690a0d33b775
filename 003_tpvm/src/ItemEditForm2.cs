/*
 * Edits one row of an item grid, with one tab page for each kind of row. The string in each page's
 * Tag (mat, prace, stroje, ostatni, externi, konstrukter, rezijni, th) is matched against the
 * row's typ cell, and that match decides which fields are read, validated and shown. On Load, a
 * handler wired in InitializeComponent fills the combo boxes from SQLite queries, lets Calculator
 * add its tabs, and drops the designer page unless CoefficientSet.typ is "PrNove". It then either
 * fills the fields from SelectedRow through load_From_Link or picks a starting tab. The OK button
 * runs ValidateInput for the selected tab and, when Calculator has items,
 * Calculator.ValidateCurrentTab, before the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using tpv;

/// <summary>
/// Inherits SelectedRow, CoefficientSet, Calculator, TemplateStore, HeaderBar and the other base
/// members used below from OperationForm. The Load handler reads CoefficientSet.id and
/// CoefficientSet.typ with no null check, and only the constructors that take a coefficients
/// argument assign it here, so it must be set before the form is shown.
/// </summary>
public sealed class ItemEditForm2 : OperationForm {

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabPage TabPageMaterial;
    private System.Windows.Forms.TabPage TabPageWork;
    private System.Windows.Forms.TabPage TabPageExternal;
    private System.Windows.Forms.TabPage TabPageOverhead;
    private System.Windows.Forms.TabPage TabPageThermal;
    /// <summary>
    /// The eight fields from TxtRemark to NudQuantity belong to the th page, which load_From_Link
    /// fills and the th branch of ValidateInput checks.
    /// </summary>
    public TpvControls.MyTextBox TxtRemark;
    public TpvControls.MyTextBox TxtRatio;
    public TpvControls.MyTextBox TxtSubtotal;
    private System.Windows.Forms.Label LblThermalNote;
    /// <summary>
    /// Its Minimum is 1, so it can serve as the divisor when the th ratio is rebuilt in
    /// load_From_Link.
    /// </summary>
    public TpvControls.MyNumericUpDown NudQuantity;
    private System.Windows.Forms.Label LblCutLength;
    private System.Windows.Forms.Label LblThermalLength;
    private System.Windows.Forms.Label LblThermalPieces;
    /// <summary>
    /// ValidateInput clears it at the start of every run, so only the marks from the latest check
    /// stay visible.
    /// </summary>
    private System.Windows.Forms.ErrorProvider ErrorProviderMain;
    /// <summary>
    /// Image index 2 becomes the window icon in the index-only constructor and index 3 in the row
    /// constructor; index 5 is the calculator picture on the calc buttons.
    /// </summary>
    private System.Windows.Forms.ImageList ImageListMain;
    private System.Windows.Forms.ToolTip ToolTipMain;
    private TpvControls.MyButton BtnCancel;
    private TpvControls.MyButton BtnOk;
    private System.Windows.Forms.Label LblExternalInfo;
    private System.Windows.Forms.PictureBox PicExternal;
    /// <summary>
    /// Holds ChkOptionA through ChkOptionD. ChkOptionE sits directly on the externi page instead,
    /// and its Visible is false.
    /// </summary>
    private TpvControls.MyGroupBoxMOD GrpCoefficient;
    public System.Windows.Forms.CheckBox ChkOptionC;
    public System.Windows.Forms.CheckBox ChkOptionA;
    public System.Windows.Forms.CheckBox ChkOptionB;
    /// <summary>
    /// load_From_Link fills the five option check boxes from bool.Parse of the NB* cells, so those
    /// cells must format as True or False.
    /// </summary>
    public System.Windows.Forms.CheckBox ChkOptionD;
    /// <summary>
    /// It stays hidden, but when load_From_Link finds it checked it forces CmbSecondary to value 6
    /// and ignores the idjed cell.
    /// </summary>
    public System.Windows.Forms.CheckBox ChkOptionE;
    public TpvControls.MyTextBox TxtNote;
    private System.Windows.Forms.Label LblExternalNote;
    private System.Windows.Forms.Label LblPriceUnit;
    private System.Windows.Forms.Label LblExternalNumber;
    public TpvControls.MyTextBox TxtUnitPrice;
    /// <summary>
    /// On the externi page this is bound by AutoCompleteHelper.VlozNaseptavac to the PMConfigVnejsi
    /// rows that are left-joined with PMPromAkoef for the current CoefficientSet.
    /// </summary>
    public TpvControls.MyComboBox CmbMaterial;
    /// <summary>
    /// Divides the entered price in the prace price-ceiling check when CmbTypeKind index 1 is
    /// selected.
    /// </summary>
    public TpvControls.MyNumericUpDown NudPriceFactor;
    public TpvControls.MyTextBox TxtSpecification;
    private System.Windows.Forms.Label LblWorkNote;
    private System.Windows.Forms.Label LblWorkCount;
    private System.Windows.Forms.Label LblWorkCenter;
    private System.Windows.Forms.Label LblWorkNumber;
    /// <summary>
    /// Its Name is "cena1"; BtnWorkCalc writes the calculator result here with three decimals.
    /// </summary>
    public TpvControls.MyTextBox TxtAmount;
    public TpvControls.MyComboBox CmbUnit;
    public TpvControls.MyNumericUpDown NudAmount;
    /// <summary>
    /// Bound on Load to PMtypecen rows, with value member idtypcen and display member zaklad.
    /// </summary>
    public TpvControls.MyComboBox CmbItem;
    private System.Windows.Forms.Label LblMaterialList;
    private System.Windows.Forms.Label LblMaterialCount;
    /// <summary>
    /// Every page Tag must be a non-null string, because load_From_Link, ValidateInput,
    /// BuildXmlPayload and the Load handler all call Tag.ToString() while matching pages.
    /// </summary>
    public TpvControls.MyTabControl TabMain;
    public TpvControls.MyNumericUpDown NudMarkup;
    private System.Windows.Forms.Label LblExternalCount;
    public TpvControls.MyNumericUpDown NudCount;
    private System.Windows.Forms.Label LblOverheadCount;
    public TpvControls.MyTextBox TxtExtra;
    private System.Windows.Forms.Label LblOverheadNote;
    private System.Windows.Forms.Label LblOverheadUnit;
    private System.Windows.Forms.Label LblOverheadQuantity;
    private System.Windows.Forms.Label LblOverheadNumber;
    public TpvControls.MyTextBox TxtComment;
    public TpvControls.MyComboBox CmbDetail;
    public TpvControls.MyComboBox CmbCategory;
    private System.Windows.Forms.Label LblMaterialNumber;
    /// <summary>
    /// Its Name is "cislomat", the same as the grid column it is filled from; it is also the target
    /// of the material calculator button.
    /// </summary>
    public TpvControls.MyTextBox TxtName;
    /// <summary>
    /// Hidden flag. The "Jinde uložit" handler checks it before running the OK path and unchecks it
    /// again if the dialog did not end with OK.
    /// </summary>
    public System.Windows.Forms.CheckBox ChkHiddenOk;
    private TpvControls.MyButton BtnSaveElsewhere;
    /// <summary>
    /// Machine page. Load lowers the Minimum of NudLength, NudHeight and NudDepth to 0 and resets
    /// them to 0, while NudThickness keeps its designer Minimum of 1.
    /// </summary>
    private System.Windows.Forms.TabPage TabPageMachine;
    public TpvControls.MyNumericUpDown NudWidth;
    public TpvControls.MyTextBox TxtNotesLong;
    private System.Windows.Forms.Label LblMachineNote;
    private System.Windows.Forms.Label LblMachineCount;
    private System.Windows.Forms.Label LblMachineNumber;
    public TpvControls.MyTextBox TxtWidthText;
    public TpvControls.MyNumericUpDown NudDepth;
    public TpvControls.MyNumericUpDown NudHeight;
    public TpvControls.MyNumericUpDown NudLength;
    private System.Windows.Forms.Label LblMachineCoefficient;
    private System.Windows.Forms.Label LblMachinePerHour;
    private System.Windows.Forms.Label LblMachinePerUnit;
    private System.Windows.Forms.Label LblSubstituteUnit;
    private System.Windows.Forms.Label LblDefaultUnit;
    /// <summary>
    /// Disabled with a Control back colour when the rates table is empty; otherwise it gets value 2
    /// for "PrNove" coefficient sets and the first item for all others.
    /// </summary>
    public TpvControls.MyComboBox CmbPrimary;
    /// <summary>
    /// Filled from its own copy of the rates table only when that table has rows; otherwise it is
    /// disabled. load_From_Link and ValidateInput both skip it while it is disabled.
    /// </summary>
    public TpvControls.MyComboBox CmbSecondary;
    private System.Windows.Forms.Label LblMachineQuantity;
    public TpvControls.MyNumericUpDown NudThickness;
    private System.Windows.Forms.TabPage TabPageOther;
    public TpvControls.MyNumericUpDown NudWeight;
    public TpvControls.MyTextBox TxtWeightNote;
    private System.Windows.Forms.Label LblOtherNote;
    private System.Windows.Forms.Label LblOtherCount;
    private System.Windows.Forms.Label LblOtherPom;
    private System.Windows.Forms.Label LblOtherUnitsPerUnit;
    private System.Windows.Forms.Label LblOtherNumber;
    public TpvControls.MyTextBox TxtTare;
    public TpvControls.MyTextBox TxtNet;
    public TpvControls.MyTextBox TxtGross;
    public TpvControls.MyTextBox TxtDescription;
    private System.Windows.Forms.Label LblMaterialNote;
    public TpvControls.MyTextBox TxtLimit;
    private System.Windows.Forms.Label LblSurface;
    private TpvControls.MyButton BtnWorkCalc;
    private TpvControls.MyButton BtnOtherCalc;
    private System.Windows.Forms.TabPage TabPageDesigner;
    /// <summary>
    /// Designer panel on the konstrukter page. The page is removed on Load unless
    /// CoefficientSet.typ is "PrNove", and in that case the panel receives SetProfileSettings.
    /// </summary>
    internal CalculationPanel sketchPanel;
    private TpvControls.MylblGradient LblHeader;
    private System.Windows.Forms.Label LblMaterialSerials;
    /// <summary>
    /// All six check-box combos share the Name "ccbVzorkyCislaOper" and the Tag "multi". Each one
    /// is ticked from the VzorkyCislaOper cell when load_From_Link handles its page.
    /// </summary>
    internal PresentationControls.CheckBoxComboBox ChkComboA;
    private System.Windows.Forms.Label LblWorkSerials;
    internal PresentationControls.CheckBoxComboBox ChkComboB;
    private System.Windows.Forms.Label LblMachineSerials;
    internal PresentationControls.CheckBoxComboBox ChkComboC;
    private System.Windows.Forms.Label LblOtherSerials;
    internal PresentationControls.CheckBoxComboBox ChkComboD;
    private System.Windows.Forms.Label LblExternalSerials;
    internal PresentationControls.CheckBoxComboBox ChkComboE;
    private System.Windows.Forms.Label LblOverheadSerials;
    internal PresentationControls.CheckBoxComboBox ChkComboF;
    private TpvControls.MyButton BtnMaterialCalc;
    /// <summary>
    /// Its Visible is false; clicking it only sets the designer panel's TotalBox font.
    /// </summary>
    private System.Windows.Forms.Button BtnDisableFont;
    private System.Windows.Forms.CheckBox ChkUseTechValues;
    private TpvControls.MyButton BtnExternalValue;
    private TpvControls.MyButton BtnOverheadValue;
    /// <summary>
    /// Gets its two items on Load. Index 1 switches the prace price check to a per-unit value by
    /// dividing by NudPriceFactor.
    /// </summary>
    public TpvControls.MyComboBox CmbTypeKind;
    private System.Windows.Forms.Label LblWorkRate;
    /// <summary>
    /// CmbSource, CmbSource2 and CmbFormat each bind to a separate Copy() of the PMMaterstroj
    /// table. With separate tables the combos do not share one binding position, so choosing in one
    /// does not move the others.
    /// </summary>
    public TpvControls.MyComboBox CmbSource;
    private System.Windows.Forms.Label LblMachineRate;
    public TpvControls.MyComboBox CmbSource2;
    private System.Windows.Forms.Label LblOtherRate;
    public TpvControls.MyComboBox CmbFormat;
    private TpvControls.MyButton BtnEditExternalList;

    /// <summary>
    /// Stays -1 with the parameterless constructor; the other two constructors store the index they
    /// are given.
    /// </summary>
    private int sourceIndex = -1;

    public ItemEditForm2() {
        this.InitializeComponent();
    }

    public ItemEditForm2(int index, int typeId, tpv.promAkoef coefficients) {
        this.InitializeComponent();
        this.CoefficientSet = coefficients;
        this.CurrentTypeId = typeId;
        this.sourceIndex = index;
        // Takes image 2 ("apps.ico") from the image list and turns it into the window icon.
        this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.ImageListMain.Images[2]).GetHicon());
    }

    public ItemEditForm2(DataGridViewRow row, int index, int typeId, tpv.promAkoef coefficients) {
        this.InitializeComponent();
        this.SelectedRow = row;
        this.CoefficientSet = coefficients;
        this.CurrentTypeId = typeId;
        this.sourceIndex = index;
        // The Load handler repeats this header text whenever SelectedRow is set, so it also
        // appears when SelectedRow is assigned after construction.
        this.HeaderBar.Text = tpv.Translate.LngM("Editace slevového koeficientu", "frmPromAkoef1");
        this.Text = this.HeaderBar.Text;
        this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.ImageListMain.Images[3]).GetHicon());
    }

    /// <summary>
    /// Reads SelectedRow, which must be set, and copies its cells into the page whose Tag equals
    /// the row's typ. That page is selected first; if no Tag matches, the selection stays as it is
    /// and only the branch for that typ runs. Every branch reads named columns, so the grid must
    /// have typ, pocet, popis and the columns its branch uses. The refresh parameter is not read
    /// here.
    /// </summary>
    protected override void load_From_Link(bool refresh = true) {
        string rowType = this.SelectedRow.Cells["typ"].Value.ToString();
        for (int i = 0; i < this.TabMain.TabPages.Count; i++) {
            if (this.TabMain.TabPages[i].Tag.ToString() == rowType) {
                this.TabMain.SelectedIndex = i;
                break;
            }
        }
        if (rowType == "mat") {
            // An empty cislomat means a plain entry: the item is selected by idkod. Otherwise the
            // cislomat text is handed with TabMain to ValueHelpers.NactiZXML, which fills the page
            // from that payload.
            if (string.IsNullOrEmpty(this.SelectedRow.Cells["cislomat"].FormattedValue.ToString())) {
                this.CmbItem.SelectedValue = this.SelectedRow.Cells["idkod"].Value.ToString();
                this.TxtName.Text = this.SelectedRow.Cells["cislomat"].FormattedValue.ToString();
            } else {
                ValueHelpers.NactiZXML(this.SelectedRow.Cells["cislomat"].FormattedValue.ToString(), this.TabMain);
            }
            ValueHelpers.SetValueToNumericUpDown(this.NudAmount, ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pocet"].Value));
            this.TxtDescription.Text = ValueHelpers.NullSafeToString(this.SelectedRow.Cells["popis"].Value);
            // An empty VzorkyCislaOper leaves the combo's check states untouched instead of
            // clearing them; every branch below follows the same rule.
            if (this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString() != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.ChkComboA, this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString());
            }
        } else if (rowType == "prace") {
            // CmbUnit uses idkod as its value member, so the cell is parsed to int to match the
            // bound values.
            this.CmbUnit.SelectedValue = int.Parse(this.SelectedRow.Cells["idkod"].FormattedValue.ToString());
            ValueHelpers.SetValueToNumericUpDown(this.NudPriceFactor, ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pocet"].Value));
            this.TxtAmount.Text = this.SelectedRow.Cells["cena"].FormattedValue.ToString();
            this.TxtSpecification.Text = this.SelectedRow.Cells["popis"].FormattedValue.ToString();
            if (this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString() != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.ChkComboB, this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString());
            }
            // A pomjj that is missing or not an integer falls back to 0, the first of the two
            // CmbTypeKind items; the index is assigned directly, so only 0 or 1 matches an
            // existing item.
            int typeIndex = ValueHelpers.IsInteger2(ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pomjj"].Value), 0, true);
            this.CmbTypeKind.SelectedIndex = typeIndex;
            // If idcis is not an integer, -1 is used, which matches no idtypcen and leaves
            // CmbSource without a match.
            this.CmbSource.SelectedValue = ValueHelpers.IsInteger2(this.SelectedRow.Cells["idcis"].Value, -1, true);
        } else if (rowType == "stroje") {
            ValueHelpers.SetValueToNumericUpDown(this.NudWidth, ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pocet"].Value));
            this.TxtWidthText.Text = this.SelectedRow.Cells["cislomat"].FormattedValue.ToString();
            this.TxtNotesLong.Text = this.SelectedRow.Cells["popis"].FormattedValue.ToString();
            // decimal.Parse feeds these up-downs directly, so each value must lie within the
            // control's range. A stored 0 is accepted for length, height and depth after Load
            // lowers their Minimum, but not for thickness.
            this.NudThickness.Value = decimal.Parse(this.SelectedRow.Cells["pomjj"].FormattedValue.ToString());
            this.NudLength.Value = decimal.Parse(this.SelectedRow.Cells["pomjedn"].FormattedValue.ToString());
            this.NudHeight.Value = decimal.Parse(this.SelectedRow.Cells["pomm1"].FormattedValue.ToString());
            this.NudDepth.Value = decimal.Parse(this.SelectedRow.Cells["pomm2"].FormattedValue.ToString());
            if (this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString() != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.ChkComboC, this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString());
            }
            this.CmbSource2.SelectedValue = ValueHelpers.IsInteger2(this.SelectedRow.Cells["idcis"].Value, -1, true);
        } else if (rowType == "ostatni") {
            ValueHelpers.SetValueToNumericUpDown(this.NudWeight, ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pocet"].Value));
            this.TxtGross.Text = this.SelectedRow.Cells["cislomat"].FormattedValue.ToString();
            this.TxtNet.Text = this.SelectedRow.Cells["mnozstvi"].FormattedValue.ToString();
            this.TxtTare.Text = this.SelectedRow.Cells["pomjj"].FormattedValue.ToString();
            this.TxtWeightNote.Text = this.SelectedRow.Cells["popis"].FormattedValue.ToString();
            if (this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString() != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.ChkComboD, this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString());
            }
            this.CmbFormat.SelectedValue = ValueHelpers.IsInteger2(this.SelectedRow.Cells["idcis"].Value, -1, true);
        } else if (rowType == "externi") {
            ValueHelpers.SetValueToNumericUpDown(this.NudMarkup, ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pocet"].Value));
            this.CmbMaterial.SelectedValue = int.Parse(this.SelectedRow.Cells["idkod"].FormattedValue.ToString());
            this.TxtUnitPrice.Text = this.SelectedRow.Cells["mnozstvi"].FormattedValue.ToString();
            this.TxtNote.Text = this.SelectedRow.Cells["popis"].FormattedValue.ToString();
            this.ChkOptionA.Checked = bool.Parse(this.SelectedRow.Cells["NBBKoef"].FormattedValue.ToString());
            this.ChkOptionB.Checked = bool.Parse(this.SelectedRow.Cells["NBVVzorce"].FormattedValue.ToString());
            this.ChkOptionC.Checked = bool.Parse(this.SelectedRow.Cells["NBDoDilce"].FormattedValue.ToString());
            this.ChkOptionE.Checked = bool.Parse(this.SelectedRow.Cells["NBDoll"].FormattedValue.ToString());
            this.ChkOptionD.Checked = bool.Parse(this.SelectedRow.Cells["NBRucne"].FormattedValue.ToString());
            // CmbSecondary and CmbPrimary are disabled on Load when the rates table has no rows,
            // and then their cells are not applied.
            if (this.CmbSecondary.Enabled) {
                if (this.ChkOptionE.Checked) {
                    this.CmbSecondary.SelectedValue = 6;
                } else {
                    if (ValueHelpers.NullSafeToString(this.SelectedRow.Cells["idjed"].Value) != string.Empty) {
                        this.CmbSecondary.SelectedValue = ValueHelpers.NullSafeToString(this.SelectedRow.Cells["idjed"].Value);
                    }
                }
            }
            if (this.CmbPrimary.Enabled) {
                this.CmbPrimary.SelectedValue = this.SelectedRow.Cells["idjedn"].FormattedValue.ToString();
            }
            if (this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString() != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.ChkComboE, this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString());
            }
        } else if (rowType == "konstrukter") {
            // Events are muted only while each XML read runs. LoadRecipe runs between the two
            // reads with events on, and RecalculateDerived runs after both reads.
            this.sketchPanel.suppressEvents = true;
            this.sketchPanel.LoadFromXml(this.SelectedRow.Cells["cislomat"].FormattedValue.ToString());
            this.sketchPanel.suppressEvents = false;
            this.sketchPanel.LoadRecipe(null, null);
            this.sketchPanel.suppressEvents = true;
            this.sketchPanel.LoadTextFromXml(this.SelectedRow.Cells["cislomat"].FormattedValue.ToString());
            this.sketchPanel.suppressEvents = false;
            this.sketchPanel.RecalculateDerived();
            // Quantity and notes are set after the panel is rebuilt from XML, so they replace
            // whatever values the XML loading put into those boxes.
            ValueHelpers.SetValueToNumericUpDown(this.sketchPanel.QuantityBox, ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pocet"].Value));
            this.sketchPanel.NotesBox.Text = this.SelectedRow.Cells["popis"].FormattedValue.ToString();
        } else if (rowType == "rezijni") {
            ValueHelpers.SetValueToNumericUpDown(this.NudCount, ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pocet"].Value));
            this.CmbCategory.SelectedValue = int.Parse(this.SelectedRow.Cells["idkod"].FormattedValue.ToString());
            this.CmbDetail.SelectedValue = this.SelectedRow.Cells["cena"].FormattedValue.ToString();
            this.TxtComment.Text = this.SelectedRow.Cells["mnozstvi"].FormattedValue.ToString();
            this.TxtExtra.Text = this.SelectedRow.Cells["popis"].FormattedValue.ToString();
            if (this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString() != string.Empty) {
                tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox(this.ChkComboF, this.SelectedRow.Cells["VzorkyCislaOper"].FormattedValue.ToString());
            }
        } else if (rowType == "th") {
            ValueHelpers.SetValueToNumericUpDown(this.NudQuantity, ValueHelpers.NullSafeToString(this.SelectedRow.Cells["pocet"].Value));
            // The stored doth is a total; dividing by the quantity restores the ratio shown in
            // TxtRatio. For example doth 12 with pocet 4 gives 3. The divisor is at least 1
            // because of the control's Minimum.
            double ratio = double.Parse(this.SelectedRow.Cells["doth"].Value.ToString()) / (double)this.NudQuantity.Value;
            this.TxtRatio.Text = ratio.ToString();
            this.TxtLimit.Text = this.SelectedRow.Cells["vpth"].Value.ToString();
            this.TxtSubtotal.Text = this.SelectedRow.Cells["dleth"].Value.ToString();
            this.TxtRemark.Text = this.SelectedRow.Cells["popis"].Value.ToString();
        }
    }

    /// <summary>
    /// OK path. Input validation runs first. Then, if the calculator reports a positive ItemCount, its
    /// own check (ValidateCurrentTab) must also pass before the dialog closes with OK.
    /// </summary>
    private void BtnOk_Click(object sender, EventArgs e) {
        // ValidateInput runs first; if it fails, the error marks it set stay visible and the
        // Calculator check is skipped.
        if (!this.ValidateInput()) {
            return;
        }
        if (this.Calculator.ItemCount > 0 && !this.Calculator.ValidateCurrentTab()) {
            return;
        }
        // DialogResult is set before Close so that ShowDialog returns OK. The "Jinde uložit"
        // handler reads this value after calling this method to decide whether to keep ChkHiddenOk
        // checked.
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Checks only the selected tab, marks each failing control on ErrorProviderMain and counts the
    /// failures; the result is true only when the count stays 0. In the prace, stroje and ostatni
    /// branches a price-ceiling lookup follows once the format checks pass, and its returns end the
    /// method early.
    /// </summary>
    private bool ValidateInput() {
        string tabTag = this.TabMain.SelectedTab.Tag.ToString();
        int errors = 0;
        this.ErrorProviderMain.Clear();
        if (tabTag == "mat") {
            // A DropDownList combo with nothing chosen reports SelectedIndex -1.
            if (this.CmbItem.SelectedIndex == -1) {
                this.ErrorProviderMain.SetError(this.CmbItem, tpv.Translate.LngM("Vyberte materiál!", "Err305"));
                errors++;
            }
            decimal amount = this.NudAmount.Value;
            if (!ValueHelpers.IsDouble(amount.ToString())) {
                this.ErrorProviderMain.SetError(this.NudAmount, tpv.Translate.LngM("Neplatná hodnota v počtu!", "Err307"));
                errors++;
            }
            if (!ValueHelpers.IsDouble(this.TxtName.Text)) {
                this.ErrorProviderMain.SetError(this.TxtName, tpv.Translate.LngM("Chybný formát desetinného čísla!", "Err300"));
                errors++;
            }
        } else if (tabTag == "prace") {
            if (this.CmbUnit.SelectedIndex == -1) {
                this.ErrorProviderMain.SetError(this.CmbUnit, tpv.Translate.LngM("Vyberte materiál!", "Err305"));
                errors++;
            }
            if (!ValueHelpers.IsDouble(this.TxtAmount.Text)) {
                this.ErrorProviderMain.SetError(this.TxtAmount, tpv.Translate.LngM("Chybný formát desetinného čísla!", "Err300"));
                errors++;
            }

            // The ceiling query runs only when the format checks passed, because TxtAmount is
            // parsed with double.Parse below.
            if (errors == 0) {
                var db = new tpv.AdoSQLite();
                // Looks up the highest hodnota in SkladCeniky for the selected material and a
                // fixed skladid, passing the material as a parameter; the stroje and ostatni
                // branches use a different skladid.
                db.SetQuery = "select max(hodnota) from SkladCeniky where skladid=8 and mater=(select idmat from PpmMaterial where mat=@mat)";
                db.AddParameter("@mat", this.CmbUnit.SelectedValue);
                // When the lookup returns no usable value, for example when no price row exists,
                // there is no ceiling to check against.
                double maxPrice;
                if (!double.TryParse(db.ReturnOneValue(), out maxPrice)) {
                    return true;
                }
                double price = double.Parse(this.TxtAmount.Text);
                // With type index 1 the entered amount is turned into a per-unit price before the
                // comparison. For example 120 with NudPriceFactor 4 gives 30, which is then
                // compared with the ceiling.
                if (this.CmbTypeKind.SelectedIndex == 1) {
                    price = price / ValueHelpers.ReturnValFromNumUpDown(this.NudPriceFactor);
                }
                // A value above the ceiling rejects the input and shows the ceiling in the
                // message; a value equal to the ceiling passes.
                if (price > maxPrice) {
                    this.ErrorProviderMain.SetError(this.TxtAmount, string.Format(tpv.Translate.LngM("Stroj je levnější na trhu! (cena {0}?)", "Err1079"), maxPrice.ToString()));
                    return false;
                }
                return true;
            }
        } else if (tabTag == "stroje") {
            if (!ValueHelpers.IsDouble(this.TxtWidthText.Text)) {
                this.ErrorProviderMain.SetError(this.TxtWidthText, tpv.Translate.LngM("Chybný formát desetinného čísla!", "Err300"));
                errors++;
            }

            if (errors == 0) {
                var db = new tpv.AdoSQLite();
                db.SetQuery = "select max(hodnota) from SkladCeniky where skladid=9 and mater=(select idmat from PpmMaterial where mat=@mat)";
                // This branch passes the combo's display text (the mat column) as the parameter,
                // while the prace branch passes SelectedValue.
                db.AddParameter("@mat", this.CmbSource2.Text);
                double maxPrice = double.Parse(db.ReturnOneValue());
                // The text value is divided by NudWidth, whose Minimum is 1, so the ceiling is
                // compared with a per-unit amount; for example 50 with a width of 5 gives 10.
                if (double.Parse(this.TxtWidthText.Text) / double.Parse(this.NudWidth.Value.ToString()) > maxPrice) {
                    this.ErrorProviderMain.SetError(this.TxtWidthText, string.Format(tpv.Translate.LngM("Stroj je levnější na trhu! (cena {0}?)", "Err1079"), maxPrice.ToString()));
                    return false;
                }
                return true;
            }
        } else if (tabTag == "ostatni") {
            if (!ValueHelpers.IsDouble(this.TxtGross.Text)) {
                this.ErrorProviderMain.SetError(this.TxtGross, tpv.Translate.LngM("Chybný formát desetinného čísla!", "Err300"));
                errors++;
            }
            if (!ValueHelpers.IsDouble(this.TxtNet.Text)) {
                this.ErrorProviderMain.SetError(this.TxtNet, tpv.Translate.LngM("Chybný formát desetinného čísla!", "Err300"));
                errors++;
            }
            if (!ValueHelpers.IsDouble(this.TxtTare.Text)) {
                this.ErrorProviderMain.SetError(this.TxtTare, tpv.Translate.LngM("Chybný formát desetinného čísla!", "Err300"));
                errors++;
            }

            if (errors == 0) {
                var db = new tpv.AdoSQLite();
                db.SetQuery = "select max(hodnota) from SkladCeniky where skladid=9 and mater=(select idmat from PpmMaterial where mat=@mat)";
                db.AddParameter("@mat", this.CmbFormat.Text);
                double maxPrice = double.Parse(db.ReturnOneValue());
                // Only the gross value is compared with the ceiling; the net and tare values are
                // checked for number format alone.
                if (double.Parse(this.TxtGross.Text) > maxPrice) {
                    this.ErrorProviderMain.SetError(this.TxtGross, string.Format(tpv.Translate.LngM("Stroj je levnější na trhu! (cena {0}?)", "Err1079"), maxPrice.ToString()));
                    return false;
                }
                return true;
            }
        } else if (tabTag == "externi") {
            if (this.CmbMaterial.SelectedIndex == -1) {
                this.ErrorProviderMain.SetError(this.CmbMaterial, tpv.Translate.LngM("Vyberte přídavný prvek!", "Err290"));
                errors++;
            }
            // Each unit combo is required only while it is enabled; Load disables both when the
            // rates table has no rows.
            if (this.CmbPrimary.Enabled) {
                if (this.CmbPrimary.SelectedIndex == -1) {
                    this.ErrorProviderMain.SetError(this.CmbPrimary, tpv.Translate.LngM("Vyberte jednotku náhradní, nebo nepoužít náhradní během výpočtu", "Err1075"));
                    errors++;
                }
            }
            if (this.CmbSecondary.Enabled) {
                if (this.CmbSecondary.SelectedIndex == -1) {
                    this.ErrorProviderMain.SetError(this.CmbSecondary, tpv.Translate.LngM("Vyberte jednotku náhradní, nebo nepoužít náhradní během výpočtu", "Err1075"));
                    errors++;
                }
            }
            if (!ValueHelpers.IsDouble(this.TxtUnitPrice.Text)) {
                this.ErrorProviderMain.SetError(this.TxtUnitPrice, tpv.Translate.LngM("Chybný formát desetinného čísla!", "Err300"));
                errors++;
            }
        } else if (tabTag == "konstrukter") {
            // The designer page leaves its checks and error display to the panel's own
            // Validate(true).
            if (!this.sketchPanel.Validate(true)) {
                errors++;
            }
        } else if (tabTag == "rezijni") {
            if (this.CmbCategory.SelectedIndex == -1) {
                this.ErrorProviderMain.SetError(this.CmbCategory, tpv.Translate.LngM("Vyberte režijní položku!", "Err291"));
                errors++;
            }
            if (this.CmbDetail.SelectedIndex == -1) {
                this.ErrorProviderMain.SetError(this.CmbDetail, tpv.Translate.LngM("Vyberte jednotku!", "Err286"));
                errors++;
            }
            if (!ValueHelpers.IsDouble(this.TxtComment.Text)) {
                this.ErrorProviderMain.SetError(this.TxtComment, tpv.Translate.LngM("Chybný formát desetinného čísla!", "Err300"));
                errors++;
            }
        } else if (tabTag == "th") {
            if (!ValueHelpers.IsDouble(this.NudQuantity.Value.ToString())) {
                this.ErrorProviderMain.SetError(this.NudQuantity, tpv.Translate.LngM("Neplatná hodnota v počtu!", "Err307"));
                errors++;
            }
            // Ratio and limit may each be left blank, but anything entered in them must be a
            // number.
            if (this.TxtRatio.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(this.TxtRatio.Text)) {
                this.ErrorProviderMain.SetError(this.TxtRatio, tpv.Translate.LngM("Zadaný textový řetězec nelze převést na číslo", "Err706"));
                errors++;
            }
            if (this.TxtLimit.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(this.TxtLimit.Text)) {
                this.ErrorProviderMain.SetError(this.TxtLimit, tpv.Translate.LngM("Zadaný textový řetězec nelze převést na číslo", "Err706"));
                errors++;
            }
            // Blank in both fields is rejected, and the mark goes on TxtRatio. This check runs
            // only when nothing else failed, so the field does not get two messages.
            if (errors == 0 && this.TxtRatio.Text.Trim().Length == 0 && this.TxtLimit.Text.Trim().Length == 0) {
                this.ErrorProviderMain.SetError(this.TxtRatio, tpv.Translate.LngM("Zadaný textový řetězec nelze převést na číslo", "Err706"));
                errors++;
            }
        }
        if (errors == 0) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Opens the frmVypocetHm calculator, localised through ToolTipMain, and on OK writes its
    /// Vysledek to TxtAmount with three decimals, for example 2.5 becomes "2.500". The material and
    /// other-page calc buttons use the same pattern for TxtName and TxtGross.
    /// </summary>
    private void BtnWorkCalc_Click(object sender, EventArgs e) {
        var calc = new tpv.frmVypocetHm();
        new tpv.Localization(calc, this.ToolTipMain);
        DialogResult result = calc.ShowDialog();
        if (result == DialogResult.OK) {
            this.TxtAmount.Text = calc.Vysledek.ToString("F3");
        }
    }

    /// <summary>
    /// Builds an XML string for the page whose Tag equals tabTag, or for the designer panel when
    /// fromDesigner is true. If no page matches, the empty new TabPage is used and the result holds
    /// an empty sablona element.
    /// </summary>
    internal string BuildXmlPayload(string tabTag, bool fromDesigner) {
        TabPage page = new TabPage();
        int i;
        for (i = 0; i < this.TabMain.TabPages.Count; i++) {
            if (this.TabMain.TabPages[i].Tag.ToString() == tabTag) {
                page = this.TabMain.TabPages[i];
                break;
            }
        }
        // XmlDocument.OuterXml carries no declaration for a document loaded from "<mat></mat>", so
        // the header is added in front of the result.
        string header = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>";
        var doc = new XmlDocument();
        doc.LoadXml("<mat></mat>");
        XmlElement template = doc.CreateElement("sablona");
        var controls = this.Controls;
        if (fromDesigner) {
            controls = this.sketchPanel.Controls;
        } else {
            controls = page.Controls;
        }
        // Only direct children are visited, and only MyTextBox, MyNumericUpDown and MyComboBox add
        // elements; other controls and anything inside a group box are left out.
        foreach (var control in controls) {
            if (control is TpvControls.MyTextBox) {
                var textBox = (TpvControls.MyTextBox)control;
                // The element is named after the control's Name, so each Name must be a valid XML
                // name. For example, TxtName with text 1.5 becomes <cislomat>1.5</cislomat>.
                template.AppendChild(doc.CreateElement(textBox.Name));
                template.LastChild.InnerText = textBox.Text;
            } else if (control is TpvControls.MyNumericUpDown) {
                var numeric = (TpvControls.MyNumericUpDown)control;
                template.AppendChild(doc.CreateElement(numeric.Name));
                template.LastChild.InnerText = numeric.Value.ToString();
            } else if (control is TpvControls.MyComboBox) {
                var comboBox = (TpvControls.MyComboBox)control;
                template.AppendChild(doc.CreateElement(comboBox.Name));
                // Stores the bound value rather than the shown text; a combo with no selection has
                // a null SelectedValue, so one must be chosen before this runs.
                template.LastChild.InnerText = comboBox.SelectedValue.ToString();
            }
        }
        doc.FirstChild.AppendChild(template);
        // The result has the form header + "<mat><sablona>…</sablona></mat>", with one child
        // element per value control in the order the controls appear.
        return header + doc.OuterXml;
    }

    private void SaveTemplate_Click(object sender, EventArgs e) {
        this.TemplateStore.SaveAsTemplate(true);
    }

    private void LoadTemplates_Click(object sender, EventArgs e) {
        this.TemplateStore.NactiSablonyClick();
    }

    /// <summary>
    /// Gives the designer panel's TotalBox a bold 9-point Verdana font; the button that raises this
    /// is created with Visible false.
    /// </summary>
    private void BtnDisableFont_Click(object sender, EventArgs e) {
        System.Drawing.Font font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Bold);
        this.sketchPanel.TotalBox.Font = font;
    }

    /// <summary>
    /// The button's Tag names the text box to fill: "cenaext" leads to TxtUnitPrice and "cena3" to
    /// TxtComment. The name is resolved starting from the button, and the result is cast to
    /// MyTextBox.
    /// </summary>
    private void ValueButton_Click(object sender, EventArgs e) {
        TpvControls.MyButton button = (TpvControls.MyButton)sender;
        string targetName = ValueHelpers.NullSafeToString(button.Tag);
        TpvControls.MyTextBox target = (TpvControls.MyTextBox)ValueHelpers.FindControlByName(button, targetName);
        // If no control with that name is found, no input dialog opens.
        if (target != null) {
            var dialog = new ValueInputForm2(true, false, true);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK) {
                // On OK, the value from ValueInputForm2.GetValue replaces the target's text.
                target.Text = dialog.GetValue().ToString();
            }
        }
    }

    /// <summary>
    /// Opens a filtered grid of the base Columns with the current tab's tag. The 18 matches the
    /// CurrentTypeId that Load sets and the value passed to Calculator.BuildTabs.
    /// </summary>
    private void PickRow_Click(object sender, EventArgs e) {
        var picker = new FilteredGridForm(this.Columns, 18, ValueHelpers.NullSafeToString(this.TabMain.SelectedTab.Tag), -1);
        DialogResult result = picker.ShowDialog();
        if (result == DialogResult.OK) {
            int rowIndex = ValueHelpers.SelectedRow(picker.DataGrid);
            // The chosen grid row replaces SelectedRow, and load_From_Link then copies its cells
            // into the page for that row's typ.
            this.SelectedRow = picker.DataGrid.Rows[rowIndex];
            this.load_From_Link();
        }
    }

    /// <summary>
    /// Disposes the designer container, which owns the image list, error provider and tool tip,
    /// before the base form releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (this.components != null)) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides the layout, this wires the handlers. Cancel only closes the form. "Jinde uložit"
    /// ticks ChkHiddenOk, runs BtnOk_Click and unticks it unless the result is OK. The Load handler
    /// does the data work: it fills every combo from SQLite, builds the Calculator tabs and either
    /// loads SelectedRow or selects a tab from OperationText or TemplateStore. When the tabs wrap
    /// into two rows, it widens the form and TabMain by ItemSize.Height, then applies the fonts.
    /// Because that handler runs on Load, the combos are empty until the form is shown.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditForm2));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties5 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties6 = new PresentationControls.CheckBoxProperties();
        this.TabMain = new TpvControls.MyTabControl();
        this.TabPageMaterial = new System.Windows.Forms.TabPage();
        this.ChkUseTechValues = new System.Windows.Forms.CheckBox();
        this.BtnMaterialCalc = new TpvControls.MyButton();
        this.ImageListMain = new System.Windows.Forms.ImageList(this.components);
        this.LblMaterialSerials = new System.Windows.Forms.Label();
        this.ChkComboA = new PresentationControls.CheckBoxComboBox();
        this.TxtDescription = new TpvControls.MyTextBox();
        this.LblMaterialNote = new System.Windows.Forms.Label();
        this.TxtName = new TpvControls.MyTextBox();
        this.NudAmount = new TpvControls.MyNumericUpDown();
        this.CmbItem = new TpvControls.MyComboBox();
        this.LblMaterialList = new System.Windows.Forms.Label();
        this.LblMaterialNumber = new System.Windows.Forms.Label();
        this.LblMaterialCount = new System.Windows.Forms.Label();
        this.TabPageWork = new System.Windows.Forms.TabPage();
        this.CmbTypeKind = new TpvControls.MyComboBox();
        this.LblWorkSerials = new System.Windows.Forms.Label();
        this.ChkComboB = new PresentationControls.CheckBoxComboBox();
        this.BtnWorkCalc = new TpvControls.MyButton();
        this.NudPriceFactor = new TpvControls.MyNumericUpDown();
        this.TxtSpecification = new TpvControls.MyTextBox();
        this.LblWorkNote = new System.Windows.Forms.Label();
        this.LblWorkCount = new System.Windows.Forms.Label();
        this.LblWorkCenter = new System.Windows.Forms.Label();
        this.LblWorkRate = new System.Windows.Forms.Label();
        this.LblWorkNumber = new System.Windows.Forms.Label();
        this.TxtAmount = new TpvControls.MyTextBox();
        this.CmbSource = new TpvControls.MyComboBox();
        this.CmbUnit = new TpvControls.MyComboBox();
        this.TabPageMachine = new System.Windows.Forms.TabPage();
        this.LblMachineRate = new System.Windows.Forms.Label();
        this.CmbSource2 = new TpvControls.MyComboBox();
        this.LblMachineSerials = new System.Windows.Forms.Label();
        this.ChkComboC = new PresentationControls.CheckBoxComboBox();
        this.NudDepth = new TpvControls.MyNumericUpDown();
        this.NudHeight = new TpvControls.MyNumericUpDown();
        this.NudThickness = new TpvControls.MyNumericUpDown();
        this.NudLength = new TpvControls.MyNumericUpDown();
        this.NudWidth = new TpvControls.MyNumericUpDown();
        this.TxtNotesLong = new TpvControls.MyTextBox();
        this.LblMachineCoefficient = new System.Windows.Forms.Label();
        this.LblMachineNote = new System.Windows.Forms.Label();
        this.LblMachinePerHour = new System.Windows.Forms.Label();
        this.LblMachineCount = new System.Windows.Forms.Label();
        this.LblMachinePerUnit = new System.Windows.Forms.Label();
        this.LblMachineQuantity = new System.Windows.Forms.Label();
        this.LblMachineNumber = new System.Windows.Forms.Label();
        this.TxtWidthText = new TpvControls.MyTextBox();
        this.TabPageOther = new System.Windows.Forms.TabPage();
        this.LblOtherRate = new System.Windows.Forms.Label();
        this.CmbFormat = new TpvControls.MyComboBox();
        this.LblOtherSerials = new System.Windows.Forms.Label();
        this.ChkComboD = new PresentationControls.CheckBoxComboBox();
        this.BtnOtherCalc = new TpvControls.MyButton();
        this.NudWeight = new TpvControls.MyNumericUpDown();
        this.TxtWeightNote = new TpvControls.MyTextBox();
        this.LblOtherNote = new System.Windows.Forms.Label();
        this.LblOtherCount = new System.Windows.Forms.Label();
        this.LblOtherPom = new System.Windows.Forms.Label();
        this.LblOtherUnitsPerUnit = new System.Windows.Forms.Label();
        this.LblOtherNumber = new System.Windows.Forms.Label();
        this.TxtTare = new TpvControls.MyTextBox();
        this.TxtNet = new TpvControls.MyTextBox();
        this.TxtGross = new TpvControls.MyTextBox();
        this.TabPageExternal = new System.Windows.Forms.TabPage();
        this.BtnEditExternalList = new TpvControls.MyButton();
        this.BtnExternalValue = new TpvControls.MyButton();
        this.LblExternalSerials = new System.Windows.Forms.Label();
        this.ChkComboE = new PresentationControls.CheckBoxComboBox();
        this.NudMarkup = new TpvControls.MyNumericUpDown();
        this.LblExternalCount = new System.Windows.Forms.Label();
        this.LblExternalInfo = new System.Windows.Forms.Label();
        this.GrpCoefficient = new TpvControls.MyGroupBoxMOD();
        this.ChkOptionC = new System.Windows.Forms.CheckBox();
        this.ChkOptionA = new System.Windows.Forms.CheckBox();
        this.ChkOptionB = new System.Windows.Forms.CheckBox();
        this.ChkOptionD = new System.Windows.Forms.CheckBox();
        this.ChkOptionE = new System.Windows.Forms.CheckBox();
        this.TxtNote = new TpvControls.MyTextBox();
        this.LblExternalNote = new System.Windows.Forms.Label();
        this.LblSubstituteUnit = new System.Windows.Forms.Label();
        this.LblDefaultUnit = new System.Windows.Forms.Label();
        this.LblPriceUnit = new System.Windows.Forms.Label();
        this.LblExternalNumber = new System.Windows.Forms.Label();
        this.TxtUnitPrice = new TpvControls.MyTextBox();
        this.CmbPrimary = new TpvControls.MyComboBox();
        this.CmbSecondary = new TpvControls.MyComboBox();
        this.CmbMaterial = new TpvControls.MyComboBox();
        this.PicExternal = new System.Windows.Forms.PictureBox();
        this.TabPageDesigner = new System.Windows.Forms.TabPage();
        this.sketchPanel = new CalculationPanel();
        this.TabPageOverhead = new System.Windows.Forms.TabPage();
        this.BtnOverheadValue = new TpvControls.MyButton();
        this.LblOverheadSerials = new System.Windows.Forms.Label();
        this.ChkComboF = new PresentationControls.CheckBoxComboBox();
        this.NudCount = new TpvControls.MyNumericUpDown();
        this.LblOverheadCount = new System.Windows.Forms.Label();
        this.TxtExtra = new TpvControls.MyTextBox();
        this.LblOverheadNote = new System.Windows.Forms.Label();
        this.LblOverheadUnit = new System.Windows.Forms.Label();
        this.LblOverheadQuantity = new System.Windows.Forms.Label();
        this.LblOverheadNumber = new System.Windows.Forms.Label();
        this.TxtComment = new TpvControls.MyTextBox();
        this.CmbDetail = new TpvControls.MyComboBox();
        this.CmbCategory = new TpvControls.MyComboBox();
        this.TabPageThermal = new System.Windows.Forms.TabPage();
        this.TxtLimit = new TpvControls.MyTextBox();
        this.LblSurface = new System.Windows.Forms.Label();
        this.TxtRemark = new TpvControls.MyTextBox();
        this.TxtRatio = new TpvControls.MyTextBox();
        this.TxtSubtotal = new TpvControls.MyTextBox();
        this.LblThermalNote = new System.Windows.Forms.Label();
        this.NudQuantity = new TpvControls.MyNumericUpDown();
        this.LblCutLength = new System.Windows.Forms.Label();
        this.LblThermalLength = new System.Windows.Forms.Label();
        this.LblThermalPieces = new System.Windows.Forms.Label();
        this.ErrorProviderMain = new System.Windows.Forms.ErrorProvider(this.components);
        this.ToolTipMain = new System.Windows.Forms.ToolTip(this.components);
        this.BtnCancel = new TpvControls.MyButton();
        this.BtnOk = new TpvControls.MyButton();
        this.ChkHiddenOk = new System.Windows.Forms.CheckBox();
        this.BtnSaveElsewhere = new TpvControls.MyButton();
        this.LblHeader = new TpvControls.MylblGradient();
        this.BtnDisableFont = new System.Windows.Forms.Button();
        this.TabMain.SuspendLayout();
        this.TabPageMaterial.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudAmount)).BeginInit();
        this.TabPageWork.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudPriceFactor)).BeginInit();
        this.TabPageMachine.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudDepth)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NudHeight)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NudThickness)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NudLength)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.NudWidth)).BeginInit();
        this.TabPageOther.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudWeight)).BeginInit();
        this.TabPageExternal.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudMarkup)).BeginInit();
        this.GrpCoefficient.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.PicExternal)).BeginInit();
        this.TabPageDesigner.SuspendLayout();
        this.TabPageOverhead.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudCount)).BeginInit();
        this.TabPageThermal.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudQuantity)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ErrorProviderMain)).BeginInit();
        this.SuspendLayout();
        this.HeaderBar.Size = new System.Drawing.Size(761, 34);
        this.InfoLabel.Location = new System.Drawing.Point(285, 34);
        this.TemplateComboBox.Location = new System.Drawing.Point(442, 31);
        this.TemplateComboBox.Size = new System.Drawing.Size(184, 21);
        this.TabMain.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.TabMain.Controls.Add(this.TabPageMaterial);
        this.TabMain.Controls.Add(this.TabPageWork);
        this.TabMain.Controls.Add(this.TabPageMachine);
        this.TabMain.Controls.Add(this.TabPageOther);
        this.TabMain.Controls.Add(this.TabPageExternal);
        this.TabMain.Controls.Add(this.TabPageDesigner);
        this.TabMain.Controls.Add(this.TabPageOverhead);
        this.TabMain.Controls.Add(this.TabPageThermal);
        this.TabMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.TabMain.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TabMain.ItemSize = new System.Drawing.Size(27, 250);
        this.TabMain.Location = new System.Drawing.Point(12, 62);
        this.TabMain.Multiline = true;
        this.TabMain.Name = "tabControl1";
        this.TabMain.SelectedIndex = 0;
        this.TabMain.Size = new System.Drawing.Size(636, 431);
        this.TabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.TabMain.TabIndex = 0;
        this.TabMain.Tag = "xrio";
        this.TabMain.ZarovnaniTextu = TpvControls.TextAlign.SvisleTabulatoryVLevo;
        this.TabMain.SelectedIndexChanged += delegate(object sender, EventArgs e) {
            this.LblHeader.Text = this.TabMain.TabPages[this.TabMain.SelectedIndex].Text;
            return;
        };
        this.TabPageMaterial.BackColor = System.Drawing.SystemColors.Control;
        this.TabPageMaterial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TabPageMaterial.Controls.Add(this.ChkUseTechValues);
        this.TabPageMaterial.Controls.Add(this.BtnMaterialCalc);
        this.TabPageMaterial.Controls.Add(this.LblMaterialSerials);
        this.TabPageMaterial.Controls.Add(this.ChkComboA);
        this.TabPageMaterial.Controls.Add(this.TxtDescription);
        this.TabPageMaterial.Controls.Add(this.LblMaterialNote);
        this.TabPageMaterial.Controls.Add(this.TxtName);
        this.TabPageMaterial.Controls.Add(this.NudAmount);
        this.TabPageMaterial.Controls.Add(this.CmbItem);
        this.TabPageMaterial.Controls.Add(this.LblMaterialList);
        this.TabPageMaterial.Controls.Add(this.LblMaterialNumber);
        this.TabPageMaterial.Controls.Add(this.LblMaterialCount);
        this.TabPageMaterial.Location = new System.Drawing.Point(254, 4);
        this.TabPageMaterial.Name = "tabPage5";
        this.TabPageMaterial.Padding = new System.Windows.Forms.Padding(3);
        this.TabPageMaterial.Size = new System.Drawing.Size(378, 423);
        this.TabPageMaterial.TabIndex = 0;
        this.TabPageMaterial.Tag = "mat";
        this.TabPageMaterial.Text = "mat";
        this.ChkUseTechValues.AutoSize = true;
        this.ChkUseTechValues.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.ChkUseTechValues.Location = new System.Drawing.Point(175, 173);
        this.ChkUseTechValues.Name = "cb8";
        this.ChkUseTechValues.Size = new System.Drawing.Size(164, 17);
        this.ChkUseTechValues.TabIndex = 144;
        this.ChkUseTechValues.Text = "Použít technologické hodnoty";
        this.ChkUseTechValues.UseVisualStyleBackColor = true;
        this.BtnMaterialCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnMaterialCalc.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.BtnMaterialCalc.ImageIndex = 5;
        this.BtnMaterialCalc.ImageList = this.ImageListMain;
        this.BtnMaterialCalc.Location = new System.Drawing.Point(148, 107);
        this.BtnMaterialCalc.Name = "button11";
        this.BtnMaterialCalc.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnMaterialCalc.Size = new System.Drawing.Size(21, 21);
        this.BtnMaterialCalc.TabIndex = 142;
        this.BtnMaterialCalc.TabStop = false;
        this.BtnMaterialCalc.Click += delegate(object sender, EventArgs e) {
            var calc = new tpv.frmVypocetHm();
            new tpv.Localization(calc, this.ToolTipMain);
            DialogResult result = calc.ShowDialog();
            if (result == DialogResult.OK) {
                this.TxtName.Text = calc.Vysledek.ToString("F3");
            }
        };
        this.ImageListMain.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ili.ImageStream"));
        this.ImageListMain.TransparentColor = System.Drawing.Color.Transparent;
        this.ImageListMain.Images.SetKeyName(0, "close.png");
        this.ImageListMain.Images.SetKeyName(1, "button_cancel.png");
        this.ImageListMain.Images.SetKeyName(2, "apps.ico");
        this.ImageListMain.Images.SetKeyName(3, "edit.png");
        this.ImageListMain.Images.SetKeyName(4, "contract.gif");
        this.ImageListMain.Images.SetKeyName(5, "calculator.png");
        this.ImageListMain.Images.SetKeyName(6, "calculator.ico");
        this.LblMaterialSerials.AutoSize = true;
        this.LblMaterialSerials.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMaterialSerials.Location = new System.Drawing.Point(18, 195);
        this.LblMaterialSerials.Name = "label90";
        this.LblMaterialSerials.Size = new System.Drawing.Size(137, 13);
        this.LblMaterialSerials.TabIndex = 141;
        this.LblMaterialSerials.Text = "Výrobní čísla operace:";
        this.ChkComboA.BorderColor = System.Drawing.Color.Black;
        this.ChkComboA.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ChkComboA.CheckBoxProperties = checkBoxProperties1;
        this.ChkComboA.CrossDisabled = false;
        this.ChkComboA.DisplayMemberSingleItem = "";
        this.ChkComboA.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.ChkComboA.FormattingEnabled = true;
        this.ChkComboA.Location = new System.Drawing.Point(21, 211);
        this.ChkComboA.Name = "ccbVzorkyCislaOper";
        this.ChkComboA.Size = new System.Drawing.Size(338, 21);
        this.ChkComboA.TabIndex = 140;
        this.ChkComboA.Tag = "multi";
        this.TxtDescription.BorderColor = System.Drawing.Color.Black;
        this.TxtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtDescription.EnableNegativeNumber = false;
        this.TxtDescription.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtDescription.Format = "";
        this.TxtDescription.FormatForValue = "## ### ### ##0.0000##";
        this.TxtDescription.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtDescription.Location = new System.Drawing.Point(175, 133);
        this.TxtDescription.MaxDblValue = 1.7976931348623157E+308;
        this.TxtDescription.MaxValue = 2147483647;
        this.TxtDescription.Multiline = true;
        this.TxtDescription.Name = "textBox5";
        this.TxtDescription.Size = new System.Drawing.Size(184, 34);
        this.TxtDescription.TabIndex = 46;
        this.TxtDescription.UseAsNumericTextBox = false;
        this.TxtDescription.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtDescription.WaterMarkText = "";
        this.LblMaterialNote.AutoSize = true;
        this.LblMaterialNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMaterialNote.Location = new System.Drawing.Point(18, 135);
        this.LblMaterialNote.Name = "label42";
        this.LblMaterialNote.Size = new System.Drawing.Size(57, 13);
        this.LblMaterialNote.TabIndex = 47;
        this.LblMaterialNote.Text = "Poznámka";
        this.TxtName.BorderColor = System.Drawing.Color.Black;
        this.TxtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtName.EnableNegativeNumber = false;
        this.TxtName.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtName.Format = "";
        this.TxtName.FormatForValue = "## ### ### ##0.0000##";
        this.TxtName.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtName.Location = new System.Drawing.Point(175, 107);
        this.TxtName.MaxDblValue = 1.7976931348623157E+308;
        this.TxtName.MaxValue = 2147483647;
        this.TxtName.Name = "cislomat";
        this.TxtName.Size = new System.Drawing.Size(184, 20);
        this.TxtName.TabIndex = 20;
        this.TxtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtName.UseAsNumericTextBox = true;
        this.TxtName.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtName.WaterMarkText = "";
        this.NudAmount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudAmount.Location = new System.Drawing.Point(175, 81);
        this.NudAmount.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudAmount.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudAmount.Name = "nudmat";
        this.NudAmount.Size = new System.Drawing.Size(184, 20);
        this.NudAmount.TabIndex = 17;
        this.NudAmount.Tag = "xrio";
        this.NudAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudAmount.ThousandsSeparator = true;
        this.NudAmount.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.CmbItem.BorderColor = System.Drawing.Color.Black;
        this.CmbItem.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbItem.CrossDisabled = false;
        this.CmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbItem.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbItem.FormattingEnabled = true;
        this.CmbItem.Location = new System.Drawing.Point(21, 52);
        this.CmbItem.Name = "cbmat";
        this.CmbItem.Size = new System.Drawing.Size(338, 21);
        this.CmbItem.TabIndex = 16;
        this.LblMaterialList.AutoSize = true;
        this.LblMaterialList.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMaterialList.Location = new System.Drawing.Point(18, 29);
        this.LblMaterialList.Name = "an8e";
        this.LblMaterialList.Size = new System.Drawing.Size(100, 13);
        this.LblMaterialList.TabIndex = 18;
        this.LblMaterialList.Text = "Číselník materiálu";
        this.LblMaterialNumber.AutoSize = true;
        this.LblMaterialNumber.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMaterialNumber.Location = new System.Drawing.Point(18, 111);
        this.LblMaterialNumber.Name = "label8";
        this.LblMaterialNumber.Size = new System.Drawing.Size(94, 13);
        this.LblMaterialNumber.TabIndex = 19;
        this.LblMaterialNumber.Text = "Výrobní číslo mat";
        this.LblMaterialCount.AutoSize = true;
        this.LblMaterialCount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMaterialCount.Location = new System.Drawing.Point(18, 83);
        this.LblMaterialCount.Name = "label7";
        this.LblMaterialCount.Size = new System.Drawing.Size(71, 13);
        this.LblMaterialCount.TabIndex = 19;
        this.LblMaterialCount.Text = "Počet (Kg|m)";
        this.TabPageWork.BackColor = System.Drawing.SystemColors.Control;
        this.TabPageWork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TabPageWork.Controls.Add(this.CmbTypeKind);
        this.TabPageWork.Controls.Add(this.LblWorkSerials);
        this.TabPageWork.Controls.Add(this.ChkComboB);
        this.TabPageWork.Controls.Add(this.BtnWorkCalc);
        this.TabPageWork.Controls.Add(this.NudPriceFactor);
        this.TabPageWork.Controls.Add(this.TxtSpecification);
        this.TabPageWork.Controls.Add(this.LblWorkNote);
        this.TabPageWork.Controls.Add(this.LblWorkCount);
        this.TabPageWork.Controls.Add(this.LblWorkCenter);
        this.TabPageWork.Controls.Add(this.LblWorkRate);
        this.TabPageWork.Controls.Add(this.LblWorkNumber);
        this.TabPageWork.Controls.Add(this.TxtAmount);
        this.TabPageWork.Controls.Add(this.CmbSource);
        this.TabPageWork.Controls.Add(this.CmbUnit);
        this.TabPageWork.Location = new System.Drawing.Point(254, 4);
        this.TabPageWork.Name = "tabPage8";
        this.TabPageWork.Padding = new System.Windows.Forms.Padding(3);
        this.TabPageWork.Size = new System.Drawing.Size(378, 423);
        this.TabPageWork.TabIndex = 1;
        this.TabPageWork.Tag = "prace";
        this.TabPageWork.Text = "prace";
        this.CmbTypeKind.BorderColor = System.Drawing.Color.Black;
        this.CmbTypeKind.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbTypeKind.CrossDisabled = false;
        this.CmbTypeKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbTypeKind.FormattingEnabled = true;
        this.CmbTypeKind.Location = new System.Drawing.Point(18, 118);
        this.CmbTypeKind.Name = "cboSteh";
        this.CmbTypeKind.Size = new System.Drawing.Size(124, 22);
        this.CmbTypeKind.TabIndex = 40;
        this.LblWorkSerials.AutoSize = true;
        this.LblWorkSerials.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblWorkSerials.Location = new System.Drawing.Point(18, 174);
        this.LblWorkSerials.Name = "label89";
        this.LblWorkSerials.Size = new System.Drawing.Size(137, 13);
        this.LblWorkSerials.TabIndex = 141;
        this.LblWorkSerials.Text = "Výrobní čísla operace:";
        this.ChkComboB.BorderColor = System.Drawing.Color.Black;
        this.ChkComboB.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ChkComboB.CheckBoxProperties = checkBoxProperties2;
        this.ChkComboB.CrossDisabled = false;
        this.ChkComboB.DisplayMemberSingleItem = "";
        this.ChkComboB.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.ChkComboB.FormattingEnabled = true;
        this.ChkComboB.Location = new System.Drawing.Point(21, 190);
        this.ChkComboB.Name = "ccbVzorkyCislaOper";
        this.ChkComboB.Size = new System.Drawing.Size(338, 21);
        this.ChkComboB.TabIndex = 140;
        this.ChkComboB.Tag = "multi";
        this.BtnWorkCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnWorkCalc.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.BtnWorkCalc.ImageIndex = 5;
        this.BtnWorkCalc.ImageList = this.ImageListMain;
        this.BtnWorkCalc.Location = new System.Drawing.Point(148, 119);
        this.BtnWorkCalc.Name = "button7";
        this.BtnWorkCalc.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnWorkCalc.Size = new System.Drawing.Size(21, 21);
        this.BtnWorkCalc.TabIndex = 50;
        this.BtnWorkCalc.TabStop = false;
        this.BtnWorkCalc.Click += new System.EventHandler(this.BtnWorkCalc_Click);
        this.NudPriceFactor.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudPriceFactor.Location = new System.Drawing.Point(175, 38);
        this.NudPriceFactor.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudPriceFactor.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudPriceFactor.Name = "nudprace";
        this.NudPriceFactor.Size = new System.Drawing.Size(184, 20);
        this.NudPriceFactor.TabIndex = 10;
        this.NudPriceFactor.Tag = "xrio";
        this.NudPriceFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudPriceFactor.ThousandsSeparator = true;
        this.NudPriceFactor.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.TxtSpecification.BorderColor = System.Drawing.Color.Black;
        this.TxtSpecification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtSpecification.EnableNegativeNumber = false;
        this.TxtSpecification.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtSpecification.Format = "";
        this.TxtSpecification.FormatForValue = "## ### ### ##0.0000##";
        this.TxtSpecification.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtSpecification.Location = new System.Drawing.Point(175, 145);
        this.TxtSpecification.MaxDblValue = 1.7976931348623157E+308;
        this.TxtSpecification.MaxValue = 2147483647;
        this.TxtSpecification.Multiline = true;
        this.TxtSpecification.Name = "bpopis7";
        this.TxtSpecification.Size = new System.Drawing.Size(184, 34);
        this.TxtSpecification.TabIndex = 70;
        this.TxtSpecification.UseAsNumericTextBox = false;
        this.TxtSpecification.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtSpecification.WaterMarkText = "";
        this.LblWorkNote.AutoSize = true;
        this.LblWorkNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblWorkNote.Location = new System.Drawing.Point(18, 147);
        this.LblWorkNote.Name = "label15";
        this.LblWorkNote.Size = new System.Drawing.Size(57, 13);
        this.LblWorkNote.TabIndex = 45;
        this.LblWorkNote.Text = "Poznámka";
        this.LblWorkCount.AutoSize = true;
        this.LblWorkCount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblWorkCount.Location = new System.Drawing.Point(18, 40);
        this.LblWorkCount.Name = "label13";
        this.LblWorkCount.Size = new System.Drawing.Size(75, 13);
        this.LblWorkCount.TabIndex = 44;
        this.LblWorkCount.Text = "Počet (KS|hod)";
        this.LblWorkCenter.AutoSize = true;
        this.LblWorkCenter.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblWorkCenter.Location = new System.Drawing.Point(18, 121);
        this.LblWorkCenter.Name = "label12";
        this.LblWorkCenter.Size = new System.Drawing.Size(120, 13);
        this.LblWorkCenter.TabIndex = 43;
        this.LblWorkCenter.Text = "Výrobní číslo mat ci ost";
        this.LblWorkRate.AutoSize = true;
        this.LblWorkRate.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblWorkRate.Location = new System.Drawing.Point(18, 67);
        this.LblWorkRate.Name = "label75";
        this.LblWorkRate.Size = new System.Drawing.Size(46, 13);
        this.LblWorkRate.TabIndex = 42;
        this.LblWorkRate.Text = "Režijní%";
        this.LblWorkNumber.AutoSize = true;
        this.LblWorkNumber.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblWorkNumber.Location = new System.Drawing.Point(18, 94);
        this.LblWorkNumber.Name = "label10";
        this.LblWorkNumber.Size = new System.Drawing.Size(94, 13);
        this.LblWorkNumber.TabIndex = 42;
        this.LblWorkNumber.Text = "Výrobní číslo práce";
        this.TxtAmount.BorderColor = System.Drawing.Color.Black;
        this.TxtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtAmount.EnableNegativeNumber = false;
        this.TxtAmount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtAmount.Format = "";
        this.TxtAmount.FormatForValue = "## ### ### ##0.0000##";
        this.TxtAmount.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtAmount.Location = new System.Drawing.Point(175, 119);
        this.TxtAmount.MaxDblValue = 1.7976931348623157E+308;
        this.TxtAmount.MaxValue = 2147483647;
        this.TxtAmount.Name = "cena1";
        this.TxtAmount.Size = new System.Drawing.Size(184, 20);
        this.TxtAmount.TabIndex = 60;
        this.TxtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtAmount.UseAsNumericTextBox = true;
        this.TxtAmount.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtAmount.WaterMarkText = "";
        this.CmbSource.BorderColor = System.Drawing.Color.Black;
        this.CmbSource.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbSource.CrossDisabled = false;
        this.CmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbSource.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbSource.FormattingEnabled = true;
        this.CmbSource.Location = new System.Drawing.Point(175, 64);
        this.CmbSource.Name = "cbProdSazby";
        this.CmbSource.Size = new System.Drawing.Size(184, 21);
        this.CmbSource.TabIndex = 20;
        this.CmbUnit.BorderColor = System.Drawing.Color.Black;
        this.CmbUnit.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbUnit.CrossDisabled = false;
        this.CmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbUnit.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbUnit.FormattingEnabled = true;
        this.CmbUnit.Location = new System.Drawing.Point(175, 91);
        this.CmbUnit.Name = "cbprace";
        this.CmbUnit.Size = new System.Drawing.Size(184, 21);
        this.CmbUnit.TabIndex = 30;
        this.TabPageMachine.BackColor = System.Drawing.SystemColors.Control;
        this.TabPageMachine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TabPageMachine.Controls.Add(this.LblMachineRate);
        this.TabPageMachine.Controls.Add(this.CmbSource2);
        this.TabPageMachine.Controls.Add(this.LblMachineSerials);
        this.TabPageMachine.Controls.Add(this.ChkComboC);
        this.TabPageMachine.Controls.Add(this.NudDepth);
        this.TabPageMachine.Controls.Add(this.NudHeight);
        this.TabPageMachine.Controls.Add(this.NudThickness);
        this.TabPageMachine.Controls.Add(this.NudLength);
        this.TabPageMachine.Controls.Add(this.NudWidth);
        this.TabPageMachine.Controls.Add(this.TxtNotesLong);
        this.TabPageMachine.Controls.Add(this.LblMachineCoefficient);
        this.TabPageMachine.Controls.Add(this.LblMachineNote);
        this.TabPageMachine.Controls.Add(this.LblMachinePerHour);
        this.TabPageMachine.Controls.Add(this.LblMachineCount);
        this.TabPageMachine.Controls.Add(this.LblMachinePerUnit);
        this.TabPageMachine.Controls.Add(this.LblMachineQuantity);
        this.TabPageMachine.Controls.Add(this.LblMachineNumber);
        this.TabPageMachine.Controls.Add(this.TxtWidthText);
        this.TabPageMachine.Location = new System.Drawing.Point(254, 4);
        this.TabPageMachine.Name = "tabPage6";
        this.TabPageMachine.Padding = new System.Windows.Forms.Padding(3);
        this.TabPageMachine.Size = new System.Drawing.Size(378, 423);
        this.TabPageMachine.TabIndex = 5;
        this.TabPageMachine.Tag = "stroje";
        this.TabPageMachine.Text = "stroj";
        this.LblMachineRate.AutoSize = true;
        this.LblMachineRate.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachineRate.Location = new System.Drawing.Point(19, 67);
        this.LblMachineRate.Name = "label76";
        this.LblMachineRate.Size = new System.Drawing.Size(46, 13);
        this.LblMachineRate.TabIndex = 143;
        this.LblMachineRate.Text = "Režijní%";
        this.CmbSource2.BorderColor = System.Drawing.Color.Black;
        this.CmbSource2.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbSource2.CrossDisabled = false;
        this.CmbSource2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbSource2.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbSource2.FormattingEnabled = true;
        this.CmbSource2.Location = new System.Drawing.Point(176, 64);
        this.CmbSource2.Name = "cProdSazby";
        this.CmbSource2.Size = new System.Drawing.Size(184, 21);
        this.CmbSource2.TabIndex = 10;
        this.LblMachineSerials.AutoSize = true;
        this.LblMachineSerials.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachineSerials.Location = new System.Drawing.Point(19, 253);
        this.LblMachineSerials.Name = "label91";
        this.LblMachineSerials.Size = new System.Drawing.Size(137, 13);
        this.LblMachineSerials.TabIndex = 141;
        this.LblMachineSerials.Text = "Výrobní čísla operace:";
        this.ChkComboC.BorderColor = System.Drawing.Color.Black;
        this.ChkComboC.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ChkComboC.CheckBoxProperties = checkBoxProperties3;
        this.ChkComboC.CrossDisabled = false;
        this.ChkComboC.DisplayMemberSingleItem = "";
        this.ChkComboC.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.ChkComboC.FormattingEnabled = true;
        this.ChkComboC.Location = new System.Drawing.Point(22, 269);
        this.ChkComboC.Name = "ccbVzorkyCislaOper";
        this.ChkComboC.Size = new System.Drawing.Size(338, 21);
        this.ChkComboC.TabIndex = 140;
        this.ChkComboC.Tag = "multi";
        this.NudDepth.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudDepth.Location = new System.Drawing.Point(176, 198);
        this.NudDepth.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudDepth.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudDepth.Name = "pomm2stroj";
        this.NudDepth.Size = new System.Drawing.Size(184, 20);
        this.NudDepth.TabIndex = 60;
        this.NudDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudDepth.ThousandsSeparator = true;
        this.NudDepth.Value = new decimal(new int[] {
        6,
        0,
        0,
        0});
        this.NudHeight.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudHeight.Location = new System.Drawing.Point(176, 172);
        this.NudHeight.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudHeight.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudHeight.Name = "pompoup4stroj";
        this.NudHeight.Size = new System.Drawing.Size(184, 20);
        this.NudHeight.TabIndex = 50;
        this.NudHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudHeight.ThousandsSeparator = true;
        this.NudHeight.Value = new decimal(new int[] {
        5,
        0,
        0,
        0});
        this.NudThickness.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudThickness.Location = new System.Drawing.Point(176, 119);
        this.NudThickness.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudThickness.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudThickness.Name = "mnozpocetstroj";
        this.NudThickness.Size = new System.Drawing.Size(184, 20);
        this.NudThickness.TabIndex = 30;
        this.NudThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudThickness.ThousandsSeparator = true;
        this.NudThickness.Value = new decimal(new int[] {
        3,
        0,
        0,
        0});
        this.NudLength.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudLength.Location = new System.Drawing.Point(176, 146);
        this.NudLength.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudLength.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudLength.Name = "pomjednostroj";
        this.NudLength.Size = new System.Drawing.Size(184, 20);
        this.NudLength.TabIndex = 40;
        this.NudLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudLength.ThousandsSeparator = true;
        this.NudLength.Value = new decimal(new int[] {
        4,
        0,
        0,
        0});
        this.NudWidth.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudWidth.Location = new System.Drawing.Point(176, 38);
        this.NudWidth.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudWidth.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudWidth.Name = "nudstroje";
        this.NudWidth.Size = new System.Drawing.Size(184, 20);
        this.NudWidth.TabIndex = 0;
        this.NudWidth.Tag = "xrio";
        this.NudWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudWidth.ThousandsSeparator = true;
        this.NudWidth.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.TxtNotesLong.BorderColor = System.Drawing.Color.Black;
        this.TxtNotesLong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtNotesLong.EnableNegativeNumber = false;
        this.TxtNotesLong.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtNotesLong.Format = "";
        this.TxtNotesLong.FormatForValue = "## ### ### ##0.0000##";
        this.TxtNotesLong.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtNotesLong.Location = new System.Drawing.Point(176, 224);
        this.TxtNotesLong.MaxDblValue = 1.7976931348623157E+308;
        this.TxtNotesLong.MaxValue = 2147483647;
        this.TxtNotesLong.Multiline = true;
        this.TxtNotesLong.Name = "popisstroj";
        this.TxtNotesLong.Size = new System.Drawing.Size(184, 34);
        this.TxtNotesLong.TabIndex = 70;
        this.TxtNotesLong.UseAsNumericTextBox = false;
        this.TxtNotesLong.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtNotesLong.WaterMarkText = "";
        this.LblMachineCoefficient.AutoSize = true;
        this.LblMachineCoefficient.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachineCoefficient.Location = new System.Drawing.Point(19, 200);
        this.LblMachineCoefficient.Name = "label20";
        this.LblMachineCoefficient.Size = new System.Drawing.Size(103, 13);
        this.LblMachineCoefficient.TabIndex = 51;
        this.LblMachineCoefficient.Text = "POM na hod. (Koef)";
        this.LblMachineNote.AutoSize = true;
        this.LblMachineNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachineNote.Location = new System.Drawing.Point(19, 226);
        this.LblMachineNote.Name = "label18";
        this.LblMachineNote.Size = new System.Drawing.Size(57, 13);
        this.LblMachineNote.TabIndex = 53;
        this.LblMachineNote.Text = "Poznámka";
        this.LblMachinePerHour.AutoSize = true;
        this.LblMachinePerHour.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachinePerHour.Location = new System.Drawing.Point(19, 174);
        this.LblMachinePerHour.Name = "label21";
        this.LblMachinePerHour.Size = new System.Drawing.Size(70, 13);
        this.LblMachinePerHour.TabIndex = 51;
        this.LblMachinePerHour.Text = "POUP na hod";
        this.LblMachineCount.AutoSize = true;
        this.LblMachineCount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachineCount.Location = new System.Drawing.Point(19, 40);
        this.LblMachineCount.Name = "label19";
        this.LblMachineCount.Size = new System.Drawing.Size(98, 13);
        this.LblMachineCount.TabIndex = 52;
        this.LblMachineCount.Text = "Počet (KS|Koef)";
        this.LblMachinePerUnit.AutoSize = true;
        this.LblMachinePerUnit.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachinePerUnit.Location = new System.Drawing.Point(19, 148);
        this.LblMachinePerUnit.Name = "label26";
        this.LblMachinePerUnit.Size = new System.Drawing.Size(72, 13);
        this.LblMachinePerUnit.TabIndex = 51;
        this.LblMachinePerUnit.Text = "POM na jedn.";
        this.LblMachineQuantity.AutoSize = true;
        this.LblMachineQuantity.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachineQuantity.Location = new System.Drawing.Point(19, 119);
        this.LblMachineQuantity.Name = "label29";
        this.LblMachineQuantity.Size = new System.Drawing.Size(102, 13);
        this.LblMachineQuantity.TabIndex = 51;
        this.LblMachineQuantity.Text = "Množství v BaKusech";
        this.LblMachineNumber.AutoSize = true;
        this.LblMachineNumber.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblMachineNumber.Location = new System.Drawing.Point(19, 93);
        this.LblMachineNumber.Name = "label17";
        this.LblMachineNumber.Size = new System.Drawing.Size(92, 13);
        this.LblMachineNumber.TabIndex = 51;
        this.LblMachineNumber.Text = "Výrobní číslo mat";
        this.TxtWidthText.BorderColor = System.Drawing.Color.Black;
        this.TxtWidthText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtWidthText.EnableNegativeNumber = false;
        this.TxtWidthText.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtWidthText.Format = "";
        this.TxtWidthText.FormatForValue = "## ### ### ##0.0000##";
        this.TxtWidthText.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtWidthText.Location = new System.Drawing.Point(176, 91);
        this.TxtWidthText.MaxDblValue = 1.7976931348623157E+308;
        this.TxtWidthText.MaxValue = 2147483647;
        this.TxtWidthText.Name = "cislomatstroj";
        this.TxtWidthText.Size = new System.Drawing.Size(184, 20);
        this.TxtWidthText.TabIndex = 20;
        this.TxtWidthText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtWidthText.UseAsNumericTextBox = true;
        this.TxtWidthText.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtWidthText.WaterMarkText = "";
        this.TabPageOther.BackColor = System.Drawing.SystemColors.Control;
        this.TabPageOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TabPageOther.Controls.Add(this.LblOtherRate);
        this.TabPageOther.Controls.Add(this.CmbFormat);
        this.TabPageOther.Controls.Add(this.LblOtherSerials);
        this.TabPageOther.Controls.Add(this.ChkComboD);
        this.TabPageOther.Controls.Add(this.BtnOtherCalc);
        this.TabPageOther.Controls.Add(this.NudWeight);
        this.TabPageOther.Controls.Add(this.TxtWeightNote);
        this.TabPageOther.Controls.Add(this.LblOtherNote);
        this.TabPageOther.Controls.Add(this.LblOtherCount);
        this.TabPageOther.Controls.Add(this.LblOtherPom);
        this.TabPageOther.Controls.Add(this.LblOtherUnitsPerUnit);
        this.TabPageOther.Controls.Add(this.LblOtherNumber);
        this.TabPageOther.Controls.Add(this.TxtTare);
        this.TabPageOther.Controls.Add(this.TxtNet);
        this.TabPageOther.Controls.Add(this.TxtGross);
        this.TabPageOther.Location = new System.Drawing.Point(254, 4);
        this.TabPageOther.Name = "tabPage7";
        this.TabPageOther.Padding = new System.Windows.Forms.Padding(3);
        this.TabPageOther.Size = new System.Drawing.Size(378, 423);
        this.TabPageOther.TabIndex = 6;
        this.TabPageOther.Tag = "ostatni";
        this.TabPageOther.Text = "ostat";
        this.LblOtherRate.AutoSize = true;
        this.LblOtherRate.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOtherRate.Location = new System.Drawing.Point(16, 67);
        this.LblOtherRate.Name = "label74";
        this.LblOtherRate.Size = new System.Drawing.Size(46, 13);
        this.LblOtherRate.TabIndex = 143;
        this.LblOtherRate.Text = "Režijní%";
        this.CmbFormat.BorderColor = System.Drawing.Color.Black;
        this.CmbFormat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbFormat.CrossDisabled = false;
        this.CmbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbFormat.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbFormat.FormattingEnabled = true;
        this.CmbFormat.Location = new System.Drawing.Point(175, 64);
        this.CmbFormat.Name = "cProdSazby";
        this.CmbFormat.Size = new System.Drawing.Size(182, 21);
        this.CmbFormat.TabIndex = 10;
        this.LblOtherSerials.AutoSize = true;
        this.LblOtherSerials.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOtherSerials.Location = new System.Drawing.Point(16, 198);
        this.LblOtherSerials.Name = "label92";
        this.LblOtherSerials.Size = new System.Drawing.Size(137, 13);
        this.LblOtherSerials.TabIndex = 141;
        this.LblOtherSerials.Text = "Výrobní čísla operace:";
        this.ChkComboD.BorderColor = System.Drawing.Color.Black;
        this.ChkComboD.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ChkComboD.CheckBoxProperties = checkBoxProperties4;
        this.ChkComboD.CrossDisabled = false;
        this.ChkComboD.DisplayMemberSingleItem = "";
        this.ChkComboD.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.ChkComboD.FormattingEnabled = true;
        this.ChkComboD.Location = new System.Drawing.Point(19, 214);
        this.ChkComboD.Name = "ccbVzorkyCislaOper";
        this.ChkComboD.Size = new System.Drawing.Size(338, 21);
        this.ChkComboD.TabIndex = 140;
        this.ChkComboD.Tag = "multi";
        this.BtnOtherCalc.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnOtherCalc.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.BtnOtherCalc.ImageIndex = 5;
        this.BtnOtherCalc.ImageList = this.ImageListMain;
        this.BtnOtherCalc.Location = new System.Drawing.Point(146, 91);
        this.BtnOtherCalc.Name = "button6";
        this.BtnOtherCalc.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnOtherCalc.Size = new System.Drawing.Size(21, 21);
        this.BtnOtherCalc.TabIndex = 135;
        this.BtnOtherCalc.TabStop = false;
        this.BtnOtherCalc.Click += delegate(object sender, EventArgs e) {
            var calc = new tpv.frmVypocetHm();
            new tpv.Localization(calc, this.ToolTipMain);
            DialogResult result = calc.ShowDialog();
            if (result == DialogResult.OK) {
                this.TxtGross.Text = calc.Vysledek.ToString("F3");
            }
        };
        this.NudWeight.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudWeight.Location = new System.Drawing.Point(175, 38);
        this.NudWeight.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudWeight.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudWeight.Name = "nudostat";
        this.NudWeight.Size = new System.Drawing.Size(182, 20);
        this.NudWeight.TabIndex = 0;
        this.NudWeight.Tag = "xrio";
        this.NudWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudWeight.ThousandsSeparator = true;
        this.NudWeight.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.TxtWeightNote.BorderColor = System.Drawing.Color.Black;
        this.TxtWeightNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtWeightNote.EnableNegativeNumber = false;
        this.TxtWeightNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtWeightNote.Format = "";
        this.TxtWeightNote.FormatForValue = "## ### ### ##0.0000##";
        this.TxtWeightNote.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtWeightNote.Location = new System.Drawing.Point(173, 169);
        this.TxtWeightNote.MaxDblValue = 1.7976931348623157E+308;
        this.TxtWeightNote.MaxValue = 2147483647;
        this.TxtWeightNote.Multiline = true;
        this.TxtWeightNote.Name = "popisostat";
        this.TxtWeightNote.Size = new System.Drawing.Size(184, 34);
        this.TxtWeightNote.TabIndex = 50;
        this.TxtWeightNote.UseAsNumericTextBox = false;
        this.TxtWeightNote.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtWeightNote.WaterMarkText = "";
        this.LblOtherNote.AutoSize = true;
        this.LblOtherNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOtherNote.Location = new System.Drawing.Point(16, 171);
        this.LblOtherNote.Name = "label24";
        this.LblOtherNote.Size = new System.Drawing.Size(57, 13);
        this.LblOtherNote.TabIndex = 53;
        this.LblOtherNote.Text = "Poznámka";
        this.LblOtherCount.AutoSize = true;
        this.LblOtherCount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOtherCount.Location = new System.Drawing.Point(16, 40);
        this.LblOtherCount.Name = "label23";
        this.LblOtherCount.Size = new System.Drawing.Size(75, 13);
        this.LblOtherCount.TabIndex = 52;
        this.LblOtherCount.Text = "Počet (KS|hod)";
        this.LblOtherPom.AutoSize = true;
        this.LblOtherPom.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOtherPom.Location = new System.Drawing.Point(16, 145);
        this.LblOtherPom.Name = "label25";
        this.LblOtherPom.Size = new System.Drawing.Size(110, 13);
        this.LblOtherPom.TabIndex = 51;
        this.LblOtherPom.Text = "POM( (POUP+VZLN)*k)";
        this.LblOtherUnitsPerUnit.AutoSize = true;
        this.LblOtherUnitsPerUnit.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOtherUnitsPerUnit.Location = new System.Drawing.Point(16, 119);
        this.LblOtherUnitsPerUnit.Name = "label27";
        this.LblOtherUnitsPerUnit.Size = new System.Drawing.Size(121, 13);
        this.LblOtherUnitsPerUnit.TabIndex = 51;
        this.LblOtherUnitsPerUnit.Text = "Jednotek na jednotku";
        this.LblOtherNumber.AutoSize = true;
        this.LblOtherNumber.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOtherNumber.Location = new System.Drawing.Point(16, 93);
        this.LblOtherNumber.Name = "label28";
        this.LblOtherNumber.Size = new System.Drawing.Size(120, 13);
        this.LblOtherNumber.TabIndex = 51;
        this.LblOtherNumber.Text = "Výrobní číslo mat ci ost";
        this.TxtTare.BorderColor = System.Drawing.Color.Black;
        this.TxtTare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtTare.EnableNegativeNumber = false;
        this.TxtTare.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtTare.Format = "";
        this.TxtTare.FormatForValue = "## ### ### ##0.0000##";
        this.TxtTare.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtTare.Location = new System.Drawing.Point(173, 143);
        this.TxtTare.MaxDblValue = 1.7976931348623157E+308;
        this.TxtTare.MaxValue = 2147483647;
        this.TxtTare.Name = "pom";
        this.TxtTare.Size = new System.Drawing.Size(184, 20);
        this.TxtTare.TabIndex = 40;
        this.TxtTare.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtTare.UseAsNumericTextBox = true;
        this.TxtTare.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtTare.WaterMarkText = "";
        this.TxtNet.BorderColor = System.Drawing.Color.Black;
        this.TxtNet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtNet.EnableNegativeNumber = false;
        this.TxtNet.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtNet.Format = "";
        this.TxtNet.FormatForValue = "## ### ### ##0.0000##";
        this.TxtNet.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtNet.Location = new System.Drawing.Point(173, 117);
        this.TxtNet.MaxDblValue = 1.7976931348623157E+308;
        this.TxtNet.MaxValue = 2147483647;
        this.TxtNet.Name = "jednnaj";
        this.TxtNet.Size = new System.Drawing.Size(184, 20);
        this.TxtNet.TabIndex = 30;
        this.TxtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtNet.UseAsNumericTextBox = true;
        this.TxtNet.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtNet.WaterMarkText = "";
        this.TxtGross.BorderColor = System.Drawing.Color.Black;
        this.TxtGross.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtGross.EnableNegativeNumber = false;
        this.TxtGross.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtGross.Format = "";
        this.TxtGross.FormatForValue = "## ### ### ##0.0000##";
        this.TxtGross.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtGross.Location = new System.Drawing.Point(173, 91);
        this.TxtGross.MaxDblValue = 1.7976931348623157E+308;
        this.TxtGross.MaxValue = 2147483647;
        this.TxtGross.Name = "cenaostat";
        this.TxtGross.Size = new System.Drawing.Size(184, 20);
        this.TxtGross.TabIndex = 20;
        this.TxtGross.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtGross.UseAsNumericTextBox = true;
        this.TxtGross.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtGross.WaterMarkText = "";
        this.TabPageExternal.BackColor = System.Drawing.SystemColors.Control;
        this.TabPageExternal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TabPageExternal.Controls.Add(this.BtnEditExternalList);
        this.TabPageExternal.Controls.Add(this.BtnExternalValue);
        this.TabPageExternal.Controls.Add(this.LblExternalSerials);
        this.TabPageExternal.Controls.Add(this.ChkComboE);
        this.TabPageExternal.Controls.Add(this.NudMarkup);
        this.TabPageExternal.Controls.Add(this.LblExternalCount);
        this.TabPageExternal.Controls.Add(this.LblExternalInfo);
        this.TabPageExternal.Controls.Add(this.GrpCoefficient);
        this.TabPageExternal.Controls.Add(this.ChkOptionE);
        this.TabPageExternal.Controls.Add(this.TxtNote);
        this.TabPageExternal.Controls.Add(this.LblExternalNote);
        this.TabPageExternal.Controls.Add(this.LblSubstituteUnit);
        this.TabPageExternal.Controls.Add(this.LblDefaultUnit);
        this.TabPageExternal.Controls.Add(this.LblPriceUnit);
        this.TabPageExternal.Controls.Add(this.LblExternalNumber);
        this.TabPageExternal.Controls.Add(this.TxtUnitPrice);
        this.TabPageExternal.Controls.Add(this.CmbPrimary);
        this.TabPageExternal.Controls.Add(this.CmbSecondary);
        this.TabPageExternal.Controls.Add(this.CmbMaterial);
        this.TabPageExternal.Controls.Add(this.PicExternal);
        this.TabPageExternal.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.TabPageExternal.Location = new System.Drawing.Point(254, 4);
        this.TabPageExternal.Name = "tabPage9";
        this.TabPageExternal.Padding = new System.Windows.Forms.Padding(3);
        this.TabPageExternal.Size = new System.Drawing.Size(378, 423);
        this.TabPageExternal.TabIndex = 2;
        this.TabPageExternal.Tag = "externi";
        this.TabPageExternal.Text = "externi";
        this.BtnEditExternalList.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnEditExternalList.ImageIndex = 4;
        this.BtnEditExternalList.Location = new System.Drawing.Point(148, 64);
        this.BtnEditExternalList.Name = "tlacitko5";
        this.BtnEditExternalList.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnEditExternalList.Size = new System.Drawing.Size(21, 21);
        this.BtnEditExternalList.TabIndex = 142;
        this.BtnEditExternalList.TabStop = false;
        this.BtnEditExternalList.Tag = "cenaext";
        this.BtnEditExternalList.Text = "...";
        this.ToolTipMain.SetToolTip(this.BtnEditExternalList, "Editace číselníků Vnější");
        this.BtnEditExternalList.Click += delegate(object sender, EventArgs e) {
            var layoutForm = new PageLayoutForm();
            layoutForm.ShowDialog();
            return;
        };
        this.BtnExternalValue.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnExternalValue.ImageIndex = 4;
        this.BtnExternalValue.ImageList = this.ImageListMain;
        this.BtnExternalValue.Location = new System.Drawing.Point(148, 93);
        this.BtnExternalValue.Name = "tlacitko1";
        this.BtnExternalValue.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnExternalValue.Size = new System.Drawing.Size(21, 21);
        this.BtnExternalValue.TabIndex = 142;
        this.BtnExternalValue.TabStop = false;
        this.BtnExternalValue.Tag = "cenaext";
        this.BtnExternalValue.Click += new System.EventHandler(this.ValueButton_Click);
        this.LblExternalSerials.AutoSize = true;
        this.LblExternalSerials.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblExternalSerials.Location = new System.Drawing.Point(18, 203);
        this.LblExternalSerials.Name = "label84";
        this.LblExternalSerials.Size = new System.Drawing.Size(137, 13);
        this.LblExternalSerials.TabIndex = 141;
        this.LblExternalSerials.Text = "Výrobní čísla operace:";
        this.ChkComboE.BorderColor = System.Drawing.Color.Black;
        this.ChkComboE.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ChkComboE.CheckBoxProperties = checkBoxProperties5;
        this.ChkComboE.CrossDisabled = false;
        this.ChkComboE.DisplayMemberSingleItem = "";
        this.ChkComboE.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.ChkComboE.FormattingEnabled = true;
        this.ChkComboE.Location = new System.Drawing.Point(21, 219);
        this.ChkComboE.Name = "ccbVzorkyCislaOper";
        this.ChkComboE.Size = new System.Drawing.Size(338, 21);
        this.ChkComboE.TabIndex = 140;
        this.ChkComboE.Tag = "multi";
        this.NudMarkup.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudMarkup.Location = new System.Drawing.Point(175, 38);
        this.NudMarkup.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudMarkup.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudMarkup.Name = "nudexterni";
        this.NudMarkup.Size = new System.Drawing.Size(184, 20);
        this.NudMarkup.TabIndex = 0;
        this.NudMarkup.Tag = "xrio";
        this.NudMarkup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudMarkup.ThousandsSeparator = true;
        this.NudMarkup.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.LblExternalCount.AutoSize = true;
        this.LblExternalCount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblExternalCount.Location = new System.Drawing.Point(18, 40);
        this.LblExternalCount.Name = "label14";
        this.LblExternalCount.Size = new System.Drawing.Size(71, 13);
        this.LblExternalCount.TabIndex = 39;
        this.LblExternalCount.Text = "Počet (Kg|m)";
        this.LblExternalInfo.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblExternalInfo.Location = new System.Drawing.Point(7, 389);
        this.LblExternalInfo.Name = "label6";
        this.LblExternalInfo.Size = new System.Drawing.Size(363, 37);
        this.LblExternalInfo.TabIndex = 37;
        this.LblExternalInfo.Text = "Pokud je realizován externí subdodávkou a idkod=1 (označte v čísleníku externí, ns => VCnaHM (váha metalická), Vtst => Vtst => dáno dodavatelům)";
        this.GrpCoefficient.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.GrpCoefficient.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.GrpCoefficient.BorderRadius = 1;
        this.GrpCoefficient.Controls.Add(this.ChkOptionC);
        this.GrpCoefficient.Controls.Add(this.ChkOptionA);
        this.GrpCoefficient.Controls.Add(this.ChkOptionB);
        this.GrpCoefficient.Controls.Add(this.ChkOptionD);
        this.GrpCoefficient.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.GrpCoefficient.Location = new System.Drawing.Point(175, 248);
        this.GrpCoefficient.Name = "groupBoxMOD1";
        this.GrpCoefficient.Size = new System.Drawing.Size(184, 121);
        this.GrpCoefficient.TabIndex = 6;
        this.GrpCoefficient.TabStop = false;
        this.GrpCoefficient.Text = "Výpočet koeficientu";
        this.ChkOptionC.AutoSize = true;
        this.ChkOptionC.Location = new System.Drawing.Point(6, 65);
        this.ChkOptionC.Name = "cb5";
        this.ChkOptionC.Size = new System.Drawing.Size(138, 17);
        this.ChkOptionC.TabIndex = 2;
        this.ChkOptionC.Text = "do díl. ceny (PMmatVstup)";
        this.ChkOptionC.UseVisualStyleBackColor = true;
        this.ChkOptionA.AutoSize = true;
        this.ChkOptionA.Location = new System.Drawing.Point(6, 19);
        this.ChkOptionA.Name = "cb4";
        this.ChkOptionA.Size = new System.Drawing.Size(81, 17);
        this.ChkOptionA.TabIndex = 0;
        this.ChkOptionA.Text = "NBBKoeficient";
        this.ChkOptionA.UseVisualStyleBackColor = true;
        this.ChkOptionB.AutoSize = true;
        this.ChkOptionB.Location = new System.Drawing.Point(6, 42);
        this.ChkOptionB.Name = "cb3";
        this.ChkOptionB.Size = new System.Drawing.Size(77, 17);
        this.ChkOptionB.TabIndex = 1;
        this.ChkOptionB.Text = "NBVVzorce";
        this.ChkOptionB.UseVisualStyleBackColor = true;
        this.ChkOptionD.AutoSize = true;
        this.ChkOptionD.Location = new System.Drawing.Point(6, 88);
        this.ChkOptionD.Name = "cb2";
        this.ChkOptionD.Size = new System.Drawing.Size(85, 17);
        this.ChkOptionD.TabIndex = 3;
        this.ChkOptionD.Text = "NBRucnaCena";
        this.ChkOptionD.UseVisualStyleBackColor = true;
        this.ChkOptionE.AutoSize = true;
        this.ChkOptionE.Location = new System.Drawing.Point(40, 380);
        this.ChkOptionE.Name = "cbL";
        this.ChkOptionE.Size = new System.Drawing.Size(98, 19);
        this.ChkOptionE.TabIndex = 3;
        this.ChkOptionE.TabStop = false;
        this.ChkOptionE.Text = "do doléváku";
        this.ChkOptionE.UseVisualStyleBackColor = true;
        this.ChkOptionE.Visible = false;
        this.TxtNote.BorderColor = System.Drawing.Color.Black;
        this.TxtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtNote.EnableNegativeNumber = false;
        this.TxtNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtNote.Format = "";
        this.TxtNote.FormatForValue = "## ### ### ##0.0000##";
        this.TxtNote.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtNote.Location = new System.Drawing.Point(175, 174);
        this.TxtNote.MaxDblValue = 1.7976931348623157E+308;
        this.TxtNote.MaxValue = 2147483647;
        this.TxtNote.Multiline = true;
        this.TxtNote.Name = "popis2";
        this.TxtNote.Size = new System.Drawing.Size(184, 34);
        this.TxtNote.TabIndex = 5;
        this.TxtNote.UseAsNumericTextBox = false;
        this.TxtNote.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtNote.WaterMarkText = "";
        this.LblExternalNote.AutoSize = true;
        this.LblExternalNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblExternalNote.Location = new System.Drawing.Point(18, 177);
        this.LblExternalNote.Name = "label4";
        this.LblExternalNote.Size = new System.Drawing.Size(57, 13);
        this.LblExternalNote.TabIndex = 35;
        this.LblExternalNote.Text = "Poznámka";
        this.LblSubstituteUnit.AutoSize = true;
        this.LblSubstituteUnit.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblSubstituteUnit.Location = new System.Drawing.Point(18, 150);
        this.LblSubstituteUnit.Name = "label38e";
        this.LblSubstituteUnit.Size = new System.Drawing.Size(93, 13);
        this.LblSubstituteUnit.TabIndex = 34;
        this.LblSubstituteUnit.Text = "Jednotka náhrada";
        this.LblDefaultUnit.AutoSize = true;
        this.LblDefaultUnit.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblDefaultUnit.Location = new System.Drawing.Point(18, 123);
        this.LblDefaultUnit.Name = "label38";
        this.LblDefaultUnit.Size = new System.Drawing.Size(96, 13);
        this.LblDefaultUnit.TabIndex = 34;
        this.LblDefaultUnit.Text = "Jednotka výchozí";
        this.LblPriceUnit.AutoSize = true;
        this.LblPriceUnit.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblPriceUnit.Location = new System.Drawing.Point(18, 96);
        this.LblPriceUnit.Name = "label3";
        this.LblPriceUnit.Size = new System.Drawing.Size(81, 13);
        this.LblPriceUnit.TabIndex = 34;
        this.LblPriceUnit.Text = "Jednotka ceny";
        this.LblExternalNumber.AutoSize = true;
        this.LblExternalNumber.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblExternalNumber.Location = new System.Drawing.Point(18, 67);
        this.LblExternalNumber.Name = "label2";
        this.LblExternalNumber.Size = new System.Drawing.Size(120, 13);
        this.LblExternalNumber.TabIndex = 33;
        this.LblExternalNumber.Text = "Výrobní číslo mat ci ost";
        this.TxtUnitPrice.BorderColor = System.Drawing.Color.Black;
        this.TxtUnitPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtUnitPrice.EnableNegativeNumber = false;
        this.TxtUnitPrice.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtUnitPrice.Format = "";
        this.TxtUnitPrice.FormatForValue = "## ### ### ##0.0000##";
        this.TxtUnitPrice.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtUnitPrice.Location = new System.Drawing.Point(175, 94);
        this.TxtUnitPrice.MaxDblValue = 1.7976931348623157E+308;
        this.TxtUnitPrice.MaxValue = 2147483647;
        this.TxtUnitPrice.Name = "cenaext";
        this.TxtUnitPrice.Size = new System.Drawing.Size(184, 20);
        this.TxtUnitPrice.TabIndex = 2;
        this.TxtUnitPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtUnitPrice.UseAsNumericTextBox = true;
        this.TxtUnitPrice.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtUnitPrice.WaterMarkText = "";
        this.CmbPrimary.BorderColor = System.Drawing.Color.Black;
        this.CmbPrimary.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbPrimary.CrossDisabled = false;
        this.CmbPrimary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbPrimary.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbPrimary.FormattingEnabled = true;
        this.CmbPrimary.Location = new System.Drawing.Point(175, 147);
        this.CmbPrimary.Name = "cboJednNa";
        this.CmbPrimary.Size = new System.Drawing.Size(184, 21);
        this.CmbPrimary.TabIndex = 4;
        this.CmbSecondary.BorderColor = System.Drawing.Color.Black;
        this.CmbSecondary.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbSecondary.CrossDisabled = false;
        this.CmbSecondary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbSecondary.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbSecondary.FormattingEnabled = true;
        this.CmbSecondary.Location = new System.Drawing.Point(175, 120);
        this.CmbSecondary.Name = "cboJedn";
        this.CmbSecondary.Size = new System.Drawing.Size(184, 21);
        this.CmbSecondary.TabIndex = 3;
        this.CmbSecondary.DropDown += delegate(object sender, EventArgs e) {
            TpvControls.MyComboBoxExtension.AutoSizeDropDownWidth((System.Windows.Forms.ComboBox)sender);
            return;
        };
        this.CmbMaterial.BorderColor = System.Drawing.Color.Black;
        this.CmbMaterial.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbMaterial.CrossDisabled = false;
        this.CmbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbMaterial.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbMaterial.FormattingEnabled = true;
        this.CmbMaterial.Location = new System.Drawing.Point(175, 64);
        this.CmbMaterial.Name = "cbmat";
        this.CmbMaterial.Size = new System.Drawing.Size(184, 21);
        this.CmbMaterial.TabIndex = 1;
        this.PicExternal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.PicExternal.Image = ImageResources.LoadBitmap110();
        this.PicExternal.Location = new System.Drawing.Point(6, 248);
        this.PicExternal.Name = "pictureBox11";
        this.PicExternal.Size = new System.Drawing.Size(159, 134);
        this.PicExternal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.PicExternal.TabIndex = 36;
        this.PicExternal.TabStop = false;
        this.TabPageDesigner.BackColor = System.Drawing.SystemColors.Control;
        this.TabPageDesigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TabPageDesigner.Controls.Add(this.sketchPanel);
        this.TabPageDesigner.Location = new System.Drawing.Point(254, 4);
        this.TabPageDesigner.Name = "tabPage11";
        this.TabPageDesigner.Padding = new System.Windows.Forms.Padding(3);
        this.TabPageDesigner.Size = new System.Drawing.Size(378, 423);
        this.TabPageDesigner.TabIndex = 7;
        this.TabPageDesigner.Tag = "konstrukter";
        this.TabPageDesigner.Text = "konstrukter";
        this.sketchPanel.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.sketchPanel.Location = new System.Drawing.Point(3, 26);
        this.sketchPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.sketchPanel.Name = "frmKonstrukter1";
        this.sketchPanel.Size = new System.Drawing.Size(370, 370);
        this.sketchPanel.TabIndex = 0;
        this.TabPageOverhead.BackColor = System.Drawing.SystemColors.Control;
        this.TabPageOverhead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TabPageOverhead.Controls.Add(this.BtnOverheadValue);
        this.TabPageOverhead.Controls.Add(this.LblOverheadSerials);
        this.TabPageOverhead.Controls.Add(this.ChkComboF);
        this.TabPageOverhead.Controls.Add(this.NudCount);
        this.TabPageOverhead.Controls.Add(this.LblOverheadCount);
        this.TabPageOverhead.Controls.Add(this.TxtExtra);
        this.TabPageOverhead.Controls.Add(this.LblOverheadNote);
        this.TabPageOverhead.Controls.Add(this.LblOverheadUnit);
        this.TabPageOverhead.Controls.Add(this.LblOverheadQuantity);
        this.TabPageOverhead.Controls.Add(this.LblOverheadNumber);
        this.TabPageOverhead.Controls.Add(this.TxtComment);
        this.TabPageOverhead.Controls.Add(this.CmbDetail);
        this.TabPageOverhead.Controls.Add(this.CmbCategory);
        this.TabPageOverhead.Location = new System.Drawing.Point(254, 4);
        this.TabPageOverhead.Name = "tabPage10";
        this.TabPageOverhead.Padding = new System.Windows.Forms.Padding(3);
        this.TabPageOverhead.Size = new System.Drawing.Size(378, 423);
        this.TabPageOverhead.TabIndex = 3;
        this.TabPageOverhead.Tag = "rezijni";
        this.TabPageOverhead.Text = "rezijni";
        this.BtnOverheadValue.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnOverheadValue.ImageIndex = 4;
        this.BtnOverheadValue.ImageList = this.ImageListMain;
        this.BtnOverheadValue.Location = new System.Drawing.Point(148, 119);
        this.BtnOverheadValue.Name = "button1";
        this.BtnOverheadValue.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnOverheadValue.Size = new System.Drawing.Size(21, 21);
        this.BtnOverheadValue.TabIndex = 143;
        this.BtnOverheadValue.TabStop = false;
        this.BtnOverheadValue.Tag = "cena3";
        this.BtnOverheadValue.Click += new System.EventHandler(this.ValueButton_Click);
        this.LblOverheadSerials.AutoSize = true;
        this.LblOverheadSerials.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOverheadSerials.Location = new System.Drawing.Point(16, 175);
        this.LblOverheadSerials.Name = "label87";
        this.LblOverheadSerials.Size = new System.Drawing.Size(137, 13);
        this.LblOverheadSerials.TabIndex = 141;
        this.LblOverheadSerials.Text = "Výrobní čísla operace:";
        this.ChkComboF.BorderColor = System.Drawing.Color.Black;
        this.ChkComboF.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties6.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ChkComboF.CheckBoxProperties = checkBoxProperties6;
        this.ChkComboF.CrossDisabled = false;
        this.ChkComboF.DisplayMemberSingleItem = "";
        this.ChkComboF.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.ChkComboF.FormattingEnabled = true;
        this.ChkComboF.Location = new System.Drawing.Point(19, 191);
        this.ChkComboF.Name = "ccbVzorkyCislaOper";
        this.ChkComboF.Size = new System.Drawing.Size(338, 21);
        this.ChkComboF.TabIndex = 140;
        this.ChkComboF.Tag = "multi";
        this.NudCount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudCount.Location = new System.Drawing.Point(175, 38);
        this.NudCount.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudCount.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudCount.Name = "nud3a";
        this.NudCount.Size = new System.Drawing.Size(184, 20);
        this.NudCount.TabIndex = 10;
        this.NudCount.Tag = "xrio";
        this.NudCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudCount.ThousandsSeparator = true;
        this.NudCount.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.LblOverheadCount.AutoSize = true;
        this.LblOverheadCount.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOverheadCount.Location = new System.Drawing.Point(18, 40);
        this.LblOverheadCount.Name = "label16";
        this.LblOverheadCount.Size = new System.Drawing.Size(71, 13);
        this.LblOverheadCount.TabIndex = 55;
        this.LblOverheadCount.Text = "Počet (Kg|m)";
        this.TxtExtra.BorderColor = System.Drawing.Color.Black;
        this.TxtExtra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtExtra.EnableNegativeNumber = false;
        this.TxtExtra.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtExtra.Format = "";
        this.TxtExtra.FormatForValue = "## ### ### ##0.0000##";
        this.TxtExtra.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtExtra.Location = new System.Drawing.Point(175, 146);
        this.TxtExtra.MaxDblValue = 1.7976931348623157E+308;
        this.TxtExtra.MaxValue = 2147483647;
        this.TxtExtra.Multiline = true;
        this.TxtExtra.Name = "popis3a";
        this.TxtExtra.Size = new System.Drawing.Size(182, 34);
        this.TxtExtra.TabIndex = 50;
        this.TxtExtra.UseAsNumericTextBox = false;
        this.TxtExtra.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtExtra.WaterMarkText = "";
        this.LblOverheadNote.AutoSize = true;
        this.LblOverheadNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOverheadNote.Location = new System.Drawing.Point(18, 151);
        this.LblOverheadNote.Name = "label25r";
        this.LblOverheadNote.Size = new System.Drawing.Size(57, 13);
        this.LblOverheadNote.TabIndex = 53;
        this.LblOverheadNote.Text = "Poznámka";
        this.LblOverheadUnit.AutoSize = true;
        this.LblOverheadUnit.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOverheadUnit.Location = new System.Drawing.Point(18, 124);
        this.LblOverheadUnit.Name = "label25w";
        this.LblOverheadUnit.Size = new System.Drawing.Size(81, 13);
        this.LblOverheadUnit.TabIndex = 51;
        this.LblOverheadUnit.Text = "Jednotka ceny";
        this.LblOverheadQuantity.AutoSize = true;
        this.LblOverheadQuantity.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOverheadQuantity.Location = new System.Drawing.Point(18, 97);
        this.LblOverheadQuantity.Name = "label25e";
        this.LblOverheadQuantity.Size = new System.Drawing.Size(138, 13);
        this.LblOverheadQuantity.TabIndex = 50;
        this.LblOverheadQuantity.Text = "Množství nad/pod 1Kg(m)";
        this.LblOverheadNumber.AutoSize = true;
        this.LblOverheadNumber.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblOverheadNumber.Location = new System.Drawing.Point(18, 69);
        this.LblOverheadNumber.Name = "label25q";
        this.LblOverheadNumber.Size = new System.Drawing.Size(126, 13);
        this.LblOverheadNumber.TabIndex = 50;
        this.LblOverheadNumber.Text = "Výrobní číslo mat nebo ost";
        this.TxtComment.BorderColor = System.Drawing.Color.Black;
        this.TxtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtComment.EnableNegativeNumber = false;
        this.TxtComment.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtComment.Format = "";
        this.TxtComment.FormatForValue = "## ### ### ##0.0000##";
        this.TxtComment.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtComment.Location = new System.Drawing.Point(175, 120);
        this.TxtComment.MaxDblValue = 1.7976931348623157E+308;
        this.TxtComment.MaxValue = 2147483647;
        this.TxtComment.Name = "cena3";
        this.TxtComment.Size = new System.Drawing.Size(182, 20);
        this.TxtComment.TabIndex = 40;
        this.TxtComment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtComment.UseAsNumericTextBox = true;
        this.TxtComment.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtComment.WaterMarkText = "";
        this.CmbDetail.BorderColor = System.Drawing.Color.Black;
        this.CmbDetail.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbDetail.CrossDisabled = false;
        this.CmbDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbDetail.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbDetail.FormattingEnabled = true;
        this.CmbDetail.Location = new System.Drawing.Point(175, 92);
        this.CmbDetail.Name = "cbJedn3";
        this.CmbDetail.Size = new System.Drawing.Size(182, 21);
        this.CmbDetail.TabIndex = 30;
        this.CmbCategory.BorderColor = System.Drawing.Color.Black;
        this.CmbCategory.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CmbCategory.CrossDisabled = false;
        this.CmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CmbCategory.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.CmbCategory.FormattingEnabled = true;
        this.CmbCategory.Location = new System.Drawing.Point(175, 64);
        this.CmbCategory.Name = "cbidrez";
        this.CmbCategory.Size = new System.Drawing.Size(182, 21);
        this.CmbCategory.TabIndex = 20;
        this.TabPageThermal.BackColor = System.Drawing.SystemColors.Control;
        this.TabPageThermal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TabPageThermal.Controls.Add(this.TxtLimit);
        this.TabPageThermal.Controls.Add(this.LblSurface);
        this.TabPageThermal.Controls.Add(this.TxtRemark);
        this.TabPageThermal.Controls.Add(this.TxtRatio);
        this.TabPageThermal.Controls.Add(this.TxtSubtotal);
        this.TabPageThermal.Controls.Add(this.LblThermalNote);
        this.TabPageThermal.Controls.Add(this.NudQuantity);
        this.TabPageThermal.Controls.Add(this.LblCutLength);
        this.TabPageThermal.Controls.Add(this.LblThermalLength);
        this.TabPageThermal.Controls.Add(this.LblThermalPieces);
        this.TabPageThermal.Location = new System.Drawing.Point(254, 4);
        this.TabPageThermal.Name = "tabPage12";
        this.TabPageThermal.Padding = new System.Windows.Forms.Padding(3);
        this.TabPageThermal.Size = new System.Drawing.Size(378, 423);
        this.TabPageThermal.TabIndex = 4;
        this.TabPageThermal.Tag = "th";
        this.TabPageThermal.Text = "th";
        this.TxtLimit.BorderColor = System.Drawing.Color.Black;
        this.TxtLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtLimit.EnableNegativeNumber = true;
        this.TxtLimit.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtLimit.Format = "";
        this.TxtLimit.FormatForValue = "## ### ### ##0.0000##";
        this.TxtLimit.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtLimit.Location = new System.Drawing.Point(175, 139);
        this.TxtLimit.MaxDblValue = 1.7976931348623157E+308;
        this.TxtLimit.MaxValue = 2147483647;
        this.TxtLimit.Name = "ecpovrcht";
        this.TxtLimit.Size = new System.Drawing.Size(184, 20);
        this.TxtLimit.TabIndex = 72;
        this.TxtLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtLimit.UseAsNumericTextBox = true;
        this.TxtLimit.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtLimit.WaterMarkText = "";
        this.LblSurface.AutoSize = true;
        this.LblSurface.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblSurface.Location = new System.Drawing.Point(19, 139);
        this.LblSurface.Name = "label4o";
        this.LblSurface.Size = new System.Drawing.Size(78, 13);
        this.LblSurface.TabIndex = 94;
        this.LblSurface.Text = "Hmota povrch";
        this.TxtRemark.BorderColor = System.Drawing.Color.Black;
        this.TxtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtRemark.EnableNegativeNumber = false;
        this.TxtRemark.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtRemark.Format = "";
        this.TxtRemark.FormatForValue = "## ### ### ##0.0000##";
        this.TxtRemark.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtRemark.Location = new System.Drawing.Point(175, 165);
        this.TxtRemark.MaxDblValue = 1.7976931348623157E+308;
        this.TxtRemark.MaxValue = 2147483647;
        this.TxtRemark.Multiline = true;
        this.TxtRemark.Name = "ecpopis";
        this.TxtRemark.Size = new System.Drawing.Size(184, 41);
        this.TxtRemark.TabIndex = 73;
        this.TxtRemark.UseAsNumericTextBox = false;
        this.TxtRemark.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtRemark.WaterMarkText = "";
        this.TxtRatio.BorderColor = System.Drawing.Color.Black;
        this.TxtRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtRatio.EnableNegativeNumber = true;
        this.TxtRatio.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtRatio.Format = "";
        this.TxtRatio.FormatForValue = "## ### ### ##0.0000##";
        this.TxtRatio.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtRatio.Location = new System.Drawing.Point(175, 113);
        this.TxtRatio.MaxDblValue = 1.7976931348623157E+308;
        this.TxtRatio.MaxValue = 2147483647;
        this.TxtRatio.Name = "ecpdod";
        this.TxtRatio.Size = new System.Drawing.Size(184, 20);
        this.TxtRatio.TabIndex = 71;
        this.TxtRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.TxtRatio.UseAsNumericTextBox = true;
        this.TxtRatio.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtRatio.WaterMarkText = "";
        this.TxtSubtotal.BorderColor = System.Drawing.Color.Black;
        this.TxtSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TxtSubtotal.EnableNegativeNumber = false;
        this.TxtSubtotal.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.TxtSubtotal.Format = "";
        this.TxtSubtotal.FormatForValue = "## ### ### ##0.0000##";
        this.TxtSubtotal.InputType = TpvControls.MyTextBox.InputTypeEnum.InputType_None;
        this.TxtSubtotal.Location = new System.Drawing.Point(175, 66);
        this.TxtSubtotal.MaxDblValue = 1.7976931348623157E+308;
        this.TxtSubtotal.MaxValue = 2147483647;
        this.TxtSubtotal.Multiline = true;
        this.TxtSubtotal.Name = "ecpdleth";
        this.TxtSubtotal.Size = new System.Drawing.Size(184, 41);
        this.TxtSubtotal.TabIndex = 70;
        this.TxtSubtotal.UseAsNumericTextBox = false;
        this.TxtSubtotal.WaterMarkColor = System.Drawing.Color.Gray;
        this.TxtSubtotal.WaterMarkText = "";
        this.LblThermalNote.AutoSize = true;
        this.LblThermalNote.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblThermalNote.Location = new System.Drawing.Point(19, 167);
        this.LblThermalNote.Name = "label4p";
        this.LblThermalNote.Size = new System.Drawing.Size(57, 13);
        this.LblThermalNote.TabIndex = 75;
        this.LblThermalNote.Text = "Poznámka";
        this.NudQuantity.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.NudQuantity.Location = new System.Drawing.Point(175, 38);
        this.NudQuantity.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.NudQuantity.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.NudQuantity.Name = "ecpocet";
        this.NudQuantity.Size = new System.Drawing.Size(184, 20);
        this.NudQuantity.TabIndex = 69;
        this.NudQuantity.Tag = "xrio";
        this.NudQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.NudQuantity.ThousandsSeparator = true;
        this.NudQuantity.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.LblCutLength.AutoSize = true;
        this.LblCutLength.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblCutLength.Location = new System.Drawing.Point(19, 115);
        this.LblCutLength.Name = "label4r";
        this.LblCutLength.Size = new System.Drawing.Size(107, 13);
        this.LblCutLength.TabIndex = 76;
        this.LblCutLength.Text = "Délka přím. řezu a*KS";
        this.LblThermalLength.AutoSize = true;
        this.LblThermalLength.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblThermalLength.Location = new System.Drawing.Point(19, 68);
        this.LblThermalLength.Name = "label4n";
        this.LblThermalLength.Size = new System.Drawing.Size(70, 13);
        this.LblThermalLength.TabIndex = 73;
        this.LblThermalLength.Text = "Délka tepelná";
        this.LblThermalPieces.AutoSize = true;
        this.LblThermalPieces.Font = new System.Drawing.Font("Verdana", 8.25f);
        this.LblThermalPieces.Location = new System.Drawing.Point(19, 40);
        this.LblThermalPieces.Name = "label4m";
        this.LblThermalPieces.Size = new System.Drawing.Size(110, 13);
        this.LblThermalPieces.TabIndex = 74;
        this.LblThermalPieces.Text = "Množství v BaKusech";
        this.ErrorProviderMain.ContainerControl = this;
        this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.BtnCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BtnCancel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.BtnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.BtnCancel.ImageIndex = 1;
        this.BtnCancel.ImageList = this.ImageListMain;
        this.BtnCancel.Location = new System.Drawing.Point(654, 470);
        this.BtnCancel.Name = "button2";
        this.BtnCancel.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnCancel.Size = new System.Drawing.Size(101, 23);
        this.BtnCancel.TabIndex = 3;
        this.BtnCancel.Text = "Storno";
        this.BtnCancel.Click += delegate(object sender, EventArgs e) {
            this.Close();
            return;
        };
        this.BtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.BtnOk.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnOk.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.BtnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.BtnOk.ImageIndex = 0;
        this.BtnOk.ImageList = this.ImageListMain;
        this.BtnOk.Location = new System.Drawing.Point(654, 66);
        this.BtnOk.Name = "button1";
        this.BtnOk.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnOk.Size = new System.Drawing.Size(101, 23);
        this.BtnOk.TabIndex = 1;
        this.BtnOk.Text = "Zavřít";
        this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
        this.ChkHiddenOk.AutoSize = true;
        this.ChkHiddenOk.Location = new System.Drawing.Point(654, 375);
        this.ChkHiddenOk.Name = "cb5aa";
        this.ChkHiddenOk.Size = new System.Drawing.Size(51, 17);
        this.ChkHiddenOk.TabIndex = 40;
        this.ChkHiddenOk.TabStop = false;
        this.ChkHiddenOk.Text = "Ulož.";
        this.ChkHiddenOk.UseVisualStyleBackColor = true;
        this.ChkHiddenOk.Visible = false;
        this.BtnSaveElsewhere.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.BtnSaveElsewhere.BackColor = System.Drawing.Color.Gainsboro;
        this.BtnSaveElsewhere.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.BtnSaveElsewhere.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.BtnSaveElsewhere.ImageIndex = 0;
        this.BtnSaveElsewhere.Location = new System.Drawing.Point(654, 95);
        this.BtnSaveElsewhere.Name = "button1";
        this.BtnSaveElsewhere.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.BtnSaveElsewhere.Size = new System.Drawing.Size(101, 23);
        this.BtnSaveElsewhere.TabIndex = 2;
        this.BtnSaveElsewhere.Text = "Jinde uložit";
        this.BtnSaveElsewhere.Click += delegate(object sender, EventArgs e) {
            this.ChkHiddenOk.Checked = true;
            this.BtnOk_Click(null, null);
            if (this.DialogResult != DialogResult.OK) {
                this.ChkHiddenOk.Checked = false;
            }
            return;
        };
        this.LblHeader.Barva1 = System.Drawing.Color.Black;
        this.LblHeader.Barva2 = System.Drawing.Color.Black;
        this.LblHeader.BarvaPera = System.Drawing.Color.Black;
        this.LblHeader.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.LblHeader.ForeColor = System.Drawing.Color.White;
        this.LblHeader.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.LblHeader.Location = new System.Drawing.Point(267, 64);
        this.LblHeader.Name = "lblGradient1";
        this.LblHeader.Size = new System.Drawing.Size(381, 29);
        this.LblHeader.TabIndex = 54;
        this.LblHeader.Text = "mat";
        this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.BtnDisableFont.Location = new System.Drawing.Point(674, 200);
        this.BtnDisableFont.Name = "button2a";
        this.BtnDisableFont.Size = new System.Drawing.Size(75, 23);
        this.BtnDisableFont.TabIndex = 76;
        this.BtnDisableFont.Text = "button2a";
        this.BtnDisableFont.UseVisualStyleBackColor = true;
        this.BtnDisableFont.Visible = false;
        this.BtnDisableFont.Click += new System.EventHandler(this.BtnDisableFont_Click);
        this.AcceptButton = this.BtnOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.BtnCancel;
        this.ClientSize = new System.Drawing.Size(761, 498);
        this.Controls.Add(this.BtnDisableFont);
        this.Controls.Add(this.LblHeader);
        this.Controls.Add(this.ChkHiddenOk);
        this.Controls.Add(this.BtnSaveElsewhere);
        this.Controls.Add(this.BtnCancel);
        this.Controls.Add(this.BtnOk);
        this.Controls.Add(this.TabMain);
        this.Name = "frmPromAkoef1";
        this.Text = "frmPromAkoef1";
        this.Load += delegate(object sender, EventArgs e) {
            this.CurrentTypeId = 18;
            if (tpv.AppSettings.App_ZarovnaniZal == 1) {
                this.TabMain.ZarovnaniTextu = TpvControls.TextAlign.SvisleTabulatoryVPravo;
            }
            if (this.SelectedRow != null) {
                this.HeaderBar.Text = tpv.Translate.LngM("Editace slevového koeficientu", "frmPromAkoef1");
            }
            this.Text = this.HeaderBar.Text;
            this.TabMain.SelectedIndex = 5;
            this.TabMain.SelectedIndex = 0;
            this.NudLength.Minimum = new decimal(0);
            this.NudHeight.Minimum = new decimal(0);
            this.NudDepth.Minimum = new decimal(0);
            this.NudLength.Value = new decimal(0);
            this.NudHeight.Value = new decimal(0);
            this.NudDepth.Value = new decimal(0);
            this.CmbTypeKind.Items.Add(tpv.Translate.LngF("Výrobní číslo mat ci ost"));
            this.CmbTypeKind.Items.Add(tpv.Translate.LngF("Výrobní číslo mat"));
            this.CmbTypeKind.SelectedIndex = 0;
            tpv.AdoSQLite db = new tpv.AdoSQLite();
            db = new tpv.AdoSQLite();
            db.SetQuery = "select PMtypecen.* from PMtypecen where idtypcen<4 and VisibilityUlozDB=@VisibilityUlozDB";
            db.AddParameter("@VisibilityUlozDB", 6);
            System.Data.DataTable priceTypes = db.ReturnDataTable();
            this.CmbItem.ValueMember = "idtypcen";
            this.CmbItem.DisplayMember = "zaklad";
            this.CmbItem.DataSource = priceTypes;
            db = new tpv.AdoSQLite();
            db.SetQuery = "select c.* from PMConfigPrace c where visibilityulozdb=1 order by kod";
            System.Data.DataTable workCenters = db.ReturnDataTable();
            this.CmbUnit.DataSource = workCenters;
            this.CmbUnit.DisplayMember = workCenters.Columns["kod"].ToString();
            this.CmbUnit.ValueMember = workCenters.Columns["idkod"].ToString();
            ValueHelpers.SetComboZpusobSteh(this.CmbUnit);
            db = new tpv.AdoSQLite();
            db.SetQuery = "select PMMaterstroj.* from PMMaterstroj where visibilityulozdb=1";
            System.Data.DataTable rates = db.ReturnDataTable();
            this.CmbSource.DataSource = rates.Copy();
            this.CmbSource.DisplayMember = "mat";
            this.CmbSource.ValueMember = "idtypcen";
            this.CmbSource2.DataSource = rates.Copy();
            this.CmbSource2.DisplayMember = "mat";
            this.CmbSource2.ValueMember = "idtypcen";
            this.CmbFormat.DataSource = rates.Copy();
            this.CmbFormat.DisplayMember = "mat";
            this.CmbFormat.ValueMember = "idtypcen";
            db = new tpv.AdoSQLite();
            db.SetQuery = "select e.idkod,e.kod,zkod,p.PMPromAkoefIDtypcen,p.PMPromAkoefIDTyp from PMConfigVnejsi e"
                        + " left join PMPromAkoef p on(e.IDkod=p.PMPromAkoefIDtypcen and p.PMPromAkoefIDTyp=@PMPromAkoefIDTyp) where "
                        + " visibilityulozdb=@visibilityulozdb order by zkod";
            db.AddParameter("@PMPromAkoefIDTyp", this.CoefficientSet.id);
            db.AddParameter("@visibilityulozdb", this.CoefficientSet.typ);
            System.Data.DataSet dataSet = db.ReturnDataSet();
            System.Data.DataTable externalItems = dataSet.Tables[0];
            this.CmbMaterial.DisplayMember = externalItems.Columns["kod"].ToString();
            this.CmbMaterial.ValueMember = externalItems.Columns["idkod"].ToString();
            AutoCompleteHelper.VlozNaseptavac(this.CmbMaterial, externalItems);
            System.Data.DataTable units = rates.Copy();
            if (units.Rows.Count == 0) {
                this.CmbSecondary.Enabled = false;
                this.CmbSecondary.BackColor = System.Drawing.SystemColors.Control;
            } else {
                this.CmbSecondary.DataSource = units;
                this.CmbSecondary.DisplayMember = units.Columns["mat"].ToString();
                this.CmbSecondary.ValueMember = units.Columns["idtypcen"].ToString();
            }
            System.Data.DataTable substituteUnits = rates.Copy();
            if (substituteUnits.Rows.Count == 0) {
                this.CmbPrimary.Enabled = false;
                this.CmbPrimary.BackColor = System.Drawing.SystemColors.Control;
            } else {
                this.CmbPrimary.DataSource = substituteUnits;
                this.CmbPrimary.DisplayMember = substituteUnits.Columns["mat"].ToString();
                this.CmbPrimary.ValueMember = substituteUnits.Columns["idtypcen"].ToString();
                if (this.CoefficientSet.typ == "PrNove") {
                    this.CmbPrimary.SelectedValue = 2;
                } else {
                    if (this.CmbPrimary.Items.Count > 0) {
                        this.CmbPrimary.SelectedIndex = 0;
                    }
                }
            }
            db = new tpv.AdoSQLite();
            db.SetQuery = "select * from PMConfigRezijni;"
                        + " select * from PMConfigJed order by jedn";
            dataSet = db.ReturnDataSet();
            this.CmbCategory.DataSource = dataSet.Tables[0];
            this.CmbCategory.DisplayMember = dataSet.Tables[0].Columns[0].ToString();
            this.CmbCategory.ValueMember = dataSet.Tables[0].Columns[0].ToString();
            this.CmbDetail.DataSource = dataSet.Tables[1];
            this.CmbDetail.DisplayMember = dataSet.Tables[1].Columns[0].ToString();
            this.CmbDetail.ValueMember = dataSet.Tables[1].Columns[0].ToString();
            db = new tpv.AdoSQLite();
            this.Calculator.BuildTabs(-1, 18, this.TabMain);
            this.AddCorrectionButtons(this.TabMain);
            this.ApplyNumericDecimals(this.TabMain);
            this.ConfigureOperationTemplates(this.TabMain);
            if (this.CoefficientSet.typ != "PrNove") {
                this.TabMain.TabPages.Remove(this.TabPageDesigner);
            } else {
                this.sketchPanel.SetProfileSettings(this.CoefficientSet);
            }

            if ((this.SelectedRow != null)) {
                TabControlStyler.StyleTabControl(this.TabMain);
                this.load_From_Link();

                if (this.Calculator.ItemCount > 0) {
                    this.Calculator.FillTabFromRow(this.SelectedRow, "");
                }
            } else if (this.OperationText != string.Empty) {
                for (int i = 0; i < this.TabMain.TabPages.Count; i++) {
                    if (this.TabMain.TabPages[i].Tag.ToString() == this.OperationText) {
                        this.TabMain.SelectedIndex = i;
                        break;
                    }
                }
            } else {
                this.TabMain.SelectedIndex = this.TemplateStore.SelectedIndex(1);
            }

            this.LblHeader.Text = this.TabMain.TabPages[this.TabMain.SelectedIndex].Text;
            if (this.TabMain.RowCount == 2) {
                this.Width = this.Width + this.TabMain.ItemSize.Height;
                this.TabMain.Width = this.TabMain.Width + this.TabMain.ItemSize.Height;
            }

            this.HookNumericBoxes();
            tpv.Pismo.ZmenaPisma(this.TabMain);
            this.LayoutHeaderTab(this.TabMain, this.LblHeader);
            this.sketchPanel.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular);
            tpv.Pismo.ZmenaPisma(this.sketchPanel);
            this.BtnOk.Font = new System.Drawing.Font(this.BtnOk.Font.FontFamily, this.BtnOk.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            this.BtnSaveElsewhere.Font = new System.Drawing.Font(this.BtnSaveElsewhere.Font.FontFamily, this.BtnSaveElsewhere.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            this.BtnCancel.Font = new System.Drawing.Font(this.BtnCancel.Font.FontFamily, this.BtnCancel.Font.SizeInPoints, System.Drawing.FontStyle.Bold);

            return;
        };
        this.Controls.SetChildIndex(this.TabMain, 0);
        this.Controls.SetChildIndex(this.BtnOk, 0);
        this.Controls.SetChildIndex(this.BtnCancel, 0);
        this.Controls.SetChildIndex(this.BtnSaveElsewhere, 0);
        this.Controls.SetChildIndex(this.ChkHiddenOk, 0);
        this.Controls.SetChildIndex(this.LblHeader, 0);
        this.Controls.SetChildIndex(this.BtnDisableFont, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        this.TabMain.ResumeLayout(false);
        this.TabPageMaterial.ResumeLayout(false);
        this.TabPageMaterial.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudAmount)).EndInit();
        this.TabPageWork.ResumeLayout(false);
        this.TabPageWork.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudPriceFactor)).EndInit();
        this.TabPageMachine.ResumeLayout(false);
        this.TabPageMachine.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudDepth)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NudHeight)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NudThickness)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NudLength)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.NudWidth)).EndInit();
        this.TabPageOther.ResumeLayout(false);
        this.TabPageOther.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudWeight)).EndInit();
        this.TabPageExternal.ResumeLayout(false);
        this.TabPageExternal.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudMarkup)).EndInit();
        this.GrpCoefficient.ResumeLayout(false);
        this.GrpCoefficient.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.PicExternal)).EndInit();
        this.TabPageDesigner.ResumeLayout(false);
        this.TabPageOverhead.ResumeLayout(false);
        this.TabPageOverhead.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudCount)).EndInit();
        this.TabPageThermal.ResumeLayout(false);
        this.TabPageThermal.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.NudQuantity)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ErrorProviderMain)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
