/*
 * Edits one grid row in a modal dialog with three tab pages: Pc, Hl and Vl. The Load handler
 * attached in InitializeComponent does the setup. It reads three limits for id into the vychSazba
 * fields, fills CalcComboBox and builds calculator tabs. When SelectedRow is set, it calls
 * load_From_Link, which selects the page whose Tag equals a cell of the row and copies that row's
 * cells into that page's controls. Both the OK button and btUlozitANeOtevrit go through
 * OnPlaceholderClick. That method runs PouzeOverit for the selected page, then
 * Calculator.ValidateCurrentTab when Calculator.ItemCount is positive, and only then closes with
 * DialogResult.OK. btUlozitANeOtevrit first checks HiddenOkCheckBox, so the caller can tell which
 * button was used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PresentationControls;
using tpv;
using TpvControls;

//========================================zboží==================================
public sealed class ItemEditDialog2 : OperationForm
{
    /// <summary>
    /// Result of the first Load query. Row 0 must exist: columns 0, 1 and 2 are parsed into
    /// vychSazbaPocetReg, vychSazbaPocetHlav and vychSazbaPocetMj.
    /// </summary>
    DataTable dt;
    /// <summary>
    /// Holds the constructor's nazev argument; Load copies it into FirstTextBox.
    /// </summary>
    string vychSazba = "";
    /// <summary>
    /// Upper limits checked by PouzeOverit against ThirdTextBox (Hlav), SecondTextBox (Mj) and
    /// FirstTextBox (Reg). A value of 0 disables its check, and a positive value also sets that
    /// box's watermark text in Load.
    /// </summary>
    double vychSazbaPocetHlav, vychSazbaPocetMj, vychSazbaPocetReg;
    //===================Začátek designeru========================

    //=============================================================
    private IContainer components;
    private System.Windows.Forms.Label lblMena;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblPocetMJ;
    private System.Windows.Forms.Label lblPocernik;
    private System.Windows.Forms.Label label4;
    private TpvControls.MyButton btStorno;
    private TpvControls.MyButton btOK;
    private ImageList imageList1;
    private ErrorProvider ep;
    private Label lblCenZaJed;
    internal TpvControls.MyTextBox FirstTextBox;
    internal TpvControls.MyTextBox SecondTextBox;
    internal TpvControls.MyTextBox ThirdTextBox;
    internal TpvControls.MyNumericUpDown FirstNumericUpDown;
    internal TpvControls.MyNumericUpDown SecondNumericUpDown;
    internal TpvControls.MyNumericUpDown CodeNumericUpDown;
    private Label label8;
    internal TpvControls.MyTextBox NoteTextBox;
    public CheckBox HiddenOkCheckBox;
    private MyButton btUlozitANeOtevrit;
    private TabPage Hl;
    private TabPage Vl;
    public TpvControls.MyTextBox MeasureTextBoxOne;
    public TpvControls.MyTextBox MeasureResultBox;
    public TpvControls.MyTextBox MeasureNoteBox;
    private Label l1;
    public TpvControls.MyNumericUpDown MeasureNumericUpDown;
    private Label label2;
    private Label label3;
    private Label label5;
    public MyTabControl MainTabControl;
    private TpvControls.MylblGradient lbl1Text;
    public TpvControls.MyTextBox MeasureTextBoxTwo;
    private Label label6;
    private Label label7;
    internal PresentationControls.CheckBoxComboBox ItemCheckComboBox;
    private ToolTip toolTip1;
    private TabPage Pc;
    private CheckBox chckBoxOdpocetO1Count;
    private MyButton btnPeopleCount;
    private Label lblOstatni;
    internal CheckBoxComboBox CalcCheckComboBox;
    public MyTextBox CalcNoteBox;
    private Label lblPcNazev;
    public MyTextBox CalcResultBox;
    public MyNumericUpDown CalcNumericUpDown;
    public MyComboBox CalcComboBox;
    private Label lblPcKod;
    private Label label9;
    private Label label10;
    private MyButton btnRedoUndo;

    /// <summary>
    /// Parameter of the first Load query; both constructors overwrite the default.
    /// </summary>
    private int id = -1;

    /// <summary>
    /// Does not assign SelectedRow, so when it is null Load picks the page through
    /// TemplateStore.SelectedIndex(1) instead of load_From_Link; uses icon image 2.
    /// </summary>
    public ItemEditDialog2(string nazev, int idPol)
    {
        InitializeComponent();
        Icon = System.Drawing.Icon.FromHandle(((Bitmap)this.imageList1.Images[2]).GetHicon());
        id = idPol;
        vychSazba = nazev;
    }
    /// <summary>
    /// Stores the row for Load to pass to load_From_Link and uses icon image 3; Load sets the same
    /// header text again when SelectedRow is not null.
    /// </summary>
    public ItemEditDialog2(DataGridViewRow dgvRadky, string nazev, int idPol)
    {
        InitializeComponent();
        SelectedRow = dgvRadky;
        HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = HeaderBar.Text;
        this.Icon = System.Drawing.Icon.FromHandle(((Bitmap)this.imageList1.Images[3]).GetHicon());
        this.id = idPol;
        this.vychSazba = nazev;
    }
    /// <summary>
    /// Selects the first tab page whose Tag text equals the row's tag cell; if none matches, the
    /// selection is left as it was. The cell values are then copied only for the branch whose tag
    /// matches, so a row with any other tag selects nothing new and fills nothing.
    /// </summary>
    protected override void load_From_Link(bool flagCompareData = true)
    {
        string tabTag = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();
        for (int i = 0; i < MainTabControl.TabPages.Count; i++)
        {
            if (MainTabControl.TabPages[i].Tag.ToString() == tabTag)
            {
                MainTabControl.SelectedIndex = i;
                break;
            }
        }
        // Pc branch: restores fields from the cell via NactiZXML, then sets count and note; check
        // items are applied only when that cell's text is not empty.
        if (tabTag == StringResolver.ResolveString(-1194251288))
        {
            ValueHelpers.NactiZXML((SelectedRow.Cells[StringResolver.ResolveString(-1194251194)]).FormattedValue.ToString(), MainTabControl);
            ValueHelpers.SetValueToNumericUpDown(CalcNumericUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            CalcNoteBox.Text = ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value);
            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                CheckBoxCbo.CheckItemsCheckBoxComboBox(CalcCheckComboBox, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
        }
        else if (tabTag == StringResolver.ResolveString(-1194218543))
        {
            ValueHelpers.SetValueToNumericUpDown(CodeNumericUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            ThirdTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194198556)].FormattedValue.ToString();
            SecondTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194213142)].FormattedValue.ToString();
            FirstTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194318586)].FormattedValue.ToString();
            // decimal.Parse throws on text it cannot read, and the control rejects values outside
            // Minimum..Maximum. Load lowers Minimum to 0 on both controls before calling this
            // method, so a stored 0 is accepted.
            FirstNumericUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194318441)].FormattedValue.ToString());
            SecondNumericUpDown.Value = decimal.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194318459)].FormattedValue.ToString());
            NoteTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
                CheckBoxCbo.CheckItemsCheckBoxComboBox(ItemCheckComboBox, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
        }
        else if (tabTag == StringResolver.ResolveString(-1194251880))
        {
            ValueHelpers.SetValueToNumericUpDown(MeasureNumericUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            // The cell holds a total and the result box shows it per unit, e.g. 150 with a count
            // of 3 shows 50. MeasureNumericUpDown keeps Minimum 1, so the divisor is never zero.
            double unitValue = double.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / ((double)MeasureNumericUpDown.Value);
            MeasureResultBox.Text = unitValue.ToString();
            MeasureTextBoxTwo.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
            MeasureNoteBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194318471)].Value.ToString();
            MeasureTextBoxOne.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
        }
    }
    /// <summary>
    /// Fails fast: the first failing check returns and leaves the dialog open, with PouzeOverit's
    /// error marks on screen.
    /// </summary>
    protected override void OnPlaceholderClick(Object sender, EventArgs e)
    {
        if (!PouzeOverit())
        {
            return;
        }
        // The extra calculator check runs only when Calculator.ItemCount is positive. If it fails, the dialog stays
        // open.
        if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab())
        {
            return;
        }
        // DialogResult is set before Close so the caller's ShowDialog returns OK.
        DialogResult = DialogResult.OK;
        Close();
    }
    /// <summary>
    /// Provede validace na editační dialog
    /// </summary>
    /// <returns>True/False - False=nevalidní</returns>
    bool PouzeOverit()
    {
        // The selected page's Tag picks which checks run; ep.Clear removes marks from an earlier
        // attempt. Errors are counted instead of returning early, so every bad field is marked in
        // one pass.
        string typ = ValueHelpers.NullSafeToString(MainTabControl.SelectedTab.Tag);
        ep.Clear();
        int errorCount = 0;
        if (typ == StringResolver.ResolveString(-1194251288))
        {
            if (CalcComboBox.SelectedIndex == -1)
            {
                ep.SetError(CalcComboBox, Translate.LngM(StringResolver.ResolveString(-1194249254), StringResolver.ResolveString(-1194249257)));
                errorCount++;
            }
            decimal pocetMj = this.CalcNumericUpDown.Value;
            // The value is a decimal turned to text and checked with the same IsDouble helper used
            // for the text boxes.
            if (!ValueHelpers.IsDouble(pocetMj.ToString()))
            {
                ep.SetError(CalcNumericUpDown, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(CalcResultBox.Text))
            {
                ep.SetError(CalcResultBox, Translate.LngM(StringResolver.ResolveString(-1194249699), StringResolver.ResolveString(-1194249718)));
                errorCount++;
            }

        }
        if (typ == StringResolver.ResolveString(-1194218543) || typ == string.Empty) // pokud to nevím kde to je, tak je to hlavička
        {
            if (!ValueHelpers.IsDouble(ThirdTextBox.Text))
            {
                ep.SetError(ThirdTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            else if (double.Parse(ThirdTextBox.Text) > vychSazbaPocetHlav && vychSazbaPocetHlav != 0)
            {
                ep.SetError(ThirdTextBox, string.Format(Translate.LngM(StringResolver.ResolveString(-1194316442), StringResolver.ResolveString(-1194316525)), vychSazbaPocetHlav));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(SecondTextBox.Text))
            {
                ep.SetError(SecondTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            else if (double.Parse(SecondTextBox.Text) > vychSazbaPocetMj && vychSazbaPocetMj != 0)
            {
                ep.SetError(SecondTextBox, string.Format(Translate.LngM(StringResolver.ResolveString(-1194316114), StringResolver.ResolveString(-1194316453)), vychSazbaPocetMj));
                errorCount++;
            }
            if (!ValueHelpers.IsDouble(FirstTextBox.Text))
            {
                ep.SetError(FirstTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            else if (double.Parse(FirstTextBox.Text) > vychSazbaPocetReg && vychSazbaPocetReg != 0)
            {
                ep.SetError(FirstTextBox, string.Format(Translate.LngF(StringResolver.ResolveString(-1194316496)), vychSazbaPocetReg));
                errorCount++;
            }
        }
        else if (typ == StringResolver.ResolveString(-1194251880))
        {
            if (!ValueHelpers.IsDouble(MeasureNumericUpDown.Value.ToString()))
            {
                ep.SetError(MeasureNumericUpDown, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333)));
                errorCount++;
            }
            // Each Vl box may be empty, but a non-empty one must be a number.
            if (MeasureResultBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(MeasureResultBox.Text))
            {
                ep.SetError(MeasureResultBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            if (MeasureTextBoxTwo.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(MeasureTextBoxTwo.Text))
            {
                ep.SetError(MeasureTextBoxTwo, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
            // Runs only when the checks above passed, and requires at least one of the two boxes
            // to be filled; the mark goes on MeasureResultBox.
            if (errorCount == 0 && MeasureResultBox.Text.Trim().Length == 0 && MeasureTextBoxTwo.Text.Trim().Length == 0)
            {
                ep.SetError(MeasureResultBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                errorCount++;
            }
        }
        // Returns true only when no check added to errorCount.
        if (errorCount == 0) return true;
        return false;
    }
    /// <summary>
    /// Both template handlers only forward to TemplateStore; the dialog keeps no template state.
    /// </summary>
    void uloztComoSablonu(object sender, EventArgs e)
    {
        TemplateStore.SaveAsTemplate(true);
    }
    void nacistJakoSablonu(object sender, EventArgs e)
    {
        TemplateStore.NactiSablonyClick();
    }
    /// <summary>
    /// Shows the calculation form modally, with Localization applied using toolTip1. Only an OK
    /// result writes its Vysledek, formatted with the resolved format string, into CalcResultBox;
    /// otherwise the box is unchanged.
    /// </summary>
    void PeopleCountClick(object sender, EventArgs e)
    {
        frmVypocetHm calcForm = new frmVypocetHm();
        Localization localization1 = new Localization(calcForm, toolTip1);
        System.Windows.Forms.DialogResult result = calcForm.ShowDialog();
        if (result == DialogResult.OK)
        {
            CalcResultBox.Text = calcForm.Vysledek.ToString(StringResolver.ResolveString(-1194243899));
        }
    }
    /// <summary>
    /// Lets the user pick a row from a filtered grid for type 43 (the same value Load sets as
    /// CurrentTypeId) and the current page's tag. On OK the chosen row replaces SelectedRow and
    /// load_From_Link refills the fields, which may switch the selected page.
    /// </summary>
    void btVypisVychoziMj_Click(object sender, EventArgs e)
    {
        FilteredGridForm filterForm = new FilteredGridForm(Columns, 43, ValueHelpers.NullSafeToString(MainTabControl.SelectedTab.Tag), -1);
        DialogResult result = filterForm.ShowDialog();
        if (result == DialogResult.OK)
        {
            int selectedRowIndex = ValueHelpers.SelectedRow(filterForm.DataGrid);
            SelectedRow = filterForm.DataGrid.Rows[selectedRowIndex];
            load_From_Link(true);
        }
    }
    /// <summary>
    /// Swaps the two boxes; both texts are read before either is written, so "5" and "8" become "8"
    /// and "5" rather than both "5".
    /// </summary>
    void btnRedoUndoClick(object sender, EventArgs e)
    {
        string secondText = SecondTextBox.Text;
        string thirdText = ThirdTextBox.Text;
        SecondTextBox.Text = thirdText;
        ThirdTextBox.Text = secondText;
        
    }
    /// <summary>
    /// components owns imageList1, ep and toolTip1, which were created with it as their container.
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
    /// Besides layout, this wires the Load handler that does all data loading. That handler lowers
    /// the numeric Minimums and fills CalcComboBox before load_From_Link runs, and it reads
    /// dt.Rows[0] without checking, so an empty query result throws during Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager componentResourceManager1 = new System.ComponentModel.ComponentResourceManager(typeof(ItemEditDialog2));
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        this.lblMena = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.lblPocetMJ = new System.Windows.Forms.Label();
        this.lblPocernik = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.btStorno = new TpvControls.MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.btOK = new TpvControls.MyButton();
        this.SecondNumericUpDown = new TpvControls.MyNumericUpDown();
        this.FirstNumericUpDown = new TpvControls.MyNumericUpDown();
        this.ThirdTextBox = new TpvControls.MyTextBox();
        this.SecondTextBox = new TpvControls.MyTextBox();
        this.FirstTextBox = new TpvControls.MyTextBox();
        this.ep = new System.Windows.Forms.ErrorProvider(this.components);
        this.lblCenZaJed = new System.Windows.Forms.Label();
        this.CodeNumericUpDown = new TpvControls.MyNumericUpDown();
        this.NoteTextBox = new TpvControls.MyTextBox();
        this.label8 = new System.Windows.Forms.Label();
        this.HiddenOkCheckBox = new System.Windows.Forms.CheckBox();
        this.btUlozitANeOtevrit = new TpvControls.MyButton();
        this.MainTabControl = new TpvControls.MyTabControl();
        this.Pc = new System.Windows.Forms.TabPage();
        this.chckBoxOdpocetO1Count = new System.Windows.Forms.CheckBox();
        this.btnPeopleCount = new TpvControls.MyButton();
        this.lblOstatni = new System.Windows.Forms.Label();
        this.CalcCheckComboBox = new PresentationControls.CheckBoxComboBox();
        this.CalcNoteBox = new TpvControls.MyTextBox();
        this.lblPcNazev = new System.Windows.Forms.Label();
        this.CalcResultBox = new TpvControls.MyTextBox();
        this.CalcNumericUpDown = new TpvControls.MyNumericUpDown();
        this.CalcComboBox = new TpvControls.MyComboBox();
        this.lblPcKod = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.Hl = new System.Windows.Forms.TabPage();
        this.label7 = new System.Windows.Forms.Label();
        this.ItemCheckComboBox = new PresentationControls.CheckBoxComboBox();
        this.Vl = new System.Windows.Forms.TabPage();
        this.MeasureTextBoxTwo = new TpvControls.MyTextBox();
        this.label6 = new System.Windows.Forms.Label();
        this.MeasureTextBoxOne = new TpvControls.MyTextBox();
        this.MeasureResultBox = new TpvControls.MyTextBox();
        this.MeasureNoteBox = new TpvControls.MyTextBox();
        this.l1 = new System.Windows.Forms.Label();
        this.MeasureNumericUpDown = new TpvControls.MyNumericUpDown();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.lbl1Text = new TpvControls.MylblGradient();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.btnRedoUndo = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)(this.SecondNumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.FirstNumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CodeNumericUpDown)).BeginInit();
        this.MainTabControl.SuspendLayout();
        this.Pc.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CalcNumericUpDown)).BeginInit();
        this.Hl.SuspendLayout();
        this.Vl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.MeasureNumericUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // HeaderBar
        // 
        this.HeaderBar.Size = new System.Drawing.Size(709, 34);
        // 
        // InfoLabel
        // 
        this.InfoLabel.Location = new System.Drawing.Point(235, 34);
        // 
        // TemplateComboBox
        // 
        this.TemplateComboBox.Location = new System.Drawing.Point(376, 31);
        this.TemplateComboBox.Size = new System.Drawing.Size(196, 21);
        // 
        // lblMena
        // 
        this.lblMena.AutoSize = true;
        this.lblMena.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblMena.Location = new System.Drawing.Point(21, 71);
        this.lblMena.Name = StringResolver.ResolveString(-1194232373);
        this.lblMena.Size = new System.Drawing.Size(74, 13);
        this.lblMena.TabIndex = 0;
        this.lblMena.Text = StringResolver.ResolveString(-1194247513);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label1.Location = new System.Drawing.Point(21, 97);
        this.label1.Name = StringResolver.ResolveString(-1194232340);
        this.label1.Size = new System.Drawing.Size(97, 13);
        this.label1.TabIndex = 0;
        this.label1.Text = StringResolver.ResolveString(-1194316331);
        // 
        // lblPocetMJ
        // 
        this.lblPocetMJ.AutoSize = true;
        this.lblPocetMJ.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblPocetMJ.Location = new System.Drawing.Point(21, 123);
        this.lblPocetMJ.Name = StringResolver.ResolveString(-1194232417);
        this.lblPocetMJ.Size = new System.Drawing.Size(107, 13);
        this.lblPocetMJ.TabIndex = 0;
        this.lblPocetMJ.Text = StringResolver.ResolveString(-1194316318);
        // 
        // lblPocernik
        // 
        this.lblPocernik.AutoSize = true;
        this.lblPocernik.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblPocernik.Location = new System.Drawing.Point(21, 149);
        this.lblPocernik.Name = StringResolver.ResolveString(-1194232159);
        this.lblPocernik.Size = new System.Drawing.Size(61, 13);
        this.lblPocernik.TabIndex = 0;
        this.lblPocernik.Text = StringResolver.ResolveString(-1194220508);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label4.Location = new System.Drawing.Point(21, 176);
        this.label4.Name = StringResolver.ResolveString(-1194232138);
        this.label4.Size = new System.Drawing.Size(76, 13);
        this.label4.TabIndex = 0;
        this.label4.Text = StringResolver.ResolveString(-1194220409);
        // 
        // btStorno
        // 
        this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btStorno.BackColor = System.Drawing.Color.Gainsboro;
        this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btStorno.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btStorno.ImageIndex = 1;
        this.btStorno.ImageList = this.imageList1;
        this.btStorno.Location = new System.Drawing.Point(601, 435);
        this.btStorno.Name = StringResolver.ResolveString(-1194243002);
        this.btStorno.RoundCorners = TpvControls.Corners.All;
        this.btStorno.Size = new System.Drawing.Size(101, 23);
        this.btStorno.TabIndex = 8;
        this.btStorno.Text = StringResolver.ResolveString(-1194231742);
        this.btStorno.Click += new System.EventHandler(this.OnCloseClick);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(componentResourceManager1.GetObject(StringResolver.ResolveString(-1194232438))));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.imageList1.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.imageList1.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.imageList1.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        this.imageList1.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
        this.imageList1.Images.SetKeyName(5, StringResolver.ResolveString(-1194248694));
        this.imageList1.Images.SetKeyName(6, StringResolver.ResolveString(-1194248647));
        this.imageList1.Images.SetKeyName(7, StringResolver.ResolveString(-1194316408));
        // 
        // btOK
        // 
        this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btOK.BackColor = System.Drawing.Color.Gainsboro;
        this.btOK.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btOK.ImageIndex = 0;
        this.btOK.ImageList = this.imageList1;
        this.btOK.Location = new System.Drawing.Point(601, 65);
        this.btOK.Name = StringResolver.ResolveString(-1194243035);
        this.btOK.RoundCorners = TpvControls.Corners.All;
        this.btOK.Size = new System.Drawing.Size(101, 23);
        this.btOK.TabIndex = 7;
        this.btOK.Text = StringResolver.ResolveString(-1194242863);
        this.btOK.Click += new System.EventHandler(this.OnPlaceholderClick);
        // 
        // SecondNumericUpDown
        // 
        this.SecondNumericUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondNumericUpDown.Location = new System.Drawing.Point(162, 174);
        this.SecondNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.SecondNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.SecondNumericUpDown.Name = StringResolver.ResolveString(-1194220378);
        this.SecondNumericUpDown.Size = new System.Drawing.Size(196, 20);
        this.SecondNumericUpDown.TabIndex = 6;
        this.SecondNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondNumericUpDown.ThousandsSeparator = true;
        this.SecondNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // FirstNumericUpDown
        // 
        this.FirstNumericUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FirstNumericUpDown.Location = new System.Drawing.Point(162, 147);
        this.FirstNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.FirstNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.FirstNumericUpDown.Name = StringResolver.ResolveString(-1194218666);
        this.FirstNumericUpDown.Size = new System.Drawing.Size(196, 20);
        this.FirstNumericUpDown.TabIndex = 4;
        this.FirstNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.FirstNumericUpDown.ThousandsSeparator = true;
        this.FirstNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // ThirdTextBox
        // 
        this.ThirdTextBox.BorderColor = System.Drawing.Color.Black;
        this.ThirdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ThirdTextBox.EnableNegativeNumber = false;
        this.ThirdTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ThirdTextBox.Format = "";
        this.ThirdTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.ThirdTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.ThirdTextBox.Location = new System.Drawing.Point(162, 121);
        this.ThirdTextBox.MaxDblValue = System.Double.MaxValue;
        this.ThirdTextBox.MaxValue = 2147483647;
        this.ThirdTextBox.Name = StringResolver.ResolveString(-1194213028);
        this.ThirdTextBox.Size = new System.Drawing.Size(196, 20);
        this.ThirdTextBox.TabIndex = 3;
        this.ThirdTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.ThirdTextBox.UseAsNumericTextBox = true;
        this.ThirdTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.ThirdTextBox.WaterMarkText = "";
        // 
        // SecondTextBox
        // 
        this.SecondTextBox.BorderColor = System.Drawing.Color.Black;
        this.SecondTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.SecondTextBox.EnableNegativeNumber = false;
        this.SecondTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.SecondTextBox.Format = "";
        this.SecondTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.SecondTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.SecondTextBox.Location = new System.Drawing.Point(162, 95);
        this.SecondTextBox.MaxDblValue = System.Double.MaxValue;
        this.SecondTextBox.MaxValue = 2147483647;
        this.SecondTextBox.Name = StringResolver.ResolveString(-1194220226);
        this.SecondTextBox.Size = new System.Drawing.Size(196, 20);
        this.SecondTextBox.TabIndex = 2;
        this.SecondTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.SecondTextBox.UseAsNumericTextBox = true;
        this.SecondTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.SecondTextBox.WaterMarkText = "";
        // 
        // FirstTextBox
        // 
        this.FirstTextBox.BorderColor = System.Drawing.Color.Black;
        this.FirstTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.FirstTextBox.EnableNegativeNumber = false;
        this.FirstTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.FirstTextBox.Format = "";
        this.FirstTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.FirstTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.FirstTextBox.Location = new System.Drawing.Point(162, 69);
        this.FirstTextBox.MaxDblValue = System.Double.MaxValue;
        this.FirstTextBox.MaxValue = 2147483647;
        this.FirstTextBox.Name = StringResolver.ResolveString(-1194213043);
        this.FirstTextBox.Size = new System.Drawing.Size(196, 20);
        this.FirstTextBox.TabIndex = 1;
        this.FirstTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.FirstTextBox.UseAsNumericTextBox = true;
        this.FirstTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.FirstTextBox.WaterMarkText = "";
        // 
        // ep
        // 
        this.ep.ContainerControl = this;
        // 
        // lblCenZaJed
        // 
        this.lblCenZaJed.AutoSize = true;
        this.lblCenZaJed.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblCenZaJed.Location = new System.Drawing.Point(21, 45);
        this.lblCenZaJed.Name = StringResolver.ResolveString(-1194232775);
        this.lblCenZaJed.Size = new System.Drawing.Size(43, 13);
        this.lblCenZaJed.TabIndex = 0;
        this.lblCenZaJed.Text = StringResolver.ResolveString(-1194316354);
        // 
        // CodeNumericUpDown
        // 
        this.CodeNumericUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CodeNumericUpDown.Location = new System.Drawing.Point(162, 43);
        this.CodeNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.CodeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.CodeNumericUpDown.Name = StringResolver.ResolveString(-1194212701);
        this.CodeNumericUpDown.Size = new System.Drawing.Size(196, 20);
        this.CodeNumericUpDown.TabIndex = 0;
        this.CodeNumericUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.CodeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.CodeNumericUpDown.ThousandsSeparator = true;
        this.CodeNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // NoteTextBox
        // 
        this.NoteTextBox.BorderColor = System.Drawing.Color.Black;
        this.NoteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.NoteTextBox.EnableNegativeNumber = false;
        this.NoteTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.NoteTextBox.Format = "";
        this.NoteTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.NoteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.NoteTextBox.Location = new System.Drawing.Point(162, 200);
        this.NoteTextBox.MaxDblValue = System.Double.MaxValue;
        this.NoteTextBox.MaxValue = 2147483647;
        this.NoteTextBox.Multiline = true;
        this.NoteTextBox.Name = StringResolver.ResolveString(-1194255210);
        this.NoteTextBox.Size = new System.Drawing.Size(196, 44);
        this.NoteTextBox.TabIndex = 9;
        this.NoteTextBox.UseAsNumericTextBox = false;
        this.NoteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NoteTextBox.WaterMarkText = "";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label8.Location = new System.Drawing.Point(21, 202);
        this.label8.Name = StringResolver.ResolveString(-1194232653);
        this.label8.Size = new System.Drawing.Size(57, 13);
        this.label8.TabIndex = 0;
        this.label8.Text = StringResolver.ResolveString(-1194236910);
        // 
        // HiddenOkCheckBox
        // 
        this.HiddenOkCheckBox.AutoSize = true;
        this.HiddenOkCheckBox.Location = new System.Drawing.Point(601, 389);
        this.HiddenOkCheckBox.Name = StringResolver.ResolveString(-1194260815);
        this.HiddenOkCheckBox.Size = new System.Drawing.Size(51, 17);
        this.HiddenOkCheckBox.TabIndex = 40;
        this.HiddenOkCheckBox.Text = StringResolver.ResolveString(-1194260826);
        this.HiddenOkCheckBox.UseVisualStyleBackColor = true;
        this.HiddenOkCheckBox.Visible = false;
        // 
        // btUlozitANeOtevrit
        // 
        this.btUlozitANeOtevrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btUlozitANeOtevrit.BackColor = System.Drawing.Color.Gainsboro;
        this.btUlozitANeOtevrit.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btUlozitANeOtevrit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btUlozitANeOtevrit.ImageIndex = 0;
        this.btUlozitANeOtevrit.Location = new System.Drawing.Point(601, 94);
        this.btUlozitANeOtevrit.Name = StringResolver.ResolveString(-1194261163);
        this.btUlozitANeOtevrit.RoundCorners = TpvControls.Corners.All;
        this.btUlozitANeOtevrit.Size = new System.Drawing.Size(101, 23);
        this.btUlozitANeOtevrit.TabIndex = 39;
        this.btUlozitANeOtevrit.Text = StringResolver.ResolveString(-1194261128);
        this.btUlozitANeOtevrit.Click += new System.EventHandler((sender, e) =>
        {
            HiddenOkCheckBox.Checked = true;
            OnPlaceholderClick(null, null);
        });
        // 
        // MainTabControl
        // 
        this.MainTabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.MainTabControl.Controls.Add(this.Pc);
        this.MainTabControl.Controls.Add(this.Hl);
        this.MainTabControl.Controls.Add(this.Vl);
        this.MainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.MainTabControl.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.MainTabControl.ItemSize = new System.Drawing.Size(27, 200);
        this.MainTabControl.Location = new System.Drawing.Point(9, 61);
        this.MainTabControl.Multiline = true;
        this.MainTabControl.Name = StringResolver.ResolveString(-1194250036);
        this.MainTabControl.SelectedIndex = 0;
        this.MainTabControl.Size = new System.Drawing.Size(583, 397);
        this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.MainTabControl.TabIndex = 41;
        this.MainTabControl.ZarovnaniTextu = TpvControls.TextAlign.Left;
        this.MainTabControl.SelectedIndexChanged += new System.EventHandler((sender, e) =>
       {
           lbl1Text.Text = MainTabControl.TabPages[MainTabControl.SelectedIndex].Text;
       });
        // 
        // Pc
        // 
        this.Pc.BackColor = System.Drawing.SystemColors.Control;
        this.Pc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Pc.Controls.Add(this.chckBoxOdpocetO1Count);
        this.Pc.Controls.Add(this.btnPeopleCount);
        this.Pc.Controls.Add(this.lblOstatni);
        this.Pc.Controls.Add(this.CalcCheckComboBox);
        this.Pc.Controls.Add(this.CalcNoteBox);
        this.Pc.Controls.Add(this.lblPcNazev);
        this.Pc.Controls.Add(this.CalcResultBox);
        this.Pc.Controls.Add(this.CalcNumericUpDown);
        this.Pc.Controls.Add(this.CalcComboBox);
        this.Pc.Controls.Add(this.lblPcKod);
        this.Pc.Controls.Add(this.label9);
        this.Pc.Controls.Add(this.label10);
        this.Pc.Location = new System.Drawing.Point(204, 4);
        this.Pc.Name = StringResolver.ResolveString(-1194248001);
        this.Pc.Padding = new System.Windows.Forms.Padding(3);
        this.Pc.Size = new System.Drawing.Size(375, 389);
        this.Pc.TabIndex = 2;
        this.Pc.Tag = StringResolver.ResolveString(-1194251288);
        this.Pc.Text = StringResolver.ResolveString(-1194251288);
        // 
        // chckBoxOdpocetO1Count
        // 
        this.chckBoxOdpocetO1Count.AutoSize = true;
        this.chckBoxOdpocetO1Count.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.chckBoxOdpocetO1Count.Location = new System.Drawing.Point(175, 173);
        this.chckBoxOdpocetO1Count.Name = StringResolver.ResolveString(-1194248312);
        this.chckBoxOdpocetO1Count.Size = new System.Drawing.Size(164, 17);
        this.chckBoxOdpocetO1Count.TabIndex = 47;
        this.chckBoxOdpocetO1Count.Text = StringResolver.ResolveString(-1194248259);
        this.chckBoxOdpocetO1Count.UseVisualStyleBackColor = true;
        // 
        // btnPeopleCount
        // 
        this.btnPeopleCount.BackColor = System.Drawing.Color.Gainsboro;
        this.btnPeopleCount.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.btnPeopleCount.ImageIndex = 5;
        this.btnPeopleCount.ImageList = this.imageList1;
        this.btnPeopleCount.Location = new System.Drawing.Point(148, 107);
        this.btnPeopleCount.Name = StringResolver.ResolveString(-1194248590);
        this.btnPeopleCount.RoundCorners = TpvControls.Corners.All;
        this.btnPeopleCount.Size = new System.Drawing.Size(21, 21);
        this.btnPeopleCount.TabIndex = 142;
        this.btnPeopleCount.TabStop = false;
        this.btnPeopleCount.Click += new System.EventHandler(this.PeopleCountClick);
        // 
        // lblOstatni
        // 
        this.lblOstatni.AutoSize = true;
        this.lblOstatni.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblOstatni.Location = new System.Drawing.Point(18, 195);
        this.lblOstatni.Name = StringResolver.ResolveString(-1194249083);
        this.lblOstatni.Size = new System.Drawing.Size(137, 13);
        this.lblOstatni.TabIndex = 141;
        this.lblOstatni.Text = StringResolver.ResolveString(-1194248487);
        // 
        // CalcCheckComboBox
        // 
        this.CalcCheckComboBox.BorderColor = System.Drawing.Color.Black;
        this.CalcCheckComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.CalcCheckComboBox.CheckBoxProperties = checkBoxProperties2;
        this.CalcCheckComboBox.CrossDisabled = false;
        this.CalcCheckComboBox.DisplayMemberSingleItem = "";
        this.CalcCheckComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CalcCheckComboBox.FormattingEnabled = true;
        this.CalcCheckComboBox.Location = new System.Drawing.Point(21, 211);
        this.CalcCheckComboBox.Name = StringResolver.ResolveString(-1194212808);
        this.CalcCheckComboBox.Size = new System.Drawing.Size(338, 21);
        this.CalcCheckComboBox.TabIndex = 140;
        this.CalcCheckComboBox.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // CalcNoteBox
        // 
        this.CalcNoteBox.BorderColor = System.Drawing.Color.Black;
        this.CalcNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.CalcNoteBox.EnableNegativeNumber = false;
        this.CalcNoteBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CalcNoteBox.Format = "";
        this.CalcNoteBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.CalcNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.CalcNoteBox.Location = new System.Drawing.Point(175, 133);
        this.CalcNoteBox.MaxDblValue = System.Double.MaxValue;
        this.CalcNoteBox.MaxValue = 2147483647;
        this.CalcNoteBox.Multiline = true;
        this.CalcNoteBox.Name = StringResolver.ResolveString(-1194212830);
        this.CalcNoteBox.Size = new System.Drawing.Size(184, 34);
        this.CalcNoteBox.TabIndex = 46;
        this.CalcNoteBox.UseAsNumericTextBox = false;
        this.CalcNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.CalcNoteBox.WaterMarkText = "";
        // 
        // lblPcNazev
        // 
        this.lblPcNazev.AutoSize = true;
        this.lblPcNazev.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblPcNazev.Location = new System.Drawing.Point(18, 135);
        this.lblPcNazev.Name = StringResolver.ResolveString(-1194261780);
        this.lblPcNazev.Size = new System.Drawing.Size(57, 13);
        this.lblPcNazev.TabIndex = 47;
        this.lblPcNazev.Text = StringResolver.ResolveString(-1194236910);
        // 
        // CalcResultBox
        // 
        this.CalcResultBox.BorderColor = System.Drawing.Color.Black;
        this.CalcResultBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.CalcResultBox.EnableNegativeNumber = false;
        this.CalcResultBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CalcResultBox.Format = "";
        this.CalcResultBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.CalcResultBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.CalcResultBox.Location = new System.Drawing.Point(175, 107);
        this.CalcResultBox.MaxDblValue = System.Double.MaxValue;
        this.CalcResultBox.MaxValue = 2147483647;
        this.CalcResultBox.Name = StringResolver.ResolveString(-1194248879);
        this.CalcResultBox.Size = new System.Drawing.Size(184, 20);
        this.CalcResultBox.TabIndex = 20;
        this.CalcResultBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.CalcResultBox.UseAsNumericTextBox = true;
        this.CalcResultBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.CalcResultBox.WaterMarkText = "";
        // 
        // CalcNumericUpDown
        // 
        this.CalcNumericUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CalcNumericUpDown.Location = new System.Drawing.Point(175, 81);
        this.CalcNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.CalcNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.CalcNumericUpDown.Name = StringResolver.ResolveString(-1194247636);
        this.CalcNumericUpDown.Size = new System.Drawing.Size(184, 20);
        this.CalcNumericUpDown.TabIndex = 17;
        this.CalcNumericUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.CalcNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.CalcNumericUpDown.ThousandsSeparator = true;
        this.CalcNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // CalcComboBox
        // 
        this.CalcComboBox.BorderColor = System.Drawing.Color.Black;
        this.CalcComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.CalcComboBox.CrossDisabled = false;
        this.CalcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.CalcComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.CalcComboBox.FormattingEnabled = true;
        this.CalcComboBox.Location = new System.Drawing.Point(21, 52);
        this.CalcComboBox.Name = StringResolver.ResolveString(-1194248863);
        this.CalcComboBox.Size = new System.Drawing.Size(338, 21);
        this.CalcComboBox.TabIndex = 16;
        // 
        // lblPcKod
        // 
        this.lblPcKod.AutoSize = true;
        this.lblPcKod.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblPcKod.Location = new System.Drawing.Point(18, 29);
        this.lblPcKod.Name = StringResolver.ResolveString(-1194248944);
        this.lblPcKod.Size = new System.Drawing.Size(100, 13);
        this.lblPcKod.TabIndex = 18;
        this.lblPcKod.Text = StringResolver.ResolveString(-1194212658);
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label9.Location = new System.Drawing.Point(18, 111);
        this.label9.Name = StringResolver.ResolveString(-1194231667);
        this.label9.Size = new System.Drawing.Size(94, 13);
        this.label9.TabIndex = 19;
        this.label9.Text = StringResolver.ResolveString(-1194248751);
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label10.Location = new System.Drawing.Point(18, 83);
        this.label10.Name = StringResolver.ResolveString(-1194230956);
        this.label10.Size = new System.Drawing.Size(71, 13);
        this.label10.TabIndex = 19;
        this.label10.Text = StringResolver.ResolveString(-1194212635);
        // 
        // Hl
        // 
        this.Hl.BackColor = System.Drawing.SystemColors.Control;
        this.Hl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Hl.Controls.Add(this.btnRedoUndo);
        this.Hl.Controls.Add(this.label7);
        this.Hl.Controls.Add(this.ItemCheckComboBox);
        this.Hl.Controls.Add(this.CodeNumericUpDown);
        this.Hl.Controls.Add(this.lblMena);
        this.Hl.Controls.Add(this.label1);
        this.Hl.Controls.Add(this.NoteTextBox);
        this.Hl.Controls.Add(this.lblPocetMJ);
        this.Hl.Controls.Add(this.lblPocernik);
        this.Hl.Controls.Add(this.label4);
        this.Hl.Controls.Add(this.label8);
        this.Hl.Controls.Add(this.SecondNumericUpDown);
        this.Hl.Controls.Add(this.lblCenZaJed);
        this.Hl.Controls.Add(this.FirstNumericUpDown);
        this.Hl.Controls.Add(this.FirstTextBox);
        this.Hl.Controls.Add(this.ThirdTextBox);
        this.Hl.Controls.Add(this.SecondTextBox);
        this.Hl.Location = new System.Drawing.Point(204, 4);
        this.Hl.Name = StringResolver.ResolveString(-1194254278);
        this.Hl.Padding = new System.Windows.Forms.Padding(3);
        this.Hl.Size = new System.Drawing.Size(375, 389);
        this.Hl.TabIndex = 0;
        this.Hl.Tag = StringResolver.ResolveString(-1194218543);
        this.Hl.Text = StringResolver.ResolveString(-1194318653);
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label7.Location = new System.Drawing.Point(21, 239);
        this.label7.Name = StringResolver.ResolveString(-1194246821);
        this.label7.Size = new System.Drawing.Size(137, 13);
        this.label7.TabIndex = 137;
        this.label7.Text = StringResolver.ResolveString(-1194248487);
        // 
        // ItemCheckComboBox
        // 
        this.ItemCheckComboBox.BorderColor = System.Drawing.Color.Black;
        this.ItemCheckComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.ItemCheckComboBox.CheckBoxProperties = checkBoxProperties1;
        this.ItemCheckComboBox.CrossDisabled = false;
        this.ItemCheckComboBox.DisplayMemberSingleItem = "";
        this.ItemCheckComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.ItemCheckComboBox.FormattingEnabled = true;
        this.ItemCheckComboBox.Location = new System.Drawing.Point(24, 255);
        this.ItemCheckComboBox.Name = StringResolver.ResolveString(-1194212681);
        this.ItemCheckComboBox.Size = new System.Drawing.Size(334, 21);
        this.ItemCheckComboBox.TabIndex = 136;
        this.ItemCheckComboBox.Tag = StringResolver.ResolveString(-1194248562);
        // 
        // Vl
        // 
        this.Vl.BackColor = System.Drawing.SystemColors.Control;
        this.Vl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Vl.Controls.Add(this.MeasureTextBoxTwo);
        this.Vl.Controls.Add(this.label6);
        this.Vl.Controls.Add(this.MeasureTextBoxOne);
        this.Vl.Controls.Add(this.MeasureResultBox);
        this.Vl.Controls.Add(this.MeasureNoteBox);
        this.Vl.Controls.Add(this.l1);
        this.Vl.Controls.Add(this.MeasureNumericUpDown);
        this.Vl.Controls.Add(this.label2);
        this.Vl.Controls.Add(this.label3);
        this.Vl.Controls.Add(this.label5);
        this.Vl.Location = new System.Drawing.Point(204, 4);
        this.Vl.Name = StringResolver.ResolveString(-1194254293);
        this.Vl.Padding = new System.Windows.Forms.Padding(3);
        this.Vl.Size = new System.Drawing.Size(375, 389);
        this.Vl.TabIndex = 1;
        this.Vl.Tag = StringResolver.ResolveString(-1194251880);
        this.Vl.Text = StringResolver.ResolveString(-1194260572);
        // 
        // MeasureTextBoxTwo
        // 
        this.MeasureTextBoxTwo.BorderColor = System.Drawing.Color.Black;
        this.MeasureTextBoxTwo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MeasureTextBoxTwo.EnableNegativeNumber = true;
        this.MeasureTextBoxTwo.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.MeasureTextBoxTwo.Format = "";
        this.MeasureTextBoxTwo.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MeasureTextBoxTwo.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.MeasureTextBoxTwo.Location = new System.Drawing.Point(162, 144);
        this.MeasureTextBoxTwo.MaxDblValue = System.Double.MaxValue;
        this.MeasureTextBoxTwo.MaxValue = 2147483647;
        this.MeasureTextBoxTwo.Name = StringResolver.ResolveString(-1194260919);
        this.MeasureTextBoxTwo.Size = new System.Drawing.Size(196, 20);
        this.MeasureTextBoxTwo.TabIndex = 80;
        this.MeasureTextBoxTwo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.MeasureTextBoxTwo.UseAsNumericTextBox = true;
        this.MeasureTextBoxTwo.WaterMarkColor = System.Drawing.Color.Gray;
        this.MeasureTextBoxTwo.WaterMarkText = "";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label6.Location = new System.Drawing.Point(21, 144);
        this.label6.Name = StringResolver.ResolveString(-1194232818);
        this.label6.Size = new System.Drawing.Size(78, 13);
        this.label6.TabIndex = 94;
        this.label6.Text = StringResolver.ResolveString(-1194248437);
        // 
        // MeasureTextBoxOne
        // 
        this.MeasureTextBoxOne.BorderColor = System.Drawing.Color.Black;
        this.MeasureTextBoxOne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MeasureTextBoxOne.EnableNegativeNumber = false;
        this.MeasureTextBoxOne.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.MeasureTextBoxOne.Format = "";
        this.MeasureTextBoxOne.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MeasureTextBoxOne.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.MeasureTextBoxOne.Location = new System.Drawing.Point(162, 170);
        this.MeasureTextBoxOne.MaxDblValue = System.Double.MaxValue;
        this.MeasureTextBoxOne.MaxValue = 2147483647;
        this.MeasureTextBoxOne.Multiline = true;
        this.MeasureTextBoxOne.Name = StringResolver.ResolveString(-1194260881);
        this.MeasureTextBoxOne.Size = new System.Drawing.Size(196, 41);
        this.MeasureTextBoxOne.TabIndex = 81;
        this.MeasureTextBoxOne.UseAsNumericTextBox = false;
        this.MeasureTextBoxOne.WaterMarkColor = System.Drawing.Color.Gray;
        this.MeasureTextBoxOne.WaterMarkText = "";
        // 
        // MeasureResultBox
        // 
        this.MeasureResultBox.BorderColor = System.Drawing.Color.Black;
        this.MeasureResultBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MeasureResultBox.EnableNegativeNumber = true;
        this.MeasureResultBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.MeasureResultBox.Format = "";
        this.MeasureResultBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MeasureResultBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.MeasureResultBox.Location = new System.Drawing.Point(162, 118);
        this.MeasureResultBox.MaxDblValue = System.Double.MaxValue;
        this.MeasureResultBox.MaxValue = 2147483647;
        this.MeasureResultBox.Name = StringResolver.ResolveString(-1194260974);
        this.MeasureResultBox.Size = new System.Drawing.Size(196, 20);
        this.MeasureResultBox.TabIndex = 79;
        this.MeasureResultBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.MeasureResultBox.UseAsNumericTextBox = true;
        this.MeasureResultBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.MeasureResultBox.WaterMarkText = "";
        // 
        // MeasureNoteBox
        // 
        this.MeasureNoteBox.BorderColor = System.Drawing.Color.Black;
        this.MeasureNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.MeasureNoteBox.EnableNegativeNumber = false;
        this.MeasureNoteBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.MeasureNoteBox.Format = "";
        this.MeasureNoteBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.MeasureNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Nothing;
        this.MeasureNoteBox.Location = new System.Drawing.Point(162, 71);
        this.MeasureNoteBox.MaxDblValue = System.Double.MaxValue;
        this.MeasureNoteBox.MaxValue = 2147483647;
        this.MeasureNoteBox.Multiline = true;
        this.MeasureNoteBox.Name = StringResolver.ResolveString(-1194260986);
        this.MeasureNoteBox.Size = new System.Drawing.Size(196, 41);
        this.MeasureNoteBox.TabIndex = 78;
        this.MeasureNoteBox.UseAsNumericTextBox = false;
        this.MeasureNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.MeasureNoteBox.WaterMarkText = "";
        // 
        // l1
        // 
        this.l1.AutoSize = true;
        this.l1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.l1.Location = new System.Drawing.Point(21, 170);
        this.l1.Name = StringResolver.ResolveString(-1194260945);
        this.l1.Size = new System.Drawing.Size(57, 13);
        this.l1.TabIndex = 83;
        this.l1.Text = StringResolver.ResolveString(-1194236910);
        // 
        // MeasureNumericUpDown
        // 
        this.MeasureNumericUpDown.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.MeasureNumericUpDown.Location = new System.Drawing.Point(162, 43);
        this.MeasureNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
        this.MeasureNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.MeasureNumericUpDown.Name = StringResolver.ResolveString(-1194260775);
        this.MeasureNumericUpDown.Size = new System.Drawing.Size(196, 20);
        this.MeasureNumericUpDown.TabIndex = 77;
        this.MeasureNumericUpDown.Tag = StringResolver.ResolveString(-1194248854);
        this.MeasureNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.MeasureNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label2.Location = new System.Drawing.Point(21, 118);
        this.label2.Name = StringResolver.ResolveString(-1194260792);
        this.label2.Size = new System.Drawing.Size(107, 13);
        this.label2.TabIndex = 84;
        this.label2.Text = StringResolver.ResolveString(-1194260742);
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label3.Location = new System.Drawing.Point(21, 71);
        this.label3.Name = StringResolver.ResolveString(-1194260843);
        this.label3.Size = new System.Drawing.Size(70, 13);
        this.label3.TabIndex = 81;
        this.label3.Text = StringResolver.ResolveString(-1194250628);
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.label5.Location = new System.Drawing.Point(21, 45);
        this.label5.Name = StringResolver.ResolveString(-1194260857);
        this.label5.Size = new System.Drawing.Size(68, 13);
        this.label5.TabIndex = 82;
        this.label5.Text = StringResolver.ResolveString(-1194248725);
        // 
        // lbl1Text
        // 
        this.lbl1Text.Barva1 = System.Drawing.Color.Black;
        this.lbl1Text.Barva2 = System.Drawing.Color.Black;
        this.lbl1Text.BarvaPera = System.Drawing.Color.Black;
        this.lbl1Text.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lbl1Text.ForeColor = System.Drawing.Color.White;
        this.lbl1Text.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lbl1Text.Location = new System.Drawing.Point(218, 61);
        this.lbl1Text.Name = StringResolver.ResolveString(-1194235994);
        this.lbl1Text.Size = new System.Drawing.Size(372, 29);
        this.lbl1Text.TabIndex = 42;
        this.lbl1Text.Text = StringResolver.ResolveString(-1194244476);
        this.lbl1Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnRedoUndo
        // 
        this.btnRedoUndo.BackColor = System.Drawing.Color.Gainsboro;
        this.btnRedoUndo.ImageIndex = 7;
        this.btnRedoUndo.ImageList = this.imageList1;
        this.btnRedoUndo.Location = new System.Drawing.Point(137, 107);
        this.btnRedoUndo.Name = StringResolver.ResolveString(-1194316383);
        this.btnRedoUndo.RoundCorners = TpvControls.Corners.All;
        this.btnRedoUndo.Size = new System.Drawing.Size(21, 21);
        this.btnRedoUndo.TabIndex = 139;
        this.toolTip1.SetToolTip(this.btnRedoUndo, StringResolver.ResolveString(-1194316720));
        this.btnRedoUndo.Click += new System.EventHandler(this.btnRedoUndoClick);
        // 
        // form
        // 
        this.AcceptButton = this.btOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btStorno;
        this.ClientSize = new System.Drawing.Size(709, 464);
        this.Controls.Add(this.lbl1Text);
        this.Controls.Add(this.MainTabControl);
        this.Controls.Add(this.HiddenOkCheckBox);
        this.Controls.Add(this.btUlozitANeOtevrit);
        this.Controls.Add(this.btStorno);
        this.Controls.Add(this.btOK);
        this.Name = StringResolver.ResolveString(-1194316697);
        this.Text = StringResolver.ResolveString(-1194318653);
        this.Load += new System.EventHandler((sender, e) =>
      {
          CurrentTypeId = 43;
          if (AppSettings.App_ZarovnaniZal == 1)
          {
              MainTabControl.ZarovnaniTextu = TpvControls.TextAlign.Right;
          }
          if (SelectedRow != null) { HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245)); }
          this.Text = HeaderBar.Text;
          this.lbl1Text.Text = this.MainTabControl.TabPages[this.MainTabControl.SelectedIndex].Text;
          AdoSQLite query = new AdoSQLite();
          query.SetQuery = StringResolver.ResolveString(-1194316251);
          query.AddParameter(StringResolver.ResolveString(-1194235842), id);
          dt = query.ReturnDataTable();
          FirstTextBox.Text = vychSazba;
          vychSazbaPocetReg = double.Parse(dt.Rows[0][0].ToString());
          vychSazbaPocetMj = double.Parse(dt.Rows[0][2].ToString());
          vychSazbaPocetHlav = double.Parse(dt.Rows[0][1].ToString());
          if (vychSazbaPocetReg > 0)
              FirstTextBox.WaterMarkText = string.Format(Translate.LngM(StringResolver.ResolveString(-1194316141), StringResolver.ResolveString(-1194316152)), vychSazbaPocetReg);
          if (vychSazbaPocetMj > 0)
              SecondTextBox.WaterMarkText = string.Format(Translate.LngM(StringResolver.ResolveString(-1194316114), StringResolver.ResolveString(-1194316453)), vychSazbaPocetMj);
          if (vychSazbaPocetHlav > 0)
              ThirdTextBox.WaterMarkText = string.Format(Translate.LngM(StringResolver.ResolveString(-1194316442), StringResolver.ResolveString(-1194316525)), vychSazbaPocetHlav);
          SecondNumericUpDown.Minimum = 0;
          FirstNumericUpDown.Minimum = 0;
          this.SecondNumericUpDown.Value = 0;
          query = new AdoSQLite();
          query.SetQuery = StringResolver.ResolveString(-1194212601);
          query.AddParameter(StringResolver.ResolveString(-1194237257), 6);
          DataTable dataTable1 = query.ReturnDataTable();
          this.CalcComboBox.ValueMember = StringResolver.ResolveString(-1194237917);
          this.CalcComboBox.DisplayMember = StringResolver.ResolveString(-1194251087);
          this.CalcComboBox.DataSource = dataTable1;

          Calculator.BuildTabs(-1, 43, MainTabControl);
          AddCorrectionButtons(MainTabControl);
          ApplyNumericDecimals(MainTabControl);
          ConfigureOperationTemplates(MainTabControl);

          if (SelectedRow != null)
          {
              TabControlStyler.StyleTabControl(MainTabControl);

              load_From_Link(true);
              if (Calculator.ItemCount > 0)
              {
                  Calculator.FillTabFromRow(SelectedRow, StringResolver.ResolveString(-1194198569));
              }
          }
          else
          {
              this.MainTabControl.SelectedIndex = TemplateStore.SelectedIndex(1);
          }

          HookNumericBoxes();
          Pismo.ZmenaPisma(this);
          LayoutHeaderTab(MainTabControl, lbl1Text);
          btOK.Font = new System.Drawing.Font(btOK.Font.FontFamily, btOK.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
          btUlozitANeOtevrit.Font = new System.Drawing.Font(btUlozitANeOtevrit.Font.FontFamily, btUlozitANeOtevrit.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
          btStorno.Font = new System.Drawing.Font(btStorno.Font.FontFamily, btStorno.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
          if (MainTabControl.RowCount == 2)
          {
              this.Width += MainTabControl.ItemSize.Height;
              MainTabControl.Width += MainTabControl.ItemSize.Height;
          }
      });
        this.Controls.SetChildIndex(this.btOK, 0);
        this.Controls.SetChildIndex(this.btStorno, 0);
        this.Controls.SetChildIndex(this.btUlozitANeOtevrit, 0);
        this.Controls.SetChildIndex(this.HiddenOkCheckBox, 0);
        this.Controls.SetChildIndex(this.MainTabControl, 0);
        this.Controls.SetChildIndex(this.lbl1Text, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        ((System.ComponentModel.ISupportInitialize)(this.SecondNumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.FirstNumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CodeNumericUpDown)).EndInit();
        this.MainTabControl.ResumeLayout(false);
        this.Pc.ResumeLayout(false);
        this.Pc.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.CalcNumericUpDown)).EndInit();
        this.Hl.ResumeLayout(false);
        this.Hl.PerformLayout();
        this.Vl.ResumeLayout(false);
        this.Vl.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.MeasureNumericUpDown)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
