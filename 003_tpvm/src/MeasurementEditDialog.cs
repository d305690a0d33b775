/*
 * A Windows Forms dialog that creates or edits one measurement record tied to a raster code, with
 * two fixed input pages plus any pages added by Calculator. On load it runs a SQLite query keyed
 * by that code to read width, height and depth limits, and derives a rounded-up diagonal from
 * height and depth. The limits are shown as watermarks; when a grid row was passed in, the
 * matching page is selected and its controls are filled from the row. Saving checks the active
 * page against the stored limits and closes with DialogResult.OK. The limit fields are written
 * only in the Load handler and read in Validuj, so validation depends on Load having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;
using System.Drawing;
using PresentationControls;
using TpvControls;

/// <summary>
/// Two constructors choose the mode: with only a raster code the dialog starts empty, and with a
/// DataGridViewRow it stores that row in SelectedRow, which switches Load into edit mode.
/// </summary>
public sealed class MeasurementEditDialog : OperationForm
{
    /// <summary>
    /// Raster code used as the only parameter of the limit query in Load; both constructors
    /// overwrite the -1 default before Load runs.
    /// </summary>
    int kod = -1;
    /// <summary>
    /// Result of the limit query; only its first row is read, and nothing else in this class uses
    /// the table after Load.
    /// </summary>
    private DataTable datatable = null;
    /// <summary>
    /// Šírka rastra udané hodnoty
    /// </summary>
    double W_Ciernobielych;
    /// <summary>
    /// Výška jednej strany rastra udané hodnoty
    /// </summary>
    double H_Ciernobielych;
    /// <summary>
    /// Hĺbka rastra udané hodnoty
    /// </summary>
    double D_Ciernobielych;
    /// <summary>
    /// Uhlopriečka rastra
    /// </summary>
    double Upriecka_Rastra;

    /// <summary>
    /// Owns imageList1, errorProvider1 and lTip, which are created with this container in
    /// iniciujForm, and it is disposed together with them in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Konstruktor pre nový záznam
    /// </summary>
    /// <param name="KodRastra"></param>
    public MeasurementEditDialog(int KodRastra)
    {
        // iniciujForm has to run first because it creates imageList1, which the next line reads.
        iniciujForm();
        // Image index 2 of imageList1 serves as the window icon for a new record; the edit
        // constructor uses index 3 instead.
        this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[2]).GetHicon());
        // The code is stored here and read only when Load runs the limit query.
        kod = KodRastra;
    }

    /// <summary>
    /// Konstruktor pre úpravu záznamu
    /// </summary>
    /// <param name="riadokNaUpravu"></param>
    /// <param name="KodRastra"></param>
    public MeasurementEditDialog(DataGridViewRow riadokNaUpravu, int KodRastra)
    {
        // Controls must exist before SelectedRow and HeaderBar are touched, so initialisation
        // comes first here as well.
        iniciujForm();
        // A non-null SelectedRow is what makes Load call load_From_Link and fill the controls from
        // this row.
        this.SelectedRow = riadokNaUpravu;
        // Load sets the same header text again, so this early assignment only matters until the
        // form loads.
        this.HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = HeaderBar.Text;
        // Image index 3 marks the edit mode, in contrast to index 2 used for a new record.
        this.Icon = Icon.FromHandle(((Bitmap)imageList1.Images[3]).GetHicon());
        kod = KodRastra;
    }

    /// <summary>
    /// Handler of the button captioned "Zrušit"; that button's DialogResult is Cancel, so the form
    /// closes with Cancel and without validation.
    /// </summary>
    private void bOk_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Load handler; the steps run in a fixed order: limits are read, tabs are built, the stored
    /// row is loaded, and only then are fonts and layout adjusted.
    /// </summary>
    private void MeasurementEditDialog_Load(object sender, EventArgs e)
    {
        // The type id 44 here matches the one passed to Calculator.BuildTabs below.
        CurrentTypeId = 44;
        // When the setting equals 1, tab captions are centred; for any other value the left
        // alignment set in iniciujForm stays.
        if (AppSettings.App_ZarovnaniZal == 1) { DetailTabs.ZarovnaniTextu = TpvControls.TextAlign.doStředu; }
        // Only edit mode replaces the header text; in both modes the window title then copies
        // whatever the header shows.
        if (SelectedRow != null)
            this.HeaderBar.Text = Translate.LngM(StringResolver.ResolveString(-1194251162), StringResolver.ResolveString(-1194251245));
        this.Text = HeaderBar.Text;

        // The gradient label mirrors the caption of the selected tab, and
        // DetailTabs_SelectedIndexChanged keeps it in sync after this.
        lbl.Text = this.DetailTabs.TabPages[this.DetailTabs.SelectedIndex].Text;

        AdoSQLite ado = new AdoSQLite();

        // The query text and parameter name come from StringResolver, and the raster code is bound
        // as the parameter value rather than pasted into the SQL.
        ado.SetQuery = StringResolver.ResolveString(-1194316251);
        ado.AddParameter(StringResolver.ResolveString(-1194235842), kod);
        datatable = ado.ReturnDataTable();
        // Columns are read by position: column 0 is width, column 2 is height and column 1 is
        // depth. An empty result makes Rows[0] throw, and a value that is not a number makes
        // double.Parse throw, so Load fails on either.
        this.W_Ciernobielych = double.Parse(datatable.Rows[0][0].ToString());
        this.H_Ciernobielych = double.Parse(datatable.Rows[0][2].ToString());
        this.D_Ciernobielych = double.Parse(datatable.Rows[0][1].ToString());


        // Diagonal of the height-by-depth rectangle; for example, height 30 and depth 40 give
        // sqrt(900 + 1600) = 50.
        double presnaUhlopriecka = Math.Sqrt(Math.Pow(H_Ciernobielych, 2) + Math.Pow(D_Ciernobielych, 2));
        // The diagonal is rounded up to a whole number: height 10 and depth 10 give 14.142…, which
        // is stored as 15. Validuj compares entered values against this rounded figure.
        this.Upriecka_Rastra = Math.Ceiling(presnaUhlopriecka);


        // A limit is shown as a watermark only when it is positive; a zero limit shows nothing,
        // and Validuj also treats zero as "no limit".
        if (W_Ciernobielych > 0) { WidthTextBox.WaterMarkText = String.Format(Translate.LngM(StringResolver.ResolveString(-1194316141), StringResolver.ResolveString(-1194316152)), W_Ciernobielych); }
        if (H_Ciernobielych > 0) { HeightTextBox.WaterMarkText = String.Format(Translate.LngM(StringResolver.ResolveString(-1194283223), StringResolver.ResolveString(-1194283226)), H_Ciernobielych); }
        if (D_Ciernobielych > 0) { DepthTextBox.WaterMarkText = String.Format(Translate.LngM(StringResolver.ResolveString(-1194283029), StringResolver.ResolveString(-1194283040)), D_Ciernobielych); }

        // Adds the calculator tabs for the same type id 44 that was assigned to CurrentTypeId
        // above.
        Calculator.BuildTabs(-1, 44, this.DetailTabs);
        // The three helpers run after BuildTabs and work on the tab control it has just populated.
        AddCorrectionButtons(DetailTabs);
        ApplyNumericDecimals(DetailTabs);
        ConfigureOperationTemplates(DetailTabs);

        // Edit mode: the stored row drives which tab is selected and what the controls contain.
        if (SelectedRow != null)
        {
            TabControlStyler.StyleTabControl(DetailTabs);
            // Selects the tab whose Tag matches the row and fills the controls on the first or
            // second page.
            load_From_Link(true);
            // Calculator pages are filled from the row only when the calculator holds items, and
            // the same column name that selects the tab in load_From_Link is passed here.
            if (Calculator.ItemCount > 0)
            {
                Calculator.FillTabFromRow(SelectedRow, StringResolver.ResolveString(-1194198569));
            }
        }
        else
        {
            // New record: the starting tab comes from TemplateStore instead of from a row.
            this.DetailTabs.SelectedIndex = TemplateStore.SelectedIndex(0);
        }

        // Numeric boxes are hooked only after all values from the row or the template have been
        // placed.
        HookNumericBoxes();

        // Fonts are changed for the whole form before the header label is laid out against the
        // tabs.
        Pismo.ZmenaPisma(this);
        LayoutHeaderTab(this.DetailTabs, this.lbl);

        // The three buttons keep the family and size that ZmenaPisma left them but are forced back
        // to bold.
        this.bUlož.Font = new Font(this.bUlož.Font.FontFamily, this.bUlož.Font.SizeInPoints, FontStyle.Bold);
        this.bĎalší.Font = new Font(this.bĎalší.Font.FontFamily, this.bĎalší.Font.SizeInPoints, FontStyle.Bold);
        this.bOk.Font = new Font(this.bOk.Font.FontFamily, this.bOk.Font.SizeInPoints, FontStyle.Bold);

        #region Posun záložiek pri dvoch radkoch
        // Tabs sit on the left and may wrap, so a second row of tabs takes a second strip of
        // ItemSize.Height pixels.
        if (this.DetailTabs.RowCount == 2)
        {
            // With ItemSize.Height of 170, the form widens by 170 and DetailTabs grows from 539 to
            // 709, so the page area keeps its width next to two tab columns.
            this.Width = this.Width + this.DetailTabs.ItemSize.Height;
            this.DetailTabs.Width += this.DetailTabs.ItemSize.Height;
        }
        #endregion
    }

    /// <summary>
    /// Runs on every tab change, including the changes made in code by Load and load_From_Link.
    /// </summary>
    private void DetailTabs_SelectedIndexChanged(object sender, EventArgs e)
    {
        lbl.Text = this.DetailTabs.TabPages[this.DetailTabs.SelectedIndex].Text;
    }

    /// <summary>
    /// Nastaví hodnoty podla toho co je ulozene v editovanom radku
    /// </summary>
    protected override void load_From_Link(bool refresh = true)
    {
        // The row stores the tab key as text; a null cell value makes ToString throw here.
        string tabN = SelectedRow.Cells[StringResolver.ResolveString(-1194198569)].Value.ToString();
        // The first page whose Tag equals the key is selected; if no page matches, the selection
        // does not change but the field filling below still runs on the key.
        for (int i = 0; i < this.DetailTabs.TabPages.Count; i++)
        {
            if (this.DetailTabs.TabPages[i].Tag.ToString() == tabN)
            {
                this.DetailTabs.SelectedIndex = i;
                break;
            }
        }
        // One key fills the first page's controls and another fills the second page's; any other
        // key only changes the tab selection.
        if (tabN == StringResolver.ResolveString(-1194197043))
        {
            // The quantity goes through the null-safe helpers, while the other cells on this page
            // are read through FormattedValue.
            ValueHelpers.SetValueToNumericUpDown(QuantityUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            DepthTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194198556)].FormattedValue.ToString();
            HeightTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194213142)].FormattedValue.ToString();
            WidthTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194244042)].FormattedValue.ToString();
            // bool.Parse accepts only "True" or "False" text, ignoring case, so any other
            // formatted value throws.
            FlagCheckBox.Checked = bool.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194283158)].FormattedValue.ToString());
            NoteTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].FormattedValue.ToString();
            // Combo items are ticked only when the cell holds text; an empty cell leaves the combo
            // as it was set up.
            if (SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString() != string.Empty)
            {
                CheckBoxCbo.CheckItemsCheckBoxComboBox(ItemComboBox, SelectedRow.Cells[StringResolver.ResolveString(-1194251171)].FormattedValue.ToString());
            }
        }
        else if (tabN == StringResolver.ResolveString(-1194251880))
        {
            // The quantity is set first because the next line divides by the value the control
            // ends up holding, not by the raw cell.
            ValueHelpers.SetValueToNumericUpDown(QuantityAltUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells[StringResolver.ResolveString(-1194235124)].Value));
            // The stored total is turned back into a per-unit value: a total of 12 with quantity 4
            // gives 3. The control's minimum of 1 keeps the divisor from being zero.
            double hodnotaNaJednotku = (double.Parse(SelectedRow.Cells[StringResolver.ResolveString(-1194250870)].Value.ToString()) / (Double)QuantityAltUpDown.Value);
            // Converted with the current culture, which is also the format the validation in
            // Validuj parses back.
            UnitValueTextBox.Text = hodnotaNaJednotku.ToString();
            // These cells are read through Value rather than FormattedValue, and a null value
            // throws on ToString.
            AltSideTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250828)].Value.ToString();
            DescriptionTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194250655)].Value.ToString();
            RemarksTextBox.Text = SelectedRow.Cells[StringResolver.ResolveString(-1194234918)].Value.ToString();
        }
    }

    /// <summary>
    /// Validates in two stages: first this form's own fields, then the calculator's current tab,
    /// but only when the calculator has items. Either failure leaves the dialog open with its error
    /// icons.
    /// </summary>
    private void bUlož_Click(object sender, EventArgs e)
    {
        if (!Validuj())
            return;
        if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab())
            return;

        // DialogResult is set only after both checks pass, so the caller sees OK only for a
        // validated record.
        DialogResult = DialogResult.OK;
        this.Close();
    }

    private void bĎalší_Click(object sender, EventArgs e)
    {
        // The hidden checkbox is public; ticking it lets the caller tell this save apart from a
        // plain OK. It stays ticked even if the validation that follows fails.
        ConfirmCheckBox.Checked = true;
        // Reuses the OK path, so both buttons go through the same validation and set the same
        // DialogResult.
        bUlož_Click(null, null);
    }

    /// <summary>
    /// Vrati true ak je validacia ok
    /// </summary>
    /// <returns></returns>
    private bool Validuj()
    {
        // Icons from the previous attempt are cleared so that only the current errors are shown.
        this.errorProvider1.Clear();
        // Checks keep running after the first failure so that every bad field gets its own icon,
        // and the count decides the result at the end.
        int Error = 0; //chybové hlášky

        // Only pages at index 0 and 1 are checked here; any other selected page passes this method
        // and is left to Calculator.ValidateCurrentTab.
        if (this.DetailTabs.SelectedIndex == 0)
        {
            // Each size field must parse as a double; all three report the same message.
            if (!ValueHelpers.IsDouble(DepthTextBox.Text)) { errorProvider1.SetError(DepthTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); Error++; }
            if (!ValueHelpers.IsDouble(HeightTextBox.Text)) { errorProvider1.SetError(HeightTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); Error++; }
            // The width limit is checked only when the width parses. With a limit of 100, an entry
            // of 120 is rejected and 100 is accepted, and a limit of 0 disables the check.
            if (!ValueHelpers.IsDouble(WidthTextBox.Text)) { errorProvider1.SetError(WidthTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); Error++; }
            else if (double.Parse(WidthTextBox.Text) > this.W_Ciernobielych && this.W_Ciernobielych != 0)
            {
                errorProvider1.SetError(WidthTextBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194316141), StringResolver.ResolveString(-1194316496)), this.W_Ciernobielych));
                Error++;
            }

            // The zero and diagonal checks need all three fields to have parsed, so they are
            // skipped when any earlier check failed.
            if (Error == 0)
            {
                double Hlbka = double.Parse(DepthTextBox.Text);
                double Vyska = double.Parse(HeightTextBox.Text);
                // A zero depth or height is rejected even when it parsed correctly.
                if (Hlbka == 0)
                {
                    errorProvider1.SetError(DepthTextBox, Translate.LngM(StringResolver.ResolveString(-1194283133), StringResolver.ResolveString(-1194283080)));
                    Error++;
                }
                if (Vyska == 0)
                {
                    errorProvider1.SetError(HeightTextBox, Translate.LngM(StringResolver.ResolveString(-1194283133), StringResolver.ResolveString(-1194283080)));
                    Error++;
                }
                if (Error == 0)
                {
                    // Only the diagonal is limited, not depth or height on their own. With limits
                    // 30 and 40 (diagonal 50), entries of 35 and 36 give sqrt(2521) ≈ 50.21 and
                    // fail, while 45 and 20 give sqrt(2425) ≈ 49.24 and pass even though 45 is
                    // above the depth limit of 40.
                    double uhlopriecka = Math.Sqrt(Math.Pow(Hlbka, 2) + Math.Pow(Vyska, 2));
                    if (uhlopriecka > this.Upriecka_Rastra && this.Upriecka_Rastra != 0)
                    {
                        // The error is placed on the depth box, and the message receives the
                        // rounded diagonal together with the depth and height limits.
                        errorProvider1.SetError(DepthTextBox, String.Format(Translate.LngM(StringResolver.ResolveString(-1194283104), StringResolver.ResolveString(-1194283427)), this.Upriecka_Rastra, this.D_Ciernobielych, this.H_Ciernobielych));
                        Error++;
                    }
                }
            }
        }
        else if (this.DetailTabs.SelectedIndex == 1)
        {
            // The second page's quantity is checked through the text of its decimal value.
            if (!ValueHelpers.IsDouble(this.QuantityAltUpDown.Value.ToString())) { errorProvider1.SetError(QuantityAltUpDown, Translate.LngM(StringResolver.ResolveString(-1194249314), StringResolver.ResolveString(-1194249333))); Error++; }
            // Unit value and side value are optional on their own, so each is parsed only when it
            // has text after trimming.
            if (UnitValueTextBox.Text.Trim().Length > 0)
            {

                if (!ValueHelpers.IsDouble(UnitValueTextBox.Text)) { errorProvider1.SetError(UnitValueTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); Error++; }
            }
            if (AltSideTextBox.Text.Trim().Length > 0)
            {

                if (!ValueHelpers.IsDouble(AltSideTextBox.Text)) { errorProvider1.SetError(AltSideTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780))); Error++; }
            }
            // At least one of the two values is required. When both are blank and nothing else
            // failed, the error goes on the unit value box.
            if (Error == 0 && UnitValueTextBox.Text.Trim().Length == 0 && AltSideTextBox.Text.Trim().Length == 0)
            {
                errorProvider1.SetError(UnitValueTextBox, Translate.LngM(StringResolver.ResolveString(-1194236769), StringResolver.ResolveString(-1194236780)));
                Error++;
            }
        }
        // Returns false when any check counted an error.
        if (Error > 0) { return false; }

        return true;
    }

    /// <summary> 
    /// Uvolněte všechny používané prostředky.
    /// </summary>
    /// <param name="disposing">true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
    protected override void Dispose(bool disposing)
    {
        // The container is released only on an explicit dispose, and this takes the image list,
        // error provider and tooltip with it before the base form cleans up.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Kód vygenerovaný pomocí Návrháře Windows Form

    /// <summary> 
    /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
    /// obsah této metody v editoru kódu.
    /// </summary>
    private void iniciujForm()
    {
        // The container is created first because imageList1, errorProvider1 and lTip are
        // constructed with it below.
        this.components = new System.ComponentModel.Container();
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        // Resource manager for this type; it supplies only the image stream for imageList1.
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasurementEditDialog));
        // All controls are constructed before any property is set, so later cross-references such
        // as Controls.Add find existing objects.
        this.DetailTabs = new TpvControls.MyTabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.label18 = new System.Windows.Forms.Label();
        this.ItemComboBox = new PresentationControls.CheckBoxComboBox();
        this.FlagCheckBox = new System.Windows.Forms.CheckBox();
        this.QuantityUpDown = new TpvControls.MyNumericUpDown();
        this.NoteTextBox = new TpvControls.MyTextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.HeightTextBox = new TpvControls.MyTextBox();
        this.WidthTextBox = new TpvControls.MyTextBox();
        this.DepthTextBox = new TpvControls.MyTextBox();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.AltSideTextBox = new TpvControls.MyTextBox();
        this.label11 = new System.Windows.Forms.Label();
        this.RemarksTextBox = new TpvControls.MyTextBox();
        this.UnitValueTextBox = new TpvControls.MyTextBox();
        this.DescriptionTextBox = new TpvControls.MyTextBox();
        this.label12 = new System.Windows.Forms.Label();
        this.QuantityAltUpDown = new TpvControls.MyNumericUpDown();
        this.label9 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.ConfirmCheckBox = new System.Windows.Forms.CheckBox();
        this.bOk = new TpvControls.MyButton();
        this.bĎalší = new TpvControls.MyButton();
        this.bUlož = new TpvControls.MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.lbl = new TpvControls.MylblGradient();
        this.lTip = new System.Windows.Forms.ToolTip(this.components);
        // Layout is suspended and the numeric controls are put into initialisation mode so that
        // Minimum, Maximum and Value are applied together at EndInit rather than checked one at a
        // time.
        this.DetailTabs.SuspendLayout();
        this.tabPage1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityUpDown)).BeginInit();
        this.tabPage2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityAltUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.SuspendLayout();
        // 
        // HeaderBar
        // 
        this.HeaderBar.Size = new System.Drawing.Size(663, 34);
        // 
        // TemplateComboBox
        // 
        this.TemplateComboBox.Location = new System.Drawing.Point(339, 31);
        this.TemplateComboBox.Size = new System.Drawing.Size(196, 21);
        // 
        // DetailTabs
        // 
        this.DetailTabs.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.DetailTabs.Controls.Add(this.tabPage1);
        this.DetailTabs.Controls.Add(this.tabPage2);
        this.DetailTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.DetailTabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.DetailTabs.ItemSize = new System.Drawing.Size(27, 170);
        this.DetailTabs.Location = new System.Drawing.Point(9, 61);
        // Multiline allows the tabs to wrap into a second column, which Load handles by widening
        // the form.
        this.DetailTabs.Multiline = true;
        this.DetailTabs.Name = "tabControl";
        // Page order here decides the indexes Validuj tests: tabPage1 is index 0 and tabPage2 is
        // index 1, whatever their TabIndex values are.
        this.DetailTabs.SelectedIndex = 0;
        this.DetailTabs.Size = new System.Drawing.Size(539, 393);
        this.DetailTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.DetailTabs.TabIndex = 0;
        this.DetailTabs.Tag = "1,2";
        this.DetailTabs.ZarovnaniTextu = TpvControls.TextAlign.doLeva;
        this.DetailTabs.SelectedIndexChanged += new System.EventHandler(this.DetailTabs_SelectedIndexChanged);
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage1.Controls.Add(this.label18);
        this.tabPage1.Controls.Add(this.ItemComboBox);
        this.tabPage1.Controls.Add(this.FlagCheckBox);
        this.tabPage1.Controls.Add(this.QuantityUpDown);
        this.tabPage1.Controls.Add(this.NoteTextBox);
        this.tabPage1.Controls.Add(this.label4);
        this.tabPage1.Controls.Add(this.label5);
        this.tabPage1.Controls.Add(this.label2);
        this.tabPage1.Controls.Add(this.label1);
        this.tabPage1.Controls.Add(this.label3);
        this.tabPage1.Controls.Add(this.HeightTextBox);
        this.tabPage1.Controls.Add(this.WidthTextBox);
        this.tabPage1.Controls.Add(this.DepthTextBox);
        this.tabPage1.Location = new System.Drawing.Point(174, 4);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(361, 385);
        this.tabPage1.TabIndex = 0;
        // This Tag is what load_From_Link compares with the row's tab key to select the page.
        this.tabPage1.Tag = "1";
        this.tabPage1.Text = "1";
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label18.Location = new System.Drawing.Point(14, 214);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(137, 13);
        this.label18.TabIndex = 137;
        this.label18.Text = "Na tlač zobraziť zariadény";
        // 
        // ItemComboBox
        // 
        this.ItemComboBox.BorderColor = System.Drawing.Color.Black;
        this.ItemComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        // The check box properties object is created at the top of this method and only receives
        // its text colour before being attached.
        this.ItemComboBox.CheckBoxProperties = checkBoxProperties1;
        this.ItemComboBox.CrossDisabled = false;
        this.ItemComboBox.DisplayMemberSingleItem = "";
        this.ItemComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.ItemComboBox.FormattingEnabled = true;
        this.ItemComboBox.Location = new System.Drawing.Point(17, 230);
        this.ItemComboBox.Name = "cboDWZ";
        this.ItemComboBox.Size = new System.Drawing.Size(331, 21);
        this.ItemComboBox.TabIndex = 136;
        // The items of this combo are ticked from a row cell in load_From_Link.
        this.ItemComboBox.Tag = "1";
        // 
        // FlagCheckBox
        // 
        this.FlagCheckBox.AutoSize = true;
        this.FlagCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.FlagCheckBox.Location = new System.Drawing.Point(152, 153);
        this.FlagCheckBox.Name = "chDDR";
        this.FlagCheckBox.Size = new System.Drawing.Size(93, 17);
        this.FlagCheckBox.TabIndex = 17;
        this.FlagCheckBox.Text = "ukázat rámeček";
        this.FlagCheckBox.UseVisualStyleBackColor = true;
        // 
        // QuantityUpDown
        // 
        this.QuantityUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.QuantityUpDown.Location = new System.Drawing.Point(152, 44);
        // The decimal(int[]) constructor takes low, middle and high 32-bit parts plus a flags
        // word, so {9999999, 0, 0, 0} is 9999999. The quantity's range is therefore 1 to 9999999,
        // starting at 1.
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
        this.QuantityUpDown.Name = "nuZOR";
        this.QuantityUpDown.Size = new System.Drawing.Size(196, 20);
        this.QuantityUpDown.TabIndex = 13;
        this.QuantityUpDown.Tag = "1";
        this.QuantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.QuantityUpDown.ThousandsSeparator = true;
        this.QuantityUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // NoteTextBox
        // 
        this.NoteTextBox.BorderColor = System.Drawing.Color.Black;
        this.NoteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Note box: UseAsNumericTextBox is false, so it takes free text in multiple lines.
        this.NoteTextBox.EnableNegativeNumber = false;
        this.NoteTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.NoteTextBox.Format = "";
        this.NoteTextBox.FormatForValue = "F";
        this.NoteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.NoteTextBox.Location = new System.Drawing.Point(152, 178);
        this.NoteTextBox.MaxDblValue = double.MaxValue;
        this.NoteTextBox.MaxValue = 2147483647;
        this.NoteTextBox.Multiline = true;
        this.NoteTextBox.Name = "mbZOR";
        this.NoteTextBox.Size = new System.Drawing.Size(196, 44);
        this.NoteTextBox.TabIndex = 18;
        this.NoteTextBox.UseAsNumericTextBox = false;
        this.NoteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.NoteTextBox.WaterMarkText = "";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label4.Location = new System.Drawing.Point(14, 100);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(59, 13);
        this.label4.TabIndex = 12;
        this.label4.Text = "Výsek raster";
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label5.Location = new System.Drawing.Point(14, 73);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(74, 13);
        this.label5.TabIndex = 12;
        this.label5.Text = "Šířka korpusu";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label2.Location = new System.Drawing.Point(14, 128);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(60, 13);
        this.label2.TabIndex = 12;
        this.label2.Text = "P/Š prázdných míst";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label1.Location = new System.Drawing.Point(14, 180);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(57, 13);
        this.label1.TabIndex = 10;
        this.label1.Text = "Poznámka";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label3.Location = new System.Drawing.Point(14, 46);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(68, 13);
        this.label3.TabIndex = 11;
        this.label3.Text = "Bloky textu";
        // 
        // HeightTextBox
        // 
        this.HeightTextBox.BorderColor = System.Drawing.Color.Black;
        this.HeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Height, width and depth boxes are numeric and disallow negative numbers; Validuj adds
        // the zero check and the limits.
        this.HeightTextBox.EnableNegativeNumber = false;
        this.HeightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.HeightTextBox.Format = "";
        this.HeightTextBox.FormatForValue = "F";
        this.HeightTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.HeightTextBox.Location = new System.Drawing.Point(152, 98);
        this.HeightTextBox.MaxDblValue = double.MaxValue;
        this.HeightTextBox.MaxValue = 2147483647;
        this.HeightTextBox.Name = "anC";
        this.HeightTextBox.Size = new System.Drawing.Size(196, 20);
        this.HeightTextBox.TabIndex = 15;
        this.HeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.HeightTextBox.UseAsNumericTextBox = true;
        this.HeightTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.HeightTextBox.WaterMarkText = "";
        // 
        // WidthTextBox
        // 
        this.WidthTextBox.BorderColor = System.Drawing.Color.Black;
        this.WidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.WidthTextBox.EnableNegativeNumber = false;
        this.WidthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.WidthTextBox.Format = "";
        this.WidthTextBox.FormatForValue = "F";
        this.WidthTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.WidthTextBox.Location = new System.Drawing.Point(152, 71);
        this.WidthTextBox.MaxDblValue = double.MaxValue;
        this.WidthTextBox.MaxValue = 2147483647;
        this.WidthTextBox.Name = "anD";
        this.WidthTextBox.Size = new System.Drawing.Size(196, 20);
        this.WidthTextBox.TabIndex = 14;
        this.WidthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.WidthTextBox.UseAsNumericTextBox = true;
        this.WidthTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.WidthTextBox.WaterMarkText = "";
        // 
        // DepthTextBox
        // 
        this.DepthTextBox.BorderColor = System.Drawing.Color.Black;
        this.DepthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.DepthTextBox.EnableNegativeNumber = false;
        this.DepthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.DepthTextBox.Format = "";
        this.DepthTextBox.FormatForValue = "F";
        this.DepthTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.DepthTextBox.Location = new System.Drawing.Point(152, 126);
        this.DepthTextBox.MaxDblValue = double.MaxValue;
        this.DepthTextBox.MaxValue = 2147483647;
        this.DepthTextBox.Name = "This";
        this.DepthTextBox.Size = new System.Drawing.Size(196, 20);
        this.DepthTextBox.TabIndex = 16;
        this.DepthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.DepthTextBox.UseAsNumericTextBox = true;
        this.DepthTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.DepthTextBox.WaterMarkText = "";
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabPage2.Controls.Add(this.AltSideTextBox);
        this.tabPage2.Controls.Add(this.label11);
        this.tabPage2.Controls.Add(this.RemarksTextBox);
        this.tabPage2.Controls.Add(this.UnitValueTextBox);
        this.tabPage2.Controls.Add(this.DescriptionTextBox);
        this.tabPage2.Controls.Add(this.label12);
        this.tabPage2.Controls.Add(this.QuantityAltUpDown);
        this.tabPage2.Controls.Add(this.label9);
        this.tabPage2.Controls.Add(this.label8);
        this.tabPage2.Controls.Add(this.label7);
        this.tabPage2.Location = new System.Drawing.Point(174, 4);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(361, 385);
        // TabIndex 2 is only the focus order; the page's position among TabPages is still 1, the
        // index Validuj tests.
        this.tabPage2.TabIndex = 2;
        this.tabPage2.Tag = "2";
        this.tabPage2.Text = "2";
        // 
        // AltSideTextBox
        // 
        this.AltSideTextBox.BorderColor = System.Drawing.Color.Black;
        this.AltSideTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        // Unlike the size boxes on the first page, the side value and unit value boxes accept
        // negative numbers.
        this.AltSideTextBox.EnableNegativeNumber = true;
        this.AltSideTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.AltSideTextBox.Format = "";
        this.AltSideTextBox.FormatForValue = "F";
        this.AltSideTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.AltSideTextBox.Location = new System.Drawing.Point(152, 145);
        this.AltSideTextBox.MaxDblValue = double.MaxValue;
        this.AltSideTextBox.MaxValue = 2147483647;
        this.AltSideTextBox.Name = "mbSO";
        this.AltSideTextBox.Size = new System.Drawing.Size(196, 20);
        this.AltSideTextBox.TabIndex = 88;
        this.AltSideTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.AltSideTextBox.UseAsNumericTextBox = true;
        this.AltSideTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.AltSideTextBox.WaterMarkText = "";
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label11.Location = new System.Drawing.Point(23, 147);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(78, 13);
        this.label11.TabIndex = 94;
        this.label11.Text = "Vert.nast.fólie %";
        // 
        // RemarksTextBox
        // 
        this.RemarksTextBox.BorderColor = System.Drawing.Color.Black;
        this.RemarksTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.RemarksTextBox.EnableNegativeNumber = false;
        this.RemarksTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.RemarksTextBox.Format = "";
        this.RemarksTextBox.FormatForValue = "F";
        this.RemarksTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.RemarksTextBox.Location = new System.Drawing.Point(152, 171);
        this.RemarksTextBox.MaxDblValue = double.MaxValue;
        this.RemarksTextBox.MaxValue = 2147483647;
        this.RemarksTextBox.Multiline = true;
        this.RemarksTextBox.Name = "mbSM";
        this.RemarksTextBox.Size = new System.Drawing.Size(196, 41);
        this.RemarksTextBox.TabIndex = 89;
        this.RemarksTextBox.UseAsNumericTextBox = false;
        this.RemarksTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.RemarksTextBox.WaterMarkText = "";
        // 
        // UnitValueTextBox
        // 
        this.UnitValueTextBox.BorderColor = System.Drawing.Color.Black;
        this.UnitValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.UnitValueTextBox.EnableNegativeNumber = true;
        this.UnitValueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.UnitValueTextBox.Format = "";
        this.UnitValueTextBox.FormatForValue = "F";
        this.UnitValueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.UnitValueTextBox.Location = new System.Drawing.Point(152, 119);
        this.UnitValueTextBox.MaxDblValue = double.MaxValue;
        this.UnitValueTextBox.MaxValue = 2147483647;
        this.UnitValueTextBox.Name = "mbSP";
        this.UnitValueTextBox.Size = new System.Drawing.Size(196, 20);
        this.UnitValueTextBox.TabIndex = 87;
        this.UnitValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.UnitValueTextBox.UseAsNumericTextBox = true;
        this.UnitValueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.UnitValueTextBox.WaterMarkText = "";
        // 
        // DescriptionTextBox
        // 
        this.DescriptionTextBox.BorderColor = System.Drawing.Color.Black;
        this.DescriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.DescriptionTextBox.EnableNegativeNumber = false;
        this.DescriptionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.DescriptionTextBox.Format = "";
        this.DescriptionTextBox.FormatForValue = "F";
        this.DescriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Text;
        this.DescriptionTextBox.Location = new System.Drawing.Point(152, 72);
        this.DescriptionTextBox.MaxDblValue = double.MaxValue;
        this.DescriptionTextBox.MaxValue = 2147483647;
        this.DescriptionTextBox.Multiline = true;
        this.DescriptionTextBox.Name = "DescriptionTextBox";
        this.DescriptionTextBox.Size = new System.Drawing.Size(196, 41);
        this.DescriptionTextBox.TabIndex = 86;
        this.DescriptionTextBox.UseAsNumericTextBox = false;
        this.DescriptionTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.DescriptionTextBox.WaterMarkText = "";
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label12.Location = new System.Drawing.Point(23, 173);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(57, 13);
        this.label12.TabIndex = 91;
        this.label12.Text = "Poznámka";
        // 
        // QuantityAltUpDown
        // 
        this.QuantityAltUpDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.QuantityAltUpDown.Location = new System.Drawing.Point(152, 44);
        // The range is 1 to 1000, and the minimum of 1 keeps the per-unit division in
        // load_From_Link away from zero.
        this.QuantityAltUpDown.Maximum = new decimal(new int[] {
        1000,
        0,
        0,
        0});
        this.QuantityAltUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.QuantityAltUpDown.Name = "nuSM";
        this.QuantityAltUpDown.Size = new System.Drawing.Size(196, 20);
        this.QuantityAltUpDown.TabIndex = 85;
        this.QuantityAltUpDown.Tag = "1";
        this.QuantityAltUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.QuantityAltUpDown.ThousandsSeparator = true;
        this.QuantityAltUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label9.Location = new System.Drawing.Point(23, 121);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(107, 13);
        this.label9.TabIndex = 92;
        this.label9.Text = "P/Š prázdných míst";
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label8.Location = new System.Drawing.Point(23, 74);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(70, 13);
        this.label8.TabIndex = 89;
        this.label8.Text = "Šířka etiket";
        // 
        // label7
        // 
        this.label7.AutoSize = true;
        this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.label7.Location = new System.Drawing.Point(23, 46);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(68, 13);
        this.label7.TabIndex = 90;
        this.label7.Text = "Bloky textu";
        // 
        // ConfirmCheckBox
        // 
        this.ConfirmCheckBox.AutoSize = true;
        // Hidden and checked only by bĎalší; being public, it can be read after the dialog closes.
        this.ConfirmCheckBox.Location = new System.Drawing.Point(557, 151);
        this.ConfirmCheckBox.Name = "chb3";
        this.ConfirmCheckBox.Size = new System.Drawing.Size(51, 17);
        this.ConfirmCheckBox.TabIndex = 44;
        this.ConfirmCheckBox.Text = "checkBox3";
        this.ConfirmCheckBox.UseVisualStyleBackColor = true;
        this.ConfirmCheckBox.Visible = false;
        // 
        // bOk
        // 
        this.bOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.bOk.BackColor = System.Drawing.Color.Gainsboro;
        // This button carries DialogResult Cancel and is also the form's CancelButton, so Esc
        // closes the dialog with Cancel.
        this.bOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.bOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.bOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.bOk.ImageIndex = 1;
        this.bOk.Location = new System.Drawing.Point(557, 432);
        this.bOk.Name = "bOk";
        this.bOk.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.UL|TpvControls.Corners.UR|TpvControls.Corners.BL|TpvControls.Corners.BR));
        this.bOk.Size = new System.Drawing.Size(101, 23);
        this.bOk.TabIndex = 43;
        this.bOk.Text = "Zrušit";
        this.bOk.Click += new System.EventHandler(this.bOk_Click);
        // 
        // bĎalší
        // 
        this.bĎalší.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.bĎalší.BackColor = System.Drawing.Color.Gainsboro;
        this.bĎalší.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.bĎalší.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.bĎalší.ImageIndex = 0;
        this.bĎalší.Location = new System.Drawing.Point(557, 93);
        this.bĎalší.Name = "bĎalší";
        this.bĎalší.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.UL|TpvControls.Corners.UR|TpvControls.Corners.BL|TpvControls.Corners.BR));
        this.bĎalší.Size = new System.Drawing.Size(101, 23);
        this.bĎalší.TabIndex = 42;
        this.bĎalší.Text = "Uložit šablonu";
        // The button captioned "Uložit šablonu" ticks ConfirmCheckBox and then runs the OK path.
        this.bĎalší.Click += new System.EventHandler(this.bĎalší_Click);
        // 
        // bUlož
        // 
        this.bUlož.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.bUlož.BackColor = System.Drawing.Color.Gainsboro;
        this.bUlož.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.bUlož.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // The OK button has no DialogResult of its own, so pressing it does not close the form
        // until bUlož_Click has validated the input.
        this.bUlož.ImageIndex = 0;
        this.bUlož.Location = new System.Drawing.Point(557, 64);
        this.bUlož.Name = "bUlož";
        this.bUlož.RoundCorners = ((TpvControls.Corners)(TpvControls.Corners.UL|TpvControls.Corners.UR|TpvControls.Corners.BL|TpvControls.Corners.BR));
        this.bUlož.Size = new System.Drawing.Size(101, 23);
        this.bUlož.TabIndex = 41;
        this.bUlož.Text = "OK";
        this.bUlož.Click += new System.EventHandler(this.bUlož_Click);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "New_16x16.png");
        this.imageList1.Images.SetKeyName(1, "bitButton1.Image.png");
        this.imageList1.Images.SetKeyName(2, "sitotisk-bm_Copy(1).png");
        this.imageList1.Images.SetKeyName(3, "sitotisk-zm(3).png");
        this.imageList1.Images.SetKeyName(4, "print.png");
        this.imageList1.Images.SetKeyName(5, "bitButton2.Image.png");
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // lbl
        // 
        this.lbl.Barva1 = System.Drawing.Color.Black;
        this.lbl.Barva2 = System.Drawing.Color.Black;
        this.lbl.BarvaPera = System.Drawing.Color.Black;
        this.lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lbl.ForeColor = System.Drawing.Color.White;
        this.lbl.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lbl.Location = new System.Drawing.Point(188, 65);
        this.lbl.Name = "lbl";
        this.lbl.Size = new System.Drawing.Size(363, 29);
        this.lbl.TabIndex = 46;
        // Placeholder text; Load replaces it with the selected tab's caption.
        this.lbl.Text = "sekvenční";
        this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // MeasurementEditDialog
        // 
        this.AcceptButton = this.bUlož;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.bOk;
        this.ClientSize = new System.Drawing.Size(663, 461);
        this.Controls.Add(this.lbl);
        this.Controls.Add(this.ConfirmCheckBox);
        this.Controls.Add(this.bOk);
        this.Controls.Add(this.bĎalší);
        this.Controls.Add(this.bUlož);
        this.Controls.Add(this.DetailTabs);
        this.Name = "u";
        // Placeholder title; Load replaces it with the header text.
        this.Text = "Form1";
        // The whole load sequence (limits, tabs, row filling, layout) is attached here.
        this.Load += new System.EventHandler(this.MeasurementEditDialog_Load);
        // Each SetChildIndex(…, 0) moves a control to the front, so the last call ends on top:
        // InfoLabel is frontmost and DetailTabs lies behind all the others listed.
        this.Controls.SetChildIndex(this.DetailTabs, 0);
        this.Controls.SetChildIndex(this.bUlož, 0);
        this.Controls.SetChildIndex(this.bĎalší, 0);
        this.Controls.SetChildIndex(this.bOk, 0);
        this.Controls.SetChildIndex(this.ConfirmCheckBox, 0);
        this.Controls.SetChildIndex(this.lbl, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        // Layout resumes from the inner containers outward, and the numeric controls leave
        // initialisation mode before the form's own layout is performed.
        this.DetailTabs.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityUpDown)).EndInit();
        this.tabPage2.ResumeLayout(false);
        this.tabPage2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.QuantityAltUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// The MylblGradient
    /// </summary>
    private TpvControls.MylblGradient lbl;
    /// <summary>
    /// The MyTabControl
    /// </summary>
    public MyTabControl DetailTabs;
    /// <summary>
    /// The TabPage
    /// </summary>
    private TabPage tabPage1;
    /// <summary>
    /// The TabPage
    /// </summary>
    private TabPage tabPage2;
    /// <summary>
    /// The CheckBox
    /// </summary>
    public CheckBox ConfirmCheckBox;
    /// <summary>
    /// The MyButton
    /// </summary>
    private TpvControls.MyButton bOk;
    /// <summary>
    /// The MyButton
    /// </summary>
    private TpvControls.MyButton bĎalší;
    /// <summary>
    /// The MyButton
    /// </summary>
    private TpvControls.MyButton bUlož;
    /// <summary>
    /// The MyNumericUpDown
    /// </summary>
    internal TpvControls.MyNumericUpDown QuantityUpDown;
    /// <summary>
    /// The MyTextBox
    /// </summary>
    internal TpvControls.MyTextBox NoteTextBox;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label4;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label5;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label2;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label1;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label3;
    /// <summary>
    /// The MyTextBox
    /// </summary>
    internal MyTextBox HeightTextBox;
    /// <summary>
    /// The MyTextBox
    /// </summary>
    internal MyTextBox WidthTextBox;
    /// <summary>
    /// The MyTextBox
    /// </summary>
    internal MyTextBox DepthTextBox;
    /// <summary>
    /// The MyTextBox
    /// </summary>
    public MyTextBox AltSideTextBox;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label11;
    /// <summary>
    /// The MyTextBox
    /// </summary>
    public MyTextBox RemarksTextBox;
    /// <summary>
    /// The MyTextBox
    /// </summary>
    public MyTextBox UnitValueTextBox;
    /// <summary>
    /// The MyTextBox
    /// </summary>
    public MyTextBox DescriptionTextBox;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label12;
    /// <summary>
    /// The MyNumericUpDown
    /// </summary>
    public MyNumericUpDown QuantityAltUpDown;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label9;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label8;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label7;
    /// <summary>
    /// The CheckBox
    /// </summary>
    internal CheckBox FlagCheckBox;
    /// <summary>
    /// The ImageList
    /// </summary>
    private ImageList imageList1;
    /// <summary>
    /// The ErrorProvider
    /// </summary>
    private ErrorProvider errorProvider1;
    /// <summary>
    /// The Label
    /// </summary>
    private Label label18;
    /// <summary>
    /// The CheckBoxComboBox
    /// </summary>
    internal PresentationControls.CheckBoxComboBox ItemComboBox;
    /// <summary>
    /// The ToolTip
    /// </summary>
    private ToolTip lTip;
}
