/*
 * Edits one record tied to a tpv.promAkoef object, either as a new entry (first constructor) or
 * prefilled from a DataGridViewRow (second constructor). On Load it runs one SQLite batch of three
 * SELECTs and binds the results to three combo boxes, disabling any combo whose result set is
 * empty. It then picks initial selections from the grid row, or else from the promAkoef typ. OK
 * validates the fields and closes with DialogResult.OK only when every check passes, and the
 * calculate button reuses that path after setting a hidden check box. Numeric text boxes get a
 * temporary calculator button while focused, which opens a popup calculator seeded with the box's
 * text, and the edited values are exposed through public control fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

public sealed class EntryEditorForm : Form
{
    #region Promenne
    public string customTitle = string.Empty;
    //
    DataGridViewRow rowFromGrid=null;
    /// <summary>
    /// Supplies id and typ as query parameters, and typ also chooses the default type selection
    /// when no row is given.
    /// </summary>
    tpv.promAkoef _cst_PromAkoef = null;
    //
    tpv.PopupHelper _popup;
    #endregion

    #region Konstruktor
    public EntryEditorForm(tpv.promAkoef promAkoef)
    {
        // InitializeComponent must run first because cISImageList, used for the icon below, is
        // created there; new entries use image 2, edits use image 3.
        InitializeComponent();
        //
        _cst_PromAkoef = promAkoef;
        //
        this.Icon = Icon.FromHandle(((Bitmap)cISImageList.Images[2]).GetHicon());
    }
    public EntryEditorForm(DataGridViewRow rowFromGrid, tpv.promAkoef promAkoef)
    {
        InitializeComponent();

        this.rowFromGrid = rowFromGrid;
        this._cst_PromAkoef = promAkoef;
        //
        lblGradient1.Text = tpv.Translate.LngM("Úprava", "Editing");
        this.Text = lblGradient1.Text;
        //
        this.Icon = Icon.FromHandle(((Bitmap)cISImageList.Images[3]).GetHicon());
    }
    #endregion

    public void SetCustomTitle(string title)
    {
        customTitle = title;
    }

    #region Nastaveni udalosti
    private void frmFilkaTitleEdit_Load(object sender, EventArgs e)
    {
        //
        if (rowFromGrid != null)
        {
            // In edit mode Load replaces the header text that the constructor set, so this is the
            // title the user sees.
            lblGradient1.Text = tpv.Translate.LngM("Úprava prom. AKO", "Edit prom. AKO");
        }
        this.Text = lblGradient1.Text;
        //
        tpv.AdoSQLite query = new tpv.AdoSQLite();
        // Three result sets: the first echoes the @Text parameter back as a single row with column
        // Text, the second holds rows with status 0, and the third holds rows whose typ matches.
        query.SetQuery = "SELECT @Text as Text;SELECT id,label FROM uzivatele where status=0;select id,kod from mj where typ = @typ;";
        query.AddParameter("@Text", _cst_PromAkoef.id);
        query.AddParameter("@typ", _cst_PromAkoef.typ);
        System.Data.DataSet ds = query.ReturnDataSet();
        DataTable dt = ds.Tables[0];
        // Display and value members both use the Text column, so the shown value and the selected
        // value are the same.
        categoryComboBox.DisplayMember = dt.Columns["Text"].ToString();
        categoryComboBox.ValueMember = dt.Columns["Text"].ToString();
        //
        tpv.AutoCompleteHelper.VlozNaseptavac(categoryComboBox, dt);
        // dod
        DataTable dt1 = ds.Tables[1];
        // An empty lookup disables the combo and greys it; validation skips disabled combos, so an
        // empty table never blocks OK.
        if (dt1.Rows.Count == 0)
        {
            subtypeComboBox.Enabled = false;
            subtypeComboBox.BackColor = SystemColors.Control;
        }
        else
        {
            subtypeComboBox.DataSource = dt1;
            subtypeComboBox.DisplayMember = dt1.Columns["label"].ToString();
            subtypeComboBox.ValueMember = dt1.Columns["id"].ToString();
        }
        // journal
        DataTable dt2 = ds.Tables[2];
        if (dt2.Rows.Count == 0)
        {
            typeComboBox.Enabled = false;
            typeComboBox.BackColor = SystemColors.Control;
        }
        else
        {
            typeComboBox.DataSource = dt2;
            typeComboBox.DisplayMember = dt2.Columns["kod"].ToString();
            typeComboBox.ValueMember = dt2.Columns["id"].ToString();
        }
        //
        if (rowFromGrid != null)
        {
            frmFakturyPrijate_prcNastaveniS();
        }
        else if (_cst_PromAkoef.typ == "CENA") {
            typeComboBox.SelectedValue = 2;
        }
        else if(typeComboBox.Items.Count > 0){
            typeComboBox.SelectedIndex = 0;
        }
        // Wires calculator Enter/Leave handlers on every numeric text box, searching nested
        // containers too.
        EventsHandler();
        tpv.Pismo.ZmenaPisma(this);
        //##UITOOLS
        btnOk.Font = new Font(btnOk.Font.FontFamily, btnOk.Font.SizeInPoints, FontStyle.Bold);
        btnVypocet.Font = new Font(btnVypocet.Font.FontFamily, btnVypocet.Font.SizeInPoints, FontStyle.Bold);
        btnCancel.Font = new Font(btnCancel.Font.FontFamily, btnCancel.Font.SizeInPoints, FontStyle.Bold);
    }
    #endregion

    #region Nacteni zaznamu do editace v DataGridu
    /// <summary>
    /// Copies grid cells into the controls by column name, using each cell's FormattedValue string.
    /// bool.Parse accepts only "True"/"False" in any letter case. A missing column or a bad value
    /// throws; the exception is logged and every later assignment is skipped, leaving the form
    /// partly filled.
    /// </summary>
    private void frmFakturyPrijate_prcNastaveniS()
    {
        try
        {
            nameTextBox.Text = rowFromGrid.Cells["label"].FormattedValue.ToString();
            categoryComboBox.SelectedValue = int.Parse(rowFromGrid.Cells["id_Bal"].FormattedValue.ToString());
            amountTextBox.Text = rowFromGrid.Cells["formula"].FormattedValue.ToString();
            noteTextBox.Text = rowFromGrid.Cells["description"].FormattedValue.ToString();
            firstOptionCheckBox.Checked = bool.Parse(rowFromGrid.Cells["Tab"].FormattedValue.ToString());
            secondOptionCheckBox.Checked = bool.Parse(rowFromGrid.Cells["Rzv"].FormattedValue.ToString());
            thirdOptionCheckBox.Checked = bool.Parse(rowFromGrid.Cells["Vkl"].FormattedValue.ToString());
            specialCheckBox.Checked = bool.Parse(rowFromGrid.Cells["DodOdb"].FormattedValue.ToString());
            fourthOptionCheckBox.Checked = bool.Parse(rowFromGrid.Cells["Sav"].FormattedValue.ToString());
            // 
            if (subtypeComboBox.Enabled)
            {
                // When the special box is checked, subtype is forced to value 6 instead of the
                // row's id_Dod.
                if (specialCheckBox.Checked)
                {
                    subtypeComboBox.SelectedValue = 6;
                }
                else
                {
                    subtypeComboBox.SelectedValue = rowFromGrid.Cells["id_Dod"].FormattedValue.ToString();
                }
            }
            if (typeComboBox.Enabled)
            {
                typeComboBox.SelectedValue = rowFromGrid.Cells["id_j"].FormattedValue.ToString();
            }
        }
        catch (Exception ex)
        {
            new tpv.ErrToLog(ex, this.Text, true, "prcNastaveni");
        }
    }
    #endregion

    #region Udalosti v okne

    private void btnCancel_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btnVypocet_Click(object sender, EventArgs e)
    {
        // The hidden flag is set before running the OK logic; if validation fails the result is
        // not OK and the flag is cleared again, so it stays true only together with an OK result.
        autoCheckBox.Checked = true;
        btnOk_Click(null, null);
        if (this.DialogResult != DialogResult.OK)
        {
            autoCheckBox.Checked = false;
        }
    }

    #region KONTROLA VYPLNENI ÚDAJU A AKCE NA TLACITKO OK
    private void btnOk_Click(object sender, EventArgs e)
    {
        // On a failed check the form stays open with error icons shown.
        if (!frmFakturyPrijate_prcControl()) { return; }
        this.DialogResult = DialogResult.OK;
        this.Close();
    }

    /// <summary>
    /// Kontrola udaje
    /// </summary>
    /// <returns></returns>
    private bool frmFakturyPrijate_prcControl()
    {
        // Counts errors instead of returning at the first one, so every invalid field is marked in
        // one pass. The provider is cleared first so that fixed fields lose their old icons. For
        // example, with no category and a non-numeric amount the count is 2 and the method returns
        // false.
        int chybaCounter = 0;
        //
        errorProvider1.Clear();
        //
        if (categoryComboBox.SelectedIndex == -1)
        {
            errorProvider1.SetError(categoryComboBox, tpv.Translate.LngM("Zvolte název !", "Choose name!"));
            chybaCounter++;
        }
        if (subtypeComboBox.Enabled)
        {
            if (subtypeComboBox.SelectedIndex == -1)
            {
                errorProvider1.SetError(subtypeComboBox, tpv.Translate.LngM("Zvolte název !", "Choose name!"));
                chybaCounter++;
            }
        }
        if (typeComboBox.Enabled)
        {
            if (typeComboBox.SelectedIndex == -1)
            {
                errorProvider1.SetError(typeComboBox, tpv.Translate.LngM("Zvolte název !", "Choose name!"));
                chybaCounter++;
            }
        }
        // Only the amount is checked for content; when it fails, it receives focus and its whole
        // text is selected so the user can retype it.
        if (!tpv.ValueHelpers.IsDouble(amountTextBox.Text))
        {
            errorProvider1.SetError(amountTextBox, tpv.Translate.LngM("Zadejte hodnotu ve formátu 0.00 !", "Enter value format 0.00 !"));
            amountTextBox.Focus();
            amountTextBox.Select(0, amountTextBox.Text.Length);
            chybaCounter++;
        }
        //
        if (chybaCounter == 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    #endregion

    #endregion

    #region POPUP CALCULATOR
    //
    //
    private void btnCal_Click(object sender, EventArgs e)
    {
        // The button's Tag holds the name of the target text box; if no box with that name is
        // found, nothing happens.
        TpvControls.MyButton button=(TpvControls.MyButton)sender;
        string targetName=tpv.ValueHelpers.NullSafeToString(button.Tag);
        TpvControls.MyTextBox targetBox=tpv.ValueHelpers.FindControlByName(button, targetName);
        if (targetBox != null)
        {
            ValueInputForm2 frm = new ValueInputForm2(true, false, true);
            DialogResult dialogResult = frm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // The target text is replaced only when the input dialog returns OK.
                targetBox.Text = frm.GetValue().ToString();
            }

        }
    }
    #endregion

    #region FORMULA - HLIDAC HODNOTY
    private void EventsHandler()
    {
        foreach (Control ctrl in this.Controls)
        {
            AttachCalculator(ctrl);
        }
    }

    /// <summary>
    /// Recurses into every control's children, including those of a matched text box, so boxes
    /// inside group boxes and panels are reached.
    /// </summary>
    private void AttachCalculator(Control ctrl)
    {
        if (ctrl is TpvControls.MyTextBox)
        {
            TpvControls.MyTextBox txt = (TpvControls.MyTextBox)ctrl;
            if (txt.UseAsNumericTextBox)
            {
                txt.Enter += new EventHandler(NumericTextBox_Enter);
                txt.Leave += new EventHandler(NumericTextBox_Leave);
            }
        }
        else if (ctrl is TpvControls.MyTextBoxTol)
        {
            TpvControls.MyTextBoxTol txtTol = (TpvControls.MyTextBoxTol)ctrl;
            if (txtTol.UseAsNumericTextBox)
            {
                txtTol.Enter += new EventHandler(NumericTextBox_Enter);
                txtTol.Leave += new EventHandler(NumericTextBox_Leave);
            }
        }
        foreach (Control child in ctrl.Controls)
        {
            AttachCalculator(child);
        }
    }

    private void NumericTextBox_Leave(object sender, EventArgs e)
    {
        // Removes the calculator button that Enter added, together with any other Button child of
        // the box.
        foreach (Control child in ((Control)sender).Controls)
        {
            if (child is Button)
            {
                child.Dispose();
            }
        }
    }

    private void NumericTextBox_Enter(object sender, EventArgs e)
    {
        AddCalculatorButton((Control)sender);
    }

    /// <summary>
    /// An 18x18 button placed at (1,1) inside the text box, showing image 4; TabStop is false so
    /// tabbing never lands on it.
    /// </summary>
    private void AddCalculatorButton(Control ctrl)
    {
        Button btn = new Button();
        btn.Size = new Size(18, 18);
        btn.Location = new Point(1, 1);
        btn.Cursor = Cursors.Default;
        btn.ImageIndex = 4;
        btn.ImageList = cISImageList;
        btn.TabStop = false;
        ctrl.Controls.Add(btn);
        btn.Click += new EventHandler(CalculatorButton_Click);
    }

    private void CalculatorButton_Click(object sender, EventArgs e)
    {
        TpvControls.uc_Calculator calc = new TpvControls.uc_Calculator();
        Button btn = (Button)sender;
        Control parent = btn.Parent;
        // The clicked button's parent is the text box that owns it; the formula is prefilled only
        // when the box text is not blank.
        if (parent is TpvControls.MyTextBox)
        {
            TpvControls.MyTextBox txt = (TpvControls.MyTextBox)parent;
            if (!string.IsNullOrWhiteSpace(txt.Text))
            {
                calc.txtVzorec.Text = txt.Text;
            }
            _popup = new tpv.PopupHelper(calc, txt);
            // The popup is shown with this form as owner.
            _popup.Show(this);
            // The return keeps the MyTextBoxTol branch from also running for the same click.
            return;
        }
        if (parent is TpvControls.MyTextBoxTol)
        {
            TpvControls.MyTextBoxTol txtTol = (TpvControls.MyTextBoxTol)parent;
            if (!string.IsNullOrWhiteSpace(txtTol.Text))
            {
                calc.txtVzorec.Text = txtTol.Text;
            }
            _popup = new tpv.PopupHelper(calc, txtTol);
            _popup.Show(this);
        }
    }
    #endregion

    private void cmbNazev_DropDown(object sender, EventArgs e)
    {
        // Wired to subtypeComboBox.DropDown in InitializeComponent; it widens the list to fit its
        // items.
        TpvControls.MyComboBoxExtension.AutoSizeDropDownWidth((ComboBox)sender);
    }

    private void btnPopisKat_Click(object sender, EventArgs e)
    {
        // Opened modally; its result is not used here.
        PageLayoutForm form = new PageLayoutForm();
        form.ShowDialog();
    }

    #region Designer
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The image list and error provider were created with the components container, so disposing
    /// the container releases them.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the Load and Click handlers; btnOk is the AcceptButton and
    /// btnCancel is the CancelButton, whose DialogResult is Cancel.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditorForm));
        this.lblGradient1 = new TpvControls.MylblGradient();
        this.btnCancel = new TpvControls.MyButton();
        this.cISImageList = new System.Windows.Forms.ImageList(this.components);
        this.btnOk = new TpvControls.MyButton();
        this.categoryComboBox = new TpvControls.MyComboBox();
        this.amountTextBox = new TpvControls.MyTextBox();
        this.firstOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.secondOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.lblCategory = new System.Windows.Forms.Label();
        this.lblAmount = new System.Windows.Forms.Label();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.thirdOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.specialCheckBox = new System.Windows.Forms.CheckBox();
        this.noteTextBox = new TpvControls.MyTextBox();
        this.lblNote = new System.Windows.Forms.Label();
        this.pnlBottom = new System.Windows.Forms.Panel();
        this.lblOptions = new System.Windows.Forms.Label();
        this.grpOptions = new TpvControls.MyGroupBoxMOD();
        this.fourthOptionCheckBox = new System.Windows.Forms.CheckBox();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.lblHint = new System.Windows.Forms.Label();
        this.autoCheckBox = new System.Windows.Forms.CheckBox();
        this.btnVypocet = new TpvControls.MyButton();
        this.lblType = new System.Windows.Forms.Label();
        this.lblSubtype = new System.Windows.Forms.Label();
        this.typeComboBox = new TpvControls.MyComboBox();
        this.subtypeComboBox = new TpvControls.MyComboBox();
        this.lblName = new System.Windows.Forms.Label();
        this.nameTextBox = new TpvControls.MyTextBox();
        this.btnCal = new TpvControls.MyButton();
        this.moduleMenuControl1 = new ModuleMenuControl();
        this.btnPopisKat = new TpvControls.MyButton();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.grpOptions.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // lblGradient1
        // 
        this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.lblGradient1.Barva2 = System.Drawing.Color.Black;
        this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblGradient1.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblGradient1.ForeColor = System.Drawing.Color.White;
        this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblGradient1.Location = new System.Drawing.Point(0, 0);
        this.lblGradient1.Name = StringResolver.ResolveString(-1194243573);
        this.lblGradient1.Size = new System.Drawing.Size(488, 46);
        this.lblGradient1.TabIndex = 18;
        this.lblGradient1.Text = StringResolver.ResolveString(-1194137314);
        this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnCancel
        // 
        this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCancel.ImageIndex = 1;
        this.btnCancel.ImageList = this.cISImageList;
        this.btnCancel.Location = new System.Drawing.Point(380, 351);
        this.btnCancel.Name = StringResolver.ResolveString(-1194243002);
        this.btnCancel.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnCancel.Size = new System.Drawing.Size(101, 23);
        this.btnCancel.TabIndex = 8;
        this.btnCancel.Text = StringResolver.ResolveString(-1194231742);
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // cISImageList
        // 
        this.cISImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.ResolveString(-1194232438))));
        this.cISImageList.TransparentColor = System.Drawing.Color.Transparent;
        this.cISImageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232753));
        this.cISImageList.Images.SetKeyName(1, StringResolver.ResolveString(-1194242992));
        this.cISImageList.Images.SetKeyName(2, StringResolver.ResolveString(-1194240382));
        this.cISImageList.Images.SetKeyName(3, StringResolver.ResolveString(-1194248604));
        this.cISImageList.Images.SetKeyName(4, StringResolver.ResolveString(-1194232410));
        // 
        // btnOk
        // 
        this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
        this.btnOk.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOk.ImageIndex = 0;
        this.btnOk.ImageList = this.cISImageList;
        this.btnOk.Location = new System.Drawing.Point(380, 59);
        this.btnOk.Name = StringResolver.ResolveString(-1194243035);
        this.btnOk.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnOk.Size = new System.Drawing.Size(101, 23);
        this.btnOk.TabIndex = 6;
        this.btnOk.Text = StringResolver.ResolveString(-1194242863);
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // categoryComboBox
        // 
        this.categoryComboBox.BorderColor = System.Drawing.Color.Black;
        this.categoryComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.categoryComboBox.CrossDisabled = false;
        this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.categoryComboBox.FormattingEnabled = true;
        this.categoryComboBox.Location = new System.Drawing.Point(180, 87);
        this.categoryComboBox.Name = StringResolver.ResolveString(-1194137289);
        this.categoryComboBox.Size = new System.Drawing.Size(184, 21);
        this.categoryComboBox.TabIndex = 0;
        // 
        // amountTextBox
        // 
        this.amountTextBox.BorderColor = System.Drawing.Color.Black;
        this.amountTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.amountTextBox.EnableNegativeNumber = false;
        this.amountTextBox.Format = "";
        this.amountTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.amountTextBox.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.amountTextBox.Location = new System.Drawing.Point(180, 114);
        this.amountTextBox.MaxDblValue = double.MaxValue;
        this.amountTextBox.MaxValue = int.MaxValue;
        this.amountTextBox.Name = StringResolver.ResolveString(-1194213028);
        this.amountTextBox.Size = new System.Drawing.Size(184, 20);
        this.amountTextBox.TabIndex = 1;
        this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.amountTextBox.UseAsNumericTextBox = true;
        this.amountTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.amountTextBox.WaterMarkText = "";
        // 
        // firstOptionCheckBox
        // 
        this.firstOptionCheckBox.AutoSize = true;
        this.firstOptionCheckBox.Location = new System.Drawing.Point(15, 32);
        this.firstOptionCheckBox.Name = StringResolver.ResolveString(-1194126433);
        this.firstOptionCheckBox.Size = new System.Drawing.Size(81, 17);
        this.firstOptionCheckBox.TabIndex = 0;
        this.firstOptionCheckBox.Text = StringResolver.ResolveString(-1194138448);
        this.firstOptionCheckBox.UseVisualStyleBackColor = true;
        // 
        // secondOptionCheckBox
        // 
        this.secondOptionCheckBox.AutoSize = true;
        this.secondOptionCheckBox.Location = new System.Drawing.Point(15, 55);
        this.secondOptionCheckBox.Name = StringResolver.ResolveString(-1194126413);
        this.secondOptionCheckBox.Size = new System.Drawing.Size(77, 17);
        this.secondOptionCheckBox.TabIndex = 1;
        this.secondOptionCheckBox.Text = StringResolver.ResolveString(-1194177766);
        this.secondOptionCheckBox.UseVisualStyleBackColor = true;
        // 
        // lblCategory
        // 
        this.lblCategory.AutoSize = true;
        this.lblCategory.Location = new System.Drawing.Point(12, 90);
        this.lblCategory.Name = StringResolver.ResolveString(-1194232373);
        this.lblCategory.Size = new System.Drawing.Size(120, 13);
        this.lblCategory.TabIndex = 24;
        this.lblCategory.Text = StringResolver.ResolveString(-1194136584);
        // 
        // lblAmount
        // 
        this.lblAmount.AutoSize = true;
        this.lblAmount.Location = new System.Drawing.Point(12, 116);
        this.lblAmount.Name = StringResolver.ResolveString(-1194232340);
        this.lblAmount.Size = new System.Drawing.Size(81, 13);
        this.lblAmount.TabIndex = 24;
        this.lblAmount.Text = StringResolver.ResolveString(-1194126809);
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // thirdOptionCheckBox
        // 
        this.thirdOptionCheckBox.AutoSize = true;
        this.thirdOptionCheckBox.Location = new System.Drawing.Point(15, 78);
        this.thirdOptionCheckBox.Name = StringResolver.ResolveString(-1194138399);
        this.thirdOptionCheckBox.Size = new System.Drawing.Size(138, 17);
        this.thirdOptionCheckBox.TabIndex = 2;
        this.thirdOptionCheckBox.Text = StringResolver.ResolveString(-1194138475);
        this.thirdOptionCheckBox.UseVisualStyleBackColor = true;
        // 
        // specialCheckBox
        // 
        this.specialCheckBox.AutoSize = true;
        this.specialCheckBox.Location = new System.Drawing.Point(15, 413);
        this.specialCheckBox.Name = StringResolver.ResolveString(-1194136759);
        this.specialCheckBox.Size = new System.Drawing.Size(88, 17);
        this.specialCheckBox.TabIndex = 3;
        this.specialCheckBox.TabStop = false;
        this.specialCheckBox.Text = StringResolver.ResolveString(-1194136717);
        this.specialCheckBox.UseVisualStyleBackColor = true;
        // 
        // noteTextBox
        // 
        this.noteTextBox.BorderColor = System.Drawing.Color.Black;
        this.noteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.noteTextBox.EnableNegativeNumber = false;
        this.noteTextBox.Format = "";
        this.noteTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.noteTextBox.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.noteTextBox.Location = new System.Drawing.Point(180, 194);
        this.noteTextBox.MaxDblValue = double.MaxValue;
        this.noteTextBox.MaxValue = int.MaxValue;
        this.noteTextBox.Multiline = true;
        this.noteTextBox.Name = StringResolver.ResolveString(-1194255210);
        this.noteTextBox.Size = new System.Drawing.Size(184, 34);
        this.noteTextBox.TabIndex = 4;
        this.noteTextBox.UseAsNumericTextBox = false;
        this.noteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.noteTextBox.WaterMarkText = "";
        // 
        // lblNote
        // 
        this.lblNote.AutoSize = true;
        this.lblNote.Location = new System.Drawing.Point(12, 197);
        this.lblNote.Name = StringResolver.ResolveString(-1194232417);
        this.lblNote.Size = new System.Drawing.Size(57, 13);
        this.lblNote.TabIndex = 24;
        this.lblNote.Text = StringResolver.ResolveString(-1194236910);
        // 
        // pnlBottom
        // 
        this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pnlBottom.Location = new System.Drawing.Point(22, 449);
        this.pnlBottom.Name = StringResolver.ResolveString(-1194277409);
        this.pnlBottom.Size = new System.Drawing.Size(413, 45);
        this.pnlBottom.TabIndex = 25;
        // 
        // lblOptions
        // 
        this.lblOptions.AutoSize = true;
        this.lblOptions.Location = new System.Drawing.Point(38, 385);
        this.lblOptions.Name = StringResolver.ResolveString(-1194232159);
        this.lblOptions.Size = new System.Drawing.Size(42, 13);
        this.lblOptions.TabIndex = 24;
        this.lblOptions.Text = StringResolver.ResolveString(-1194208785);
        // 
        // grpOptions
        // 
        this.grpOptions.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.grpOptions.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.grpOptions.BorderRadius = 1;
        this.grpOptions.Controls.Add(this.thirdOptionCheckBox);
        this.grpOptions.Controls.Add(this.firstOptionCheckBox);
        this.grpOptions.Controls.Add(this.secondOptionCheckBox);
        this.grpOptions.Controls.Add(this.fourthOptionCheckBox);
        this.grpOptions.Location = new System.Drawing.Point(180, 234);
        this.grpOptions.Name = StringResolver.ResolveString(-1194276388);
        this.grpOptions.Size = new System.Drawing.Size(184, 140);
        this.grpOptions.TabIndex = 5;
        this.grpOptions.TabStop = false;
        this.grpOptions.Text = StringResolver.ResolveString(-1194208785);
        // 
        // fourthOptionCheckBox
        // 
        this.fourthOptionCheckBox.AutoSize = true;
        this.fourthOptionCheckBox.Location = new System.Drawing.Point(15, 101);
        this.fourthOptionCheckBox.Name = StringResolver.ResolveString(-1194138458);
        this.fourthOptionCheckBox.Size = new System.Drawing.Size(85, 17);
        this.fourthOptionCheckBox.TabIndex = 3;
        this.fourthOptionCheckBox.Text = StringResolver.ResolveString(-1194130208);
        this.fourthOptionCheckBox.UseVisualStyleBackColor = true;
        // 
        // pictureBox1
        // 
        this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox1.Image = ImageResources.LoadBitmap110();
        this.pictureBox1.Location = new System.Drawing.Point(12, 239);
        this.pictureBox1.Name = StringResolver.ResolveString(-1194232084);
        this.pictureBox1.Size = new System.Drawing.Size(159, 134);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pictureBox1.TabIndex = 27;
        this.pictureBox1.TabStop = false;
        // 
        // lblHint
        // 
        this.lblHint.AutoSize = true;
        this.lblHint.Location = new System.Drawing.Point(12, 383);
        this.lblHint.Name = StringResolver.ResolveString(-1194232138);
        this.lblHint.Size = new System.Drawing.Size(368, 13);
        this.lblHint.TabIndex = 28;
        this.lblHint.Text = StringResolver.ResolveString(-1194138504);
        // 
        // autoCheckBox
        // 
        this.autoCheckBox.AutoSize = true;
        this.autoCheckBox.Location = new System.Drawing.Point(380, 302);
        this.autoCheckBox.Name = StringResolver.ResolveString(-1194260815);
        this.autoCheckBox.Size = new System.Drawing.Size(51, 17);
        this.autoCheckBox.TabIndex = 40;
        this.autoCheckBox.TabStop = false;
        this.autoCheckBox.Text = StringResolver.ResolveString(-1194260826);
        this.autoCheckBox.UseVisualStyleBackColor = true;
        this.autoCheckBox.Visible = false;
        // 
        // btnVypocet
        // 
        this.btnVypocet.BackColor = System.Drawing.Color.Gainsboro;
        this.btnVypocet.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnVypocet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnVypocet.ImageIndex = 0;
        this.btnVypocet.Location = new System.Drawing.Point(380, 88);
        this.btnVypocet.Name = StringResolver.ResolveString(-1194261163);
        this.btnVypocet.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnVypocet.Size = new System.Drawing.Size(101, 23);
        this.btnVypocet.TabIndex = 7;
        this.btnVypocet.Text = StringResolver.ResolveString(-1194261128);
        this.btnVypocet.Click += new System.EventHandler(this.btnVypocet_Click);
        // 
        // lblType
        // 
        this.lblType.AutoSize = true;
        this.lblType.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblType.Location = new System.Drawing.Point(12, 170);
        this.lblType.Name = StringResolver.ResolveString(-1194246438);
        this.lblType.Size = new System.Drawing.Size(93, 13);
        this.lblType.TabIndex = 43;
        this.lblType.Text = StringResolver.ResolveString(-1194136812);
        // 
        // lblSubtype
        // 
        this.lblSubtype.AutoSize = true;
        this.lblSubtype.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblSubtype.Location = new System.Drawing.Point(12, 143);
        this.lblSubtype.Name = StringResolver.ResolveString(-1194246293);
        this.lblSubtype.Size = new System.Drawing.Size(96, 13);
        this.lblSubtype.TabIndex = 44;
        this.lblSubtype.Text = StringResolver.ResolveString(-1194136799);
        // 
        // typeComboBox
        // 
        this.typeComboBox.BorderColor = System.Drawing.Color.Black;
        this.typeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.typeComboBox.CrossDisabled = false;
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.typeComboBox.FormattingEnabled = true;
        this.typeComboBox.Location = new System.Drawing.Point(180, 167);
        this.typeComboBox.Name = StringResolver.ResolveString(-1194137307);
        this.typeComboBox.Size = new System.Drawing.Size(184, 21);
        this.typeComboBox.TabIndex = 3;
        // 
        // subtypeComboBox
        // 
        this.subtypeComboBox.BorderColor = System.Drawing.Color.Black;
        this.subtypeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.subtypeComboBox.CrossDisabled = false;
        this.subtypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.subtypeComboBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.subtypeComboBox.FormattingEnabled = true;
        this.subtypeComboBox.Location = new System.Drawing.Point(180, 140);
        this.subtypeComboBox.Name = StringResolver.ResolveString(-1194130895);
        this.subtypeComboBox.Size = new System.Drawing.Size(184, 21);
        this.subtypeComboBox.TabIndex = 2;
        this.subtypeComboBox.DropDown += new System.EventHandler(this.cmbNazev_DropDown);
        // 
        // lblName
        // 
        this.lblName.AutoSize = true;
        this.lblName.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.lblName.Location = new System.Drawing.Point(15, 61);
        this.lblName.Name = StringResolver.ResolveString(-1194255165);
        this.lblName.Size = new System.Drawing.Size(82, 13);
        this.lblName.TabIndex = 62;
        this.lblName.Text = StringResolver.ResolveString(-1194179438);
        // 
        // nameTextBox
        // 
        this.nameTextBox.BorderColor = System.Drawing.Color.Black;
        this.nameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.nameTextBox.EnableNegativeNumber = false;
        this.nameTextBox.Font = new System.Drawing.Font(StringResolver.ResolveString(-1194236069), 8.25F);
        this.nameTextBox.Format = "";
        this.nameTextBox.FormatForValue = StringResolver.ResolveString(-1194250069);
        this.nameTextBox.InputType = default(TpvControls.MyTextBox.InputTypeEnum);
        this.nameTextBox.Location = new System.Drawing.Point(180, 61);
        this.nameTextBox.MaxDblValue = double.MaxValue;
        this.nameTextBox.MaxLength = 50;
        this.nameTextBox.MaxValue = int.MaxValue;
        this.nameTextBox.Name = StringResolver.ResolveString(-1194137132);
        this.nameTextBox.Size = new System.Drawing.Size(184, 20);
        this.nameTextBox.TabIndex = 61;
        this.nameTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.nameTextBox.UseAsNumericTextBox = false;
        this.nameTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.nameTextBox.WaterMarkText = "";
        // 
        // btnCal
        // 
        this.btnCal.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCal.ImageIndex = 4;
        this.btnCal.ImageList = this.cISImageList;
        this.btnCal.Location = new System.Drawing.Point(153, 114);
        this.btnCal.Name = StringResolver.ResolveString(-1194138203);
        this.btnCal.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnCal.Size = new System.Drawing.Size(21, 21);
        this.btnCal.TabIndex = 143;
        this.btnCal.TabStop = false;
        this.btnCal.Tag = StringResolver.ResolveString(-1194213028);
        this.btnCal.Click += new System.EventHandler(this.btnCal_Click);
        // 
        // moduleMenuControl1
        // 
        this.moduleMenuControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.moduleMenuControl1.Location = new System.Drawing.Point(447, 12);
        this.moduleMenuControl1.Name = StringResolver.ResolveString(-1194137089);
        this.moduleMenuControl1.Size = new System.Drawing.Size(34, 23);
        this.moduleMenuControl1.TabIndex = 144;
        // 
        // btnPopisKat
        // 
        this.btnPopisKat.BackColor = System.Drawing.Color.Gainsboro;
        this.btnPopisKat.ImageIndex = 4;
        this.btnPopisKat.Location = new System.Drawing.Point(153, 87);
        this.btnPopisKat.Name = StringResolver.ResolveString(-1194138330);
        this.btnPopisKat.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnPopisKat.Size = new System.Drawing.Size(21, 21);
        this.btnPopisKat.TabIndex = 145;
        this.btnPopisKat.TabStop = false;
        this.btnPopisKat.Tag = StringResolver.ResolveString(-1194138154);
        this.btnPopisKat.Text = StringResolver.ResolveString(-1194129560);
        this.btnPopisKat.Click += new System.EventHandler(this.btnPopisKat_Click);
        // 
        // EntryEditorForm
        // 
        this.AcceptButton = this.btnOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(488, 403);
        this.Controls.Add(this.btnPopisKat);
        this.Controls.Add(this.moduleMenuControl1);
        this.Controls.Add(this.btnCal);
        this.Controls.Add(this.lblName);
        this.Controls.Add(this.nameTextBox);
        this.Controls.Add(this.lblType);
        this.Controls.Add(this.lblSubtype);
        this.Controls.Add(this.typeComboBox);
        this.Controls.Add(this.subtypeComboBox);
        this.Controls.Add(this.specialCheckBox);
        this.Controls.Add(this.autoCheckBox);
        this.Controls.Add(this.btnVypocet);
        this.Controls.Add(this.lblHint);
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.grpOptions);
        this.Controls.Add(this.pnlBottom);
        this.Controls.Add(this.noteTextBox);
        this.Controls.Add(this.lblOptions);
        this.Controls.Add(this.lblNote);
        this.Controls.Add(this.lblAmount);
        this.Controls.Add(this.lblCategory);
        this.Controls.Add(this.amountTextBox);
        this.Controls.Add(this.categoryComboBox);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.lblGradient1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194137117);
        this.ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1194137314);
        this.Load += new System.EventHandler(this.frmFilkaTitleEdit_Load);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.grpOptions.ResumeLayout(false);
        this.grpOptions.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private TpvControls.MylblGradient lblGradient1;
    private TpvControls.MyButton btnCancel;
    private TpvControls.MyButton btnOk;
    private System.Windows.Forms.Label lblCategory;
    private System.Windows.Forms.Label lblAmount;
    /// <summary>
    /// These controls are public, so code holding the form can read the edited values after it
    /// closes.
    /// </summary>
    public TpvControls.MyComboBox categoryComboBox;
    public TpvControls.MyTextBox amountTextBox;
    public System.Windows.Forms.CheckBox firstOptionCheckBox;
    public System.Windows.Forms.CheckBox secondOptionCheckBox;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    public System.Windows.Forms.CheckBox specialCheckBox;
    public System.Windows.Forms.CheckBox thirdOptionCheckBox;
    private System.Windows.Forms.Label lblNote;
    public TpvControls.MyTextBox noteTextBox;
    private System.Windows.Forms.Panel pnlBottom;
    private System.Windows.Forms.Label lblOptions;
    private System.Windows.Forms.PictureBox pictureBox1;
    private TpvControls.MyGroupBoxMOD grpOptions;
    public System.Windows.Forms.CheckBox fourthOptionCheckBox;
    private System.Windows.Forms.Label lblHint;
    private System.Windows.Forms.ImageList cISImageList;
    /// <summary>
    /// Invisible flag that only btnVypocet_Click sets; it tells the calculate path apart from a
    /// plain OK.
    /// </summary>
    public System.Windows.Forms.CheckBox autoCheckBox;
    private TpvControls.MyButton btnVypocet;
    private System.Windows.Forms.Label lblType;
    private System.Windows.Forms.Label lblSubtype;
    public TpvControls.MyComboBox typeComboBox;
    public TpvControls.MyComboBox subtypeComboBox;
    private System.Windows.Forms.Label lblName;
    public TpvControls.MyTextBox nameTextBox;
    private TpvControls.MyButton btnCal;
    private ModuleMenuControl moduleMenuControl1;
    private TpvControls.MyButton btnPopisKat;
    #endregion
}
