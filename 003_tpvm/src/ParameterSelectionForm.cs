/*
 * Shows a modal dialog for entering a maximum card count and related options. The caller passes an
 * initial count and a flag, sets optionsText, then shows the form; the form exposes its input
 * controls as public fields. Load hands the form to saveAndLoadFrm.LoadFormControls, fills both
 * checkbox combos with a count of 12 or 7 depending on optionsText, and applies the constructor
 * values. Zadat checks the number before closing with OK; Storno closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PresentationControls;
using TpvControls;
using tpv;

public sealed class ParameterSelectionForm : Form
{
    /// <summary>
    /// Both values are only stored here and applied in frmVoziky_Load, which runs later, so
    /// optionsText must also be set before the form is shown.
    /// </summary>
    public ParameterSelectionForm(string vmrozmsada, bool vcitovaci)
    {
        this.InitializeComponent();
        this.sVelikostSady = vmrozmsada;
        this.bCitovac = vcitovaci;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager componentResourceManager = 
    new ComponentResourceManager(typeof(ParameterSelectionForm));
        CheckBoxProperties checkBoxProperties1 = new 
    CheckBoxProperties();
        CheckBoxProperties checkBoxProperties2 = new 
    CheckBoxProperties();
        this.btnZavrit = new MyButton();
        this.imageList1 = new ImageList(this.components);
        this.btnOk = new MyButton();
        this.toolTip1 = new ToolTip(this.components);
        this.tipCheckBox = new CheckBox();
        this.valueTextBox = new MyTextBox();
        this.lblVelikostSady = new Label();
        this.mylblGradient2 = new MylblGradient();
        this.firstRadioButton = new RadioButton();
        this.secondRadioButton = new RadioButton();
        this.lblPocetSad = new Label();
        this.detailCheckBox = new CheckBox();
        this.toggleCheckBox = new CheckBox();
        this.errorProvider1 = new ErrorProvider(this.components);
        this.lblTlacitkaTru = new Label();
        this.firstComboBox = new CheckBoxComboBox();
        this.secondComboBox = new CheckBoxComboBox();
        this.lblTruzky = new Label();
        this.hiddenCheckBox = new CheckBox();
        ((ISupportInitialize)(this.errorProvider1)).BeginInit();
        base.SuspendLayout();
        btnZavrit.BackColor = Color.Gainsboro;
        btnZavrit.DialogResult = DialogResult.Cancel;
        btnZavrit.ImageAlign = ContentAlignment.MiddleLeft;
        btnZavrit.ImageIndex = 1;
        btnZavrit.ImageList = this.imageList1;
        Point p = new Point();
        p.X = 359;
        p.Y = 249;
        btnZavrit.Location = p;
        btnZavrit.Name = "btnZavrit";
        btnZavrit.RoundCorners = (Corners.TopLeft | Corners.TopRight | 
            Corners.BottomLeft | Corners.BottomRight);
        Size s = new Size();
        s.Width = 101;
        s.Height = 23;
        btnZavrit.Size = s;
        btnZavrit.TabIndex = 7;
        btnZavrit.Text = "Storno";
        btnZavrit.Click += this.btnZavrit_Click;
        this.imageList1.ImageStream = ((ImageListStreamer)componentResourceManager.GetObject("imageList1.ImageStream"));
        this.imageList1.TransparentColor = Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "Action-addtocart-icon");
        this.imageList1.Images.SetKeyName(1, "Forbidden-icon");
        this.imageList1.Images.SetKeyName(2, "Paper-icon");
        this.btnOk.BackColor = Color.Gainsboro;
        this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnOk.ImageIndex = 0;
        this.btnOk.ImageList = this.imageList1;
        p.X = 356;
        p.Y = 62;
        this.btnOk.Location = p;
        this.btnOk.Name = "btnOk";
        this.btnOk.RoundCorners = (Corners.TopLeft | Corners.TopRight | 
            Corners.BottomLeft | Corners.BottomRight);
        s.Width = 101;
        s.Height = 23;
        this.btnOk.Size = s;
        this.btnOk.TabIndex = 6;
        this.btnOk.Text = "Zadat";
        this.btnOk.Click += this.btnOk_Click;
        this.tipCheckBox.AutoSize = true;
        this.tipCheckBox.Font = new Font("Microsoft Sans Serif", 8.25F);
        p.X = 12;
        p.Y = 128;
        this.tipCheckBox.Location = p;
        this.tipCheckBox.Name = "chkEnableSet";
        s.Width = 144;
        s.Height = 17;
        this.tipCheckBox.Size = s;
        this.tipCheckBox.TabIndex = 3;
        this.tipCheckBox.Text = "Povolit upravování";
        this.toolTip1.SetToolTip(this.tipCheckBox, "Povolí uživateli upravovat podrobnosti k sadě");
        this.tipCheckBox.UseVisualStyleBackColor = true;
        this.valueTextBox.BorderColor = Color.Black;
        this.valueTextBox.BorderStyle = BorderStyle.FixedSingle;
        this.valueTextBox.EnableNegativeNumber = false;
        this.valueTextBox.Font = new Font("Microsoft Sans Serif", 8.25F);
        this.valueTextBox.Format = "";
        this.valueTextBox.FormatForValue = "0";
        this.valueTextBox.InputType = MyTextBox.InputTypeEnum.NumbersOnly;
        p.X = 170;
        p.Y = 62;
        this.valueTextBox.Location = p;
        this.valueTextBox.MaxDblValue = 1.7976931348623157E+308;
        this.valueTextBox.MaxValue = 2147483647;
        this.valueTextBox.Name = "txtVelikostSady";
        s.Width = 161;
        s.Height = 20;
        this.valueTextBox.Size = s;
        this.valueTextBox.TabIndex = 0;
        this.valueTextBox.UseAsNumericTextBox = true;
        this.valueTextBox.WaterMarkColor = Color.Gray;
        this.valueTextBox.WaterMarkText = "";
        this.lblVelikostSady.AutoSize = true;
        p.X = 12;
        p.Y = 64;
        this.lblVelikostSady.Location = p;
        this.lblVelikostSady.Name = "lblVelikostSady";
        s.Width = 117;
        s.Height = 13;
        this.lblVelikostSady.Size = s;
        this.lblVelikostSady.TabIndex = 141;
        this.lblVelikostSady.Text = "Maximální počet karet:";
        this.mylblGradient2.Barva1 = Color.DimGray;
        this.mylblGradient2.Barva2 = Color.Black;
        this.mylblGradient2.BarvaPera = Color.Black;
        this.mylblGradient2.Dock = DockStyle.Top;
        this.mylblGradient2.Font = new Font("Microsoft Sans Serif", 11.25F, 
            FontStyle.Bold, GraphicsUnit.Point, 238);
        this.mylblGradient2.ForeColor = Color.White;
        this.mylblGradient2.LinGradMode = LinearGradientMode.Vertical;
        p.X = 0;
        p.Y = 0;
        this.mylblGradient2.Location = p;
        this.mylblGradient2.Name = "mylblGradient2";
        s.Width = 469;
        s.Height = 49;
        this.mylblGradient2.Size = s;
        this.mylblGradient2.TabIndex = 142;
        this.mylblGradient2.Text = StringResolver.ResolveString(-1194218803);
        this.mylblGradient2.TextAlign = ContentAlignment.MiddleCenter;
        this.firstRadioButton.AutoSize = true;
        this.firstRadioButton.Checked = true;
        p.X = 170;
        p.Y = 97;
        this.firstRadioButton.Location = p;
        this.firstRadioButton.Name = "rdbTruHlas1";
        s.Width = 61;
        s.Height = 17;
        this.firstRadioButton.Size = s;
        this.firstRadioButton.TabIndex = 1;
        this.firstRadioButton.TabStop = true;
        this.firstRadioButton.Text = "Výtah ";
        this.firstRadioButton.UseVisualStyleBackColor = true;
        this.secondRadioButton.AutoSize = true;
        p.X = 257;
        p.Y = 97;
        this.secondRadioButton.Location = p;
        this.secondRadioButton.Name = "rdbTruHlas2";
        s.Width = 57;
        s.Height = 17;
        this.secondRadioButton.Size = s;
        this.secondRadioButton.TabIndex = 2;
        this.secondRadioButton.Text = StringResolver.ResolveString(-1194243875);
        this.secondRadioButton.UseVisualStyleBackColor = true;
        this.lblPocetSad.AutoSize = true;
        p.X = 12;
        p.Y = 99;
        this.lblPocetSad.Location = p;
        this.lblPocetSad.Name = "lblPocetSad";
        s.Width = 99;
        s.Height = 13;
        this.lblPocetSad.Size = s;
        this.lblPocetSad.TabIndex = 141;
        this.lblPocetSad.Text = "Heslo pro obsluhu TRU";
        this.detailCheckBox.AutoSize = true;
        this.detailCheckBox.Font = new Font("Microsoft Sans Serif", 8.25F, 
            FontStyle.Regular, GraphicsUnit.Point, 238);
        p.X = 210;
        p.Y = 151;
        this.detailCheckBox.Location = p;
        this.detailCheckBox.Name = "chkCitovacT2";
        s.Width = 119;
        s.Height = 17;
        this.detailCheckBox.Size = s;
        this.detailCheckBox.TabIndex = 5;
        this.detailCheckBox.Text = "Čtečka na hlás 2";
        this.detailCheckBox.UseVisualStyleBackColor = true;
        this.detailCheckBox.Visible = false;
        this.toggleCheckBox.AutoSize = true;
        this.toggleCheckBox.Font = new Font("Microsoft Sans Serif", 8.25F, 
            FontStyle.Regular, GraphicsUnit.Point, 238);
        p.X = 210;
        p.Y = 128;
        this.toggleCheckBox.Location = p;
        this.toggleCheckBox.Name = "chkCitovac";
        s.Width = 104;
        s.Height = 17;
        this.toggleCheckBox.Size = s;
        this.toggleCheckBox.TabIndex = 4;
        this.toggleCheckBox.Text = "Čtečka na hlás";
        this.toggleCheckBox.UseVisualStyleBackColor = true;
        this.toggleCheckBox.CheckedChanged+=this.chkCitovac_CheckedChanged;
        this.errorProvider1.ContainerControl = this;
        this.lblTlacitkaTru.AutoSize = true;
        this.lblTlacitkaTru.Font = new Font("Microsoft Sans Serif", 8.25F);
        p.X = 15;
        p.Y = 190;
        this.lblTlacitkaTru.Location = p;
        this.lblTlacitkaTru.Name = "lblTlacitkaTru";
        s.Width = 189;
        s.Height = 13;
        this.lblTlacitkaTru.Size = s;
        this.lblTlacitkaTru.TabIndex = 144;
        this.lblTlacitkaTru.Text = "Svithodiny TRU";
        this.firstComboBox.BorderColor = Color.Black;
        this.firstComboBox.BorderStyle = ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = SystemColors.ControlText;
        this.firstComboBox.CheckBoxProperties = checkBoxProperties1;
        this.firstComboBox.CrossDisabled = false;
        this.firstComboBox.DisplayMemberSingleItem = "";
        this.firstComboBox.Font = new Font("Microsoft Sans Serif", 8.25F);
        this.firstComboBox.FormattingEnabled = true;
        p.X = 15;
        p.Y = 206;
        this.firstComboBox.Location = p;
        this.firstComboBox.Name = "cboTruzky";
        s.Width = 319;
        s.Height = 21;
        this.firstComboBox.Size = s;
        this.firstComboBox.TabIndex = 143;
        this.firstComboBox.Tag = "cboTlacika";
        this.secondComboBox.BorderColor = Color.Black;
        this.secondComboBox.BorderStyle = ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = SystemColors.ControlText;
        this.secondComboBox.CheckBoxProperties = checkBoxProperties2;
        this.secondComboBox.CrossDisabled = false;
        this.secondComboBox.DisplayMemberSingleItem = "";
        this.secondComboBox.Font = new Font("Microsoft Sans Serif", 8.25F);
        this.secondComboBox.FormattingEnabled = true;
        p.X = 15;
        p.Y = 251;
        this.secondComboBox.Location = p;
        this.secondComboBox.Name = "cboTlacitkaTru";
        s.Width = 319;
        s.Height = 21;
        this.secondComboBox.Size = s;
        this.secondComboBox.TabIndex = 143;
        this.secondComboBox.Tag = "cboTlacika";
        this.lblTruzky.AutoSize = true;
        this.lblTruzky.Font = new Font("Microsoft Sans Serif", 8.25F);
        p.X = 15;
        p.Y = 235;
        this.lblTruzky.Location = p;
        this.lblTruzky.Name = "lblTruzky";
        s.Width = 188;
        s.Height = 13;
        this.lblTruzky.Size = s;
        this.lblTruzky.TabIndex = 144;
        this.lblTruzky.Text = "Vozíky TRU";
        this.hiddenCheckBox.AutoSize = true;
        p.X = 210;
        p.Y = 174;
        this.hiddenCheckBox.Location = p;
        this.hiddenCheckBox.Name = "chkT3RezimB";
        s.Width = 117;
        s.Height = 17;
        this.hiddenCheckBox.Size = s;
        this.hiddenCheckBox.TabIndex = 145;
        this.hiddenCheckBox.Text = "Režim TRU B";
        this.hiddenCheckBox.UseVisualStyleBackColor = true;
        this.hiddenCheckBox.Visible = false;
        base.AcceptButton = this.btnOk;
        base.AutoScaleDimensions = new SizeF(6F, 13F);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.CancelButton = this.btnZavrit;
        s.Width = 469;
        s.Height = 284;
        base.ClientSize = s;
        base.Controls.Add(this.hiddenCheckBox);
        base.Controls.Add(this.lblTruzky);
        base.Controls.Add(this.lblTlacitkaTru);
        base.Controls.Add(this.secondComboBox);
        base.Controls.Add(this.firstComboBox);
        base.Controls.Add(this.detailCheckBox);
        base.Controls.Add(this.toggleCheckBox);
        base.Controls.Add(this.tipCheckBox);
        base.Controls.Add(this.secondRadioButton);
        base.Controls.Add(this.firstRadioButton);
        base.Controls.Add(this.mylblGradient2);
        base.Controls.Add(this.lblPocetSad);
        base.Controls.Add(this.lblVelikostSady);
        base.Controls.Add(this.valueTextBox);
        base.Controls.Add(this.btnZavrit);
        base.Controls.Add(this.btnOk);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        base.Name = "frmVoziky";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringResolver.ResolveString(-1194218803);
        base.Load+=this.frmVoziky_Load;
        ((ISupportInitialize)(this.errorProvider1)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    private void frmVoziky_Load(object sender, EventArgs e)
    {
        // LoadFormControls runs first, so the steps below replace any value it put on these
        // controls: a non-empty sVelikostSady replaces the text box value, and toggleCheckBox
        // always ends up equal to bCitovac.
        saveAndLoadFrm savefrm = new saveAndLoadFrm();
        savefrm.LoadFormControls(this);
        if (this.optionsText.Contains("TRU"))
        {
            this.tipCheckBox.Visible = false;
            CheckBoxCbo.NactiVlastniKoefCbo(this.firstComboBox, 12, "Vozík TRU");
            CheckBoxCbo.NactiVlastniKoefCbo(this.secondComboBox, 12, StringResolver.ResolveString(-1194243875));
        }
        else
        {
            CheckBoxCbo.NactiVlastniKoefCbo(this.firstComboBox, 7, "Vozík TRU");
            CheckBoxCbo.NactiVlastniKoefCbo(this.secondComboBox, 7, StringResolver.ResolveString(-1194243875));
        }
        // When optionsText lacks "Tru", the count box is disabled, which also makes btnOk_Click
        // skip its number check.
        if (!this.optionsText.Contains("Tru"))
        {
            this.lblVelikostSady.Enabled = false;
            this.valueTextBox.WaterMarkText = "Celkový počet vystavených karet";
            this.valueTextBox.Enabled = false;
        }
        if (!string.IsNullOrEmpty(this.sVelikostSady))
        {
            this.valueTextBox.Text = this.sVelikostSady;
        }
        // The constructor flag sets toggleCheckBox.
        this.toggleCheckBox.Checked = this.bCitovac;
    }

    /// <summary>
    /// Keeps detailCheckBox shown only while toggleCheckBox is checked. Setting Checked in Load
    /// raises this only if the value changes, and detailCheckBox starts hidden, so a false flag
    /// leaves it hidden.
    /// </summary>
    private void chkCitovac_CheckedChanged(object sender, EventArgs e)
    {
        this.detailCheckBox.Visible = this.toggleCheckBox.Checked;
    }

    private void btnZavrit_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// btnOk has no DialogResult of its own, so the form stays open on a bad number. Clearing
    /// errorProvider1 first removes the mark left by an earlier failed try. Setting DialogResult to
    /// OK closes the modal form.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        this.errorProvider1.Clear();
        if (this.valueTextBox.Enabled && !ValueHelpers.IsDouble(this.valueTextBox.Text))
        {
            this.errorProvider1.SetError(this.valueTextBox, 
            Translate.LngF("Maximální počet není číslo"));
        }
        else
        {
            base.DialogResult = DialogResult.OK;
        }
    }

    private IContainer components;
    private MyButton btnZavrit;
    private ImageList imageList1;
    private MyButton btnOk;
    private ToolTip toolTip1;
    private Label lblPocetSad;
    public CheckBox tipCheckBox;
    public MyTextBox valueTextBox;
    private Label lblVelikostSady;
    public RadioButton firstRadioButton;
    public RadioButton secondRadioButton;
    public CheckBox detailCheckBox;
    public CheckBox toggleCheckBox;
    private ErrorProvider errorProvider1;
    private MylblGradient mylblGradient2;
    private Label lblTlacitkaTru;
    internal CheckBoxComboBox firstComboBox;
    internal CheckBoxComboBox secondComboBox;
    private Label lblTruzky;
    public CheckBox hiddenCheckBox;
    private string sVelikostSady;
    private bool bCitovac;
    /// <summary>
    /// Read in frmVoziky_Load, where string.Contains matches case-sensitively, so "TRU" and "Tru"
    /// are separate tests.
    /// </summary>
    public string optionsText = "";
}
