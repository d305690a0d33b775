/*
 * A fixed-size WinForms dialog for editing values on two left-aligned tab pages, with a density
 * choice below them that applies to both. On Load it fills its combo boxes from SQLite queries
 * while nacitaniaktivni keeps the profile cascade switched off. It then either applies a
 * pipe-separated preset string passed to the constructor or selects the tab whose Tag equals
 * InitialTabTag. Choosing an entry in valueTypeCombo shows the matching input boxes and shape
 * picture. Accept validates the numeric boxes on the second page and closes with DialogResult.OK
 * only when none fail; its inputs are public fields.
 */
using tpv;
using TpvControls;
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ValueSelectionDialog : Form
{
    #region Windows Form Designer generated code

    private System.ComponentModel.IContainer components;
    private TpvControls.MylblGradient lblGradient1;
    private TpvControls.MyButton btnCancel;
    private TpvControls.MyButton btnAccept;
    /// <summary>
    /// TabPage2 is added first, so index 0 is the profile page and index 1 is TabPage1; Vypocty and
    /// ApplyPresetValues depend on that order.
    /// </summary>
    public TpvControls.MyTabControl tabControl;
    private TabPage TabPage1;
    public MyTextBoxTol valueTextBox;
    private Label Label2;
    public MyComboBox valueTypeCombo;
    public TpvControls.MyTextBox noteTextBox;
    private Label Label3;
    private ErrorProvider ErrorProvider1;
    private Label Label1;
    private PictureBox PictureKruhOblouk;
    private PictureBox PictureSPaku;
    private PictureBox PictureKruhLuk;
    private PictureBox PictureBox2;
    private ImageList ImageList1;
    private TpvControls.MylblGradient lblEtapa;
    private TabPage TabPage2;
    private PictureBox PictureBox1;
    private Label Label5;
    private Label Label4;
    public TpvControls.MyComboBox profileRow4Combo;
    /// <summary>
    /// Never shown; Load fills it with two translated items and selects the first.
    /// </summary>
    public TpvControls.MyComboBox hiddenProfileCombo;
    public TpvControls.MyComboBox profileRow3Combo;
    private Label Label7;
    private Label Label9;
    public TpvControls.MyComboBox profileRow1Combo;
    public TpvControls.MyComboBox profileRow2Combo;
    private Label Label6;
    private Label Label8;
    public TpvControls.MyComboBox valueRow1Combo;
    public TpvControls.MyComboBox valueRow2Combo;
    private Label lblMaterialOstatni;
    /// <summary>
    /// Placed on the form itself, not on a tab page. ApplyPresetValues always takes its value from
    /// the last preset field, parsed as an int.
    /// </summary>
    public TpvControls.MyComboBox densityCombo;
    private Label lblLength;
    /// <summary>
    /// Hidden by default; only VIS_GetValueOnly shows it and places it next to noteTextBox.
    /// </summary>
    public TpvControls.MyTextBoxTol toleranceTextBox;
    private PictureBox pcbValceLichTrapez;
    private PictureBox pcbValceTrapez;
    private PictureBox pcbValceZavity;
    private PictureBox pcbValce;
    private PictureBox PictureKruh;

    //Form overrides dispose to clean up the component list.
    protected override void Dispose(bool disposing)
    {
        // components owns ImageList1 and ErrorProvider1, because both were created with it, so
        // they are released here.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueSelectionDialog));
            this.lblGradient1 = new TpvControls.MylblGradient();
            this.btnCancel = new TpvControls.MyButton();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnAccept = new TpvControls.MyButton();
            this.tabControl = new TpvControls.MyTabControl();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.profileRow4Combo = new TpvControls.MyComboBox();
            this.hiddenProfileCombo = new TpvControls.MyComboBox();
            this.profileRow1Combo = new TpvControls.MyComboBox();
            this.profileRow2Combo = new TpvControls.MyComboBox();
            this.profileRow3Combo = new TpvControls.MyComboBox();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.valueRow1Combo = new TpvControls.MyComboBox();
            this.valueRow2Combo = new TpvControls.MyComboBox();
            this.PictureSPaku = new System.Windows.Forms.PictureBox();
            this.PictureKruhOblouk = new System.Windows.Forms.PictureBox();
            this.PictureKruhLuk = new System.Windows.Forms.PictureBox();
            this.noteTextBox = new TpvControls.MyTextBox();
            this.valueTextBox = new TpvControls.MyTextBoxTol();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.valueTypeCombo = new TpvControls.MyComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.ErrorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblEtapa = new TpvControls.MylblGradient();
            this.lblMaterialOstatni = new System.Windows.Forms.Label();
            this.densityCombo = new TpvControls.MyComboBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.toleranceTextBox = new TpvControls.MyTextBoxTol();
            this.pcbValceLichTrapez = new System.Windows.Forms.PictureBox();
            this.pcbValceTrapez = new System.Windows.Forms.PictureBox();
            this.pcbValceZavity = new System.Windows.Forms.PictureBox();
            this.pcbValce = new System.Windows.Forms.PictureBox();
            this.PictureKruh = new System.Windows.Forms.PictureBox();
            this.tabControl.SuspendLayout();
            this.TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSPaku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureKruhOblouk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureKruhLuk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbValceLichTrapez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbValceTrapez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbValceZavity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbValce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureKruh)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGradient1
            // 
            this.lblGradient1.Barva1 = System.Drawing.Color.DimGray;
            this.lblGradient1.Barva2 = System.Drawing.Color.Black;
            this.lblGradient1.BarvaPera = System.Drawing.Color.Black;
            this.lblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblGradient1.ForeColor = System.Drawing.Color.White;
            this.lblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblGradient1.Location = new System.Drawing.Point(0, 0);
            this.lblGradient1.Name = "lblGradient1";
            this.lblGradient1.Size = new System.Drawing.Size(597, 46);
            this.lblGradient1.TabIndex = 17;
            this.lblGradient1.Text = "Editace vlastností zadavatelek";
            this.lblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 1;
            this.btnCancel.ImageList = this.ImageList1;
            this.btnCancel.Location = new System.Drawing.Point(491, 389);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.TopLeft) 
            | TpvControls.Corners.TopRight)));
            this.btnCancel.Size = new System.Drawing.Size(101, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Odstoupit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "agt_action_success.png");
            this.ImageList1.Images.SetKeyName(1, "exit.png");
            this.ImageList1.Images.SetKeyName(2, "save_close.png");
            this.ImageList1.Images.SetKeyName(3, "serverSocket.png");
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.ImageIndex = 0;
            this.btnAccept.ImageList = this.ImageList1;
            this.btnAccept.Location = new System.Drawing.Point(491, 65);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.TopLeft) 
            | TpvControls.Corners.TopRight)));
            this.btnAccept.Size = new System.Drawing.Size(101, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "Přijmout";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // tabControl
            // 
            this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl.Controls.Add(this.TabPage2);
            this.tabControl.Controls.Add(this.TabPage1);
            this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tabControl.ItemSize = new System.Drawing.Size(30, 150);
            this.tabControl.Location = new System.Drawing.Point(9, 61);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "TabControl1";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(476, 315);
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabPage2.Controls.Add(this.PictureBox1);
            this.TabPage2.Controls.Add(this.Label5);
            this.TabPage2.Controls.Add(this.Label7);
            this.TabPage2.Controls.Add(this.Label9);
            this.TabPage2.Controls.Add(this.Label4);
            this.TabPage2.Controls.Add(this.profileRow4Combo);
            this.TabPage2.Controls.Add(this.hiddenProfileCombo);
            this.TabPage2.Controls.Add(this.profileRow1Combo);
            this.TabPage2.Controls.Add(this.profileRow2Combo);
            this.TabPage2.Controls.Add(this.profileRow3Combo);
            this.TabPage2.Location = new System.Drawing.Point(154, 4);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(318, 307);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Tag = StringResolver.ResolveString(-1194257105);
            this.TabPage2.Text = StringResolver.ResolveString(-1194257105);
            this.TabPage2.Click += new System.EventHandler(this.TabPage2_Click);
            // 
            // PictureBox1
            // 
            this.PictureBox1.Location = new System.Drawing.Point(141, 153);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(168, 111);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox1.TabIndex = 19;
            this.PictureBox1.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label5.Location = new System.Drawing.Point(12, 128);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(51, 15);
            this.Label5.TabIndex = 26;
            this.Label5.Text = "Profil OS";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label7.Location = new System.Drawing.Point(12, 44);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(28, 15);
            this.Label7.TabIndex = 26;
            this.Label7.Text = "Etap";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label9.Location = new System.Drawing.Point(12, 71);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(80, 15);
            this.Label9.TabIndex = 26;
            this.Label9.Text = "Rozprac. úroveň";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label4.Location = new System.Drawing.Point(12, 99);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(35, 15);
            this.Label4.TabIndex = 26;
            this.Label4.Text = "Profil";
            // 
            // profileRow4Combo
            // 
            this.profileRow4Combo.BorderColor = System.Drawing.Color.Black;
            this.profileRow4Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.profileRow4Combo.CrossDisabled = false;
            this.profileRow4Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profileRow4Combo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.profileRow4Combo.FormattingEnabled = true;
            this.profileRow4Combo.Location = new System.Drawing.Point(141, 125);
            this.profileRow4Combo.Name = "cmbRozpracKusove";
            this.profileRow4Combo.Size = new System.Drawing.Size(168, 22);
            this.profileRow4Combo.TabIndex = 3;
            // 
            // hiddenProfileCombo
            // 
            this.hiddenProfileCombo.BorderColor = System.Drawing.Color.Black;
            this.hiddenProfileCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.hiddenProfileCombo.CrossDisabled = false;
            this.hiddenProfileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hiddenProfileCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hiddenProfileCombo.FormattingEnabled = true;
            this.hiddenProfileCombo.Location = new System.Drawing.Point(141, 237);
            this.hiddenProfileCombo.Name = "cmbRozpracDavky";
            this.hiddenProfileCombo.Size = new System.Drawing.Size(168, 22);
            this.hiddenProfileCombo.TabIndex = 0;
            this.hiddenProfileCombo.Visible = false;
            // 
            // profileRow1Combo
            // 
            this.profileRow1Combo.BorderColor = System.Drawing.Color.Black;
            this.profileRow1Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.profileRow1Combo.CrossDisabled = false;
            this.profileRow1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profileRow1Combo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.profileRow1Combo.FormattingEnabled = true;
            this.profileRow1Combo.Location = new System.Drawing.Point(141, 40);
            this.profileRow1Combo.Name = "cmbProfil";
            this.profileRow1Combo.Size = new System.Drawing.Size(168, 22);
            this.profileRow1Combo.TabIndex = 0;
            this.profileRow1Combo.SelectedIndexChanged += new System.EventHandler(this.cmbProfil_SelectedIndexChanged);
            // 
            // profileRow2Combo
            // 
            this.profileRow2Combo.BorderColor = System.Drawing.Color.Black;
            this.profileRow2Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.profileRow2Combo.CrossDisabled = false;
            this.profileRow2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profileRow2Combo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.profileRow2Combo.FormattingEnabled = true;
            this.profileRow2Combo.Location = new System.Drawing.Point(141, 68);
            this.profileRow2Combo.Name = "cmbPohledOblic";
            this.profileRow2Combo.Size = new System.Drawing.Size(168, 22);
            this.profileRow2Combo.TabIndex = 1;
            this.profileRow2Combo.SelectedIndexChanged += new System.EventHandler(this.cmbProfil_SelectedIndexChanged);
            // 
            // profileRow3Combo
            // 
            this.profileRow3Combo.BorderColor = System.Drawing.Color.Black;
            this.profileRow3Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.profileRow3Combo.CrossDisabled = false;
            this.profileRow3Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.profileRow3Combo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.profileRow3Combo.FormattingEnabled = true;
            this.profileRow3Combo.Location = new System.Drawing.Point(141, 96);
            this.profileRow3Combo.Name = StringResolver.ResolveString(-1194113021);
            this.profileRow3Combo.Size = new System.Drawing.Size(168, 22);
            this.profileRow3Combo.TabIndex = 2;
            this.profileRow3Combo.SelectedIndexChanged += new System.EventHandler(this.cmbProfil_SelectedIndexChanged);
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabPage1.Controls.Add(this.PictureKruh);
            this.TabPage1.Controls.Add(this.pcbValceLichTrapez);
            this.TabPage1.Controls.Add(this.pcbValceTrapez);
            this.TabPage1.Controls.Add(this.pcbValceZavity);
            this.TabPage1.Controls.Add(this.pcbValce);
            this.TabPage1.Controls.Add(this.lblLength);
            this.TabPage1.Controls.Add(this.toleranceTextBox);
            this.TabPage1.Controls.Add(this.Label6);
            this.TabPage1.Controls.Add(this.Label8);
            this.TabPage1.Controls.Add(this.valueRow1Combo);
            this.TabPage1.Controls.Add(this.valueRow2Combo);
            this.TabPage1.Controls.Add(this.PictureSPaku);
            this.TabPage1.Controls.Add(this.PictureKruhOblouk);
            this.TabPage1.Controls.Add(this.PictureKruhLuk);
            this.TabPage1.Controls.Add(this.noteTextBox);
            this.TabPage1.Controls.Add(this.valueTextBox);
            this.TabPage1.Controls.Add(this.Label2);
            this.TabPage1.Controls.Add(this.Label1);
            this.TabPage1.Controls.Add(this.valueTypeCombo);
            this.TabPage1.Controls.Add(this.Label3);
            this.TabPage1.Controls.Add(this.PictureBox2);
            this.TabPage1.Location = new System.Drawing.Point(154, 4);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(318, 307);
            this.TabPage1.TabIndex = 2;
            this.TabPage1.Tag = "TabHotovyDil";
            this.TabPage1.Text = "Hotový díl";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label6.Location = new System.Drawing.Point(12, 44);
            this.Label6.Name = StringResolver.ResolveString(-1194232138);
            this.Label6.Size = new System.Drawing.Size(28, 15);
            this.Label6.TabIndex = 48;
            this.Label6.Text = "Etap";
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label8.Location = new System.Drawing.Point(12, 71);
            this.Label8.Name = StringResolver.ResolveString(-1194232818);
            this.Label8.Size = new System.Drawing.Size(80, 15);
            this.Label8.TabIndex = 49;
            this.Label8.Text = "Rozprac. úroveň";
            // 
            // valueRow1Combo
            // 
            this.valueRow1Combo.BorderColor = System.Drawing.Color.Black;
            this.valueRow1Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.valueRow1Combo.CrossDisabled = false;
            this.valueRow1Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.valueRow1Combo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.valueRow1Combo.FormattingEnabled = true;
            this.valueRow1Combo.Location = new System.Drawing.Point(141, 40);
            this.valueRow1Combo.Name = StringResolver.ResolveString(-1194190020);
            this.valueRow1Combo.Size = new System.Drawing.Size(168, 22);
            this.valueRow1Combo.TabIndex = 0;
            // 
            // valueRow2Combo
            // 
            this.valueRow2Combo.BorderColor = System.Drawing.Color.Black;
            this.valueRow2Combo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.valueRow2Combo.CrossDisabled = false;
            this.valueRow2Combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.valueRow2Combo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.valueRow2Combo.FormattingEnabled = true;
            this.valueRow2Combo.Location = new System.Drawing.Point(141, 68);
            this.valueRow2Combo.Name = StringResolver.ResolveString(-1194190035);
            this.valueRow2Combo.Size = new System.Drawing.Size(168, 22);
            this.valueRow2Combo.TabIndex = 1;
            // 
            // PictureSPaku
            // 
            this.PictureSPaku.Image = global::ImageResources.LoadBitmap001();
            this.PictureSPaku.Location = new System.Drawing.Point(141, 182);
            this.PictureSPaku.Name = "PictureSPaku";
            this.PictureSPaku.Size = new System.Drawing.Size(168, 118);
            this.PictureSPaku.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureSPaku.TabIndex = 45;
            this.PictureSPaku.TabStop = false;
            // 
            // PictureKruhOblouk
            // 
            this.PictureKruhOblouk.Image = global::ImageResources.LoadBitmap120();
            this.PictureKruhOblouk.Location = new System.Drawing.Point(141, 182);
            this.PictureKruhOblouk.Name = "PictureKruhOblouk";
            this.PictureKruhOblouk.Size = new System.Drawing.Size(168, 95);
            this.PictureKruhOblouk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureKruhOblouk.TabIndex = 45;
            this.PictureKruhOblouk.TabStop = false;
            // 
            // PictureKruhLuk
            // 
            this.PictureKruhLuk.Image = global::ImageResources.LoadBitmap117();
            this.PictureKruhLuk.Location = new System.Drawing.Point(141, 182);
            this.PictureKruhLuk.Name = "PictureKruhLuk";
            this.PictureKruhLuk.Size = new System.Drawing.Size(168, 95);
            this.PictureKruhLuk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureKruhLuk.TabIndex = 45;
            this.PictureKruhLuk.TabStop = false;
            // 
            // noteTextBox
            // 
            this.noteTextBox.AcceptsReturn = true;
            this.noteTextBox.BorderColor = System.Drawing.Color.Black;
            this.noteTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.noteTextBox.EnableNegativeNumber = false;
            this.noteTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.noteTextBox.Format = "";
            this.noteTextBox.FormatForValue = "";
            this.noteTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.noteTextBox.Location = new System.Drawing.Point(141, 125);
            this.noteTextBox.MaxDblValue = double.MaxValue;
            this.noteTextBox.MaxValue = int.MaxValue;
            this.noteTextBox.Name = "tbStrana";
            this.noteTextBox.Size = new System.Drawing.Size(168, 21);
            this.noteTextBox.TabIndex = 3;
            this.noteTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.noteTextBox.UseAsNumericTextBox = true;
            this.noteTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.noteTextBox.WaterMarkText = "";
            // 
            // valueTextBox
            // 
            this.valueTextBox.BorderColor = System.Drawing.Color.Black;
            this.valueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.valueTextBox.EnableNegativeNumber = false;
            this.valueTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.valueTextBox.Format = "";
            this.valueTextBox.FormatForValue = "";
            this.valueTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.valueTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.OnlyMAX;
            this.valueTextBox.IsValueWithTol = false;
            this.valueTextBox.Location = new System.Drawing.Point(141, 152);
            this.valueTextBox.MaxDblValue = double.MaxValue;
            this.valueTextBox.MaxValue = int.MaxValue;
            this.valueTextBox.Name = "tbDelkaEditVl";
            this.valueTextBox.Size = new System.Drawing.Size(168, 21);
            this.valueTextBox.TabIndex = 5;
            this.valueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.valueTextBox.UseAsNumericTextBox = true;
            this.valueTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.valueTextBox.WaterMarkText = "";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label2.Location = new System.Drawing.Point(12, 128);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(51, 15);
            this.Label2.TabIndex = 43;
            this.Label2.Text = "Profil OS";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label1.Location = new System.Drawing.Point(12, 100);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(35, 15);
            this.Label1.TabIndex = 44;
            this.Label1.Text = "Profil";
            // 
            // valueTypeCombo
            // 
            this.valueTypeCombo.BorderColor = System.Drawing.Color.Black;
            this.valueTypeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.valueTypeCombo.CrossDisabled = false;
            this.valueTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.valueTypeCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.valueTypeCombo.FormattingEnabled = true;
            this.valueTypeCombo.Location = new System.Drawing.Point(141, 96);
            this.valueTypeCombo.Name = "cmbTypEdit";
            this.valueTypeCombo.Size = new System.Drawing.Size(168, 22);
            this.valueTypeCombo.TabIndex = 2;
            this.valueTypeCombo.SelectedIndexChanged += new System.EventHandler(this.valueTypeCombo_SelectedIndexChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label3.Location = new System.Drawing.Point(12, 154);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(72, 15);
            this.Label3.TabIndex = 42;
            this.Label3.Text = "Pohled OS";
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = global::ImageResources.LoadBitmap053();
            this.PictureBox2.Location = new System.Drawing.Point(141, 182);
            this.PictureBox2.Name = StringResolver.ResolveString(-1194175875);
            this.PictureBox2.Size = new System.Drawing.Size(168, 95);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox2.TabIndex = 45;
            this.PictureBox2.TabStop = false;
            // 
            // ErrorProvider1
            // 
            this.ErrorProvider1.ContainerControl = this;
            // 
            // lblEtapa
            // 
            this.lblEtapa.Barva1 = System.Drawing.Color.Black;
            this.lblEtapa.Barva2 = System.Drawing.Color.Black;
            this.lblEtapa.BarvaPera = System.Drawing.Color.Black;
            this.lblEtapa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEtapa.ForeColor = System.Drawing.Color.White;
            this.lblEtapa.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblEtapa.Location = new System.Drawing.Point(165, 63);
            this.lblEtapa.Name = "lblEtapa";
            this.lblEtapa.Size = new System.Drawing.Size(317, 29);
            this.lblEtapa.TabIndex = 41;
            this.lblEtapa.Text = "PROFIL";
            this.lblEtapa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaterialOstatni
            // 
            this.lblMaterialOstatni.AutoSize = true;
            this.lblMaterialOstatni.Location = new System.Drawing.Point(165, 385);
            this.lblMaterialOstatni.Name = "lblMaterialOstatni";
            this.lblMaterialOstatni.Size = new System.Drawing.Size(47, 13);
            this.lblMaterialOstatni.TabIndex = 43;
            this.lblMaterialOstatni.Text = "Hustota:";
            // 
            // densityCombo
            // 
            this.densityCombo.BorderColor = System.Drawing.Color.Black;
            this.densityCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.densityCombo.CrossDisabled = false;
            this.densityCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.densityCombo.FormattingEnabled = true;
            this.densityCombo.Location = new System.Drawing.Point(304, 382);
            this.densityCombo.Name = StringResolver.ResolveString(-1194285737);
            this.densityCombo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.densityCombo.Size = new System.Drawing.Size(168, 21);
            this.densityCombo.TabIndex = 42;
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblLength.Location = new System.Drawing.Point(93, 19);
            this.lblLength.Name = StringResolver.ResolveString(-1194111311);
            this.lblLength.Size = new System.Drawing.Size(12, 13);
            this.lblLength.TabIndex = 99;
            this.lblLength.Text = StringResolver.ResolveString(-1194208488);
            this.lblLength.Visible = false;
            // 
            // toleranceTextBox
            // 
            this.toleranceTextBox.BorderColor = System.Drawing.Color.Black;
            this.toleranceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toleranceTextBox.EnableNegativeNumber = false;
            this.toleranceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toleranceTextBox.Format = "";
            this.toleranceTextBox.FormatForValue = "";
            this.toleranceTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.NoInput;
            this.toleranceTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.OnlyMAX;
            this.toleranceTextBox.IsValueWithTol = false;
            this.toleranceTextBox.Location = new System.Drawing.Point(231, 14);
            this.toleranceTextBox.MaxDblValue = double.MaxValue;
            this.toleranceTextBox.MaxValue = int.MaxValue;
            this.toleranceTextBox.Name = StringResolver.ResolveString(-1194111314);
            this.toleranceTextBox.Size = new System.Drawing.Size(77, 20);
            this.toleranceTextBox.TabIndex = 4;
            this.toleranceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toleranceTextBox.UseAsNumericTextBox = true;
            this.toleranceTextBox.Visible = false;
            this.toleranceTextBox.WaterMarkColor = System.Drawing.Color.Gray;
            this.toleranceTextBox.WaterMarkText = "";
            // 
            // pcbValceLichTrapez
            // 
            this.pcbValceLichTrapez.Image = global::ImageResources.LoadBitmap055();
            this.pcbValceLichTrapez.Location = new System.Drawing.Point(27, 240);
            this.pcbValceLichTrapez.Name = "pcbValceLichTrapez";
            this.pcbValceLichTrapez.Size = new System.Drawing.Size(168, 97);
            this.pcbValceLichTrapez.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbValceLichTrapez.TabIndex = 102;
            this.pcbValceLichTrapez.TabStop = false;
            this.pcbValceLichTrapez.Visible = false;
            // 
            // pcbValceTrapez
            // 
            this.pcbValceTrapez.Image = global::ImageResources.LoadBitmap057();
            this.pcbValceTrapez.Location = new System.Drawing.Point(18, 233);
            this.pcbValceTrapez.Name = "pcbValceTrapez";
            this.pcbValceTrapez.Size = new System.Drawing.Size(145, 69);
            this.pcbValceTrapez.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbValceTrapez.TabIndex = 103;
            this.pcbValceTrapez.TabStop = false;
            this.pcbValceTrapez.Visible = false;
            // 
            // pcbValceZavity
            // 
            this.pcbValceZavity.Image = global::ImageResources.LoadBitmap115();
            this.pcbValceZavity.Location = new System.Drawing.Point(18, 229);
            this.pcbValceZavity.Name = "pcbValceZavity";
            this.pcbValceZavity.Size = new System.Drawing.Size(168, 97);
            this.pcbValceZavity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbValceZavity.TabIndex = 100;
            this.pcbValceZavity.TabStop = false;
            this.pcbValceZavity.Visible = false;
            // 
            // pcbValce
            // 
            this.pcbValce.Image = global::ImageResources.LoadBitmap116();
            this.pcbValce.Location = new System.Drawing.Point(18, 233);
            this.pcbValce.Name = "pcbValce";
            this.pcbValce.Size = new System.Drawing.Size(168, 97);
            this.pcbValce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbValce.TabIndex = 101;
            this.pcbValce.TabStop = false;
            this.pcbValce.Visible = false;
            // 
            // PictureKruh
            // 
            this.PictureKruh.ErrorImage = null;
            this.PictureKruh.Image = global::ImageResources.LoadBitmap119();
            this.PictureKruh.Location = new System.Drawing.Point(141, 182);
            this.PictureKruh.Name = "PictureKruh";
            this.PictureKruh.Size = new System.Drawing.Size(168, 95);
            this.PictureKruh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureKruh.TabIndex = 104;
            this.PictureKruh.TabStop = false;
            // 
            // ValueSelectionDialog
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(597, 415);
            this.Controls.Add(this.lblMaterialOstatni);
            this.Controls.Add(this.densityCombo);
            this.Controls.Add(this.lblEtapa);
            this.Controls.Add(this.lblGradient1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringResolver.ResolveString(-1194189859);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Editace vlastností zadavatelek";
            this.Load += new System.EventHandler(this.drNovaJaU_Load);
            this.tabControl.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.TabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureSPaku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureKruhOblouk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureKruhLuk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbValceLichTrapez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbValceTrapez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbValceZavity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbValce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureKruh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Stays true until Load has bound every combo, so the SelectedIndexChanged events raised by
    /// DataSource binding return early from cmbProfil_SelectedIndexChanged.
    /// </summary>
    private bool nacitaniaktivni = true;
    /// <summary>
    /// Compared with each TabPage.Tag in Load; it has no effect when a preset string was supplied.
    /// </summary>
    public string InitialTabTag = string.Empty;
    /// <summary>
    /// Pipe-separated field list that ApplyPresetValues parses; left empty by the parameterless
    /// constructor.
    /// </summary>
    private string presetValues = string.Empty;

    public ValueSelectionDialog()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The string is only stored here and is applied during Load, after the combos have data.
    /// </summary>
    public ValueSelectionDialog(string hodnoty)
    {
        InitializeComponent();
        presetValues = hodnoty;
    }

    /// <summary>
    /// Must be called before the form loads, because only Load reads InitialTabTag.
    /// </summary>
    public void SetInitialTab(string tag)
    {
        InitialTabTag = tag;
    }

    /// <summary>
    /// Handles SelectedIndexChanged for profileRow1Combo, profileRow2Combo and profileRow3Combo,
    /// but the query uses only profileRow3Combo's value. It rebinds profileRow4Combo with column 0
    /// as value and column 1 as display, then reloads the picture. profileRow3Combo must have a
    /// selected value, or ToString on null throws.
    /// </summary>
    private void cmbProfil_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (nacitaniaktivni)
            return;

        var adProfil = new AdoSQLite { SetQuery = StringResolver.ResolveString(-1194191823) };
        adProfil.AddParameters[StringResolver.ResolveString(-1194216067)] = profileRow3Combo.SelectedValue.ToString();
        var dtProfil = adProfil.ReturnDataTable();
        profileRow4Combo.DataSource = dtProfil;
        profileRow4Combo.DisplayMember = dtProfil.Columns[1].ToString();
        profileRow4Combo.ValueMember = dtProfil.Columns[0].ToString();
        AutoCompleteHelper.VlozNaseptavac(profileRow4Combo, dtProfil);
        LoadProfileImage();
    }

    /// <summary>
    /// Fills PictureBox1 for the profile selected in profileRow3Combo; int.Parse needs that value
    /// to be an integer string.
    /// </summary>
    private void LoadProfileImage()
    {
        var obrazek = new ImageHelper();
        // Clears the old picture first, so the previous profile's image is not left in place while
        // the new one loads.
        PictureBox1.Image = null;
        obrazek.LoadImage(PictureBox1, StringResolver.ResolveString(-1194187332), StringResolver.ResolveString(-1194236886), int.Parse(profileRow3Combo.SelectedValue.ToString()), string.Empty);
    }

    private void ApplyPresetValues(bool prepsat)
    {
        try
        {
            // Field 0 chooses the layout, fields 1 to 4 fill the row combos, and the last field is
            // always the density id.
            string[] hodnoty = presetValues.Split('|');

            if (hodnoty[0] == StringResolver.ResolveString(-1194251842))
            {
                profileRow1Combo.SelectedValue = hodnoty[1];
                profileRow2Combo.SelectedValue = hodnoty[2];
                // Row 3 is set before row 4 because a change in row 3 fires the cascade that
                // rebinds row 4's list. Setting row 4 first would apply its value to a list that
                // is then replaced.
                profileRow3Combo.SelectedValue = hodnoty[3];
                profileRow4Combo.SelectedValue = hodnoty[4];
            }
            else if (hodnoty[0] == StringResolver.ResolveString(-1194251682))
            {
                // Switches to the TabPage1 page, which raises tabControl_SelectedIndexChanged and
                // updates the header.
                tabControl.SelectedIndex = 1;
                valueRow1Combo.SelectedValue = hodnoty[1];
                valueRow2Combo.SelectedValue = hodnoty[2];
                // Setting the index fires valueTypeCombo_SelectedIndexChanged, which shows or
                // hides the value and tolerance boxes before their text is filled.
                valueTypeCombo.SelectedIndex = int.Parse(hodnoty[3]);
                noteTextBox.Text = hodnoty[4];

                // Example: the fields "tag|r1|r2|0|n|12.5|3" have type 0, which is ≤1, so
                // valueTextBox gets "12.5". Density is "3", the last of the seven fields.
                if (int.Parse(hodnoty[3]) <= 1 || hodnoty[3] == StringResolver.ResolveString(-1194236696) || hodnoty[3] == StringResolver.ResolveString(-1194267342))
                {
                    valueTextBox.Text = hodnoty[5];
                }
                else if (hodnoty[3] == StringResolver.ResolveString(-1194267334) || hodnoty[3] == StringResolver.ResolveString(-1194267543))
                {
                    toleranceTextBox.Text = hodnoty[5];
                    valueTextBox.Text = hodnoty[6];
                }
            }

            // Also runs when field 0 matches neither branch, so such a preset sets only the
            // density.
            densityCombo.SelectedValue = int.Parse(hodnoty[hodnoty.Length - 1]);
        }
        catch (Exception ex)
        {
            // A missing field or a parse failure stops at that step and skips the remaining
            // assignments; the error is logged rather than rethrown.
            new ErrToLog(StringResolver.ResolveString(-1194191733), ex, false, StringResolver.ResolveString(-1194234587));
        }
    }

    /// <summary>
    /// btnCancel's DialogResult is Cancel, so closing here returns Cancel to ShowDialog.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    private void btnAccept_Click(object sender, System.EventArgs e)
    {
        // On failure the dialog stays open, with ErrorProvider1 markers beside the failing boxes.
        if (!Vypocty()) return;

        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// Returns true only when no checked box fails. On the profile page (index 0) nothing is
    /// checked, so it always succeeds there.
    /// </summary>
    private bool Vypocty()
    {
        // Every check runs instead of stopping at the first failure, so each bad box gets its own
        // marker. For example, type 6 with all three boxes empty gives chyby = 3.
        int chyby = 0;
        //tady se provedou kontroly tbx jestli jsou double
        ErrorProvider1.Clear();
        // ErrorProvider1.Clear above removes markers from the previous attempt before the checks
        // start again.
        if (tabControl.SelectedIndex == 1)
        {
            if (!ValueHelpers.IsDouble(noteTextBox.Text))
            {
                ErrorProvider1.SetError(noteTextBox, Translate.LngM("LtAllBoxError2","Hodnota není vyplněna nebo není typu décimal!"));
                chyby += 1;
            }
            // Types 0, 1 and 5 to 8 need the value box. Types 6 and 8 need the tolerance box, matching the
            // types for which VIS_GetValueOnly shows it.
            if (valueTypeCombo.SelectedIndex < 2 || (valueTypeCombo.SelectedIndex >= 5 && valueTypeCombo.SelectedIndex <= 8))
            {
                if (!ValueHelpers.IsDouble(valueTextBox.Text))
                {
                    ErrorProvider1.SetError(valueTextBox, Translate.LngM("LtAllBoxError2","Hodnota není vyplněna nebo není typu décimal!"));
                    chyby += 1;
                }
            }
            if (valueTypeCombo.SelectedIndex >= 5)
            {
                if (valueTypeCombo.SelectedIndex == 6 || valueTypeCombo.SelectedIndex == 8)
                {
                    if (!ValueHelpers.IsDouble(toleranceTextBox.Text))
                    {
                        ErrorProvider1.SetError(toleranceTextBox, Translate.LngM("LtAllBoxError2","Hodnota není vyplněna nebo není typu décimal!"));
                        chyby += 1;
                    }
                }
            }
        }

        if (chyby == 0)
        {
            return true;

        }

        return false;
    }

    /// <summary>
    /// Updates the labels and boxes first, then the picture, whenever the type changes, including
    /// changes made by binding and by ApplyPresetValues.
    /// </summary>
    private void valueTypeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        CmbEditSelIndChan();
        ShowShapePicture();
    }

    private void CmbEditSelIndChan()
    {
        // The tolerance box and its label are hidden, and noteTextBox goes back to full width,
        // before each branch. This undoes the split that VIS_GetValueOnly made for type 6 or 8
        // when another type is chosen.
        toleranceTextBox.Visible = false;

        lblLength.Visible = false;

        //width
        noteTextBox.Width = valueTextBox.Width;

        // An index outside 0 to 8, such as -1 on an empty list, leaves the labels and valueTextBox
        // as they were.
        if (valueTypeCombo.SelectedIndex == 0)
        {
            Label2.Text = Translate.LngM(StringResolver.ResolveString(-1194114608), StringResolver.ResolveString(-1194247164));
            Label3.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
            Label3.Visible = true;
            valueTextBox.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 1)
        {
            Label2.Text = Translate.LngM(StringResolver.ResolveString(-1194303428), StringResolver.ResolveString(-1194303447));
            Label3.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
            Label3.Visible = true;
            valueTextBox.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 2)
        {
            Label2.Text = Translate.LngM(StringResolver.ResolveString(-1194303428), StringResolver.ResolveString(-1194303447));
            Label3.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), "Pohled OS");
            Label3.Visible = false;
            valueTextBox.Visible = false;
        }
        else if (valueTypeCombo.SelectedIndex == 3 || valueTypeCombo.SelectedIndex == 4)
        {
            Label2.Text = Translate.LngM(StringResolver.ResolveString(-1194114566), StringResolver.ResolveString(-1194114569));
            Label3.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), "Pohled OS");
            Label3.Visible = false;
            valueTextBox.Visible = false;
        }
        else if (valueTypeCombo.SelectedIndex == 5)
        {
            Label2.Text = Translate.LngF("Profil OS");
            Label3.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
            Label3.Visible = true;
            valueTextBox.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 6)
        {
            Label2.Text = Translate.LngF("Profil OS");
            Label3.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
            Label3.Visible = true;
            valueTextBox.Visible = true;
            VIS_GetValueOnly();
        }
        else if (valueTypeCombo.SelectedIndex == 7)
        {
            Label2.Text = Translate.LngF("Profil OS");
            Label3.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
            Label3.Visible = true;
            valueTextBox.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 8)
        {
            Label2.Text = Translate.LngF("Profil OS");
            Label3.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));
            Label3.Visible = true;
            valueTextBox.Visible = true;
            VIS_GetValueOnly();
        }
    }

    /// <summary>
    /// Splits noteTextBox's row into two halves so the tolerance box fits beside it, with lblLength
    /// in the gap between them.
    /// </summary>
    private void VIS_GetValueOnly()
    {
        toleranceTextBox.Visible = true;
        lblLength.Visible = true;
        // Example with the designer width 168: each half is 168 / 2 - 5 = 79. With noteTextBox at
        // left 141, the tolerance box starts at 141 + 79 + 10 = 230.
        toleranceTextBox.Width = valueTextBox.Width / 2 - 5;
        noteTextBox.Width = valueTextBox.Width / 2 - 5;
        toleranceTextBox.Top = noteTextBox.Top;
        toleranceTextBox.Left = noteTextBox.Left + noteTextBox.Width + 10;
        lblLength.Top = noteTextBox.Top + 1;
        // With the same numbers, lblLength sits at 141 + 79 + 1 = 221, inside the 10-pixel gap.
        lblLength.Left = noteTextBox.Left + noteTextBox.Width + 1;
    }

    /// <summary>
    /// Hides all nine pictures, then shows the one for the selected type; an index outside 0 to 8
    /// leaves all of them hidden.
    /// </summary>
    private void ShowShapePicture()
    {
        PictureKruhOblouk.Visible = false;
        PictureKruhLuk.Visible = false;
        PictureBox2.Visible = false;
        PictureSPaku.Visible = false;
        PictureKruh.Visible = false;
        pcbValce.Visible = false;
        pcbValceZavity.Visible = false;
        pcbValceLichTrapez.Visible = false;
        pcbValceTrapez.Visible = false;

        if (valueTypeCombo.SelectedIndex == 0)
        {
            PictureKruhOblouk.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 1)
        {
            PictureKruhLuk.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 2)
        {
            PictureBox2.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 3)
        {
            PictureSPaku.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 4)
        {
            PictureKruh.Visible = true;
        }
        else if (valueTypeCombo.SelectedIndex == 5)
        {
            // The designer places the type 5 to 8 pictures elsewhere, so each is moved to
            // PictureKruhOblouk's position, where the other shape pictures are placed.
            pcbValceLichTrapez.Visible = true;
            pcbValceLichTrapez.Location = PictureKruhOblouk.Location;
        }
        else if (valueTypeCombo.SelectedIndex == 6)
        {
            pcbValceTrapez.Visible = true;
            pcbValceTrapez.Location = PictureKruhOblouk.Location;
        }
        else if (valueTypeCombo.SelectedIndex == 7)
        {
            pcbValce.Visible = true;
            pcbValce.Location = PictureKruhOblouk.Location;
        }
        else if (valueTypeCombo.SelectedIndex == 8)
        {
            pcbValceZavity.Visible = true;
            pcbValceZavity.Location = PictureKruhOblouk.Location;
        }
    }

    /// <summary>
    /// The order matters: bind all lists, clear nacitaniaktivni, then apply the preset or initial
    /// tab, so later selection changes run the cascade against filled lists.
    /// </summary>
    private void drNovaJaU_Load(object sender, System.EventArgs e)
    {
        // The header label shows the selected tab's text; tabControl_SelectedIndexChanged keeps it
        // in step later.
        lblEtapa.Text = tabControl.TabPages[tabControl.SelectedIndex].Text;

        hiddenProfileCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194191987), StringResolver.ResolveString(-1194191942)));
        hiddenProfileCombo.Items.Add(Translate.LngM(StringResolver.ResolveString(-1194191963), StringResolver.ResolveString(-1194192302)));
        hiddenProfileCombo.SelectedIndex = 0;

        //profile seznamy 

        var adProfily = new AdoSQLite { SetQuery = StringResolver.ResolveString(-1194191544) };
        // One query returns a DataSet. Table 0 feeds both row-1 combos and table 1 feeds both
        // row-2 combos, each pair sharing the same DataTable.
        adProfily.AddParameter(StringResolver.ResolveString(-1194237257), 11);
        var vsechnyProfily = adProfily.ReturnDataSet();

        profileRow1Combo.DataSource = vsechnyProfily.Tables[0];
        profileRow1Combo.DisplayMember = vsechnyProfily.Tables[0].Columns[1].ToString();
        profileRow1Combo.ValueMember = vsechnyProfily.Tables[0].Columns[0].ToString();
        ValueHelpers.SetComboPila(profileRow1Combo, "");

        valueRow1Combo.DataSource = vsechnyProfily.Tables[0];
        valueRow1Combo.DisplayMember = vsechnyProfily.Tables[0].Columns[1].ToString();
        valueRow1Combo.ValueMember = vsechnyProfily.Tables[0].Columns[0].ToString();
        ValueHelpers.SetComboPila(valueRow1Combo, "");

        profileRow2Combo.DataSource = vsechnyProfily.Tables[1];
        profileRow2Combo.DisplayMember = vsechnyProfily.Tables[1].Columns[1].ToString();
        profileRow2Combo.ValueMember = vsechnyProfily.Tables[1].Columns[0].ToString();
        ValueHelpers.SetComboObrobId(profileRow2Combo);

        valueRow2Combo.DataSource = vsechnyProfily.Tables[1];
        valueRow2Combo.DisplayMember = vsechnyProfily.Tables[1].Columns[1].ToString();
        valueRow2Combo.ValueMember = vsechnyProfily.Tables[1].Columns[0].ToString();
        ValueHelpers.SetComboObrobId(valueRow2Combo);

        var adProfil = new AdoSQLite { SetQuery = StringResolver.ResolveString(-1194114107) };
        var dtProfil = adProfil.ReturnDataTable();
        profileRow3Combo.DataSource = dtProfil;
        profileRow3Combo.DisplayMember = dtProfil.Columns[1].ToString();
        profileRow3Combo.ValueMember = dtProfil.Columns[0].ToString();
        ValueHelpers.SetComboProfil(profileRow3Combo);

        var adTyp = new AdoSQLite { SetQuery = StringResolver.ResolveString(-1194114555) };
        var dtTyp = adTyp.ReturnDataTable();
        valueTypeCombo.DataSource = dtTyp;
        valueTypeCombo.DisplayMember = dtTyp.Columns[1].ToString();
        valueTypeCombo.ValueMember = dtTyp.Columns[0].ToString();
        ValueHelpers.SetComboProfilOst(valueTypeCombo);

        var adHustota = new AdoSQLite { SetQuery = StringResolver.ResolveString(-1194213774) };
        var dtHustota = adHustota.ReturnDataTable();
        densityCombo.DataSource = dtHustota;
        densityCombo.DisplayMember = dtHustota.Columns[StringResolver.ResolveString(-1194213650)].ToString();
        densityCombo.ValueMember = dtHustota.Columns[StringResolver.ResolveString(-1194245091)].ToString();
        ValueHelpers.SetComboHustota(densityCombo);

        // From here on, selection changes run the profile cascade.
        nacitaniaktivni = false;

        // A preset string takes priority; the tab is then chosen by field 0 inside
        // ApplyPresetValues, not by InitialTabTag.
        if (!string.IsNullOrEmpty(presetValues))
        {
            TabControlStyler.StyleTabControl(tabControl);
            ApplyPresetValues(true);
        }
        else
        {
            cmbProfil_SelectedIndexChanged(null, null);
            if (InitialTabTag != string.Empty)
            {
                // Picks the first page whose Tag text equals InitialTabTag; if none matches, the
                // designer's index 0 stays selected.
                for (int i = 0; i < tabControl.TabPages.Count; i++)
                {
                    if (tabControl.TabPages[i].Tag.ToString() == InitialTabTag)
                    {
                        tabControl.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        // Runs the cascade once more after either branch, rebinding profileRow4Combo and the
        // picture from profileRow3Combo's current value.
        cmbProfil_SelectedIndexChanged(null, null);

        // After the form-wide font change, both buttons get a bold font built from the resulting
        // family and size.
        Pismo.ZmenaPisma(this);
        btnAccept.Font = new Font(btnAccept.Font.FontFamily, btnAccept.Font.SizeInPoints, FontStyle.Bold);
        btnCancel.Font = new Font(btnCancel.Font.FontFamily, btnCancel.Font.SizeInPoints, FontStyle.Bold);
    }

    /// <summary>
    /// Keeps the header label in step with the selected tab, whether the user or code changes it.
    /// </summary>
    private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        lblEtapa.Text = tabControl.TabPages[tabControl.SelectedIndex].Text;
    }

    private void TabPage2_Click(object sender, System.EventArgs e)
    {

    }

}
