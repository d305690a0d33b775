using PresentationControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;

public sealed class RecordEditForm4 : OperationForm
{
    private System.ComponentModel.IContainer components;
    private MyButton btnCancel;
    private MyButton btnOK;
    public MyTabControl recordTabs;
    private TabPage tpvZaokrouhleni;
    public CheckBox optionalCheck;
    public MyTextBoxTol mainValueBox;
    private Label profileLabel;
    public MyComboBox profileCombo;
    public MyNumericUpDown profileQuantity;
    private Label valueLabel;
    private Label label40;
    private TabPage tpgSleva;
    private Label labRezimAkce;
    public MyComboBox codeCombo;
    public CheckBox altCheck;
    public MyTextBoxTol upperToleranceBox;
    private Label label43;
    public MyComboBox kindCombo;
    public MyNumericUpDown lineQuantity;
    private Label lowerToleranceLabel;
    private Label lineQuantityLabel;
    public MyTextBox primaryValueBox;
    public MyTextBoxTol lowerToleranceBox;
    private Label upperToleranceLabel;
    private ErrorProvider errorProvider;
    public RadioButton radZahrnutDopSleva;
    public RadioButton modeRadioDefault;
    public RadioButton typeRadioAlt;
    public RadioButton typeRadioDefault;
    private MyGroupBoxMOD grpZahrnutiDopChang;
    private MyGroupBoxMOD grpZahrnutiDopChangZpr;
    private Label modeLabel;
    public MyComboBox modeCombo;
    private Label altModeLabel;
    public MyComboBox altModeCombo;
    private Label kindLabel;
    private PictureBox profilePicture;
    private PictureBox pboSleva5;
    private PictureBox pboSleva6;
    private PictureBox pboSleva2;
    private PictureBox pboSleva3;
    private ImageList imageList1;
    public CheckBox forceCheck;
    private MyButton btnUkoncit;
    private TabPage dimensionPage;
    public MyTextBox detailBox;
    public MyTextBox deltaTextBox;
    public MyTextBox dimensionNoteBox;
    private Label detailLabel;
    public MyNumericUpDown dimensionQuantity;
    private Label deltaLabel;
    private Label dimensionNoteLabel;
    private Label dimensionQuantityLabel;
    private MylblGradient lblGradient;
    public MyTextBox profileNoteBox;
    private Label labCisloTypSleva;
    public MyTextBox lineNoteBox;
    private Label lineNoteLabel;
    private PictureBox pboSleva7;
    public MyTextBox offsetTextBox;
    private Label offsetLabel;
    private Label profileThicknessLabel;
    public MyComboBox profileThicknessCombo;
    public MyComboBox thicknessCombo;
    private Label label11;
    private Label profileItemsLabel;
    internal CheckBoxComboBox profileItemsBox;
    private Label lineItemsLabel;
    internal CheckBoxComboBox lineItemsBox;
    private ToolTip toolTip1;
    private MyButton btnLoadTemplates;
    private Label sheetHintLabel;
    private MyComboBox sheetHiddenCombo;
    private MyButton btnSaveTemplate;
    private TabPage tpPrmili;
    private CheckBox sheetCheck;
    private MyButton btnCalculate;
    private Label sheetItemsLabel;
    internal CheckBoxComboBox sheetItemsBox;
    public MyTextBox sheetTextBox;
    private Label sheetTextLabel;
    public MyTextBox calculatedValueBox;
    public MyNumericUpDown sheetQuantity;
    public MyComboBox sheetKindCombo;
    private Label sheetKindLabel;
    private Label calculatedValueLabel;
    private Label sheetQuantityLabel;
    private PictureBox pboSleva8;
    private PictureBox pboSleva1;
    private PictureBox pboSleva9;
    private PictureBox pboSleva4;
    private Label rangeLabel;
    public MyTextBoxTol rangeTextBox;
    public CheckBox profileCheck;
    public CheckBox lineCheck;
    private Label profileValuesLabel;
    public MyTextBox profileValueBoxC;
    public MyTextBox profileValueBoxB;
    public MyTextBox profileValueBoxA;
    private DataGridView grd;
    private DataGridViewCheckBoxColumn c1;
    private DataGridViewCheckBoxColumn c2;
    private DataGridViewCheckBoxColumn c3;
    private DataGridViewTextBoxColumn c4;
    private MyButton btnNactiSablon;
    internal MyComboBox profileSubCombo;
    private Label profileSubLabel;
    internal MyComboBox lineCombo;
    private Label lineComboLabel;

