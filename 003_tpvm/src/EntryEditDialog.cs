/*
 * Edits one grid row in a dialog with two fixed tab pages, plus any tabs that Calculator builds at
 * load time. The Load handler is wired in InitializeComponent. It binds the type combo to a query,
 * builds the extra tabs and, when SelectedRow is set, selects the tab whose Tag matches the row's
 * section and fills its fields through load_From_Link. OK checks only the selected fixed tab, then
 * the Calculator tab if that has items, and closes with DialogResult.OK. SelectedRow is the shared
 * state: Load and load_From_Link read it, and row picking replaces it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using tpv;

public sealed class EntryEditDialog : OperationForm
{
    /// <summary>
    /// Owns the image list, error provider and tooltip, so Dispose releases them together.
    /// </summary>
    private IContainer components;

    private TabPage tabVlastnosti;
    private TabPage tabKalkulColeni;
    public TpvControls.MyTextBox remarkTextBox;
    public TpvControls.MyTextBox computedTextBox;
    public TpvControls.MyTextBox commentTextBox;
    private Label label15;
    public TpvControls.MyNumericUpDown computedValueUpDown;
    private Label label16;
    private Label label26;
    private Label label37;
    private ErrorProvider errorProvider1;
    private ImageList imgLstObrazky;
    private ToolTip ToolTipNapoveda;
    private TpvControls.MyButton btnCancel;
    private TpvControls.MyButton btnOk;
    public TpvControls.MyNumericUpDown quantityUpDown;
    public TpvControls.MyComboBox typeComboBox;
    private Label label38;
    private Label label41;
    public TpvControls.MyTabControl mainTabControl;
    private Label label32;
    public TpvControls.MyTextBox resultTextBox;
    /// <summary>
    /// Public but hidden; it only carries the force-save flag out of the dialog.
    /// </summary>
    public CheckBox forceSaveCheckBox;
    private TpvControls.MyButton btnForceSave;
    public TpvControls.MyTextBox descriptionTextBox;
    private Label label33;
    public TpvControls.MyTextBox valueTextBox;
    private Label label5;
    private TpvControls.MylblGradient lblSekce;
    private Label lbl57;
    internal PresentationControls.CheckBoxComboBox itemsComboBox;
    private TpvControls.MyButton btnPocetKIkona;
    private CheckBox chkNeVypoustetAKdyz;
    private Label lbl88;
    private PictureBox picReferencniVyska;

    public EntryEditDialog()
    {
        InitializeComponent();
        this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.imgLstObrazky.Images[2]).GetHicon());
    }

    /// <summary>
    /// Stores the row before Load runs, so Load takes its row branch, selects the matching tab and
    /// fills it, instead of selecting the index that TemplateStore gives.
    /// </summary>
    public EntryEditDialog(DataGridViewRow row)
    {
        InitializeComponent();
        SelectedRow = row;
        HeaderBar.Text = Translate.LngM("Upravit sloupec", "EDITCOLUMN0001");
        this.Text = HeaderBar.Text;
        this.Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)this.imgLstObrazky.Images[3]).GetHicon());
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
    /// Besides building the controls, this wires the Load handler that does all runtime setup, so
    /// that setup runs only when the form is first shown.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryEditDialog));
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
        this.mainTabControl = new TpvControls.MyTabControl();
        this.tabVlastnosti = new System.Windows.Forms.TabPage();
        this.lbl88 = new System.Windows.Forms.Label();
        this.picReferencniVyska = new System.Windows.Forms.PictureBox();
        this.chkNeVypoustetAKdyz = new System.Windows.Forms.CheckBox();
        this.btnPocetKIkona = new TpvControls.MyButton();
        this.imgLstObrazky = new System.Windows.Forms.ImageList(this.components);
        this.lbl57 = new System.Windows.Forms.Label();
        this.itemsComboBox = new PresentationControls.CheckBoxComboBox();
        this.descriptionTextBox = new TpvControls.MyTextBox();
        this.label33 = new System.Windows.Forms.Label();
        this.resultTextBox = new TpvControls.MyTextBox();
        this.quantityUpDown = new TpvControls.MyNumericUpDown();
        this.typeComboBox = new TpvControls.MyComboBox();
        this.label38 = new System.Windows.Forms.Label();
        this.label32 = new System.Windows.Forms.Label();
        this.label41 = new System.Windows.Forms.Label();
        this.tabKalkulColeni = new System.Windows.Forms.TabPage();
        this.valueTextBox = new TpvControls.MyTextBox();
        this.label5 = new System.Windows.Forms.Label();
        this.remarkTextBox = new TpvControls.MyTextBox();
        this.computedTextBox = new TpvControls.MyTextBox();
        this.commentTextBox = new TpvControls.MyTextBox();
        this.label15 = new System.Windows.Forms.Label();
        this.computedValueUpDown = new TpvControls.MyNumericUpDown();
        this.label16 = new System.Windows.Forms.Label();
        this.label26 = new System.Windows.Forms.Label();
        this.label37 = new System.Windows.Forms.Label();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.ToolTipNapoveda = new System.Windows.Forms.ToolTip(this.components);
        this.btnCancel = new TpvControls.MyButton();
        this.btnOk = new TpvControls.MyButton();
        this.forceSaveCheckBox = new System.Windows.Forms.CheckBox();
        this.btnForceSave = new TpvControls.MyButton();
        this.lblSekce = new TpvControls.MylblGradient();
        this.mainTabControl.SuspendLayout();
        this.tabVlastnosti.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.picReferencniVyska)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).BeginInit();
        this.tabKalkulColeni.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.computedValueUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.SuspendLayout();
        this.HeaderBar.Size = new System.Drawing.Size(761, 34);
        this.mainTabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.mainTabControl.Controls.Add(this.tabVlastnosti);
        this.mainTabControl.Controls.Add(this.tabKalkulColeni);
        this.mainTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.mainTabControl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.mainTabControl.ItemSize = new System.Drawing.Size(27, 250);
        this.mainTabControl.Location = new System.Drawing.Point(12, 62);
        this.mainTabControl.Multiline = true;
        this.mainTabControl.Name = "tabCtl";
        this.mainTabControl.SelectedIndex = 0;
        this.mainTabControl.Size = new System.Drawing.Size(636, 431);
        this.mainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.mainTabControl.TabIndex = 0;
        this.mainTabControl.Tag = "3";
        this.mainTabControl.ZarovnaniTextu = TpvControls.TextAlign.VLevo;
        this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
        this.tabVlastnosti.BackColor = System.Drawing.SystemColors.Control;
        this.tabVlastnosti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabVlastnosti.Controls.Add(this.lbl88);
        this.tabVlastnosti.Controls.Add(this.picReferencniVyska);
        this.tabVlastnosti.Controls.Add(this.chkNeVypoustetAKdyz);
        this.tabVlastnosti.Controls.Add(this.btnPocetKIkona);
        this.tabVlastnosti.Controls.Add(this.lbl57);
        this.tabVlastnosti.Controls.Add(this.itemsComboBox);
        this.tabVlastnosti.Controls.Add(this.descriptionTextBox);
        this.tabVlastnosti.Controls.Add(this.label33);
        this.tabVlastnosti.Controls.Add(this.resultTextBox);
        this.tabVlastnosti.Controls.Add(this.quantityUpDown);
        this.tabVlastnosti.Controls.Add(this.typeComboBox);
        this.tabVlastnosti.Controls.Add(this.label38);
        this.tabVlastnosti.Controls.Add(this.label32);
        this.tabVlastnosti.Controls.Add(this.label41);
        this.tabVlastnosti.Location = new System.Drawing.Point(254, 4);
        this.tabVlastnosti.Name = "tabVlastnosti";
        this.tabVlastnosti.Padding = new System.Windows.Forms.Padding(3);
        this.tabVlastnosti.Size = new System.Drawing.Size(378, 423);
        this.tabVlastnosti.TabIndex = 0;
        this.tabVlastnosti.Tag = "SekceVlastnosti";
        this.tabVlastnosti.Text = "SekceVlastnosti";
        this.lbl88.AutoSize = true;
        this.lbl88.Font = new System.Drawing.Font("Arial", 8.25F);
        this.lbl88.Location = new System.Drawing.Point(18, 238);
        this.lbl88.Name = "lbl88";
        this.lbl88.Size = new System.Drawing.Size(47, 13);
        this.lbl88.TabIndex = 144;
        this.lbl88.Text = "(referenční výška)";
        this.picReferencniVyska.Cursor = System.Windows.Forms.Cursors.Hand;
        this.picReferencniVyska.Location = new System.Drawing.Point(189, 238);
        this.picReferencniVyska.Name = "picReferencniVyska";
        this.picReferencniVyska.Size = new System.Drawing.Size(168, 111);
        this.picReferencniVyska.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.picReferencniVyska.TabIndex = 145;
        this.picReferencniVyska.TabStop = false;
        this.chkNeVypoustetAKdyz.AutoSize = true;
        this.chkNeVypoustetAKdyz.Font = new System.Drawing.Font("Arial", 8.25F);
        this.chkNeVypoustetAKdyz.Location = new System.Drawing.Point(175, 173);
        this.chkNeVypoustetAKdyz.Name = "chkNeVypoustetAKdyz";
        this.chkNeVypoustetAKdyz.Size = new System.Drawing.Size(164, 17);
        this.chkNeVypoustetAKdyz.TabIndex = 47;
        this.chkNeVypoustetAKdyz.Text = "Nevypouštět, když data zobrazena v PL";
        this.chkNeVypoustetAKdyz.UseVisualStyleBackColor = true;
        this.btnPocetKIkona.BackColor = System.Drawing.Color.Gainsboro;
        this.btnPocetKIkona.Font = new System.Drawing.Font("Arial", 8.25F);
        this.btnPocetKIkona.ImageIndex = 5;
        this.btnPocetKIkona.ImageList = this.imgLstObrazky;
        this.btnPocetKIkona.Location = new System.Drawing.Point(148, 107);
        this.btnPocetKIkona.Name = "btnPocetKIkona";
        this.btnPocetKIkona.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) 
        | TpvControls.Corners.BottomRight)));
        this.btnPocetKIkona.Size = new System.Drawing.Size(21, 21);
        this.btnPocetKIkona.TabIndex = 142;
        this.btnPocetKIkona.TabStop = false;
        this.btnPocetKIkona.Click += new System.EventHandler(this.btnPocetKIkona_Click);
        this.imgLstObrazky.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstObrazky.ImageStream")));
        this.imgLstObrazky.TransparentColor = System.Drawing.Color.Transparent;
        this.imgLstObrazky.Images.SetKeyName(0, "");
        this.imgLstObrazky.Images.SetKeyName(1, "");
        this.imgLstObrazky.Images.SetKeyName(2, "");
        this.imgLstObrazky.Images.SetKeyName(3, "");
        this.imgLstObrazky.Images.SetKeyName(4, "");
        this.imgLstObrazky.Images.SetKeyName(5, "");
        this.imgLstObrazky.Images.SetKeyName(6, "");
        this.lbl57.AutoSize = true;
        this.lbl57.Font = new System.Drawing.Font("Arial", 8.25F);
        this.lbl57.Location = new System.Drawing.Point(18, 195);
        this.lbl57.Name = "lbl57";
        this.lbl57.Size = new System.Drawing.Size(137, 13);
        this.lbl57.TabIndex = 141;
        this.lbl57.Text = "Kalkulační logické atributy";
        this.itemsComboBox.BorderColor = System.Drawing.Color.Black;
        this.itemsComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.itemsComboBox.CheckBoxProperties = checkBoxProperties1;
        this.itemsComboBox.CrossDisabled = false;
        this.itemsComboBox.DisplayMemberSingleItem = "";
        this.itemsComboBox.Font = new System.Drawing.Font("Arial", 8.25F);
        this.itemsComboBox.FormattingEnabled = true;
        this.itemsComboBox.Location = new System.Drawing.Point(21, 211);
        this.itemsComboBox.Name = "chklstAttrib";
        this.itemsComboBox.Size = new System.Drawing.Size(338, 21);
        this.itemsComboBox.TabIndex = 140;
        this.itemsComboBox.Tag = "3";
        this.descriptionTextBox.BorderColor = System.Drawing.Color.Black;
        this.descriptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.descriptionTextBox.EnableNegativeNumber = false;
        this.descriptionTextBox.Font = new System.Drawing.Font("Arial", 8.25F);
        this.descriptionTextBox.Format = "";
        this.descriptionTextBox.FormatForValue = "0.00";
        this.descriptionTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
        this.descriptionTextBox.Location = new System.Drawing.Point(175, 133);
        this.descriptionTextBox.MaxDblValue = double.MaxValue;
        this.descriptionTextBox.MaxValue = 2147483647;
        this.descriptionTextBox.Multiline = true;
        this.descriptionTextBox.Name = "txtFWHeadingText";
        this.descriptionTextBox.Size = new System.Drawing.Size(184, 34);
        this.descriptionTextBox.TabIndex = 46;
        this.descriptionTextBox.UseAsNumericTextBox = false;
        this.descriptionTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.descriptionTextBox.WaterMarkText = "";
        this.label33.AutoSize = true;
        this.label33.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label33.Location = new System.Drawing.Point(18, 135);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(57, 13);
        this.label33.TabIndex = 47;
        this.label33.Text = "FW Text (%)";
        this.resultTextBox.BorderColor = System.Drawing.Color.Black;
        this.resultTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.resultTextBox.EnableNegativeNumber = false;
        this.resultTextBox.Font = new System.Drawing.Font("Arial", 8.25F);
        this.resultTextBox.Format = "";
        this.resultTextBox.FormatForValue = "0.00";
        this.resultTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
        this.resultTextBox.Location = new System.Drawing.Point(175, 107);
        this.resultTextBox.MaxDblValue = double.MaxValue;
        this.resultTextBox.MaxValue = 2147483647;
        this.resultTextBox.Name = "txtZatridit";
        this.resultTextBox.Size = new System.Drawing.Size(184, 20);
        this.resultTextBox.TabIndex = 20;
        this.resultTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.resultTextBox.UseAsNumericTextBox = true;
        this.resultTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.resultTextBox.WaterMarkText = "";
        this.quantityUpDown.Font = new System.Drawing.Font("Arial", 8.25F);
        this.quantityUpDown.Location = new System.Drawing.Point(175, 81);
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
        this.quantityUpDown.Name = "txtRadComplet";
        this.quantityUpDown.Size = new System.Drawing.Size(184, 20);
        this.quantityUpDown.TabIndex = 17;
        this.quantityUpDown.Tag = "3";
        this.quantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.quantityUpDown.ThousandsSeparator = true;
        this.quantityUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.typeComboBox.BorderColor = System.Drawing.Color.Black;
        this.typeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.typeComboBox.CrossDisabled = false;
        this.typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.typeComboBox.Font = new System.Drawing.Font("Arial", 8.25F);
        this.typeComboBox.FormattingEnabled = true;
        this.typeComboBox.Location = new System.Drawing.Point(21, 52);
        this.typeComboBox.Name = "cboVRA";
        this.typeComboBox.Size = new System.Drawing.Size(338, 21);
        this.typeComboBox.TabIndex = 16;
        this.label38.AutoSize = true;
        this.label38.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label38.Location = new System.Drawing.Point(18, 29);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(100, 13);
        this.label38.TabIndex = 18;
        this.label38.Text = "Velikost sloupce";
        this.label32.AutoSize = true;
        this.label32.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label32.Location = new System.Drawing.Point(18, 111);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(94, 13);
        this.label32.TabIndex = 19;
        this.label32.Text = "Zatřídit dle kl.";
        this.label41.AutoSize = true;
        this.label41.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label41.Location = new System.Drawing.Point(18, 83);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(71, 13);
        this.label41.TabIndex = 19;
        this.label41.Text = "Překlad názvu kl.";
        this.tabKalkulColeni.BackColor = System.Drawing.SystemColors.Control;
        this.tabKalkulColeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tabKalkulColeni.Controls.Add(this.valueTextBox);
        this.tabKalkulColeni.Controls.Add(this.label5);
        this.tabKalkulColeni.Controls.Add(this.remarkTextBox);
        this.tabKalkulColeni.Controls.Add(this.computedTextBox);
        this.tabKalkulColeni.Controls.Add(this.commentTextBox);
        this.tabKalkulColeni.Controls.Add(this.label15);
        this.tabKalkulColeni.Controls.Add(this.computedValueUpDown);
        this.tabKalkulColeni.Controls.Add(this.label16);
        this.tabKalkulColeni.Controls.Add(this.label26);
        this.tabKalkulColeni.Controls.Add(this.label37);
        this.tabKalkulColeni.Location = new System.Drawing.Point(254, 4);
        this.tabKalkulColeni.Name = "tabKalkulColeni";
        this.tabKalkulColeni.Padding = new System.Windows.Forms.Padding(3);
        this.tabKalkulColeni.Size = new System.Drawing.Size(378, 423);
        this.tabKalkulColeni.TabIndex = 4;
        this.tabKalkulColeni.Tag = "SekceKalkulColeni";
        this.tabKalkulColeni.Text = "SekceKalkulColeni";
        this.valueTextBox.BorderColor = System.Drawing.Color.Black;
        this.valueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.valueTextBox.EnableNegativeNumber = true;
        this.valueTextBox.Font = new System.Drawing.Font("Arial", 8.25F);
        this.valueTextBox.Format = "";
        this.valueTextBox.FormatForValue = "0.00";
        this.valueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
        this.valueTextBox.Location = new System.Drawing.Point(175, 139);
        this.valueTextBox.MaxDblValue = double.MaxValue;
        this.valueTextBox.MaxValue = 2147483647;
        this.valueTextBox.Name = "txtZatrididSirkuOd";
        this.valueTextBox.Size = new System.Drawing.Size(184, 20);
        this.valueTextBox.TabIndex = 72;
        this.valueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.valueTextBox.UseAsNumericTextBox = true;
        this.valueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.valueTextBox.WaterMarkText = "";
        this.label5.AutoSize = true;
        this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label5.Location = new System.Drawing.Point(19, 139);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(78, 13);
        this.label5.TabIndex = 94;
        this.label5.Text = "Zatřídit dle šířky od";
        this.remarkTextBox.BorderColor = System.Drawing.Color.Black;
        this.remarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.remarkTextBox.EnableNegativeNumber = false;
        this.remarkTextBox.Font = new System.Drawing.Font("Arial", 8.25F);
        this.remarkTextBox.Format = "";
        this.remarkTextBox.FormatForValue = "0.00";
        this.remarkTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
        this.remarkTextBox.Location = new System.Drawing.Point(175, 165);
        this.remarkTextBox.MaxDblValue = double.MaxValue;
        this.remarkTextBox.MaxValue = 2147483647;
        this.remarkTextBox.Multiline = true;
        this.remarkTextBox.Name = "txtPocetK";
        this.remarkTextBox.Size = new System.Drawing.Size(184, 41);
        this.remarkTextBox.TabIndex = 73;
        this.remarkTextBox.UseAsNumericTextBox = false;
        this.remarkTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.remarkTextBox.WaterMarkText = "";
        this.computedTextBox.BorderColor = System.Drawing.Color.Black;
        this.computedTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.computedTextBox.EnableNegativeNumber = true;
        this.computedTextBox.Font = new System.Drawing.Font("Arial", 8.25F);
        this.computedTextBox.Format = "";
        this.computedTextBox.FormatForValue = "0.00";
        this.computedTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
        this.computedTextBox.Location = new System.Drawing.Point(175, 113);
        this.computedTextBox.MaxDblValue = double.MaxValue;
        this.computedTextBox.MaxValue = 2147483647;
        this.computedTextBox.Name = "txtVyska";
        this.computedTextBox.Size = new System.Drawing.Size(184, 20);
        this.computedTextBox.TabIndex = 71;
        this.computedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.computedTextBox.UseAsNumericTextBox = true;
        this.computedTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.computedTextBox.WaterMarkText = "";
        this.commentTextBox.BorderColor = System.Drawing.Color.Black;
        this.commentTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.commentTextBox.EnableNegativeNumber = false;
        this.commentTextBox.Font = new System.Drawing.Font("Arial", 8.25F);
        this.commentTextBox.Format = "";
        this.commentTextBox.FormatForValue = "0.00";
        this.commentTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Integer;
        this.commentTextBox.Location = new System.Drawing.Point(175, 66);
        this.commentTextBox.MaxDblValue = double.MaxValue;
        this.commentTextBox.MaxValue = 2147483647;
        this.commentTextBox.Multiline = true;
        this.commentTextBox.Name = "txtZatrididSirkuDo";
        this.commentTextBox.Size = new System.Drawing.Size(184, 41);
        this.commentTextBox.TabIndex = 70;
        this.commentTextBox.UseAsNumericTextBox = false;
        this.commentTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.commentTextBox.WaterMarkText = "";
        this.label15.AutoSize = true;
        this.label15.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label15.Location = new System.Drawing.Point(19, 167);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(57, 13);
        this.label15.TabIndex = 75;
        this.label15.Text = "Kolik k. bude mít v pravém rohu";
        this.computedValueUpDown.Font = new System.Drawing.Font("Arial", 8.25F);
        this.computedValueUpDown.Location = new System.Drawing.Point(175, 38);
        this.computedValueUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        this.computedValueUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.computedValueUpDown.Name = "txtSirka";
        this.computedValueUpDown.Size = new System.Drawing.Size(184, 20);
        this.computedValueUpDown.TabIndex = 69;
        this.computedValueUpDown.Tag = "3";
        this.computedValueUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.computedValueUpDown.ThousandsSeparator = true;
        this.computedValueUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        this.label16.AutoSize = true;
        this.label16.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label16.Location = new System.Drawing.Point(19, 115);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(107, 13);
        this.label16.TabIndex = 76;
        this.label16.Text = "Zatřídit dle výšky od";
        this.label26.AutoSize = true;
        this.label26.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label26.Location = new System.Drawing.Point(19, 68);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(70, 13);
        this.label26.TabIndex = 73;
        this.label26.Text = "Zatřídit dle šířky do";
        this.label37.AutoSize = true;
        this.label37.Font = new System.Drawing.Font("Arial", 8.25F);
        this.label37.Location = new System.Drawing.Point(19, 40);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(110, 13);
        this.label37.TabIndex = 74;
        this.label37.Text = "Šířka %";
        this.errorProvider1.ContainerControl = this;
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCancel.ImageIndex = 1;
        this.btnCancel.ImageList = this.imgLstObrazky;
        this.btnCancel.Location = new System.Drawing.Point(654, 470);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) 
        | TpvControls.Corners.BottomRight)));
        this.btnCancel.Size = new System.Drawing.Size(101, 23);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = "Zrušit";
        this.btnCancel.Click += new System.EventHandler((object oo,EventArgs w)=> {Close();});
        this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
        this.btnOk.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOk.ImageIndex = 0;
        this.btnOk.ImageList = this.imgLstObrazky;
        this.btnOk.Location = new System.Drawing.Point(654, 66);
        this.btnOk.Name = "btnOk";
        this.btnOk.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) 
        | TpvControls.Corners.BottomRight)));
        this.btnOk.Size = new System.Drawing.Size(101, 23);
        this.btnOk.TabIndex = 1;
        this.btnOk.Text = "OK";
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        this.forceSaveCheckBox.AutoSize = true;
        this.forceSaveCheckBox.Location = new System.Drawing.Point(654, 375);
        this.forceSaveCheckBox.Name = "chkVytvoritSablonu";
        this.forceSaveCheckBox.Size = new System.Drawing.Size(51, 17);
        this.forceSaveCheckBox.TabIndex = 40;
        this.forceSaveCheckBox.TabStop = false;
        this.forceSaveCheckBox.Text = "checkBox10";
        this.forceSaveCheckBox.UseVisualStyleBackColor = true;
        this.forceSaveCheckBox.Visible = false;
        this.btnForceSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnForceSave.BackColor = System.Drawing.Color.Gainsboro;
        this.btnForceSave.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnForceSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnForceSave.ImageIndex = 0;
        this.btnForceSave.Location = new System.Drawing.Point(654, 95);
        this.btnForceSave.Name = "btnForceSave";
        this.btnForceSave.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
        | TpvControls.Corners.BottomLeft) 
        | TpvControls.Corners.BottomRight)));
        this.btnForceSave.Size = new System.Drawing.Size(101, 23);
        this.btnForceSave.TabIndex = 2;
        this.btnForceSave.Text = "btnForceSave";
        this.btnForceSave.Click += new System.EventHandler(this.btnForceSave_Click);
        this.lblSekce.Barva1 = System.Drawing.Color.Black;
        this.lblSekce.Barva2 = System.Drawing.Color.Black;
        this.lblSekce.BarvaPera = System.Drawing.Color.Black;
        this.lblSekce.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblSekce.ForeColor = System.Drawing.Color.White;
        this.lblSekce.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblSekce.Location = new System.Drawing.Point(267, 64);
        this.lblSekce.Name = "lblSekce";
        this.lblSekce.Size = new System.Drawing.Size(381, 29);
        this.lblSekce.TabIndex = 54;
        this.lblSekce.Text = "SekceVlastnosti";
        this.lblSekce.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.AcceptButton = this.btnOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(761, 498);
        this.Controls.Add(this.lblSekce);
        this.Controls.Add(this.forceSaveCheckBox);
        this.Controls.Add(this.btnForceSave);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.mainTabControl);
        this.Name = "EntryEditDialog";
        this.Text = "EntryEditDialog";
        this.Load += new EventHandler((oo,o)=>
        {
            CurrentTypeId = 60;
            
            if(AppSettings.App_ZarovnaniZal==1){this.mainTabControl.ZarovnaniTextu = TpvControls.TextAlign.VPravo;}
            if(SelectedRow!=null)
            {
                HeaderBar.Text = Translate.LngM("Upravit sloupec", "EDITCOLUMN0001");
            }
            this.Text = HeaderBar.Text;

            AdoSQLite sql = new AdoSQLite();
            sql = new AdoSQLite();
            sql.SetQuery = "SELECT Popis,ID FROM Atrib WHERE ID = @ID";
            sql.AddParameter("ID", 6);
            DataTable dtAtrb = sql.ReturnDataTable();
            this.typeComboBox.ValueMember = "ID";
            this.typeComboBox.DisplayMember = "Popis";
            this.typeComboBox.DataSource = dtAtrb;

            Calculator.BuildTabs(-1, 60, mainTabControl);
            AddCorrectionButtons(mainTabControl);
            ApplyNumericDecimals(mainTabControl);
            ConfigureOperationTemplates(mainTabControl);

            if (SelectedRow != null)
            {
                TabControlStyler.StyleTabControl(mainTabControl);
                load_From_Link(true);
                if (Calculator.ItemCount > 0){Calculator.FillTabFromRow(SelectedRow, string.Empty);}
            }
            else
            {
               mainTabControl.SelectedIndex = TemplateStore.SelectedIndex(0);
            }

            lblSekce.Text = mainTabControl.TabPages[mainTabControl.SelectedIndex].Text;
            
            if (mainTabControl.RowCount == 2)
            {
                this.Width = this.Width + mainTabControl.ItemSize.Height;
                mainTabControl.Width = mainTabControl.Width + mainTabControl.ItemSize.Height;
            }

            HookNumericBoxes();

            Pismo.ZmenaPisma(mainTabControl);
            LayoutHeaderTab(mainTabControl, lblSekce);

            btnOk.Font = new System.Drawing.Font(btnOk.Font.FontFamily, btnOk.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            btnForceSave.Font = new System.Drawing.Font(btnForceSave.Font.FontFamily, btnForceSave.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
            btnCancel.Font = new System.Drawing.Font(btnCancel.Font.FontFamily, btnCancel.Font.SizeInPoints, System.Drawing.FontStyle.Bold);
       });

       this.Controls.SetChildIndex(this.mainTabControl, 0);
       this.Controls.SetChildIndex(this.btnOk, 0);
       this.Controls.SetChildIndex(this.btnCancel, 0);
       this.Controls.SetChildIndex(this.btnForceSave, 0);
       this.Controls.SetChildIndex(this.forceSaveCheckBox, 0);
       this.Controls.SetChildIndex(this.lblSekce, 0);
       this.Controls.SetChildIndex(this.HeaderBar, 0);
       this.Controls.SetChildIndex(this.TemplateComboBox, 0);
       this.Controls.SetChildIndex(this.InfoLabel, 0);

       this.mainTabControl.ResumeLayout(false);
       this.tabVlastnosti.ResumeLayout(false);
       this.tabVlastnosti.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.picReferencniVyska)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.quantityUpDown)).EndInit();
       this.tabKalkulColeni.ResumeLayout(false);
       this.tabKalkulColeni.PerformLayout();
       ((System.ComponentModel.ISupportInitialize)(this.computedValueUpDown)).EndInit();
       ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #region drws_other_classes__metody_zde
    protected override void load_From_Link(bool pouzij_tag = true)
    {

        // The row's section name must equal a tab page's Tag, such as "SekceVlastnosti". When no
        // tab matches, the selection stays unchanged.
        string tab_tag = SelectedRow.Cells["NazevSekceLess"].Value.ToString();

        for (int i = 0; i < mainTabControl.TabPages.Count; i++)
        {
            if (mainTabControl.TabPages[i].Tag.ToString() == tab_tag)
            {
                mainTabControl.SelectedIndex = i;
                break;
            }
        }

        // Only the two fixed tags fill fields here. Calculator tabs are filled separately by
        // FillTabFromRow in Load.
        if (tab_tag=="SekceVlastnosti")
        {
            // The XML content is applied first, so the specific cells read below overwrite any of
            // the same controls it set.
            ValueHelpers.NactiZXML(SelectedRow.Cells["ObsahXML"].FormattedValue.ToString(), this.mainTabControl);
            ValueHelpers.SetValueToNumericUpDown(quantityUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells["ReferencniVyskaPx"].Value));
            descriptionTextBox.Text = SelectedRow.Cells["VychoziX"].FormattedValue.ToString();
            // An empty attribute string leaves every item in the combo unchecked.
            if(SelectedRow.Cells["LogickyAtributK"].FormattedValue.ToString()!=string.Empty){CheckBoxCbo.CheckItemsCheckBoxComboBox(this.itemsComboBox,SelectedRow.Cells["LogickyAtributK"].FormattedValue.ToString());}

        }
        else if (tab_tag == "SekceKalkulColeni")
        {
            ValueHelpers.SetValueToNumericUpDown(computedValueUpDown, ValueHelpers.NullSafeToString(SelectedRow.Cells["ReferencniVyskaPx"].Value));
            // Depends on the up-down being set on the line above; its Minimum of 1 keeps the
            // divisor nonzero. For example, DavkaV 300 with a reference height of 60 gives 5,
            // shown as "5".
            double DavkaSirky = Double.Parse(SelectedRow.Cells["DavkaV"].Value.ToString()) / (double) this.computedValueUpDown.Value;
            computedTextBox.Text = DavkaSirky.ToString();
            valueTextBox.Text = SelectedRow.Cells["VychoziZ"].Value.ToString();
            commentTextBox.Text = SelectedRow.Cells["VychoziU"].Value.ToString();
            remarkTextBox.Text = SelectedRow.Cells["VychoziX"].Value.ToString();
        }
    }
    #endregion

    #region basic__zakladni_metody
    private void btnOk_Click(object sender, EventArgs e)
    {
        // Tab validation runs first; setting DialogResult before Close is what lets the caller see
        // OK.
        if (!this.tbCRUD_Validace_Dat()) { return; }
        if (Calculator.ItemCount > 0 && !Calculator.ValidateCurrentTab()) { return; }
        DialogResult = DialogResult.OK;
        Close();      
    }

    /// <summary>
    /// Only the selected tab is checked. Fields on the other tab are never looked at. The method
    /// returns true only when no error was recorded in errorCount.
    /// </summary>
    private bool tbCRUD_Validace_Dat()
    {
        int selIndex = mainTabControl.SelectedIndex;
        string tabTag = mainTabControl.SelectedTab.Tag.ToString();
        int errorCount = 0;

        // Clears marks from any earlier attempt, so only current errors are shown.
        this.errorProvider1.Clear();
        if (tabTag == "SekceVlastnosti")
        {
            if (typeComboBox.SelectedIndex == -1) { this.errorProvider1.SetError(this.typeComboBox, Translate.LngM("Povinná položka. Zvolte, jak bude prvek zobrazen v Lite", "ERRORPROVIDERCM001822")); errorCount = errorCount + 1; }
            decimal decRC = quantityUpDown.Value;
            if (!ValueHelpers.IsDouble(decRC.ToString())) { this.errorProvider1.SetError(this.quantityUpDown, Translate.LngM("Položka musí být číslo", "ERRORPROVIDERCM001823")); errorCount = errorCount + 1; }
            if(!ValueHelpers.IsDouble(resultTextBox.Text)) { this.errorProvider1.SetError(this.resultTextBox, Translate.LngM("Položka musí být číslo", "ERRORPROVIDERCM001823")); errorCount = errorCount + 1; }
        }
        else if (tabTag == "SekceKalkulColeni")
        {
            if(!ValueHelpers.IsDouble(computedValueUpDown.Value.ToString())){this.errorProvider1.SetError(this.computedValueUpDown, Translate.LngM("Položka musí být číslo","ERRORPROVIDERCM001823")); errorCount = errorCount +1;}
            // A blank value is allowed here, but the check at the end requires at least one of the
            // two fields.
            if (this.valueTextBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(this.valueTextBox.Text)) 
            { this.errorProvider1.SetError(this.valueTextBox, Translate.LngM("Položka musí být číslo", "ERRORPROVIDERCM001823")); errorCount = errorCount + 1; }
            if (this.computedTextBox.Text.Trim().Length > 0 && !ValueHelpers.IsDouble(this.computedTextBox.Text)) 
            {this.errorProvider1.SetError(this.computedTextBox, Translate.LngM("Položka musí být číslo", "ERRORPROVIDERCM001823")); errorCount = errorCount + 1;}
            // Runs only when no other error was found. For example, when both fields are blank,
            // one error goes on computedTextBox.
            if (errorCount == 0 && this.computedTextBox.Text.Trim().Length == 0 && this.valueTextBox.Text.Trim().Length == 0) 
            {this.errorProvider1.SetError(this.computedTextBox, Translate.LngM("Pole musí být vyplněno", "ERRORPROVIDERCM001822")); errorCount = errorCount + 1;}
        }

        if (errorCount == 0) { return true; } else { return false; }
    }

    /// <summary>
    /// The hidden checkbox is set before OK runs, so whatever reads it after the dialog closes sees
    /// a forced save. It is cleared again when validation fails.
    /// </summary>
    private void btnForceSave_Click(object sender, EventArgs e)
    {
        forceSaveCheckBox.Checked = true;
        btnOk_Click(null, null);
        if (DialogResult != DialogResult.OK)
        {
            forceSaveCheckBox.Checked = false;
        }
    }

    /// <summary>
    /// Opens the calculation form; only an OK result is copied, formatted to two decimals, so 12.5
    /// becomes "12.50".
    /// </summary>
    private void btnPocetKIkona_Click(object sender, EventArgs e)
    {
        frmVypocetHm frmvyp = new frmVypocetHm();
        new Localization(frmvyp, ToolTipNapoveda);
        DialogResult drs = frmvyp.ShowDialog();
        if (drs == DialogResult.OK)
        {
            this.resultTextBox.Text = frmvyp.Vysledek.ToString("0.00");
        }
    }

    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Keeps the section label in step with the selected tab; Load sets it the same way once.
        lblSekce.Text = this.mainTabControl.TabPages[this.mainTabControl.SelectedIndex].Text;
    }

    /// <summary>
    /// Passes true to TemplateStore.SaveAsTemplate.
    /// </summary>
    private void btnUlozitSablonu_Click(object sender, EventArgs e)
    {
        TemplateStore.SaveAsTemplate(true);
    }

    private void btnNacistSablony_Click(object sender, EventArgs e)
    {
        TemplateStore.NactiSablonyClick();
    }

    /// <summary>
    /// Lets the user pick another row from a grid filtered by the current tab's Tag, then refills
    /// the fields from that row through load_From_Link.
    /// </summary>
    private void btnVybratRadek_Click(object sender, EventArgs e)
    {
        FilteredGridForm frmFiltr = new FilteredGridForm(Columns, 60, ValueHelpers.NullSafeToString(mainTabControl.SelectedTab.Tag), -1);
        DialogResult drs = frmFiltr.ShowDialog();
        if (drs == DialogResult.OK)
        {
            int idx = ValueHelpers.SelectedRow(frmFiltr.DataGrid);
            SelectedRow = frmFiltr.DataGrid.Rows[idx];
            load_From_Link(true);
        }
    }
    #endregion
}