    public RecordEditForm4 ( tpv.promAkoef p_promAkoef )
    {
        InitializeComponent ();
        this.Icon = Icon.FromHandle ( ( ( Bitmap )imageList1.Images [2] ).GetHicon () );
        CoefficientSet = p_promAkoef;
    }
    public RecordEditForm4 ( DataGridViewRow po_radek, tpv.promAkoef p_promAkoef )
    {
        InitializeComponent ();
        SelectedRow = po_radek;
        this.Icon = Icon.FromHandle ( ( ( Bitmap )imageList1.Images [3] ).GetHicon () );
        CoefficientSet = p_promAkoef;
    }
    protected override void Dispose ( bool disposing )
    {
        if ( disposing && ( components != null ) )
        {
            components.Dispose ();
        }
        base.Dispose ( disposing );
    }
    private void InitializeComponent ()
    {
        this.components = new System.ComponentModel.Container ();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( RecordEditForm4 ) );
        PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties ();
        PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties ();
        PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties ();
        this.btnCancel = new TpvControls.MyButton ();
        this.imageList1 = new System.Windows.Forms.ImageList ( this.components );
        this.btnOK = new TpvControls.MyButton ();
        this.recordTabs = new TpvControls.MyTabControl ();
        this.tpPrmili = new System.Windows.Forms.TabPage ();
        this.grd = new System.Windows.Forms.DataGridView ();
        this.c1 = new System.Windows.Forms.DataGridViewCheckBoxColumn ();
        this.c2 = new System.Windows.Forms.DataGridViewCheckBoxColumn ();
        this.c3 = new System.Windows.Forms.DataGridViewCheckBoxColumn ();
        this.c4 = new System.Windows.Forms.DataGridViewTextBoxColumn ();
        this.sheetHintLabel = new System.Windows.Forms.Label ();
        this.sheetCheck = new System.Windows.Forms.CheckBox ();
        this.btnCalculate = new TpvControls.MyButton ();
        this.btnNactiSablon = new TpvControls.MyButton ();
        this.sheetHiddenCombo = new TpvControls.MyComboBox ();
        this.btnLoadTemplates = new TpvControls.MyButton ();
        this.sheetItemsLabel = new System.Windows.Forms.Label ();
        this.sheetItemsBox = new PresentationControls.CheckBoxComboBox ();
        this.sheetTextBox = new TpvControls.MyTextBox ();
        this.btnSaveTemplate = new TpvControls.MyButton ();
        this.sheetTextLabel = new System.Windows.Forms.Label ();
        this.calculatedValueBox = new TpvControls.MyTextBox ();
        this.sheetQuantity = new TpvControls.MyNumericUpDown ();
        this.sheetKindCombo = new TpvControls.MyComboBox ();
        this.sheetKindLabel = new System.Windows.Forms.Label ();
        this.calculatedValueLabel = new System.Windows.Forms.Label ();
        this.sheetQuantityLabel = new System.Windows.Forms.Label ();
        this.tpvZaokrouhleni = new System.Windows.Forms.TabPage ();
        this.profileSubCombo = new TpvControls.MyComboBox ();
        this.profileSubLabel = new System.Windows.Forms.Label ();
        this.profileValueBoxC = new TpvControls.MyTextBox ();
        this.profileValueBoxB = new TpvControls.MyTextBox ();
        this.profileValueBoxA = new TpvControls.MyTextBox ();
        this.profileCheck = new System.Windows.Forms.CheckBox ();
        this.profileItemsLabel = new System.Windows.Forms.Label ();
        this.profileItemsBox = new PresentationControls.CheckBoxComboBox ();
        this.profileThicknessCombo = new TpvControls.MyComboBox ();
        this.profileNoteBox = new TpvControls.MyTextBox ();
        this.labCisloTypSleva = new System.Windows.Forms.Label ();
        this.optionalCheck = new System.Windows.Forms.CheckBox ();
        this.mainValueBox = new TpvControls.MyTextBoxTol ();
        this.labRezimAkce = new System.Windows.Forms.Label ();
        this.altModeLabel = new System.Windows.Forms.Label ();
        this.profileLabel = new System.Windows.Forms.Label ();
        this.codeCombo = new TpvControls.MyComboBox ();
        this.altModeCombo = new TpvControls.MyComboBox ();
        this.profileCombo = new TpvControls.MyComboBox ();
        this.profileQuantity = new TpvControls.MyNumericUpDown ();
        this.profileValuesLabel = new System.Windows.Forms.Label ();
        this.profileThicknessLabel = new System.Windows.Forms.Label ();
        this.valueLabel = new System.Windows.Forms.Label ();
        this.label40 = new System.Windows.Forms.Label ();
        this.profilePicture = new System.Windows.Forms.PictureBox ();
        this.tpgSleva = new System.Windows.Forms.TabPage ();
        this.lineCombo = new TpvControls.MyComboBox ();
        this.lineComboLabel = new System.Windows.Forms.Label ();
        this.lineCheck = new System.Windows.Forms.CheckBox ();
        this.rangeLabel = new System.Windows.Forms.Label ();
        this.rangeTextBox = new TpvControls.MyTextBoxTol ();
        this.lineItemsLabel = new System.Windows.Forms.Label ();
        this.lineItemsBox = new PresentationControls.CheckBoxComboBox ();
        this.thicknessCombo = new TpvControls.MyComboBox ();
        this.label11 = new System.Windows.Forms.Label ();
        this.lineNoteBox = new TpvControls.MyTextBox ();
        this.lineNoteLabel = new System.Windows.Forms.Label ();
        this.altCheck = new System.Windows.Forms.CheckBox ();
        this.primaryValueBox = new TpvControls.MyTextBox ();
        this.lowerToleranceBox = new TpvControls.MyTextBoxTol ();
        this.upperToleranceBox = new TpvControls.MyTextBoxTol ();
        this.label43 = new System.Windows.Forms.Label ();
        this.kindLabel = new System.Windows.Forms.Label ();
        this.modeLabel = new System.Windows.Forms.Label ();
        this.kindCombo = new TpvControls.MyComboBox ();
        this.lineQuantity = new TpvControls.MyNumericUpDown ();
        this.upperToleranceLabel = new System.Windows.Forms.Label ();
        this.lowerToleranceLabel = new System.Windows.Forms.Label ();
        this.lineQuantityLabel = new System.Windows.Forms.Label ();
        this.modeCombo = new TpvControls.MyComboBox ();
        this.pboSleva7 = new System.Windows.Forms.PictureBox ();
        this.pboSleva6 = new System.Windows.Forms.PictureBox ();
        this.pboSleva5 = new System.Windows.Forms.PictureBox ();
        this.pboSleva2 = new System.Windows.Forms.PictureBox ();
        this.pboSleva3 = new System.Windows.Forms.PictureBox ();
        this.pboSleva4 = new System.Windows.Forms.PictureBox ();
        this.pboSleva9 = new System.Windows.Forms.PictureBox ();
        this.pboSleva1 = new System.Windows.Forms.PictureBox ();
        this.pboSleva8 = new System.Windows.Forms.PictureBox ();
        this.dimensionPage = new System.Windows.Forms.TabPage ();
        this.offsetTextBox = new TpvControls.MyTextBox ();
        this.offsetLabel = new System.Windows.Forms.Label ();
        this.detailBox = new TpvControls.MyTextBox ();
        this.deltaTextBox = new TpvControls.MyTextBox ();
        this.dimensionNoteBox = new TpvControls.MyTextBox ();
        this.detailLabel = new System.Windows.Forms.Label ();
        this.dimensionQuantity = new TpvControls.MyNumericUpDown ();
        this.deltaLabel = new System.Windows.Forms.Label ();
        this.dimensionNoteLabel = new System.Windows.Forms.Label ();
        this.dimensionQuantityLabel = new System.Windows.Forms.Label ();
        this.grpZahrnutiDopChang = new TpvControls.MyGroupBoxMOD ();
        this.radZahrnutDopSleva = new System.Windows.Forms.RadioButton ();
        this.modeRadioDefault = new System.Windows.Forms.RadioButton ();
        this.grpZahrnutiDopChangZpr = new TpvControls.MyGroupBoxMOD ();
        this.typeRadioAlt = new System.Windows.Forms.RadioButton ();
        this.typeRadioDefault = new System.Windows.Forms.RadioButton ();
        this.errorProvider = new System.Windows.Forms.ErrorProvider ( this.components );
        this.forceCheck = new System.Windows.Forms.CheckBox ();
        this.btnUkoncit = new TpvControls.MyButton ();
        this.lblGradient = new TpvControls.MylblGradient ();
        this.toolTip1 = new System.Windows.Forms.ToolTip ( this.components );
        this.recordTabs.SuspendLayout ();
        this.tpPrmili.SuspendLayout ();
        ( ( System.ComponentModel.ISupportInitialize )( this.grd ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.sheetQuantity ) ).BeginInit ();
        this.tpvZaokrouhleni.SuspendLayout ();
        ( ( System.ComponentModel.ISupportInitialize )( this.profileQuantity ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.profilePicture ) ).BeginInit ();
        this.tpgSleva.SuspendLayout ();
        ( ( System.ComponentModel.ISupportInitialize )( this.lineQuantity ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva7 ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva6 ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva5 ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva2 ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva3 ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva4 ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva9 ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva1 ) ).BeginInit ();
        ( ( System.ComponentModel.ISupportInitialize )( this.pboSleva8 ) ).BeginInit ();
        this.dimensionPage.SuspendLayout ();
        ( ( System.ComponentModel.ISupportInitialize )( this.dimensionQuantity ) ).BeginInit ();
        this.grpZahrnutiDopChang.SuspendLayout ();
        this.grpZahrnutiDopChangZpr.SuspendLayout ();
        ( ( System.ComponentModel.ISupportInitialize )( this.errorProvider ) ).BeginInit ();
        this.SuspendLayout ();
        this.HeaderBar.Size = new System.Drawing.Size ( 623, 34 );
        this.TemplateComboBox.Location = new System.Drawing.Point ( 305, 31 );
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
        this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCancel.ImageIndex = 1;
        this.btnCancel.ImageList = this.imageList1;
        this.btnCancel.Location = new System.Drawing.Point ( 510, 450 );
        this.btnCancel.Name = StringResolver.ResolveString ( - 1194243002 );
        this.btnCancel.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnCancel.Size = new System.Drawing.Size ( 101, 23 );
        this.btnCancel.TabIndex = 2;
        this.btnCancel.Text = StringResolver.ResolveString ( - 1194231742 );
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ( ( System.Windows.Forms.ImageListStreamer )( resources.GetObject ( StringResolver.ResolveString ( - 1194232438 ) ) ) );
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName ( 0, StringResolver.ResolveString ( - 1194232753 ) );
        this.imageList1.Images.SetKeyName ( 1, StringResolver.ResolveString ( - 1194242992 ) );
        this.imageList1.Images.SetKeyName ( 2, StringResolver.ResolveString ( - 1194240382 ) );
        this.imageList1.Images.SetKeyName ( 3, StringResolver.ResolveString ( - 1194248604 ) );
        this.imageList1.Images.SetKeyName ( 4, StringResolver.ResolveString ( - 1194232410 ) );
        this.imageList1.Images.SetKeyName ( 5, StringResolver.ResolveString ( - 1194248694 ) );
        this.imageList1.Images.SetKeyName ( 6, StringResolver.ResolveString ( - 1194248647 ) );
        // 
        // btnOK
        // 
        this.btnOK.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
        this.btnOK.BackColor = System.Drawing.Color.Gainsboro;
        this.btnOK.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOK.ImageIndex = 0;
        this.btnOK.ImageList = this.imageList1;
        this.btnOK.Location = new System.Drawing.Point ( 510, 65 );
        this.btnOK.Name = StringResolver.ResolveString ( - 1194243035 );
        this.btnOK.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnOK.Size = new System.Drawing.Size ( 101, 23 );
        this.btnOK.TabIndex = 1;
        this.btnOK.Text = StringResolver.ResolveString ( - 1194242863 );
        this.btnOK.Click += new System.EventHandler ( this.OnPlaceholderClick );
        // 
        // recordTabs
        // 
        this.recordTabs.Alignment = System.Windows.Forms.TabAlignment.Left;
        this.recordTabs.Controls.Add ( this.tpPrmili );
        this.recordTabs.Controls.Add ( this.tpvZaokrouhleni );
        this.recordTabs.Controls.Add ( this.tpgSleva );
        this.recordTabs.Controls.Add ( this.dimensionPage );
        this.recordTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.recordTabs.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.recordTabs.ItemSize = new System.Drawing.Size ( 30, 150 );
        this.recordTabs.Location = new System.Drawing.Point ( 9, 61 );
        this.recordTabs.Multiline = true;
        this.recordTabs.Name = StringResolver.ResolveString ( - 1194250036 );
        this.recordTabs.SelectedIndex = 0;
        this.recordTabs.Size = new System.Drawing.Size ( 495, 412 );
        this.recordTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.recordTabs.TabIndex = 0;
        this.recordTabs.ZarovnaniTextu = TpvControls.TextAlign.Left;
        this.recordTabs.SelectedIndexChanged += new System.EventHandler ( ( object sender, EventArgs e ) =>
        {
            this.lblGradient.Text = this.recordTabs.TabPages [this.recordTabs.SelectedIndex].Text;
        } );
        // 
        // tpPrmili
        // 
        this.tpPrmili.BackColor = System.Drawing.SystemColors.Control;
        this.tpPrmili.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tpPrmili.Controls.Add ( this.grd );
        this.tpPrmili.Controls.Add ( this.sheetHintLabel );
        this.tpPrmili.Controls.Add ( this.sheetCheck );
        this.tpPrmili.Controls.Add ( this.btnCalculate );
        this.tpPrmili.Controls.Add ( this.btnNactiSablon );
        this.tpPrmili.Controls.Add ( this.sheetHiddenCombo );
        this.tpPrmili.Controls.Add ( this.btnLoadTemplates );
        this.tpPrmili.Controls.Add ( this.sheetItemsLabel );
        this.tpPrmili.Controls.Add ( this.sheetItemsBox );
        this.tpPrmili.Controls.Add ( this.sheetTextBox );
        this.tpPrmili.Controls.Add ( this.btnSaveTemplate );
        this.tpPrmili.Controls.Add ( this.sheetTextLabel );
        this.tpPrmili.Controls.Add ( this.calculatedValueBox );
        this.tpPrmili.Controls.Add ( this.sheetQuantity );
        this.tpPrmili.Controls.Add ( this.sheetKindCombo );
        this.tpPrmili.Controls.Add ( this.sheetKindLabel );
        this.tpPrmili.Controls.Add ( this.calculatedValueLabel );
        this.tpPrmili.Controls.Add ( this.sheetQuantityLabel );
        this.tpPrmili.Location = new System.Drawing.Point ( 154, 4 );
        this.tpPrmili.Name = StringResolver.ResolveString ( - 1194261876 );
        this.tpPrmili.Padding = new System.Windows.Forms.Padding ( 3 );
        this.tpPrmili.Size = new System.Drawing.Size ( 337, 404 );
        this.tpPrmili.TabIndex = 5;
        this.tpPrmili.Tag = StringResolver.ResolveString ( - 1194251288 );
        this.tpPrmili.Text = StringResolver.ResolveString ( - 1194251288 );
        // 
        // grd
        // 
        this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grd.ColumnHeadersVisible = false;
        this.grd.Columns.AddRange ( new System.Windows.Forms.DataGridViewColumn [] {
        this.c1,
        this.c2,
        this.c3,
        this.c4} );
        this.grd.Location = new System.Drawing.Point ( -1, 305 );
        this.grd.Name = StringResolver.ResolveString ( - 1194259081 );
        this.grd.RowHeadersVisible = false;
        this.grd.RowTemplate.Height = 18;
        this.grd.Size = new System.Drawing.Size ( 240, 74 );
        this.grd.TabIndex = 144;
        this.grd.Visible = false;
        // 
        // c1
        // 
        this.c1.FillWeight = 40.60913F;
        this.c1.HeaderText = StringResolver.ResolveString ( - 1194193368 );
        this.c1.Name = StringResolver.ResolveString ( - 1194231004 );
        this.c1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.c1.Width = 20;
        // 
        // c2
        // 
        this.c2.FillWeight = 40.60914F;
        this.c2.HeaderText = StringResolver.ResolveString ( - 1194193369 );
        this.c2.Name = StringResolver.ResolveString ( - 1194230826 );
        this.c2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.c2.Width = 20;
        // 
        // c3
        // 
        this.c3.FillWeight = 159.3909F;
        this.c3.HeaderText = StringResolver.ResolveString ( - 1194193186 );
        this.c3.Name = StringResolver.ResolveString ( - 1194193186 );
        this.c3.Width = 20;
        // 
        // c4
        // 
        this.c4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.c4.FillWeight = 159.3909F;
        this.c4.HeaderText = StringResolver.ResolveString ( - 1194275678 );
        this.c4.Name = StringResolver.ResolveString ( - 1194275678 );
        // 
        // sheetHintLabel
        // 
        this.sheetHintLabel.AutoSize = true;
        this.sheetHintLabel.BackColor = System.Drawing.Color.Black;
        this.sheetHintLabel.ForeColor = System.Drawing.Color.White;
        this.sheetHintLabel.Location = new System.Drawing.Point ( 76, 280 );
        this.sheetHintLabel.Name = StringResolver.ResolveString ( - 1194193195 );
        this.sheetHintLabel.Size = new System.Drawing.Size ( 64, 15 );
        this.sheetHintLabel.TabIndex = 82;
        this.sheetHintLabel.Text = StringResolver.ResolveString ( - 1194194785 );
        this.sheetHintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.sheetHintLabel.Visible = false;
        // 
        // sheetCheck
        // 
        this.sheetCheck.AutoSize = true;
        this.sheetCheck.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetCheck.Location = new System.Drawing.Point ( 148, 173 );
        this.sheetCheck.Name = StringResolver.ResolveString ( - 1194248312 );
        this.sheetCheck.Size = new System.Drawing.Size ( 164, 17 );
        this.sheetCheck.TabIndex = 143;
        this.sheetCheck.Text = StringResolver.ResolveString ( - 1194248259 );
        this.sheetCheck.UseVisualStyleBackColor = true;
        // 
        // btnCalculate
        // 
        this.btnCalculate.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCalculate.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.btnCalculate.ImageIndex = 5;
        this.btnCalculate.ImageList = this.imageList1;
        this.btnCalculate.Location = new System.Drawing.Point ( 148, 107 );
        this.btnCalculate.Name = StringResolver.ResolveString ( - 1194248590 );
        this.btnCalculate.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnCalculate.Size = new System.Drawing.Size ( 21, 21 );
        this.btnCalculate.TabIndex = 142;
        this.btnCalculate.TabStop = false;
        this.btnCalculate.Click += new System.EventHandler ( ( object sender, EventArgs e ) =>
        {
            tpv.frmVypocetHm calcForm = new tpv.frmVypocetHm ();
            new tpv.Localization ( calcForm, this.toolTip1 );
            System.Windows.Forms.DialogResult result = calcForm.ShowDialog ();
            if ( result == System.Windows.Forms.DialogResult.OK )
            {
                this.calculatedValueBox.Text = calcForm.Vysledek.ToString ( StringResolver.ResolveString ( - 1194243899 ) );
            }
        } );
        // 
        // btnNactiSablon
        // 
        this.btnNactiSablon.BackColor = System.Drawing.Color.Gainsboro;
        this.btnNactiSablon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnNactiSablon.ImageIndex = 6;
        this.btnNactiSablon.ImageList = this.imageList1;
        this.btnNactiSablon.Location = new System.Drawing.Point ( 228, 356 );
        this.btnNactiSablon.Name = StringResolver.ResolveString ( - 1194193154 );
        this.btnNactiSablon.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnNactiSablon.Size = new System.Drawing.Size ( 101, 23 );
        this.btnNactiSablon.TabIndex = 147;
        this.btnNactiSablon.TabStop = false;
        this.btnNactiSablon.Text = StringResolver.ResolveString ( - 1194255238 );
        this.toolTip1.SetToolTip ( this.btnNactiSablon, StringResolver.ResolveString ( - 1194193171 ) );
        this.btnNactiSablon.Visible = false;
        this.btnNactiSablon.Click += new System.EventHandler ( ( object sender, EventArgs e ) =>
        {
            FilteredGridForm gridForm = new FilteredGridForm ( Columns, 11, tpv.ValueHelpers.NullSafeToString ( this.recordTabs.SelectedTab.Tag ), -1 );
            System.Windows.Forms.DialogResult result = gridForm.ShowDialog ();
            if ( result == System.Windows.Forms.DialogResult.OK )
            {
                int rowIndex = tpv.ValueHelpers.SelectedRow ( gridForm.DataGrid );
                SelectedRow = gridForm.DataGrid.Rows [rowIndex];
                load_From_Link ( true );
            }
        } );
        // 
        // sheetHiddenCombo
        // 
        this.sheetHiddenCombo.BorderColor = System.Drawing.Color.Black;
        this.sheetHiddenCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.sheetHiddenCombo.CrossDisabled = false;
        this.sheetHiddenCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sheetHiddenCombo.FormattingEnabled = true;
        this.sheetHiddenCombo.Location = new System.Drawing.Point ( 148, 277 );
        this.sheetHiddenCombo.Name = StringResolver.ResolveString ( - 1194193240 );
        this.sheetHiddenCombo.Size = new System.Drawing.Size ( 168, 22 );
        this.sheetHiddenCombo.TabIndex = 81;
        this.sheetHiddenCombo.Visible = false;
        // 
        // btnLoadTemplates
        // 
        this.btnLoadTemplates.BackColor = System.Drawing.Color.Gainsboro;
        this.btnLoadTemplates.Location = new System.Drawing.Point ( 148, 238 );
        this.btnLoadTemplates.Name = StringResolver.ResolveString ( - 1194193570 );
        this.btnLoadTemplates.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnLoadTemplates.Size = new System.Drawing.Size ( 23, 23 );
        this.btnLoadTemplates.TabIndex = 83;
        this.btnLoadTemplates.Text = StringResolver.ResolveString ( - 1194285771 );
        this.btnLoadTemplates.Visible = false;
        this.btnLoadTemplates.Click += new System.EventHandler ( this.btnNactiSablon_Click );
        // 
        // sheetItemsLabel
        // 
        this.sheetItemsLabel.AutoSize = true;
        this.sheetItemsLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetItemsLabel.Location = new System.Drawing.Point ( 18, 195 );
        this.sheetItemsLabel.Name = StringResolver.ResolveString ( - 1194249083 );
        this.sheetItemsLabel.Size = new System.Drawing.Size ( 137, 13 );
        this.sheetItemsLabel.TabIndex = 141;
        this.sheetItemsLabel.Text = StringResolver.ResolveString ( - 1194248487 );
        // 
        // sheetItemsBox
        // 
        this.sheetItemsBox.BorderColor = System.Drawing.Color.Black;
        this.sheetItemsBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
        this.sheetItemsBox.CheckBoxProperties = checkBoxProperties1;
        this.sheetItemsBox.CrossDisabled = false;
        this.sheetItemsBox.DisplayMemberSingleItem = "";
        this.sheetItemsBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetItemsBox.FormattingEnabled = true;
        this.sheetItemsBox.Location = new System.Drawing.Point ( 21, 211 );
        this.sheetItemsBox.Name = StringResolver.ResolveString ( - 1194212808 );
        this.sheetItemsBox.Size = new System.Drawing.Size ( 299, 21 );
        this.sheetItemsBox.TabIndex = 140;
        this.sheetItemsBox.Tag = StringResolver.ResolveString ( - 1194248562 );
        // 
        // sheetTextBox
        // 
        this.sheetTextBox.BorderColor = System.Drawing.Color.Black;
        this.sheetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.sheetTextBox.EnableNegativeNumber = false;
        this.sheetTextBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetTextBox.Format = "";
        this.sheetTextBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.sheetTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.sheetTextBox.Location = new System.Drawing.Point ( 175, 133 );
        this.sheetTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.sheetTextBox.MaxValue = 2147483647;
        this.sheetTextBox.Multiline = true;
        this.sheetTextBox.Name = StringResolver.ResolveString ( - 1194212830 );
        this.sheetTextBox.Size = new System.Drawing.Size ( 145, 34 );
        this.sheetTextBox.TabIndex = 46;
        this.sheetTextBox.UseAsNumericTextBox = false;
        this.sheetTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.sheetTextBox.WaterMarkText = "";
        // 
        // btnSaveTemplate
        // 
        this.btnSaveTemplate.BackColor = System.Drawing.Color.Gainsboro;
        this.btnSaveTemplate.Location = new System.Drawing.Point ( 25, 238 );
        this.btnSaveTemplate.Name = StringResolver.ResolveString ( - 1194193588 );
        this.btnSaveTemplate.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnSaveTemplate.Size = new System.Drawing.Size ( 114, 23 );
        this.btnSaveTemplate.TabIndex = 80;
        this.btnSaveTemplate.Text = StringResolver.ResolveString ( - 1194194876 );
        this.btnSaveTemplate.Visible = false;
        this.btnSaveTemplate.Click += new System.EventHandler ( this.btnNactiSablonSl_Click );
        // 
        // sheetTextLabel
        // 
        this.sheetTextLabel.AutoSize = true;
        this.sheetTextLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetTextLabel.Location = new System.Drawing.Point ( 18, 135 );
        this.sheetTextLabel.Name = StringResolver.ResolveString ( - 1194261780 );
        this.sheetTextLabel.Size = new System.Drawing.Size ( 57, 13 );
        this.sheetTextLabel.TabIndex = 47;
        this.sheetTextLabel.Text = StringResolver.ResolveString ( - 1194236910 );
        // 
        // calculatedValueBox
        // 
        this.calculatedValueBox.BorderColor = System.Drawing.Color.Black;
        this.calculatedValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.calculatedValueBox.EnableNegativeNumber = false;
        this.calculatedValueBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.calculatedValueBox.Format = "";
        this.calculatedValueBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.calculatedValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.calculatedValueBox.Location = new System.Drawing.Point ( 175, 107 );
        this.calculatedValueBox.MaxDblValue = 1.7976931348623157E+308D;
        this.calculatedValueBox.MaxValue = 2147483647;
        this.calculatedValueBox.Name = StringResolver.ResolveString ( - 1194248879 );
        this.calculatedValueBox.Size = new System.Drawing.Size ( 145, 20 );
        this.calculatedValueBox.TabIndex = 20;
        this.calculatedValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.calculatedValueBox.UseAsNumericTextBox = true;
        this.calculatedValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.calculatedValueBox.WaterMarkText = "";
        // 
        // sheetQuantity
        // 
        this.sheetQuantity.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetQuantity.Location = new System.Drawing.Point ( 175, 81 );
        this.sheetQuantity.Maximum = new decimal ( new int [] {
        9999999,
        0,
        0,
        0} );
        this.sheetQuantity.Minimum = new decimal ( new int [] {
        1,
        0,
        0,
        0} );
        this.sheetQuantity.Name = StringResolver.ResolveString ( - 1194247636 );
        this.sheetQuantity.Size = new System.Drawing.Size ( 145, 20 );
        this.sheetQuantity.TabIndex = 17;
        this.sheetQuantity.Tag = StringResolver.ResolveString ( - 1194248854 );
        this.sheetQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.sheetQuantity.ThousandsSeparator = true;
        this.sheetQuantity.Value = new decimal ( new int [] {
        1,
        0,
        0,
        0} );
        // 
        // sheetKindCombo
        // 
        this.sheetKindCombo.BorderColor = System.Drawing.Color.Black;
        this.sheetKindCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.sheetKindCombo.CrossDisabled = false;
        this.sheetKindCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sheetKindCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetKindCombo.FormattingEnabled = true;
        this.sheetKindCombo.Location = new System.Drawing.Point ( 21, 52 );
        this.sheetKindCombo.Name = StringResolver.ResolveString ( - 1194248863 );
        this.sheetKindCombo.Size = new System.Drawing.Size ( 299, 21 );
        this.sheetKindCombo.TabIndex = 16;
        // 
        // sheetKindLabel
        // 
        this.sheetKindLabel.AutoSize = true;
        this.sheetKindLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetKindLabel.Location = new System.Drawing.Point ( 18, 29 );
        this.sheetKindLabel.Name = StringResolver.ResolveString ( - 1194248944 );
        this.sheetKindLabel.Size = new System.Drawing.Size ( 100, 13 );
        this.sheetKindLabel.TabIndex = 18;
        this.sheetKindLabel.Text = StringResolver.ResolveString ( - 1194212658 );
        // 
        // calculatedValueLabel
        // 
        this.calculatedValueLabel.AutoSize = true;
        this.calculatedValueLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.calculatedValueLabel.Location = new System.Drawing.Point ( 18, 111 );
        this.calculatedValueLabel.Name = StringResolver.ResolveString ( - 1194229966 );
        this.calculatedValueLabel.Size = new System.Drawing.Size ( 94, 13 );
        this.calculatedValueLabel.TabIndex = 19;
        this.calculatedValueLabel.Text = StringResolver.ResolveString ( - 1194248751 );
        // 
        // sheetQuantityLabel
        // 
        this.sheetQuantityLabel.AutoSize = true;
        this.sheetQuantityLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.sheetQuantityLabel.Location = new System.Drawing.Point ( 18, 83 );
        this.sheetQuantityLabel.Name = StringResolver.ResolveString ( - 1194229774 );
        this.sheetQuantityLabel.Size = new System.Drawing.Size ( 71, 13 );
        this.sheetQuantityLabel.TabIndex = 19;
        this.sheetQuantityLabel.Text = StringResolver.ResolveString ( - 1194212635 );
        // 
        // tpvZaokrouhleni
        // 
        this.tpvZaokrouhleni.BackColor = System.Drawing.SystemColors.Control;
        this.tpvZaokrouhleni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tpvZaokrouhleni.Controls.Add ( this.profileSubCombo );
        this.tpvZaokrouhleni.Controls.Add ( this.profileSubLabel );
        this.tpvZaokrouhleni.Controls.Add ( this.profileValueBoxC );
        this.tpvZaokrouhleni.Controls.Add ( this.profileValueBoxB );
        this.tpvZaokrouhleni.Controls.Add ( this.profileValueBoxA );
        this.tpvZaokrouhleni.Controls.Add ( this.profileCheck );
        this.tpvZaokrouhleni.Controls.Add ( this.profileItemsLabel );
        this.tpvZaokrouhleni.Controls.Add ( this.profileItemsBox );
        this.tpvZaokrouhleni.Controls.Add ( this.profileThicknessCombo );
        this.tpvZaokrouhleni.Controls.Add ( this.profileNoteBox );
        this.tpvZaokrouhleni.Controls.Add ( this.labCisloTypSleva );
        this.tpvZaokrouhleni.Controls.Add ( this.optionalCheck );
        this.tpvZaokrouhleni.Controls.Add ( this.mainValueBox );
        this.tpvZaokrouhleni.Controls.Add ( this.labRezimAkce );
        this.tpvZaokrouhleni.Controls.Add ( this.altModeLabel );
        this.tpvZaokrouhleni.Controls.Add ( this.profileLabel );
        this.tpvZaokrouhleni.Controls.Add ( this.codeCombo );
        this.tpvZaokrouhleni.Controls.Add ( this.altModeCombo );
        this.tpvZaokrouhleni.Controls.Add ( this.profileCombo );
        this.tpvZaokrouhleni.Controls.Add ( this.profileQuantity );
        this.tpvZaokrouhleni.Controls.Add ( this.profileValuesLabel );
        this.tpvZaokrouhleni.Controls.Add ( this.profileThicknessLabel );
        this.tpvZaokrouhleni.Controls.Add ( this.valueLabel );
        this.tpvZaokrouhleni.Controls.Add ( this.label40 );
        this.tpvZaokrouhleni.Controls.Add ( this.profilePicture );
        this.tpvZaokrouhleni.Location = new System.Drawing.Point ( 154, 4 );
        this.tpvZaokrouhleni.Name = StringResolver.ResolveString ( - 1194254293 );
        this.tpvZaokrouhleni.Padding = new System.Windows.Forms.Padding ( 3 );
        this.tpvZaokrouhleni.Size = new System.Drawing.Size ( 337, 404 );
        this.tpvZaokrouhleni.TabIndex = 1;
        this.tpvZaokrouhleni.Tag = StringResolver.ResolveString ( - 1194257105 );
        this.tpvZaokrouhleni.Text = StringResolver.ResolveString ( - 1194257105 );
        // 
        // profileSubCombo
        // 
        this.profileSubCombo.BorderColor = System.Drawing.Color.Black;
        this.profileSubCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.profileSubCombo.CrossDisabled = false;
        this.profileSubCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.profileSubCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileSubCombo.FormattingEnabled = true;
        this.profileSubCombo.Location = new System.Drawing.Point ( 141, 335 );
        this.profileSubCombo.Name = StringResolver.ResolveString ( - 1194103613 );
        this.profileSubCombo.Size = new System.Drawing.Size ( 168, 21 );
        this.profileSubCombo.TabIndex = 90;
        this.profileSubCombo.Visible = false;
        // 
        // profileSubLabel
        // 
        this.profileSubLabel.AutoSize = true;
        this.profileSubLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileSubLabel.Location = new System.Drawing.Point ( 12, 338 );
        this.profileSubLabel.Name = StringResolver.ResolveString ( - 1194103563 );
        this.profileSubLabel.Size = new System.Drawing.Size ( 72, 13 );
        this.profileSubLabel.TabIndex = 89;
        this.profileSubLabel.Text = StringResolver.ResolveString ( - 1194218390 );
        this.profileSubLabel.Visible = false;
        // 
        // profileValueBoxC
        // 
        this.profileValueBoxC.BorderColor = System.Drawing.Color.Black;
        this.profileValueBoxC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.profileValueBoxC.EnableNegativeNumber = false;
        this.profileValueBoxC.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileValueBoxC.Format = "";
        this.profileValueBoxC.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.profileValueBoxC.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.profileValueBoxC.Location = new System.Drawing.Point ( 259, 149 );
        this.profileValueBoxC.MaxDblValue = 1.7976931348623157E+308D;
        this.profileValueBoxC.MaxValue = 2147483647;
        this.profileValueBoxC.Name = StringResolver.ResolveString ( - 1194193548 );
        this.profileValueBoxC.Size = new System.Drawing.Size ( 50, 20 );
        this.profileValueBoxC.TabIndex = 7;
        this.profileValueBoxC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.profileValueBoxC.UseAsNumericTextBox = true;
        this.profileValueBoxC.Visible = false;
        this.profileValueBoxC.WaterMarkColor = System.Drawing.Color.Gray;
        this.profileValueBoxC.WaterMarkText = "";
        // 
        // profileValueBoxB
        // 
        this.profileValueBoxB.BorderColor = System.Drawing.Color.Black;
        this.profileValueBoxB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.profileValueBoxB.EnableNegativeNumber = false;
        this.profileValueBoxB.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileValueBoxB.Format = "";
        this.profileValueBoxB.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.profileValueBoxB.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.profileValueBoxB.Location = new System.Drawing.Point ( 201, 149 );
        this.profileValueBoxB.MaxDblValue = 1.7976931348623157E+308D;
        this.profileValueBoxB.MaxValue = 2147483647;
        this.profileValueBoxB.Name = StringResolver.ResolveString ( - 1194193568 );
        this.profileValueBoxB.Size = new System.Drawing.Size ( 50, 20 );
        this.profileValueBoxB.TabIndex = 6;
        this.profileValueBoxB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.profileValueBoxB.UseAsNumericTextBox = true;
        this.profileValueBoxB.Visible = false;
        this.profileValueBoxB.WaterMarkColor = System.Drawing.Color.Gray;
        this.profileValueBoxB.WaterMarkText = "";
        // 
        // profileValueBoxA
        // 
        this.profileValueBoxA.BorderColor = System.Drawing.Color.Black;
        this.profileValueBoxA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.profileValueBoxA.EnableNegativeNumber = false;
        this.profileValueBoxA.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileValueBoxA.Format = "";
        this.profileValueBoxA.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.profileValueBoxA.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.profileValueBoxA.Location = new System.Drawing.Point ( 141, 149 );
        this.profileValueBoxA.MaxDblValue = 1.7976931348623157E+308D;
        this.profileValueBoxA.MaxValue = 2147483647;
        this.profileValueBoxA.Name = StringResolver.ResolveString ( - 1194193636 );
        this.profileValueBoxA.Size = new System.Drawing.Size ( 50, 20 );
        this.profileValueBoxA.TabIndex = 5;
        this.profileValueBoxA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.profileValueBoxA.UseAsNumericTextBox = true;
        this.profileValueBoxA.Visible = false;
        this.profileValueBoxA.WaterMarkColor = System.Drawing.Color.Gray;
        this.profileValueBoxA.WaterMarkText = "";
        // 
        // profileCheck
        // 
        this.profileCheck.AutoSize = true;
        this.profileCheck.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.profileCheck.Location = new System.Drawing.Point ( 141, 243 );
        this.profileCheck.Name = StringResolver.ResolveString ( - 1194217844 );
        this.profileCheck.Size = new System.Drawing.Size ( 178, 17 );
        this.profileCheck.TabIndex = 30;
        this.profileCheck.Text = StringResolver.ResolveString ( - 1194217807 );
        this.profileCheck.UseVisualStyleBackColor = true;
        // 
        // profileItemsLabel
        // 
        this.profileItemsLabel.AutoSize = true;
        this.profileItemsLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileItemsLabel.Location = new System.Drawing.Point ( 12, 250 );
        this.profileItemsLabel.Name = StringResolver.ResolveString ( - 1194212730 );
        this.profileItemsLabel.Size = new System.Drawing.Size ( 116, 13 );
        this.profileItemsLabel.TabIndex = 88;
        this.profileItemsLabel.Text = StringResolver.ResolveString ( - 1194193656 );
        // 
        // profileItemsBox
        // 
        this.profileItemsBox.BorderColor = System.Drawing.Color.Black;
        this.profileItemsBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
        this.profileItemsBox.CheckBoxProperties = checkBoxProperties2;
        this.profileItemsBox.CrossDisabled = false;
        this.profileItemsBox.DisplayMemberSingleItem = "";
        this.profileItemsBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileItemsBox.FormattingEnabled = true;
        this.profileItemsBox.Location = new System.Drawing.Point ( 15, 266 );
        this.profileItemsBox.Name = StringResolver.ResolveString ( - 1194217954 );
        this.profileItemsBox.Size = new System.Drawing.Size ( 294, 21 );
        this.profileItemsBox.TabIndex = 87;
        this.profileItemsBox.Tag = StringResolver.ResolveString ( - 1194248562 );
        // 
        // profileThicknessCombo
        // 
        this.profileThicknessCombo.BorderColor = System.Drawing.Color.Black;
        this.profileThicknessCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.profileThicknessCombo.CrossDisabled = false;
        this.profileThicknessCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileThicknessCombo.FormattingEnabled = true;
        this.profileThicknessCombo.Location = new System.Drawing.Point ( 141, 175 );
        this.profileThicknessCombo.Name = StringResolver.ResolveString ( - 1194218165 );
        this.profileThicknessCombo.Size = new System.Drawing.Size ( 168, 21 );
        this.profileThicknessCombo.TabIndex = 10;
        this.profileThicknessCombo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // profileNoteBox
        // 
        this.profileNoteBox.BorderColor = System.Drawing.Color.Black;
        this.profileNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.profileNoteBox.EnableNegativeNumber = false;
        this.profileNoteBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileNoteBox.Format = "";
        this.profileNoteBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.profileNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.profileNoteBox.Location = new System.Drawing.Point ( 141, 201 );
        this.profileNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.profileNoteBox.MaxValue = 2147483647;
        this.profileNoteBox.Multiline = true;
        this.profileNoteBox.Name = StringResolver.ResolveString ( - 1194193455 );
        this.profileNoteBox.Size = new System.Drawing.Size ( 168, 41 );
        this.profileNoteBox.TabIndex = 20;
        this.profileNoteBox.UseAsNumericTextBox = false;
        this.profileNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.profileNoteBox.WaterMarkText = "";
        // 
        // labCisloTypSleva
        // 
        this.labCisloTypSleva.AutoSize = true;
        this.labCisloTypSleva.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.labCisloTypSleva.Location = new System.Drawing.Point ( 12, 201 );
        this.labCisloTypSleva.Name = StringResolver.ResolveString ( - 1194232159 );
        this.labCisloTypSleva.Size = new System.Drawing.Size ( 57, 13 );
        this.labCisloTypSleva.TabIndex = 85;
        this.labCisloTypSleva.Text = StringResolver.ResolveString ( - 1194236910 );
        // 
        // optionalCheck
        // 
        this.optionalCheck.AutoSize = true;
        this.optionalCheck.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.optionalCheck.Location = new System.Drawing.Point ( 15, 217 );
        this.optionalCheck.Name = StringResolver.ResolveString ( - 1194193416 );
        this.optionalCheck.Size = new System.Drawing.Size ( 57, 17 );
        this.optionalCheck.TabIndex = 7;
        this.optionalCheck.Text = StringResolver.ResolveString ( - 1194274969 );
        this.optionalCheck.UseVisualStyleBackColor = true;
        this.optionalCheck.Visible = false;
        // 
        // mainValueBox
        // 
        this.mainValueBox.AcceptsReturn = true;
        this.mainValueBox.BorderColor = System.Drawing.Color.Black;
        this.mainValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mainValueBox.EnableNegativeNumber = false;
        this.mainValueBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.mainValueBox.Format = "";
        this.mainValueBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.mainValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.mainValueBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.None;
        this.mainValueBox.IsValueWithTol = false;
        this.mainValueBox.Location = new System.Drawing.Point ( 141, 122 );
        this.mainValueBox.MaxDblValue = 1.7976931348623157E+308D;
        this.mainValueBox.MaxValue = 2147483647;
        this.mainValueBox.Name = StringResolver.ResolveString ( - 1194112973 );
        this.mainValueBox.Size = new System.Drawing.Size ( 168, 20 );
        this.mainValueBox.TabIndex = 4;
        this.mainValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.mainValueBox.UseAsNumericTextBox = true;
        this.mainValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.mainValueBox.WaterMarkText = "";
        // 
        // labRezimAkce
        // 
        this.labRezimAkce.AutoSize = true;
        this.labRezimAkce.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.labRezimAkce.Location = new System.Drawing.Point ( 12, 96 );
        this.labRezimAkce.Name = StringResolver.ResolveString ( - 1194232373 );
        this.labRezimAkce.Size = new System.Drawing.Size ( 43, 13 );
        this.labRezimAkce.TabIndex = 26;
        this.labRezimAkce.Text = StringResolver.ResolveString ( - 1194244294 );
        // 
        // altModeLabel
        // 
        this.altModeLabel.AutoSize = true;
        this.altModeLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.altModeLabel.Location = new System.Drawing.Point ( 12, 295 );
        this.altModeLabel.Name = StringResolver.ResolveString ( - 1194232138 );
        this.altModeLabel.Size = new System.Drawing.Size ( 46, 13 );
        this.altModeLabel.TabIndex = 26;
        this.altModeLabel.Text = StringResolver.ResolveString ( - 1194316750 );
        this.altModeLabel.Visible = false;
        // 
        // profileLabel
        // 
        this.profileLabel.AutoSize = true;
        this.profileLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileLabel.Location = new System.Drawing.Point ( 12, 67 );
        this.profileLabel.Name = StringResolver.ResolveString ( - 1194232340 );
        this.profileLabel.Size = new System.Drawing.Size ( 30, 13 );
        this.profileLabel.TabIndex = 26;
        this.profileLabel.Text = StringResolver.ResolveString ( - 1194276609 );
        // 
        // codeCombo
        // 
        this.codeCombo.BorderColor = System.Drawing.Color.Black;
        this.codeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.codeCombo.CrossDisabled = false;
        this.codeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.codeCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.codeCombo.FormattingEnabled = true;
        this.codeCombo.Location = new System.Drawing.Point ( 141, 93 );
        this.codeCombo.Name = StringResolver.ResolveString ( - 1194112986 );
        this.codeCombo.Size = new System.Drawing.Size ( 168, 21 );
        this.codeCombo.TabIndex = 3;
        this.codeCombo.SelectedIndexChanged += new System.EventHandler ( ( object sender, EventArgs e ) =>
        {
            if ( ReadyFlag )
            {
                return;
            }
            int code = tpv.ValueHelpers.IsInteger2 ( this.codeCombo.SelectedValue.ToString (), 0, true );
            if ( code < 0 )
            {
                this.profileValuesLabel.Visible = true;
                switch ( code )
                {
                    case -1:
                    case -2:
                    case -6:
                    case -8:
                        if ( code == -1 )
                        {
                            this.profileValuesLabel.Text = StringResolver.ResolveString ( - 1194191289 );
                        } else if ( code == -2 )
                        {
                            this.profileValuesLabel.Text = StringResolver.ResolveString ( - 1194191342 );
                        } else if ( code == -6 )
                        {
                            this.profileValuesLabel.Text = StringResolver.ResolveString ( - 1194191325 );
                        } else
                        {
                            this.profileValuesLabel.Text = StringResolver.ResolveString ( - 1194191173 );
                        }
                        this.profileValueBoxA.Visible = true;
                        this.profileValueBoxB.Visible = true;
                        this.profileValueBoxC.Visible = false;
                        cboSlevaCenZal_SelectedIndexChanged ();
                        break;
                    case -3:
                    case -4:
                    case -5:
                        if ( code == -3 )
                        {
                            this.profileValuesLabel.Text = StringResolver.ResolveString ( - 1194303447 );
                        } else
                        {
                            this.profileValuesLabel.Text = StringResolver.ResolveString ( - 1194314931 );
                        }
                        this.profileValueBoxA.Visible = true;
                        this.profileValueBoxB.Visible = false;
                        this.profileValueBoxC.Visible = false;
                        this.profileValueBoxA.Width = this.mainValueBox.Width;
                        break;
                    case -7:
                    case -9:
                        this.profileValuesLabel.Text = StringResolver.ResolveString ( - 1194191118 );
                        this.profileValueBoxA.Visible = true;
                        this.profileValueBoxB.Visible = true;
                        this.profileValueBoxC.Visible = true;
                        cboSlevaCenZal_SelectedIndexChanged1 ();
                        break;
                }
            } else
            {
                this.profileValuesLabel.Visible = false;
                this.profileValueBoxA.Visible = false;
                this.profileValueBoxB.Visible = false;
                this.profileValueBoxC.Visible = false;
            }
        } );
        // 
        // altModeCombo
        // 
        this.altModeCombo.BorderColor = System.Drawing.Color.Black;
        this.altModeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.altModeCombo.CrossDisabled = false;
        this.altModeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.altModeCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.altModeCombo.FormattingEnabled = true;
        this.altModeCombo.Location = new System.Drawing.Point ( 141, 291 );
        this.altModeCombo.Name = StringResolver.ResolveString ( - 1194193438 );
        this.altModeCombo.Size = new System.Drawing.Size ( 168, 22 );
        this.altModeCombo.TabIndex = 0;
        this.altModeCombo.Visible = false;
        this.altModeCombo.SelectedIndexChanged += new System.EventHandler ( this.cboRezimAkceTyp_SelectedIndexChanged );
        // 
        // profileCombo
        // 
        this.profileCombo.BorderColor = System.Drawing.Color.Black;
        this.profileCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.profileCombo.CrossDisabled = false;
        this.profileCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.profileCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileCombo.FormattingEnabled = true;
        this.profileCombo.Location = new System.Drawing.Point ( 141, 64 );
        this.profileCombo.Name = StringResolver.ResolveString ( - 1194113021 );
        this.profileCombo.Size = new System.Drawing.Size ( 168, 21 );
        this.profileCombo.TabIndex = 2;
        this.profileCombo.DropDown += new System.EventHandler ( this.cboSleva_DropDown );
        this.profileCombo.SelectedIndexChanged += new System.EventHandler ( this.cboSleva_SelectedIndexChanged );
        // 
        // profileQuantity
        // 
        this.profileQuantity.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileQuantity.Location = new System.Drawing.Point ( 141, 37 );
        this.profileQuantity.Maximum = new decimal ( new int [] {
        9999999,
        0,
        0,
        0} );
        this.profileQuantity.Minimum = new decimal ( new int [] {
        1,
        0,
        0,
        0} );
        this.profileQuantity.Name = StringResolver.ResolveString ( - 1194193516 );
        this.profileQuantity.Size = new System.Drawing.Size ( 168, 20 );
        this.profileQuantity.TabIndex = 1;
        this.profileQuantity.Tag = StringResolver.ResolveString ( - 1194248854 );
        this.profileQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.profileQuantity.ThousandsSeparator = true;
        this.profileQuantity.Value = new decimal ( new int [] {
        1,
        0,
        0,
        0} );
        // 
        // profileValuesLabel
        // 
        this.profileValuesLabel.AutoSize = true;
        this.profileValuesLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileValuesLabel.Location = new System.Drawing.Point ( 12, 153 );
        this.profileValuesLabel.Name = StringResolver.ResolveString ( - 1194193473 );
        this.profileValuesLabel.Size = new System.Drawing.Size ( 101, 13 );
        this.profileValuesLabel.TabIndex = 23;
        this.profileValuesLabel.Text = StringResolver.ResolveString ( - 1194193490 );
        this.profileValuesLabel.Visible = false;
        // 
        // profileThicknessLabel
        // 
        this.profileThicknessLabel.AutoSize = true;
        this.profileThicknessLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.profileThicknessLabel.Location = new System.Drawing.Point ( 12, 178 );
        this.profileThicknessLabel.Name = StringResolver.ResolveString ( - 1194218113 );
        this.profileThicknessLabel.Size = new System.Drawing.Size ( 107, 13 );
        this.profileThicknessLabel.TabIndex = 23;
        this.profileThicknessLabel.Text = StringResolver.ResolveString ( - 1194218140 );
        // 
        // valueLabel
        // 
        this.valueLabel.AutoSize = true;
        this.valueLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.valueLabel.Location = new System.Drawing.Point ( 12, 125 );
        this.valueLabel.Name = StringResolver.ResolveString ( - 1194193799 );
        this.valueLabel.Size = new System.Drawing.Size ( 60, 13 );
        this.valueLabel.TabIndex = 23;
        this.valueLabel.Text = StringResolver.ResolveString ( - 1194257381 );
        // 
        // label40
        // 
        this.label40.AutoSize = true;
        this.label40.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.label40.Location = new System.Drawing.Point ( 12, 39 );
        this.label40.Name = StringResolver.ResolveString ( - 1194232564 );
        this.label40.Size = new System.Drawing.Size ( 35, 13 );
        this.label40.TabIndex = 21;
        this.label40.Text = StringResolver.ResolveString ( - 1194237772 );
        // 
        // profilePicture
        // 
        this.profilePicture.Location = new System.Drawing.Point ( 141, 293 );
        this.profilePicture.Name = StringResolver.ResolveString ( - 1194175735 );
        this.profilePicture.Size = new System.Drawing.Size ( 168, 103 );
        this.profilePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.profilePicture.TabIndex = 19;
        this.profilePicture.TabStop = false;
        // 
        // tpgSleva
        // 
        this.tpgSleva.BackColor = System.Drawing.SystemColors.Control;
        this.tpgSleva.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.tpgSleva.Controls.Add ( this.lineCombo );
        this.tpgSleva.Controls.Add ( this.lineComboLabel );
        this.tpgSleva.Controls.Add ( this.lineCheck );
        this.tpgSleva.Controls.Add ( this.rangeLabel );
        this.tpgSleva.Controls.Add ( this.rangeTextBox );
        this.tpgSleva.Controls.Add ( this.lineItemsLabel );
        this.tpgSleva.Controls.Add ( this.lineItemsBox );
        this.tpgSleva.Controls.Add ( this.thicknessCombo );
        this.tpgSleva.Controls.Add ( this.label11 );
        this.tpgSleva.Controls.Add ( this.lineNoteBox );
        this.tpgSleva.Controls.Add ( this.lineNoteLabel );
        this.tpgSleva.Controls.Add ( this.altCheck );
        this.tpgSleva.Controls.Add ( this.primaryValueBox );
        this.tpgSleva.Controls.Add ( this.lowerToleranceBox );
        this.tpgSleva.Controls.Add ( this.upperToleranceBox );
        this.tpgSleva.Controls.Add ( this.label43 );
        this.tpgSleva.Controls.Add ( this.kindLabel );
        this.tpgSleva.Controls.Add ( this.modeLabel );
        this.tpgSleva.Controls.Add ( this.kindCombo );
        this.tpgSleva.Controls.Add ( this.lineQuantity );
        this.tpgSleva.Controls.Add ( this.upperToleranceLabel );
        this.tpgSleva.Controls.Add ( this.lowerToleranceLabel );
        this.tpgSleva.Controls.Add ( this.lineQuantityLabel );
        this.tpgSleva.Controls.Add ( this.modeCombo );
        this.tpgSleva.Controls.Add ( this.pboSleva7 );
        this.tpgSleva.Controls.Add ( this.pboSleva6 );
        this.tpgSleva.Controls.Add ( this.pboSleva5 );
        this.tpgSleva.Controls.Add ( this.pboSleva2 );
        this.tpgSleva.Controls.Add ( this.pboSleva3 );
        this.tpgSleva.Controls.Add ( this.pboSleva4 );
        this.tpgSleva.Controls.Add ( this.pboSleva9 );
        this.tpgSleva.Controls.Add ( this.pboSleva1 );
        this.tpgSleva.Controls.Add ( this.pboSleva8 );
        this.tpgSleva.Location = new System.Drawing.Point ( 154, 4 );
        this.tpgSleva.Name = StringResolver.ResolveString ( - 1194248001 );
        this.tpgSleva.Padding = new System.Windows.Forms.Padding ( 3 );
        this.tpgSleva.Size = new System.Drawing.Size ( 337, 404 );
        this.tpgSleva.TabIndex = 2;
        this.tpgSleva.Tag = StringResolver.ResolveString ( - 1194219331 );
        this.tpgSleva.Text = StringResolver.ResolveString ( - 1194175695 );
        // 
        // lineCombo
        // 
        this.lineCombo.BorderColor = System.Drawing.Color.Black;
        this.lineCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.lineCombo.CrossDisabled = false;
        this.lineCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.lineCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lineCombo.FormattingEnabled = true;
        this.lineCombo.Location = new System.Drawing.Point ( 131, 357 );
        this.lineCombo.Name = StringResolver.ResolveString ( - 1194193823 );
        this.lineCombo.Size = new System.Drawing.Size ( 168, 21 );
        this.lineCombo.TabIndex = 96;
        this.lineCombo.Visible = false;
        // 
        // lineComboLabel
        // 
        this.lineComboLabel.AutoSize = true;
        this.lineComboLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lineComboLabel.Location = new System.Drawing.Point ( 2, 360 );
        this.lineComboLabel.Name = StringResolver.ResolveString ( - 1194193910 );
        this.lineComboLabel.Size = new System.Drawing.Size ( 72, 13 );
        this.lineComboLabel.TabIndex = 95;
        this.lineComboLabel.Text = StringResolver.ResolveString ( - 1194218390 );
        this.lineComboLabel.Visible = false;
        // 
        // lineCheck
        // 
        this.lineCheck.AutoSize = true;
        this.lineCheck.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.lineCheck.Location = new System.Drawing.Point ( 141, 248 );
        this.lineCheck.Name = StringResolver.ResolveString ( - 1194193869 );
        this.lineCheck.Size = new System.Drawing.Size ( 178, 17 );
        this.lineCheck.TabIndex = 94;
        this.lineCheck.Text = StringResolver.ResolveString ( - 1194217807 );
        this.lineCheck.UseVisualStyleBackColor = true;
        // 
        // rangeLabel
        // 
        this.rangeLabel.AutoSize = true;
        this.rangeLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.rangeLabel.Location = new System.Drawing.Point ( 94, 298 );
        this.rangeLabel.Name = StringResolver.ResolveString ( - 1194111311 );
        this.rangeLabel.Size = new System.Drawing.Size ( 12, 13 );
        this.rangeLabel.TabIndex = 93;
        this.rangeLabel.Text = StringResolver.ResolveString ( - 1194208488 );
        this.rangeLabel.Visible = false;
        // 
        // rangeTextBox
        // 
        this.rangeTextBox.BorderColor = System.Drawing.Color.Black;
        this.rangeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.rangeTextBox.EnableNegativeNumber = false;
        this.rangeTextBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.rangeTextBox.Format = "";
        this.rangeTextBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.rangeTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.rangeTextBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Procenta;
        this.rangeTextBox.IsValueWithTol = false;
        this.rangeTextBox.Location = new System.Drawing.Point ( 232, 283 );
        this.rangeTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.rangeTextBox.MaxValue = 2147483647;
        this.rangeTextBox.Name = StringResolver.ResolveString ( - 1194111314 );
        this.rangeTextBox.Size = new System.Drawing.Size ( 77, 20 );
        this.rangeTextBox.TabIndex = 4;
        this.rangeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.rangeTextBox.UseAsNumericTextBox = true;
        this.rangeTextBox.Visible = false;
        this.rangeTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.rangeTextBox.WaterMarkText = "";
        // 
        // lineItemsLabel
        // 
        this.lineItemsLabel.AutoSize = true;
        this.lineItemsLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lineItemsLabel.Location = new System.Drawing.Point ( 12, 252 );
        this.lineItemsLabel.Name = StringResolver.ResolveString ( - 1194231617 );
        this.lineItemsLabel.Size = new System.Drawing.Size ( 116, 13 );
        this.lineItemsLabel.TabIndex = 91;
        this.lineItemsLabel.Text = StringResolver.ResolveString ( - 1194193656 );
        // 
        // lineItemsBox
        // 
        this.lineItemsBox.BorderColor = System.Drawing.Color.Black;
        this.lineItemsBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
        this.lineItemsBox.CheckBoxProperties = checkBoxProperties3;
        this.lineItemsBox.CrossDisabled = false;
        this.lineItemsBox.DisplayMemberSingleItem = "";
        this.lineItemsBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lineItemsBox.FormattingEnabled = true;
        this.lineItemsBox.Location = new System.Drawing.Point ( 15, 268 );
        this.lineItemsBox.Name = StringResolver.ResolveString ( - 1194217981 );
        this.lineItemsBox.Size = new System.Drawing.Size ( 294, 21 );
        this.lineItemsBox.TabIndex = 90;
        this.lineItemsBox.Tag = StringResolver.ResolveString ( - 1194248562 );
        // 
        // thicknessCombo
        // 
        this.thicknessCombo.BorderColor = System.Drawing.Color.Black;
        this.thicknessCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.thicknessCombo.CrossDisabled = false;
        this.thicknessCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.thicknessCombo.FormattingEnabled = true;
        this.thicknessCombo.Location = new System.Drawing.Point ( 141, 174 );
        this.thicknessCombo.Name = StringResolver.ResolveString ( - 1194193883 );
        this.thicknessCombo.Size = new System.Drawing.Size ( 168, 21 );
        this.thicknessCombo.TabIndex = 7;
        this.thicknessCombo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.label11.Location = new System.Drawing.Point ( 12, 177 );
        this.label11.Name = StringResolver.ResolveString ( - 1194193714 );
        this.label11.Size = new System.Drawing.Size ( 107, 13 );
        this.label11.TabIndex = 88;
        this.label11.Text = StringResolver.ResolveString ( - 1194218140 );
        // 
        // lineNoteBox
        // 
        this.lineNoteBox.BorderColor = System.Drawing.Color.Black;
        this.lineNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lineNoteBox.EnableNegativeNumber = false;
        this.lineNoteBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lineNoteBox.Format = "";
        this.lineNoteBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.lineNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.lineNoteBox.Location = new System.Drawing.Point ( 141, 201 );
        this.lineNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.lineNoteBox.MaxValue = 2147483647;
        this.lineNoteBox.Multiline = true;
        this.lineNoteBox.Name = StringResolver.ResolveString ( - 1194193688 );
        this.lineNoteBox.Size = new System.Drawing.Size ( 168, 41 );
        this.lineNoteBox.TabIndex = 8;
        this.lineNoteBox.UseAsNumericTextBox = false;
        this.lineNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.lineNoteBox.WaterMarkText = "";
        // 
        // lineNoteLabel
        // 
        this.lineNoteLabel.AutoSize = true;
        this.lineNoteLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lineNoteLabel.Location = new System.Drawing.Point ( 12, 201 );
        this.lineNoteLabel.Name = StringResolver.ResolveString ( - 1194232653 );
        this.lineNoteLabel.Size = new System.Drawing.Size ( 57, 13 );
        this.lineNoteLabel.TabIndex = 85;
        this.lineNoteLabel.Text = StringResolver.ResolveString ( - 1194236910 );
        // 
        // altCheck
        // 
        this.altCheck.AutoSize = true;
        this.altCheck.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.altCheck.Location = new System.Drawing.Point ( 6, 304 );
        this.altCheck.Name = StringResolver.ResolveString ( - 1194176248 );
        this.altCheck.Size = new System.Drawing.Size ( 57, 17 );
        this.altCheck.TabIndex = 6;
        this.altCheck.Text = StringResolver.ResolveString ( - 1194274969 );
        this.altCheck.UseVisualStyleBackColor = true;
        this.altCheck.Visible = false;
        // 
        // primaryValueBox
        // 
        this.primaryValueBox.AcceptsReturn = true;
        this.primaryValueBox.BorderColor = System.Drawing.Color.Black;
        this.primaryValueBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.primaryValueBox.EnableNegativeNumber = false;
        this.primaryValueBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.primaryValueBox.Format = "";
        this.primaryValueBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.primaryValueBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.primaryValueBox.Location = new System.Drawing.Point ( 141, 93 );
        this.primaryValueBox.MaxDblValue = 1.7976931348623157E+308D;
        this.primaryValueBox.MaxValue = 2147483647;
        this.primaryValueBox.Name = StringResolver.ResolveString ( - 1194111126 );
        this.primaryValueBox.Size = new System.Drawing.Size ( 168, 20 );
        this.primaryValueBox.TabIndex = 3;
        this.primaryValueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.primaryValueBox.UseAsNumericTextBox = true;
        this.primaryValueBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.primaryValueBox.WaterMarkText = "";
        // 
        // lowerToleranceBox
        // 
        this.lowerToleranceBox.BorderColor = System.Drawing.Color.Black;
        this.lowerToleranceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lowerToleranceBox.EnableNegativeNumber = false;
        this.lowerToleranceBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lowerToleranceBox.Format = "";
        this.lowerToleranceBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.lowerToleranceBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.lowerToleranceBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.None;
        this.lowerToleranceBox.IsValueWithTol = false;
        this.lowerToleranceBox.Location = new System.Drawing.Point ( 141, 147 );
        this.lowerToleranceBox.MaxDblValue = 1.7976931348623157E+308D;
        this.lowerToleranceBox.MaxValue = 2147483647;
        this.lowerToleranceBox.Name = StringResolver.ResolveString ( - 1194193772 );
        this.lowerToleranceBox.Size = new System.Drawing.Size ( 168, 20 );
        this.lowerToleranceBox.TabIndex = 6;
        this.lowerToleranceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.lowerToleranceBox.UseAsNumericTextBox = true;
        this.lowerToleranceBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.lowerToleranceBox.WaterMarkText = "";
        // 
        // upperToleranceBox
        // 
        this.upperToleranceBox.BorderColor = System.Drawing.Color.Black;
        this.upperToleranceBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.upperToleranceBox.EnableNegativeNumber = false;
        this.upperToleranceBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.upperToleranceBox.Format = "";
        this.upperToleranceBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.upperToleranceBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.upperToleranceBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.None;
        this.upperToleranceBox.IsValueWithTol = false;
        this.upperToleranceBox.Location = new System.Drawing.Point ( 141, 120 );
        this.upperToleranceBox.MaxDblValue = 1.7976931348623157E+308D;
        this.upperToleranceBox.MaxValue = 2147483647;
        this.upperToleranceBox.Name = StringResolver.ResolveString ( - 1194111149 );
        this.upperToleranceBox.Size = new System.Drawing.Size ( 168, 20 );
        this.upperToleranceBox.TabIndex = 5;
        this.upperToleranceBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.upperToleranceBox.UseAsNumericTextBox = true;
        this.upperToleranceBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.upperToleranceBox.WaterMarkText = "";
        // 
        // label43
        // 
        this.label43.AutoSize = true;
        this.label43.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.label43.Location = new System.Drawing.Point ( 12, 96 );
        this.label43.Name = StringResolver.ResolveString ( - 1194111203 );
        this.label43.Size = new System.Drawing.Size ( 43, 13 );
        this.label43.TabIndex = 43;
        this.label43.Text = StringResolver.ResolveString ( - 1194244294 );
        // 
        // kindLabel
        // 
        this.kindLabel.AutoSize = true;
        this.kindLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.kindLabel.Location = new System.Drawing.Point ( 12, 68 );
        this.kindLabel.Name = StringResolver.ResolveString ( - 1194232775 );
        this.kindLabel.Size = new System.Drawing.Size ( 30, 13 );
        this.kindLabel.TabIndex = 44;
        this.kindLabel.Text = StringResolver.ResolveString ( - 1194276609 );
        // 
        // modeLabel
        // 
        this.modeLabel.AutoSize = true;
        this.modeLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.modeLabel.Location = new System.Drawing.Point ( 2, 326 );
        this.modeLabel.Name = StringResolver.ResolveString ( - 1194232417 );
        this.modeLabel.Size = new System.Drawing.Size ( 49, 15 );
        this.modeLabel.TabIndex = 44;
        this.modeLabel.Text = StringResolver.ResolveString ( - 1194316750 );
        this.modeLabel.Visible = false;
        // 
        // kindCombo
        // 
        this.kindCombo.BorderColor = System.Drawing.Color.Black;
        this.kindCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.kindCombo.CrossDisabled = false;
        this.kindCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.kindCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.kindCombo.FormattingEnabled = true;
        this.kindCombo.Location = new System.Drawing.Point ( 141, 64 );
        this.kindCombo.Name = StringResolver.ResolveString ( - 1194112850 );
        this.kindCombo.Size = new System.Drawing.Size ( 168, 21 );
        this.kindCombo.TabIndex = 2;
        this.kindCombo.SelectedIndexChanged += new System.EventHandler ( ( object sender, EventArgs e ) =>
        {
            cboSlevaCenZalMili_SelectedIndexChanged ();
            cboKPrematPart_SelectedIndexChanged ();
        } );
        // 
        // lineQuantity
        // 
        this.lineQuantity.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lineQuantity.Location = new System.Drawing.Point ( 141, 37 );
        this.lineQuantity.Maximum = new decimal ( new int [] {
        9999999,
        0,
        0,
        0} );
        this.lineQuantity.Minimum = new decimal ( new int [] {
        1,
        0,
        0,
        0} );
        this.lineQuantity.Name = StringResolver.ResolveString ( - 1194193729 );
        this.lineQuantity.Size = new System.Drawing.Size ( 168, 20 );
        this.lineQuantity.TabIndex = 1;
        this.lineQuantity.Tag = StringResolver.ResolveString ( - 1194248854 );
        this.lineQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.lineQuantity.ThousandsSeparator = true;
        this.lineQuantity.Value = new decimal ( new int [] {
        1,
        0,
        0,
        0} );
        // 
        // upperToleranceLabel
        // 
        this.upperToleranceLabel.AutoSize = true;
        this.upperToleranceLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.upperToleranceLabel.Location = new System.Drawing.Point ( 12, 122 );
        this.upperToleranceLabel.Name = StringResolver.ResolveString ( - 1194111162 );
        this.upperToleranceLabel.Size = new System.Drawing.Size ( 60, 13 );
        this.upperToleranceLabel.TabIndex = 42;
        this.upperToleranceLabel.Text = StringResolver.ResolveString ( - 1194257381 );
        // 
        // lowerToleranceLabel
        // 
        this.lowerToleranceLabel.AutoSize = true;
        this.lowerToleranceLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lowerToleranceLabel.Location = new System.Drawing.Point ( 12, 149 );
        this.lowerToleranceLabel.Name = StringResolver.ResolveString ( - 1194193753 );
        this.lowerToleranceLabel.Size = new System.Drawing.Size ( 60, 13 );
        this.lowerToleranceLabel.TabIndex = 42;
        this.lowerToleranceLabel.Text = StringResolver.ResolveString ( - 1194257381 );
        // 
        // lineQuantityLabel
        // 
        this.lineQuantityLabel.AutoSize = true;
        this.lineQuantityLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.lineQuantityLabel.Location = new System.Drawing.Point ( 12, 39 );
        this.lineQuantityLabel.Name = StringResolver.ResolveString ( - 1194232818 );
        this.lineQuantityLabel.Size = new System.Drawing.Size ( 35, 13 );
        this.lineQuantityLabel.TabIndex = 41;
        this.lineQuantityLabel.Text = StringResolver.ResolveString ( - 1194237772 );
        // 
        // modeCombo
        // 
        this.modeCombo.BorderColor = System.Drawing.Color.Black;
        this.modeCombo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.modeCombo.CrossDisabled = false;
        this.modeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.modeCombo.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.modeCombo.FormattingEnabled = true;
        this.modeCombo.Location = new System.Drawing.Point ( 131, 313 );
        this.modeCombo.Name = StringResolver.ResolveString ( - 1194192053 );
        this.modeCombo.Size = new System.Drawing.Size ( 168, 22 );
        this.modeCombo.TabIndex = 0;
        this.modeCombo.Visible = false;
        this.modeCombo.SelectedIndexChanged += new System.EventHandler ( ( object sender, EventArgs e ) =>
        {
            cboSlevaCenZalMili_SelectedIndexChanged ();
        } );
        // 
        // pboSleva7
        // 
        this.pboSleva7.ErrorImage = null;
        this.pboSleva7.Image = ImageResources.LoadBitmap119 ();
        this.pboSleva7.Location = new System.Drawing.Point ( 141, 293 );
        this.pboSleva7.Name = StringResolver.ResolveString ( - 1194175514 );
        this.pboSleva7.Size = new System.Drawing.Size ( 168, 95 );
        this.pboSleva7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva7.TabIndex = 87;
        this.pboSleva7.TabStop = false;
        // 
        // pboSleva6
        // 
        this.pboSleva6.Image = ImageResources.LoadBitmap001 ();
        this.pboSleva6.Location = new System.Drawing.Point ( 141, 283 );
        this.pboSleva6.Name = StringResolver.ResolveString ( - 1194175902 );
        this.pboSleva6.Size = new System.Drawing.Size ( 168, 118 );
        this.pboSleva6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva6.TabIndex = 45;
        this.pboSleva6.TabStop = false;
        // 
        // pboSleva5
        // 
        this.pboSleva5.Image = ImageResources.LoadBitmap120 ();
        this.pboSleva5.Location = new System.Drawing.Point ( 141, 290 );
        this.pboSleva5.Name = StringResolver.ResolveString ( - 1194176103 );
        this.pboSleva5.Size = new System.Drawing.Size ( 168, 95 );
        this.pboSleva5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva5.TabIndex = 45;
        this.pboSleva5.TabStop = false;
        // 
        // pboSleva2
        // 
        this.pboSleva2.Image = ImageResources.LoadBitmap117 ();
        this.pboSleva2.Location = new System.Drawing.Point ( 141, 283 );
        this.pboSleva2.Name = StringResolver.ResolveString ( - 1194176115 );
        this.pboSleva2.Size = new System.Drawing.Size ( 168, 95 );
        this.pboSleva2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva2.TabIndex = 45;
        this.pboSleva2.TabStop = false;
        // 
        // pboSleva3
        // 
        this.pboSleva3.Image = ImageResources.LoadBitmap053 ();
        this.pboSleva3.Location = new System.Drawing.Point ( 141, 283 );
        this.pboSleva3.Name = StringResolver.ResolveString ( - 1194175875 );
        this.pboSleva3.Size = new System.Drawing.Size ( 168, 95 );
        this.pboSleva3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva3.TabIndex = 45;
        this.pboSleva3.TabStop = false;
        // 
        // pboSleva4
        // 
        this.pboSleva4.Image = ImageResources.LoadBitmap055 ();
        this.pboSleva4.Location = new System.Drawing.Point ( 24, 351 );
        this.pboSleva4.Name = StringResolver.ResolveString ( - 1194175606 );
        this.pboSleva4.Size = new System.Drawing.Size ( 168, 97 );
        this.pboSleva4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva4.TabIndex = 85;
        this.pboSleva4.TabStop = false;
        // 
        // pboSleva9
        // 
        this.pboSleva9.Image = ImageResources.LoadBitmap057 ();
        this.pboSleva9.Location = new System.Drawing.Point ( 15, 344 );
        this.pboSleva9.Name = StringResolver.ResolveString ( - 1194175560 );
        this.pboSleva9.Size = new System.Drawing.Size ( 145, 69 );
        this.pboSleva9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva9.TabIndex = 85;
        this.pboSleva9.TabStop = false;
        // 
        // pboSleva1
        // 
        this.pboSleva1.Image = ImageResources.LoadBitmap115 ();
        this.pboSleva1.Location = new System.Drawing.Point ( 15, 340 );
        this.pboSleva1.Name = StringResolver.ResolveString ( - 1194175571 );
        this.pboSleva1.Size = new System.Drawing.Size ( 168, 97 );
        this.pboSleva1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva1.TabIndex = 85;
        this.pboSleva1.TabStop = false;
        // 
        // pboSleva8
        // 
        this.pboSleva8.Image = ImageResources.LoadBitmap116 ();
        this.pboSleva8.Location = new System.Drawing.Point ( 15, 344 );
        this.pboSleva8.Name = StringResolver.ResolveString ( - 1194175915 );
        this.pboSleva8.Size = new System.Drawing.Size ( 168, 97 );
        this.pboSleva8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pboSleva8.TabIndex = 85;
        this.pboSleva8.TabStop = false;
        // 
        // dimensionPage
        // 
        this.dimensionPage.BackColor = System.Drawing.SystemColors.Control;
        this.dimensionPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.dimensionPage.Controls.Add ( this.offsetTextBox );
        this.dimensionPage.Controls.Add ( this.offsetLabel );
        this.dimensionPage.Controls.Add ( this.detailBox );
        this.dimensionPage.Controls.Add ( this.deltaTextBox );
        this.dimensionPage.Controls.Add ( this.dimensionNoteBox );
        this.dimensionPage.Controls.Add ( this.detailLabel );
        this.dimensionPage.Controls.Add ( this.dimensionQuantity );
        this.dimensionPage.Controls.Add ( this.deltaLabel );
        this.dimensionPage.Controls.Add ( this.dimensionNoteLabel );
        this.dimensionPage.Controls.Add ( this.dimensionQuantityLabel );
        this.dimensionPage.Location = new System.Drawing.Point ( 154, 4 );
        this.dimensionPage.Name = StringResolver.ResolveString ( - 1194254278 );
        this.dimensionPage.Padding = new System.Windows.Forms.Padding ( 3 );
        this.dimensionPage.Size = new System.Drawing.Size ( 337, 404 );
        this.dimensionPage.TabIndex = 3;
        this.dimensionPage.Tag = StringResolver.ResolveString ( - 1194251880 );
        this.dimensionPage.Text = StringResolver.ResolveString ( - 1194260572 );
        // 
        // offsetTextBox
        // 
        this.offsetTextBox.BorderColor = System.Drawing.Color.Black;
        this.offsetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.offsetTextBox.EnableNegativeNumber = true;
        this.offsetTextBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.offsetTextBox.Format = "";
        this.offsetTextBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.offsetTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.offsetTextBox.Location = new System.Drawing.Point ( 141, 138 );
        this.offsetTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.offsetTextBox.MaxValue = 2147483647;
        this.offsetTextBox.Name = StringResolver.ResolveString ( - 1194260919 );
        this.offsetTextBox.Size = new System.Drawing.Size ( 168, 20 );
        this.offsetTextBox.TabIndex = 80;
        this.offsetTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.offsetTextBox.UseAsNumericTextBox = true;
        this.offsetTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.offsetTextBox.WaterMarkText = "";
        // 
        // offsetLabel
        // 
        this.offsetLabel.AutoSize = true;
        this.offsetLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.offsetLabel.Location = new System.Drawing.Point ( 12, 140 );
        this.offsetLabel.Name = StringResolver.ResolveString ( - 1194230956 );
        this.offsetLabel.Size = new System.Drawing.Size ( 78, 13 );
        this.offsetLabel.TabIndex = 94;
        this.offsetLabel.Text = StringResolver.ResolveString ( - 1194248437 );
        // 
        // detailBox
        // 
        this.detailBox.BorderColor = System.Drawing.Color.Black;
        this.detailBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.detailBox.EnableNegativeNumber = false;
        this.detailBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.detailBox.Format = "";
        this.detailBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.detailBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.detailBox.Location = new System.Drawing.Point ( 141, 164 );
        this.detailBox.MaxDblValue = 1.7976931348623157E+308D;
        this.detailBox.MaxValue = 2147483647;
        this.detailBox.Multiline = true;
        this.detailBox.Name = StringResolver.ResolveString ( - 1194260881 );
        this.detailBox.Size = new System.Drawing.Size ( 168, 41 );
        this.detailBox.TabIndex = 81;
        this.detailBox.UseAsNumericTextBox = false;
        this.detailBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.detailBox.WaterMarkText = "";
        // 
        // deltaTextBox
        // 
        this.deltaTextBox.BorderColor = System.Drawing.Color.Black;
        this.deltaTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.deltaTextBox.EnableNegativeNumber = true;
        this.deltaTextBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.deltaTextBox.Format = "";
        this.deltaTextBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.deltaTextBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.deltaTextBox.Location = new System.Drawing.Point ( 141, 112 );
        this.deltaTextBox.MaxDblValue = 1.7976931348623157E+308D;
        this.deltaTextBox.MaxValue = 2147483647;
        this.deltaTextBox.Name = StringResolver.ResolveString ( - 1194260974 );
        this.deltaTextBox.Size = new System.Drawing.Size ( 168, 20 );
        this.deltaTextBox.TabIndex = 79;
        this.deltaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.deltaTextBox.UseAsNumericTextBox = true;
        this.deltaTextBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.deltaTextBox.WaterMarkText = "";
        // 
        // dimensionNoteBox
        // 
        this.dimensionNoteBox.BorderColor = System.Drawing.Color.Black;
        this.dimensionNoteBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.dimensionNoteBox.EnableNegativeNumber = false;
        this.dimensionNoteBox.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.dimensionNoteBox.Format = "";
        this.dimensionNoteBox.FormatForValue = StringResolver.ResolveString ( - 1194250069 );
        this.dimensionNoteBox.InputType = TpvControls.MyTextBox.InputTypeEnum.Anything;
        this.dimensionNoteBox.Location = new System.Drawing.Point ( 141, 65 );
        this.dimensionNoteBox.MaxDblValue = 1.7976931348623157E+308D;
        this.dimensionNoteBox.MaxValue = 2147483647;
        this.dimensionNoteBox.Multiline = true;
        this.dimensionNoteBox.Name = StringResolver.ResolveString ( - 1194260986 );
        this.dimensionNoteBox.Size = new System.Drawing.Size ( 168, 41 );
        this.dimensionNoteBox.TabIndex = 78;
        this.dimensionNoteBox.UseAsNumericTextBox = false;
        this.dimensionNoteBox.WaterMarkColor = System.Drawing.Color.Gray;
        this.dimensionNoteBox.WaterMarkText = "";
        // 
        // detailLabel
        // 
        this.detailLabel.AutoSize = true;
        this.detailLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.detailLabel.Location = new System.Drawing.Point ( 12, 164 );
        this.detailLabel.Name = StringResolver.ResolveString ( - 1194260945 );
        this.detailLabel.Size = new System.Drawing.Size ( 57, 13 );
        this.detailLabel.TabIndex = 83;
        this.detailLabel.Text = StringResolver.ResolveString ( - 1194236910 );
        // 
        // dimensionQuantity
        // 
        this.dimensionQuantity.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.dimensionQuantity.Location = new System.Drawing.Point ( 141, 37 );
        this.dimensionQuantity.Maximum = new decimal ( new int [] {
        9999999,
        0,
        0,
        0} );
        this.dimensionQuantity.Minimum = new decimal ( new int [] {
        1,
        0,
        0,
        0} );
        this.dimensionQuantity.Name = StringResolver.ResolveString ( - 1194260775 );
        this.dimensionQuantity.Size = new System.Drawing.Size ( 168, 20 );
        this.dimensionQuantity.TabIndex = 77;
        this.dimensionQuantity.Tag = StringResolver.ResolveString ( - 1194248854 );
        this.dimensionQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.dimensionQuantity.ThousandsSeparator = true;
        this.dimensionQuantity.Value = new decimal ( new int [] {
        1,
        0,
        0,
        0} );
        // 
        // deltaLabel
        // 
        this.deltaLabel.AutoSize = true;
        this.deltaLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.deltaLabel.Location = new System.Drawing.Point ( 12, 112 );
        this.deltaLabel.Name = StringResolver.ResolveString ( - 1194260792 );
        this.deltaLabel.Size = new System.Drawing.Size ( 107, 13 );
        this.deltaLabel.TabIndex = 84;
        this.deltaLabel.Text = StringResolver.ResolveString ( - 1194260742 );
        // 
        // dimensionNoteLabel
        // 
        this.dimensionNoteLabel.AutoSize = true;
        this.dimensionNoteLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.dimensionNoteLabel.Location = new System.Drawing.Point ( 12, 65 );
        this.dimensionNoteLabel.Name = StringResolver.ResolveString ( - 1194260843 );
        this.dimensionNoteLabel.Size = new System.Drawing.Size ( 70, 13 );
        this.dimensionNoteLabel.TabIndex = 81;
        this.dimensionNoteLabel.Text = StringResolver.ResolveString ( - 1194250628 );
        // 
        // dimensionQuantityLabel
        // 
        this.dimensionQuantityLabel.AutoSize = true;
        this.dimensionQuantityLabel.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F );
        this.dimensionQuantityLabel.Location = new System.Drawing.Point ( 12, 37 );
        this.dimensionQuantityLabel.Name = StringResolver.ResolveString ( - 1194260857 );
        this.dimensionQuantityLabel.Size = new System.Drawing.Size ( 68, 13 );
        this.dimensionQuantityLabel.TabIndex = 82;
        this.dimensionQuantityLabel.Text = StringResolver.ResolveString ( - 1194248725 );
        // 
        // grpZahrnutiDopChang
        // 
        this.grpZahrnutiDopChang.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.grpZahrnutiDopChang.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.grpZahrnutiDopChang.BorderRadius = 1;
        this.grpZahrnutiDopChang.Controls.Add ( this.radZahrnutDopSleva );
        this.grpZahrnutiDopChang.Controls.Add ( this.modeRadioDefault );
        this.grpZahrnutiDopChang.Location = new System.Drawing.Point ( 9, 479 );
        this.grpZahrnutiDopChang.Name = StringResolver.ResolveString ( - 1194276388 );
        this.grpZahrnutiDopChang.Size = new System.Drawing.Size ( 294, 77 );
        this.grpZahrnutiDopChang.TabIndex = 18;
        this.grpZahrnutiDopChang.TabStop = false;
        this.grpZahrnutiDopChang.Text = StringResolver.ResolveString ( - 1194316750 );
        this.grpZahrnutiDopChang.Visible = false;
        // 
        // radZahrnutDopSleva
        // 
        this.radZahrnutDopSleva.AutoSize = true;
        this.radZahrnutDopSleva.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.radZahrnutDopSleva.Location = new System.Drawing.Point ( 17, 45 );
        this.radZahrnutDopSleva.Name = StringResolver.ResolveString ( - 1194175658 );
        this.radZahrnutDopSleva.Size = new System.Drawing.Size ( 151, 19 );
        this.radZahrnutDopSleva.TabIndex = 0;
        this.radZahrnutDopSleva.Text = StringResolver.ResolveString ( - 1194192014 );
        this.radZahrnutDopSleva.UseVisualStyleBackColor = true;
        this.radZahrnutDopSleva.CheckedChanged += new System.EventHandler ( this.radZahrnutDopSleva_CheckedChanged );
        // 
        // modeRadioDefault
        // 
        this.modeRadioDefault.AutoSize = true;
        this.modeRadioDefault.Checked = true;
        this.modeRadioDefault.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.modeRadioDefault.Location = new System.Drawing.Point ( 17, 20 );
        this.modeRadioDefault.Name = StringResolver.ResolveString ( - 1194175625 );
        this.modeRadioDefault.Size = new System.Drawing.Size ( 156, 19 );
        this.modeRadioDefault.TabIndex = 0;
        this.modeRadioDefault.TabStop = true;
        this.modeRadioDefault.Text = StringResolver.ResolveString ( - 1194192099 );
        this.modeRadioDefault.UseVisualStyleBackColor = true;
        this.modeRadioDefault.CheckedChanged += new System.EventHandler ( ( object sender, EventArgs e ) =>
        {
            if ( this.modeRadioDefault.Checked )
            {
                this.valueLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303314 ), StringResolver.ResolveString ( - 1194257381 ) );
            } else
            {
                this.valueLabel.Text = StringResolver.ResolveString ( - 1194280697 );
            }
        } );
        // 
        // grpZahrnutiDopChangZpr
        // 
        this.grpZahrnutiDopChangZpr.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.grpZahrnutiDopChangZpr.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.grpZahrnutiDopChangZpr.BorderRadius = 1;
        this.grpZahrnutiDopChangZpr.Controls.Add ( this.typeRadioAlt );
        this.grpZahrnutiDopChangZpr.Controls.Add ( this.typeRadioDefault );
        this.grpZahrnutiDopChangZpr.Location = new System.Drawing.Point ( 9, 562 );
        this.grpZahrnutiDopChangZpr.Name = StringResolver.ResolveString ( - 1194275840 );
        this.grpZahrnutiDopChangZpr.Size = new System.Drawing.Size ( 294, 77 );
        this.grpZahrnutiDopChangZpr.TabIndex = 0;
        this.grpZahrnutiDopChangZpr.TabStop = false;
        this.grpZahrnutiDopChangZpr.Text = StringResolver.ResolveString ( - 1194316750 );
        // 
        // typeRadioAlt
        // 
        this.typeRadioAlt.AutoSize = true;
        this.typeRadioAlt.Location = new System.Drawing.Point ( 21, 42 );
        this.typeRadioAlt.Name = StringResolver.ResolveString ( - 1194192065 );
        this.typeRadioAlt.Size = new System.Drawing.Size ( 132, 17 );
        this.typeRadioAlt.TabIndex = 1;
        this.typeRadioAlt.Text = StringResolver.ResolveString ( - 1194192014 );
        this.typeRadioAlt.UseVisualStyleBackColor = true;
        // 
        // typeRadioDefault
        // 
        this.typeRadioDefault.AutoSize = true;
        this.typeRadioDefault.Checked = true;
        this.typeRadioDefault.Location = new System.Drawing.Point ( 21, 19 );
        this.typeRadioDefault.Name = StringResolver.ResolveString ( - 1194192091 );
        this.typeRadioDefault.Size = new System.Drawing.Size ( 135, 17 );
        this.typeRadioDefault.TabIndex = 0;
        this.typeRadioDefault.TabStop = true;
        this.typeRadioDefault.Text = StringResolver.ResolveString ( - 1194192099 );
        this.typeRadioDefault.UseVisualStyleBackColor = true;
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // forceCheck
        // 
        this.forceCheck.AutoSize = true;
        this.forceCheck.Location = new System.Drawing.Point ( 510, 321 );
        this.forceCheck.Name = StringResolver.ResolveString ( - 1194260815 );
        this.forceCheck.Size = new System.Drawing.Size ( 51, 17 );
        this.forceCheck.TabIndex = 40;
        this.forceCheck.Text = StringResolver.ResolveString ( - 1194260826 );
        this.forceCheck.UseVisualStyleBackColor = true;
        this.forceCheck.Visible = false;
        // 
        // btnUkoncit
        // 
        this.btnUkoncit.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
        this.btnUkoncit.BackColor = System.Drawing.Color.Gainsboro;
        this.btnUkoncit.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.btnUkoncit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnUkoncit.ImageIndex = 0;
        this.btnUkoncit.Location = new System.Drawing.Point ( 510, 94 );
        this.btnUkoncit.Name = StringResolver.ResolveString ( - 1194261163 );
        this.btnUkoncit.RoundCorners = TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomLeft | TpvControls.Corners.BottomRight;
        this.btnUkoncit.Size = new System.Drawing.Size ( 101, 23 );
        this.btnUkoncit.TabIndex = 39;
        this.btnUkoncit.Text = StringResolver.ResolveString ( - 1194261128 );
        this.btnUkoncit.Click += new System.EventHandler ( this.btnUkoncit_Click );
        // 
        // lblGradient
        // 
        this.lblGradient.Barva1 = System.Drawing.Color.Black;
        this.lblGradient.Barva2 = System.Drawing.Color.Black;
        this.lblGradient.BarvaPera = System.Drawing.Color.Black;
        this.lblGradient.Font = new System.Drawing.Font ( StringResolver.ResolveString ( - 1194236069 ), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte )( 238 ) ) );
        this.lblGradient.ForeColor = System.Drawing.Color.White;
        this.lblGradient.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblGradient.Location = new System.Drawing.Point ( 164, 64 );
        this.lblGradient.Name = StringResolver.ResolveString ( - 1194235994 );
        this.lblGradient.Size = new System.Drawing.Size ( 336, 29 );
        this.lblGradient.TabIndex = 41;
        this.lblGradient.Text = StringResolver.ResolveString ( - 1194244476 );
        this.lblGradient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // RecordEditForm4
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size ( 623, 481 );
        this.Controls.Add ( this.lblGradient );
        this.Controls.Add ( this.forceCheck );
        this.Controls.Add ( this.btnUkoncit );
        this.Controls.Add ( this.grpZahrnutiDopChang );
        this.Controls.Add ( this.grpZahrnutiDopChangZpr );
        this.Controls.Add ( this.btnCancel );
        this.Controls.Add ( this.btnOK );
        this.Controls.Add ( this.recordTabs );
        this.KeyPreview = true;
        this.Name = StringResolver.ResolveString ( - 1194191922 );
        this.Text = StringResolver.ResolveString ( - 1194191888 );
        this.Load += new System.EventHandler ( ( object sender, EventArgs e ) =>
        {
            CurrentTypeId = 11;
            CurrentTypeId = CoefficientSet.id_Typ;
            if ( tpv.AppSettings.App_ZarovnaniZal == 1 )
            {
                recordTabs.ZarovnaniTextu = TextAlign.Right;
            }
            if ( SelectedRow != null )
            {
                HeaderBar.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194251162 ), StringResolver.ResolveString ( - 1194251245 ) );
            }
            Text = HeaderBar.Text;
            lblGradient.Text = recordTabs.TabPages [this.recordTabs.SelectedIndex].Text;
            modeCombo.Items.Add ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194191987 ), StringResolver.ResolveString ( - 1194191942 ) ) );
            modeCombo.Items.Add ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194191963 ), StringResolver.ResolveString ( - 1194192302 ) ) );
            modeCombo.SelectedIndex = 0;
            altModeCombo.Items.Add ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194191987 ), StringResolver.ResolveString ( - 1194191942 ) ) );
            altModeCombo.Items.Add ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194191963 ), StringResolver.ResolveString ( - 1194192302 ) ) );
            altModeCombo.SelectedIndex = 0;
            profileThicknessCombo.Items.Add ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194217653 ), StringResolver.ResolveString ( - 1194217664 ) ) );
            profileThicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217623 ) );
            profileThicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217632 ) );
            profileThicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217697 ) );
            profileThicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217706 ) );
            profileThicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217715 ) );
            profileThicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217670 ) );
            profileThicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217673 ) );
            profileThicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217684 ) );
            profileThicknessCombo.SelectedIndex = 0;
            thicknessCombo.Items.Add ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194217653 ), StringResolver.ResolveString ( - 1194217664 ) ) );
            thicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217623 ) );
            thicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217632 ) );
            thicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217697 ) );
            thicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217706 ) );
            thicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217715 ) );
            thicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217670 ) );
            thicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217673 ) );
            thicknessCombo.Items.Add ( StringResolver.ResolveString ( - 1194217684 ) );
            thicknessCombo.SelectedIndex = 0;
            tpv.AdoSQLite cmd = new tpv.AdoSQLite ();
            cmd = new tpv.AdoSQLite ();
            if ( CoefficientSet.id_Typ == 63 )
            {
                cmd.SetQuery = StringResolver.ResolveString ( - 1194192258 );
            } else
            {
                cmd.SetQuery = StringResolver.ResolveString ( - 1194114107 );
            }
            DataTable dt = cmd.ReturnDataTable ();
            profileCombo.DataSource = dt;
            profileCombo.DisplayMember = dt.Columns [1].ToString ();
            profileCombo.ValueMember = dt.Columns [0].ToString ();
            tpv.ValueHelpers.SetComboProfil ( profileCombo );
            cmd = new tpv.AdoSQLite ();
            if ( CoefficientSet.id_Typ == 63 )
            {
                cmd.SetQuery = StringResolver.ResolveString ( - 1194114555 );
            } else
            {
                cmd.SetQuery = StringResolver.ResolveString ( - 1194114555 );
            }
            DataTable dt1 = cmd.ReturnDataTable ();
            kindCombo.DataSource = dt1;
            kindCombo.DisplayMember = dt1.Columns [1].ToString ();
            kindCombo.ValueMember = dt1.Columns [0].ToString ();
            tpv.ValueHelpers.SetComboProfilOst ( kindCombo );
            cmd = new tpv.AdoSQLite ();
            cmd.SetQuery = StringResolver.ResolveString ( - 1194212601 );
            cmd.AddParameter ( StringResolver.ResolveString ( - 1194237257 ), 6 );
            DataTable dt2 = cmd.ReturnDataTable ();
            sheetKindCombo.ValueMember = StringResolver.ResolveString ( - 1194237917 );
            sheetKindCombo.DisplayMember = StringResolver.ResolveString ( - 1194251087 );
            sheetKindCombo.DataSource = dt2;
            Calculator.BuildTabs ( -1, CoefficientSet.id_Typ, this.recordTabs );
            AddCorrectionButtons ( this.recordTabs );
            ApplyNumericDecimals ( this.recordTabs );
            ReadyFlag = false;
            cboSleva_SelectedIndexChanged ( null, null );
            ConfigureOperationTemplates ( this.recordTabs );
            ReadyFlag = false;
            if ( SelectedRow != null )
            {
                TabControlStyler.StyleTabControl ( this.recordTabs );
                load_From_Link ( tpv.AppSettings.App_UkonEditHideTab );
                if ( Calculator.ItemCount > 0 )
                {
                    Calculator.FillTabFromRow ( SelectedRow, StringResolver.ResolveString ( - 1194198569 ) );
                }
            }
            else if ( OperationText != string.Empty )
            {
                for ( int i1 = 0 ; i1 < recordTabs.TabPages.Count ; i1++ )
                {
                    if ( recordTabs.TabPages [i1].Tag.ToString () == OperationText )
                    {
                        recordTabs.SelectedIndex = i1;
                        break;
                    }
                }
            } else
            {
                recordTabs.SelectedIndex = TemplateStore.SelectedIndex ( 1 );
            }
            if ( recordTabs.RowCount == 2 )
            {
                this.Width += recordTabs.ItemSize.Height;
                this.recordTabs.Width += recordTabs.ItemSize.Height;
            }
            cboKZakr_SelectedIndexChanged ();
            HookNumericBoxes ();
            tpv.Pismo.ZmenaPisma ( this );
            LayoutHeaderTab ( this.recordTabs, this.lblGradient );

            this.btnOK.Font = new Font ( this.btnOK.Font.FontFamily, this.btnOK.Font.SizeInPoints, FontStyle.Bold );
            this.btnUkoncit.Font = new Font ( this.btnUkoncit.Font.FontFamily, this.btnUkoncit.Font.SizeInPoints, FontStyle.Bold );
            this.btnCancel.Font = new Font ( this.btnCancel.Font.FontFamily, this.btnCancel.Font.SizeInPoints, FontStyle.Bold );
        } );
        this.Controls.SetChildIndex(this.recordTabs, 0);
        this.Controls.SetChildIndex(this.btnOK, 0);
        this.Controls.SetChildIndex(this.btnCancel, 0);
        this.Controls.SetChildIndex(this.grpZahrnutiDopChangZpr, 0);
        this.Controls.SetChildIndex(this.grpZahrnutiDopChang, 0);
        this.Controls.SetChildIndex(this.btnUkoncit, 0);
        this.Controls.SetChildIndex(this.forceCheck, 0);
        this.Controls.SetChildIndex(this.lblGradient, 0);
        this.Controls.SetChildIndex(this.HeaderBar, 0);
        this.Controls.SetChildIndex(this.TemplateComboBox, 0);
        this.Controls.SetChildIndex(this.InfoLabel, 0);
        this.recordTabs.ResumeLayout(false);
        this.tpPrmili.ResumeLayout(false);
        this.tpPrmili.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.sheetQuantity)).EndInit();
        this.tpvZaokrouhleni.ResumeLayout(false);
        this.tpvZaokrouhleni.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.profileQuantity)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.profilePicture)).EndInit();
        this.tpgSleva.ResumeLayout(false);
        this.tpgSleva.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.lineQuantity)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva9)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pboSleva8)).EndInit();
        this.dimensionPage.ResumeLayout(false);
        this.dimensionPage.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dimensionQuantity)).EndInit();
        this.grpZahrnutiDopChang.ResumeLayout(false);
        this.grpZahrnutiDopChang.PerformLayout();
        this.grpZahrnutiDopChangZpr.ResumeLayout(false);
        this.grpZahrnutiDopChangZpr.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    void cboSleva_SelectedIndexChanged ( object sender, EventArgs e )
    {
        if ( ReadyFlag )
        {
            return;
        }
        tpv.AdoSQLite cmd1 = new tpv.AdoSQLite ();
        cmd1.SetQuery = StringResolver.ResolveString ( - 1194192221 );
        cmd1.AddParameters [StringResolver.ResolveString ( - 1194216067 )] = profileCombo.SelectedValue.ToString ();
        DataTable dt1 = cmd1.ReturnDataTable ();
        this.codeCombo.DataSource = dt1;
        codeCombo.DisplayMember = dt1.Columns [1].ToString ();
        codeCombo.ValueMember = dt1.Columns [0].ToString ();
        if ( dt1.Rows.Count > 1 )
        {
            if ( tpv.ValueHelpers.IsInteger2 ( dt1.Rows [0] [0].ToString (), 0, true ) < 0 )
            {
                codeCombo.SelectedIndex = 1;
            }
        }
        tpv.AutoCompleteHelper.VlozNaseptavac ( codeCombo, dt1 );


        cboKZakr_SelectedIndexChanged ();
    }
    void cboKZakr_SelectedIndexChanged ()
    {
        tpv.ImageHelper help1 = new tpv.ImageHelper ();
        profilePicture.Image = null;
        help1.LoadImage ( profilePicture, StringResolver.ResolveString ( - 1194187332 ), StringResolver.ResolveString ( - 1194236886 ), int.Parse ( profileCombo.SelectedValue.ToString () ), "" );
    }
    protected override void load_From_Link ( bool _cteniZFormSADDALT = true )
    {
        try
        {
            string skup = SelectedRow.Cells [StringResolver.ResolveString ( - 1194198569 )].Value.ToString ();
            for ( int i = 0 ; i < this.recordTabs.TabPages.Count ; i++ )
            {
                if ( recordTabs.TabPages [i].Tag.ToString () == skup )
                {
                    recordTabs.SelectedIndex = i;
                    break;
                }
            }
            if ( skup == StringResolver.ResolveString ( - 1194251288 ) )
            {
                tpv.ValueHelpers.NactiZXML ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194251194 )].FormattedValue.ToString (), this.recordTabs );
                tpv.ValueHelpers.SetValueToNumericUpDown ( sheetQuantity, tpv.ValueHelpers.NullSafeToString ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194235124 )].Value ) );
                sheetTextBox.Text = tpv.ValueHelpers.NullSafeToString ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194234918 )].Value );
                if ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194251171 )].FormattedValue.ToString () != string.Empty )
                {
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox ( sheetItemsBox, SelectedRow.Cells [StringResolver.ResolveString ( - 1194251171 )].FormattedValue.ToString () );
                }
            } else if ( skup == StringResolver.ResolveString ( - 1194257105 ) )
            {
                altModeCombo.SelectedIndex = int.Parse ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194106492 )].FormattedValue.ToString () );
                tpv.ValueHelpers.SetValueToNumericUpDown ( profileQuantity, tpv.ValueHelpers.NullSafeToString ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194235124 )].Value ) );
                profileCombo.SelectedValue = tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194263098 )].Value ), 0, true );
                cboSleva_SelectedIndexChanged ( null, null );
                string[] parts = tpv.ValueHelpers.NullSafeToString ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194230073 )].Value ).Split ( ';' );
                if ( parts.Length == 2 )
                {
                    int codeId = tpv.ValueHelpers.IsInteger2 ( parts [0], 0, true );
                    codeCombo.SelectedValue = codeId;
                    if ( codeId == -7 || codeId == -9 )
                    {
                        profileValueBoxA.Text = parts [parts.Length - 1];
                        profileValueBoxB.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194103631 )].FormattedValue.ToString ();
                        profileValueBoxC.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194230025 )].FormattedValue.ToString ();
                    } else
                    {
                        profileValueBoxA.Text = parts [parts.Length - 1];
                        profileValueBoxB.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194230025 )].FormattedValue.ToString ();
                    }
                } else
                {
                    codeCombo.SelectedValue = int.Parse ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194230073 )].FormattedValue.ToString () );
                }
                mainValueBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194230125 )].FormattedValue.ToString ();
                profileCheck.Checked = tpv.ValueHelpers.ReturnBoolean ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194101948 )].FormattedValue.ToString (), false );
                profileNoteBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194234918 )].FormattedValue.ToString ();
                if ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194251171 )].FormattedValue.ToString () != string.Empty )
                {
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox ( profileItemsBox, SelectedRow.Cells [StringResolver.ResolveString ( - 1194251171 )].FormattedValue.ToString () );
                }
                string thicknessText = SelectedRow.Cells [StringResolver.ResolveString ( - 1194105420 )].FormattedValue.ToString ();
                if ( thicknessText.Length > 2 && thicknessText.Substring ( 0, 2 ).ToUpper () == StringResolver.ResolveString ( - 1194106591 ) )
                {
                    thicknessText = thicknessText.Substring ( 2 );
                }
                if ( tpv.ValueHelpers.IsDouble ( thicknessText ) )
                {
                    profileThicknessCombo.SelectedIndex = profileThicknessCombo.FindStringExact ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194105420 )].FormattedValue.ToString () );
                    profileThicknessCombo.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194105420 )].FormattedValue.ToString ();
                } else
                {
                    profileThicknessCombo.SelectedIndex = 0;
                }
            } else if ( skup == StringResolver.ResolveString ( - 1194219331 ) )
            {
                modeCombo.SelectedIndex = int.Parse ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194106492 )].FormattedValue.ToString () );
                kindCombo.SelectedValue = int.Parse ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194263098 )].FormattedValue.ToString () );
                tpv.ValueHelpers.SetValueToNumericUpDown ( lineQuantity, tpv.ValueHelpers.NullSafeToString ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194235124 )].Value ) );
                modeCombo.SelectedIndex = int.Parse ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194106492 )].FormattedValue.ToString () );
                primaryValueBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194230073 )].FormattedValue.ToString ();
                rangeTextBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194103631 )].FormattedValue.ToString ();
                upperToleranceBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194230025 )].FormattedValue.ToString ();
                lowerToleranceBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194230125 )].FormattedValue.ToString ();
                lineNoteBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194234918 )].FormattedValue.ToString ();
                lineCheck.Checked = tpv.ValueHelpers.ReturnBoolean ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194101948 )].FormattedValue.ToString (), false );
                if ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194251171 )].FormattedValue.ToString () != string.Empty )
                {
                    tpv.CheckBoxCbo.CheckItemsCheckBoxComboBox ( lineItemsBox, SelectedRow.Cells [StringResolver.ResolveString ( - 1194251171 )].FormattedValue.ToString () );
                }
                string thicknessText = SelectedRow.Cells [StringResolver.ResolveString ( - 1194105420 )].FormattedValue.ToString ();
                if ( thicknessText.Length > 2 && thicknessText.Substring ( 0, 2 ).ToUpper () == StringResolver.ResolveString ( - 1194106591 ) )
                {
                    thicknessText = thicknessText.Substring ( 2 );
                }
                if ( tpv.ValueHelpers.IsDouble ( thicknessText ) )
                {
                    thicknessCombo.SelectedIndex = thicknessCombo.FindStringExact ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194105420 )].FormattedValue.ToString () );
                    thicknessCombo.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194105420 )].FormattedValue.ToString ();
                } else
                {
                    thicknessCombo.SelectedIndex = 0;
                }

            } else if ( skup == StringResolver.ResolveString ( - 1194251880 ) )
            {
                tpv.ValueHelpers.SetValueToNumericUpDown ( dimensionQuantity, tpv.ValueHelpers.NullSafeToString ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194235124 )].Value ) );
                double perUnit = tpv.ValueHelpers.IsDouble2 ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194250870 )].Value, 0d, false ) / ( double ) dimensionQuantity.Value;
                deltaTextBox.Text = perUnit.ToString ();
                offsetTextBox.Text = tpv.ValueHelpers.NullSafeToString ( SelectedRow.Cells [StringResolver.ResolveString ( - 1194250828 )].Value );
                dimensionNoteBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194256830 )].FormattedValue.ToString ();
                detailBox.Text = SelectedRow.Cells [StringResolver.ResolveString ( - 1194234918 )].FormattedValue.ToString ();
            }
        } catch ( Exception ex )
        {
            new tpv.ErrToLog ( ex, this.Text, true, StringResolver.ResolveString ( - 1194234587 ) );
        }
    }

    protected override void OnPlaceholderClick ( object sender, EventArgs e )
    {
        if ( !fillError () )
        {
            return;
        }
        if ( Calculator.ItemCount > 0 )
        {
            if ( Calculator.ValidateCurrentTab () == false )
            {
                return;
            }
        }
        DialogResult = System.Windows.Forms.DialogResult.OK;
        Close ();
    }
    /// <summary>
    /// provede kontrolu před uložením
    /// </summary>
    /// <returns></returns>
    bool fillError ()
    {
        string skup = tpv.ValueHelpers.NullSafeToString ( recordTabs.SelectedTab.Tag );
        int chyby = 0; errorProvider.Clear ();
        if ( skup == StringResolver.ResolveString ( - 1194251288 ) )
        {
            if ( sheetKindCombo.SelectedIndex == -1 )
            {
                errorProvider.SetError ( sheetKindCombo, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249254 ), StringResolver.ResolveString ( - 1194249257 ) ) );
                chyby = chyby + 1;
            }
            decimal vysl = sheetQuantity.Value;
            if ( !tpv.ValueHelpers.IsDouble ( vysl.ToString () ) )
            {
                errorProvider.SetError ( sheetQuantity, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249314 ), StringResolver.ResolveString ( - 1194249333 ) ) );
                chyby = chyby + 1;
            }
            if ( !tpv.ValueHelpers.IsDouble ( calculatedValueBox.Text ) )
            {
                errorProvider.SetError ( calculatedValueBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                chyby = chyby + 1;
            }
        } else if ( skup == StringResolver.ResolveString ( - 1194257105 ) )
        {
            if ( !fillKontrolaIntagerValue ( profileQuantity.Value.ToString () ) )
            {
                errorProvider.SetError ( profileQuantity, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249314 ), StringResolver.ResolveString ( - 1194249333 ) ) );
                chyby = chyby + 1;
            }
            if ( ( mainValueBox.Cislo ) == -1 )
            {
                errorProvider.SetError ( mainValueBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                chyby = chyby + 1;
            }
            int codeId = tpv.ValueHelpers.IsInteger2 ( codeCombo.SelectedValue, 0, true );
            if ( codeId < 0 )
            {
                if ( !fillKontrolaIntagerValue ( profileValueBoxA.Text ) )
                {
                    errorProvider.SetError ( profileValueBoxA, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                    chyby = chyby + 1;
                }
                if ( !fillKontrolaIntagerValue ( profileValueBoxB.Text ) && profileValueBoxB.Visible )
                {
                    errorProvider.SetError ( profileValueBoxB, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                    chyby = chyby + 1;
                }
                if ( codeId == -7 || codeId == -9 )
                {
                    if ( !fillKontrolaIntagerValue ( profileValueBoxC.Text ) )
                    {
                        errorProvider.SetError ( profileValueBoxC, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                        chyby = chyby + 1;
                    }
                }
            }
            if ( CoefficientSet.id_Typ == 11 && profileThicknessCombo.SelectedIndex != 0 )
            {
                string thicknessText = profileThicknessCombo.Text;
                if ( thicknessText.Length > 2 && thicknessText.Substring ( 0, 2 ).ToUpper () == StringResolver.ResolveString ( - 1194106591 ) )
                {
                    thicknessText = thicknessText.Substring ( 2 );
                }
                if ( !tpv.ValueHelpers.IsDouble ( thicknessText ) )
                {
                    errorProvider.SetError ( profileThicknessCombo, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                    chyby = chyby + 1;
                } else
                {
                    double thickness = double.Parse ( thicknessText );
                    if ( thickness < 0 || thickness > 60 )
                    {
                        errorProvider.SetError ( profileThicknessCombo, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194192841 ), string.Format ( StringResolver.ResolveString ( - 1194192861 ), 0, 60 ) ) );
                        chyby = chyby + 1;
                    }
                }
            }
            if ( profileCombo.SelectedIndex == -1 )
            {
                errorProvider.SetError ( profileCombo, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194236767 ), StringResolver.ResolveString ( - 1194235043 ) ) );
                chyby = chyby + 1;
            }
            if ( codeCombo.SelectedIndex == -1 )
            {
                errorProvider.SetError ( codeCombo, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194236767 ), StringResolver.ResolveString ( - 1194235043 ) ) );
                chyby = chyby + 1;
            }
            if ( CoefficientSet.MaxPrS > 0 && codeCombo.SelectedIndex != -1 )
            {
                tpv.AdoSQLite cmd = new tpv.AdoSQLite ();
                cmd.SetQuery = StringResolver.ResolveString ( - 1194192758 );
                cmd.AddParameter ( StringResolver.ResolveString ( - 1194235213 ), codeCombo.SelectedValue );
                DataTable dt = cmd.ReturnDataTable ();
                if ( dt.Rows.Count > 0 )
                {
                    double s1 = tpv.ValueHelpers.IsDouble2 ( dt.Rows [0] [StringResolver.ResolveString ( - 1194267616 )].ToString (), 0d );
                    double s2 = tpv.ValueHelpers.IsDouble2 ( dt.Rows [0] [StringResolver.ResolveString ( - 1194267428 )].ToString (), 0d );
                    if ( Math.Max ( s1, s2 ) > CoefficientSet.MaxPrS )
                    {
                        errorProvider.SetError ( codeCombo, string.Format ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194191024 ), StringResolver.ResolveString ( - 1194191028 ) ), CoefficientSet.MaxPrS ) );
                        chyby = chyby + 1;
                    }
                }
            }

        } else if ( skup == StringResolver.ResolveString ( - 1194219331 ) )
        {
            tpv.AdoSQLite cmd = new tpv.AdoSQLite ();
            cmd.SetQuery = StringResolver.ResolveString ( - 1194191067 );
            cmd.AddParameter ( StringResolver.ResolveString ( - 1194235213 ), kindCombo.SelectedValue );
            int poc = cmd.ReturnIntOneValue ();
            if ( poc == 0 )
            {
                errorProvider.SetError ( kindCombo, tpv.Translate.LngF ( StringResolver.ResolveString ( - 1194190948 ) ) );
            }
            if ( !fillKontrolaIntagerValue ( lineQuantity.Value.ToString () ) )
            {
                errorProvider.SetError ( lineQuantity, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249314 ), StringResolver.ResolveString ( - 1194249333 ) ) );
                chyby = chyby + 1;
            }
            if ( !fillKontrolaIntagerValue ( primaryValueBox.Text ) )
            {
                errorProvider.SetError ( primaryValueBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                chyby = chyby + 1;
            } else if ( double.Parse ( primaryValueBox.Text ) > CoefficientSet.MaxPrS && CoefficientSet.MaxPrS > 0 )
            {
                errorProvider.SetError ( primaryValueBox, string.Format ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194191024 ), StringResolver.ResolveString ( - 1194191028 ) ), CoefficientSet.MaxPrS ) );
                chyby = chyby + 1;
            }
            if ( kindCombo.SelectedIndex < 2 || kindCombo.SelectedIndex > 4 )
            {
                if ( !fillKontrolaIntagerValue ( upperToleranceBox.Text ) )
                {
                    errorProvider.SetError ( upperToleranceBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                    chyby = chyby + 1;
                } else if ( double.Parse ( upperToleranceBox.Text ) > CoefficientSet.MaxPrS && CoefficientSet.MaxPrS > 0 && kindCombo.SelectedIndex == 0 )
                {
                    errorProvider.SetError ( upperToleranceBox, string.Format ( tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194191024 ), StringResolver.ResolveString ( - 1194191028 ) ), CoefficientSet.MaxPrS ) );
                    chyby = chyby + 1;
                }
                if ( lowerToleranceBox.Cislo == -1 )
                {
                    errorProvider.SetError ( lowerToleranceBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                    chyby = chyby + 1;
                }
                if ( ( kindCombo.SelectedIndex == 6 || kindCombo.SelectedIndex == 8 ) && !fillKontrolaIntagerValue ( rangeTextBox.Text ) )
                {
                    errorProvider.SetError ( rangeTextBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                    chyby = chyby + 1;
                }
            } else if ( upperToleranceBox.Cislo == -1 )
            {
                errorProvider.SetError ( upperToleranceBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                chyby = chyby + 1;
            }
            if ( chyby == 0 )
            {
                if ( kindCombo.SelectedIndex >= 6 || kindCombo.SelectedIndex == 1 )
                {
                    double dimension = tpv.ValueHelpers.IsDouble2 ( primaryValueBox.Text, 0d );
                    double range = 0;
                    if ( kindCombo.SelectedIndex >= 6 )
                    {
                        range = tpv.ValueHelpers.IsDouble2 ( rangeTextBox.Text, 0d );
                    }
                    if ( range == 0 )
                    {
                        range = dimension;
                    }
                    double tolerance = tpv.ValueHelpers.IsDouble2 ( upperToleranceBox.Text, 0d );
                    dimension = Math.Min ( dimension, range );
                    if ( tolerance >= dimension )
                    {
                        errorProvider.SetError ( upperToleranceBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194104159 ), StringResolver.ResolveString ( - 1194104482 ) ) );
                        chyby = chyby + 1;
                    }
                }
            }
            if ( CoefficientSet.id_Typ == 11 && thicknessCombo.SelectedIndex != 0 )
            {
                string thicknessText = thicknessCombo.Text;
                if ( thicknessText.Length > 2 && thicknessText.Substring ( 0, 2 ).ToUpper () == StringResolver.ResolveString ( - 1194106591 ) )
                {
                    thicknessText = thicknessText.Substring ( 2 );
                }
                if ( !tpv.ValueHelpers.IsDouble ( thicknessText ) )
                {
                    errorProvider.SetError ( thicknessCombo, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249699 ), StringResolver.ResolveString ( - 1194249718 ) ) );
                    chyby = chyby + 1;
                } else
                {
                    double thickness = double.Parse ( thicknessText );
                    if ( thickness < 0 || thickness > 60 )
                    {
                        errorProvider.SetError ( thicknessCombo, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194192841 ), string.Format ( StringResolver.ResolveString ( - 1194192861 ), 0, 60 ) ) );
                        chyby = chyby + 1;
                    }
                }
            }
        } else if ( skup == StringResolver.ResolveString ( - 1194251880 ) )
        {
            if ( !tpv.ValueHelpers.IsDouble ( dimensionQuantity.Value.ToString () ) )
            {
                errorProvider.SetError ( dimensionQuantity, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194249314 ), StringResolver.ResolveString ( - 1194249333 ) ) );
                chyby = chyby + 1;
            }
            if ( deltaTextBox.Text.Trim ().Length > 0 && !tpv.ValueHelpers.IsDouble ( deltaTextBox.Text ) )
            {
                errorProvider.SetError ( deltaTextBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194236769 ), StringResolver.ResolveString ( - 1194236780 ) ) );
                chyby = chyby + 1;
            }
            if ( offsetTextBox.Text.Trim ().Length > 0 && !tpv.ValueHelpers.IsDouble ( offsetTextBox.Text ) )
            {
                errorProvider.SetError ( offsetTextBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194236769 ), StringResolver.ResolveString ( - 1194236780 ) ) );
                chyby = chyby + 1;
            }
            if ( chyby == 0 )
            {
                if ( deltaTextBox.Text.Trim ().Length == 0 && offsetTextBox.Text.Trim ().Length == 0 )
                {
                    errorProvider.SetError ( deltaTextBox, tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194236769 ), StringResolver.ResolveString ( - 1194236780 ) ) );
                    chyby = chyby + 1;
                }
            }

        }
        if ( chyby == 0 )
            return true;
        else
            return false;
    }
    bool fillKontrolaIntagerValue ( string p_txt )
    {
        return tpv.ValueHelpers.IsDouble ( p_txt );
    }
    void radZahrnutDopSleva_CheckedChanged ( object sender, EventArgs e )
    {

    }
    private void cboRezimAkceTyp_SelectedIndexChanged ( object sender, EventArgs e )
    {
        if ( altModeCombo.SelectedIndex == 0 )
        {
            valueLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303314 ), StringResolver.ResolveString ( - 1194257381 ) );
        } else
        {
            valueLabel.Text = StringResolver.ResolveString ( - 1194280697 );
        }
    }

    void cboSlevaCenZalMili_SelectedIndexChanged ()
    {
        rangeTextBox.Visible = false;
        rangeLabel.Visible = false;
        primaryValueBox.Width = upperToleranceBox.Width;
        if ( modeCombo.SelectedIndex == 0 )
        {
            switch ( kindCombo.SelectedIndex )
            {
                case 0:
                case 1:
                    if ( kindCombo.SelectedIndex == 0 )
                    {
                        label43.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194114608 ), StringResolver.ResolveString ( - 1194247164 ) );
                    } else
                    {
                        label43.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303428 ), StringResolver.ResolveString ( - 1194303447 ) );
                    }
                    upperToleranceLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194114611 ), StringResolver.ResolveString ( - 1194247513 ) );
                    lowerToleranceLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303314 ), StringResolver.ResolveString ( - 1194257381 ) );
                    lowerToleranceLabel.Visible = true;
                    lowerToleranceBox.Visible = true;
                    upperToleranceBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Procenta;
                    break;
                case 2:
                case 3:
                case 4:
                    if ( kindCombo.SelectedIndex == 2 )
                    {
                        label43.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303428 ), StringResolver.ResolveString ( - 1194303447 ) );
                    } else if ( kindCombo.SelectedIndex == 3 )
                    {
                        label43.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194114566 ), StringResolver.ResolveString ( - 1194114569 ) );
                    } else
                    {
                        label43.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194067868 ), StringResolver.ResolveString ( - 1194208238 ) );
                    }
                    upperToleranceLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303314 ), StringResolver.ResolveString ( - 1194257381 ) );
                    lowerToleranceLabel.Visible = false;
                    lowerToleranceBox.Visible = false;
                    upperToleranceBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.None;
                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                    label43.Text = tpv.Translate.LngF ( StringResolver.ResolveString ( - 1194244294 ) );
                    upperToleranceLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194114611 ), StringResolver.ResolveString ( - 1194247513 ) );
                    lowerToleranceLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303314 ), StringResolver.ResolveString ( - 1194257381 ) );
                    lowerToleranceLabel.Visible = true;
                    lowerToleranceBox.Visible = true;
                    upperToleranceBox.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.Procenta;
                    if ( kindCombo.SelectedIndex == 6 || kindCombo.SelectedIndex == 8 )
                    {
                        cboSlevaCenZalMili_SelectedIndexChanged1 ();
                    }
                    break;
            }
        } else
        {
            switch ( kindCombo.SelectedIndex )
            {
                case 0:
                case 1:
                    if ( kindCombo.SelectedIndex == 0 )
                    {
                        label43.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194114608 ), StringResolver.ResolveString ( - 1194247164 ) );
                    } else
                    {
                        label43.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303428 ), StringResolver.ResolveString ( - 1194303447 ) );
                    }
                    upperToleranceLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194114611 ), StringResolver.ResolveString ( - 1194247513 ) );
                    lowerToleranceLabel.Text = StringResolver.ResolveString ( - 1194280697 );
                    lowerToleranceLabel.Visible = true;
                    lowerToleranceBox.Visible = true;
                    break;
                case 2:
                case 3:
                case 4:
                    if ( kindCombo.SelectedIndex == 2 )
                    {
                        label43.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194303428 ), StringResolver.ResolveString ( - 1194303447 ) );
                    }
                    upperToleranceLabel.Text = StringResolver.ResolveString ( - 1194280697 );
                    lowerToleranceLabel.Visible = false;
                    lowerToleranceBox.Visible = false;
                    break;
                case 5:
                case 6:
                case 7:
                case 8:
                    label43.Text = tpv.Translate.LngF ( StringResolver.ResolveString ( - 1194244294 ) );
                    upperToleranceLabel.Text = tpv.Translate.LngM ( StringResolver.ResolveString ( - 1194114611 ), StringResolver.ResolveString ( - 1194247513 ) );
                    lowerToleranceLabel.Text = StringResolver.ResolveString ( - 1194280697 );
                    lowerToleranceLabel.Visible = true;
                    lowerToleranceBox.Visible = true;
                    if ( kindCombo.SelectedIndex == 6 || kindCombo.SelectedIndex == 8 )
                    {
                        cboSlevaCenZalMili_SelectedIndexChanged1 ();
                    }
                    break;
            }
        }
    }
    void cboSlevaCenZalMili_SelectedIndexChanged1 ()
    {
        rangeTextBox.Visible = true;
        rangeLabel.Visible = true;
        rangeTextBox.Width = ( int ) ( upperToleranceBox.Width / 2 ) - 5;
        primaryValueBox.Width = ( int ) ( upperToleranceBox.Width / 2 ) - 5;
        rangeTextBox.Top = primaryValueBox.Top;
        rangeTextBox.Left = primaryValueBox.Left + primaryValueBox.Width + 10;
        rangeLabel.Top = primaryValueBox.Top + 1;
        rangeLabel.Left = primaryValueBox.Left + primaryValueBox.Width + 1;
    }
    void cboSlevaCenZal_SelectedIndexChanged ()
    {
        profileValueBoxA.Width = ( int ) ( mainValueBox.Width / 2 ) - 5;
        profileValueBoxB.Width = ( int ) ( mainValueBox.Width / 2 ) - 5;
        profileValueBoxB.Left = profileValueBoxA.Left + profileValueBoxA.Width + 10;
    }
    void cboSlevaCenZal_SelectedIndexChanged1 ()
    {
        profileValueBoxA.Width = ( int ) ( mainValueBox.Width / 3 ) - 5;
        profileValueBoxB.Width = ( int ) ( mainValueBox.Width / 3 ) - 5;
        profileValueBoxB.Left = profileValueBoxA.Left + profileValueBoxA.Width + 8;
    }
    void cboKPrematPart_SelectedIndexChanged ()
    {
        pboSleva5.Visible = false;
        pboSleva2.Visible = false;
        pboSleva3.Visible = false;
        pboSleva6.Visible = false;
        pboSleva7.Visible = false;
        pboSleva8.Visible = false;
        pboSleva1.Visible = false;
        pboSleva4.Visible = false;
        pboSleva9.Visible = false;
        if ( kindCombo.SelectedIndex == 0 )
        {
            pboSleva5.Visible = true;
        } else if ( kindCombo.SelectedIndex == 1 )
        {
            pboSleva2.Visible = true;
        } else if ( kindCombo.SelectedIndex == 2 )
        {
            pboSleva3.Visible = true;
        } else if ( kindCombo.SelectedIndex == 3 )
        {
            pboSleva6.Visible = true;
        } else if ( kindCombo.SelectedIndex == 4 )
        {
            pboSleva7.Visible = true;
        } else if ( kindCombo.SelectedIndex == 5 )
        {
            pboSleva4.Visible = true;
            pboSleva4.Location = pboSleva5.Location;
        } else if ( kindCombo.SelectedIndex == 6 )
        {
            pboSleva9.Visible = true;
            pboSleva9.Location = pboSleva5.Location;
        } else if ( kindCombo.SelectedIndex == 7 )
        {
            pboSleva8.Visible = true;
            pboSleva8.Location = pboSleva5.Location;
        } else if ( kindCombo.SelectedIndex == 8 )
        {
            pboSleva1.Visible = true;
            pboSleva1.Location = pboSleva5.Location;
        }
    }
    void btnUkoncit_Click ( object sender, EventArgs e )
    {
        forceCheck.Checked = true;
        OnPlaceholderClick ( null, null );
    }

    void btnNactiSablonSl_Click ( object sender, EventArgs e )
    {
        TemplateStore.SaveAsTemplate ( true );
    }
    void btnNactiSablon_Click ( object sender, EventArgs e )
    {
        TemplateStore.NactiSablonyClick ();
    }


    void cboSleva_DropDown ( object sender, EventArgs e )
    {
        ( ( ComboBox ) sender ).AutoSizeDropDownWidth ();
    }
}
