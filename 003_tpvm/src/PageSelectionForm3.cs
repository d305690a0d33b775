/*
 * A settings dialog that lists the pages of a caller-supplied TabControl, from index 2 onward, in
 * a checkbox grid. It also offers four option checkboxes and a rounding value, and closes with
 * DialogResult.Yes once the input passes validation. The constructor takes the TabControl, an
 * external grid (dgvKalkulace) and the starting option states. The Load handler then fills the
 * grid by finding named controls on each page. SetSaveSettings(true) must be called before the
 * dialog is shown: it makes Load restore the options from user XML settings and makes OK write
 * them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using tpv_m.Kalkulace;

public sealed class PageSelectionForm3 : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label label1;
    private TpvControls.MylblGradient mylblGradient1;
    private TpvControls.MyButton btnOk;
    private TpvControls.MyButton btnCancel;
    protected internal TpvControls.MyDataGridView PageGrid;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD1;
    private TpvControls.MyButton myButton4;
    private TpvControls.MyButton myButton3;
    private TpvControls.MyButton myButton2;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    private TpvControls.MyButton myButton1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    internal TreeEditorControl PageEditor;
    protected internal TpvControls.MyTabControl2 PageTabs;
    private TpvControls.MyButton myButton5;
    public CheckBox SecondOptionCheck;
    public CheckBox ThirdOptionCheck;
    public CheckBox FirstOptionCheck;
    public CheckBox FourthOptionCheck;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD2;
    private TpvControls.MyButton btnHlp;
    private ErrorProvider ep;
    private Label label2;
    private CheckBox cbMemorySettings;
    public TpvControls.MyComboBox NumberComboBox;
    private TabControl tabControl1;
    private DataGridView dgvKalkulace;
    /// <summary>
    /// Set only through SetSaveSettings and false by default. It gates both the restore in Load and
    /// the save in btnOk_Click.
    /// </summary>
    private bool isSettingsStorable;
    internal string initialTitle = StringResolver.ResolveString(-1194280474);

    /// <summary>
    /// The four bool arguments map to FirstOptionCheck, SecondOptionCheck, ThirdOptionCheck and
    /// FourthOptionCheck in that order. Load overwrites them when settings are storable. TEXT_FORM
    /// replaces initialTitle, and isGoToKalkulace opens the second tab page.
    /// </summary>
    public PageSelectionForm3(System.Windows.Forms.TabControl tabControl, bool onlyHodnoty, DataGridView dgvKal, bool isMemoryNastaveni, bool ziskejTabPage, bool showKroky, string TEXT_FORM, string nazevTab, bool isGoToKalkulace)
    {
        InitializeComponent();

        this.tabControl1 = tabControl;

        FirstOptionCheck.Checked = onlyHodnoty;
        SecondOptionCheck.Checked = isMemoryNastaveni;
        ThirdOptionCheck.Checked = ziskejTabPage;
        FourthOptionCheck.Checked = showKroky;
        dgvKalkulace = dgvKal;
        initialTitle = TEXT_FORM;

        // The editor gets the same TabControl as the grid, so both views work on the same pages.
        PageEditor.treeData = nazevTab;
        PageEditor.tabControl = tabControl;
        PageEditor.syncCheckBox.Visible = false;

        if (isGoToKalkulace)
        {
            PageTabs.SelectedIndex = 1;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region designer
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectionForm3));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.label1 = new System.Windows.Forms.Label();
        this.mylblGradient1 = new TpvControls.MylblGradient();
        this.btnOk = new TpvControls.MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.btnCancel = new TpvControls.MyButton();
        this.PageGrid = new TpvControls.MyDataGridView();
        this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.myGroupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
        this.myButton5 = new TpvControls.MyButton();
        this.myButton4 = new TpvControls.MyButton();
        this.myButton3 = new TpvControls.MyButton();
        this.myButton2 = new TpvControls.MyButton();
        this.myButton1 = new TpvControls.MyButton();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.PageTabs = new TpvControls.MyTabControl2();
        this.PageEditor = new TreeEditorControl();
        this.SecondOptionCheck = new System.Windows.Forms.CheckBox();
        this.ThirdOptionCheck = new System.Windows.Forms.CheckBox();
        this.FirstOptionCheck = new System.Windows.Forms.CheckBox();
        this.FourthOptionCheck = new System.Windows.Forms.CheckBox();
        this.myGroupBoxMOD2 = new TpvControls.MyGroupBoxMOD();
        this.cbMemorySettings = new System.Windows.Forms.CheckBox();
        this.NumberComboBox = new TpvControls.MyComboBox();
        this.btnHlp = new TpvControls.MyButton();
        this.ep = new System.Windows.Forms.ErrorProvider(this.components);
        this.label2 = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.PageGrid)).BeginInit();
        this.myGroupBoxMOD1.SuspendLayout();
        this.PageTabs.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.myGroupBoxMOD2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ep)).BeginInit();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(6, 6);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(132, 13);
        this.label1.TabIndex = 1;
        this.label1.Text = "Seznam vytvořených tabů:";
        // 
        // mylblGradient1
        // 
        this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
        this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.mylblGradient1.ForeColor = System.Drawing.Color.White;
        this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
        this.mylblGradient1.Name = "mylblGradient1";
        this.mylblGradient1.Size = new System.Drawing.Size(652, 46);
        this.mylblGradient1.TabIndex = 31;
        this.mylblGradient1.Text = "Nastavení výpočtu";
        this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnOk
        // 
        this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOk.BackColor = System.Drawing.Color.Gainsboro;
        this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOk.ImageIndex = 2;
        this.btnOk.ImageList = this.imageList1;
        this.btnOk.Location = new System.Drawing.Point(492, 19);
        this.btnOk.Name = "btnOk";
        this.btnOk.RoundCorners = TpvControls.Corners.AllCorners;
        this.btnOk.Size = new System.Drawing.Size(144, 23);
        this.btnOk.TabIndex = 1;
        this.btnOk.Text = "Ulož změny";
        this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "add_16x16.png");
        this.imageList1.Images.SetKeyName(1, "icons-close_64.png");
        this.imageList1.Images.SetKeyName(2, "button-save_16x16.png");
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCancel.ImageIndex = 1;
        this.btnCancel.ImageList = this.imageList1;
        this.btnCancel.Location = new System.Drawing.Point(534, 342);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.RoundCorners = TpvControls.Corners.AllCorners;
        this.btnCancel.Size = new System.Drawing.Size(101, 23);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = "Zavřít okno";
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // PageGrid
        // 
        this.PageGrid.AllowUserToAddRows = false;
        this.PageGrid.AllowUserToDeleteRows = false;
        this.PageGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.PageGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.PageGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.PageGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.PageGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.PageGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.Column1,
        this.Column2,
        this.Column3,
        this.Column4,
        this.Column5,
        this.Column6});
        this.PageGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.PageGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.PageGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.PageGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.PageGrid.DrawString = StringResolver.ResolveString(-1194230927);
        this.PageGrid.Location = new System.Drawing.Point(3, 26);
        this.PageGrid.MultiSelect = false;
        this.PageGrid.Name = "dataGridView1";
        this.PageGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.PageGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.PageGrid.Size = new System.Drawing.Size(525, 339);
        this.PageGrid.TabIndex = 36;
        this.PageGrid.UseAlternateRowsCellsStyle = true;
        this.PageGrid.UseBorderSelectedCell = false;
        this.PageGrid.UseBorderSelectedRow = true;
        this.PageGrid.UseClearSelection = false;
        this.PageGrid.UseCustomSelection = false;
        this.PageGrid.UsePaintBackground = false;
        // 
        // Column1
        // 
        this.Column1.HeaderText = "";
        this.Column1.Name = "Column1";
        this.Column1.Width = 25;
        // 
        // Column2
        // 
        this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Column2.HeaderText = "Název tabu";
        this.Column2.Name = "Column2";
        this.Column2.ReadOnly = true;
        this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column3
        // 
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
        this.Column3.HeaderText = "Orientace";
        this.Column3.Name = "Column3";
        this.Column3.ReadOnly = true;
        this.Column3.Width = 70;
        // 
        // Column4
        // 
        this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Column4.HeaderText = "Šířka";
        this.Column4.Name = "Column4";
        this.Column4.ReadOnly = true;
        this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column5
        // 
        this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.Column5.HeaderText = "Výška";
        this.Column5.Name = "Column5";
        this.Column5.ReadOnly = true;
        this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // Column6
        // 
        this.Column6.HeaderText = "poradi";
        this.Column6.Name = "Column6";
        this.Column6.Visible = false;
        // 
        // myGroupBoxMOD1
        // 
        this.myGroupBoxMOD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.myGroupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.myGroupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.myGroupBoxMOD1.BorderRadius = 1;
        this.myGroupBoxMOD1.Controls.Add(this.myButton5);
        this.myGroupBoxMOD1.Controls.Add(this.myButton4);
        this.myGroupBoxMOD1.Controls.Add(this.myButton3);
        this.myGroupBoxMOD1.Controls.Add(this.myButton2);
        this.myGroupBoxMOD1.Location = new System.Drawing.Point(534, 44);
        this.myGroupBoxMOD1.Name = "myGroupBoxMOD1";
        this.myGroupBoxMOD1.Size = new System.Drawing.Size(101, 143);
        this.myGroupBoxMOD1.TabIndex = 2;
        this.myGroupBoxMOD1.TabStop = false;
        this.myGroupBoxMOD1.Text = "Vybrat";
        // 
        // myButton5
        // 
        this.myButton5.BackColor = System.Drawing.Color.Gainsboro;
        this.myButton5.Location = new System.Drawing.Point(6, 110);
        this.myButton5.Name = "myButton5";
        this.myButton5.RoundCorners = TpvControls.Corners.AllCorners;
        this.myButton5.Size = new System.Drawing.Size(87, 23);
        this.myButton5.TabIndex = 3;
        this.myButton5.Text = "Appi";
        this.myButton5.Click += new System.EventHandler(this.myButton5_Click);
        // 
        // myButton4
        // 
        this.myButton4.BackColor = System.Drawing.Color.Gainsboro;
        this.myButton4.Location = new System.Drawing.Point(6, 81);
        this.myButton4.Name = "myButton4";
        this.myButton4.RoundCorners = TpvControls.Corners.AllCorners;
        this.myButton4.Size = new System.Drawing.Size(87, 23);
        this.myButton4.TabIndex = 2;
        this.myButton4.Text = "Nic";
        this.myButton4.Click += new System.EventHandler(this.myButton2_Click);
        // 
        // myButton3
        // 
        this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
        this.myButton3.Location = new System.Drawing.Point(6, 23);
        this.myButton3.Name = "myButton3";
        this.myButton3.RoundCorners = TpvControls.Corners.AllCorners;
        this.myButton3.Size = new System.Drawing.Size(87, 23);
        this.myButton3.TabIndex = 0;
        this.myButton3.Text = "Vše";
        this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
        // 
        // myButton2
        // 
        this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
        this.myButton2.Location = new System.Drawing.Point(6, 52);
        this.myButton2.Name = "myButton2";
        this.myButton2.RoundCorners = TpvControls.Corners.AllCorners;
        this.myButton2.Size = new System.Drawing.Size(87, 23);
        this.myButton2.TabIndex = 1;
        this.myButton2.Text = "Inverze";
        this.myButton2.Click += new System.EventHandler(this.myButton4_Click);
        // 
        // PageTabs
        // 
        this.PageTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.PageTabs.Controls.Add(this.tabPage1);
        this.PageTabs.Controls.Add(this.tabPage2);
        this.PageTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        this.PageTabs.ItemSize = new System.Drawing.Size(140, 18);
        this.PageTabs.Location = new System.Drawing.Point(3, 140);
        this.PageTabs.Name = "tab";
        this.PageTabs.SelectedIndex = 0;
        this.PageTabs.Size = new System.Drawing.Size(649, 397);
        this.PageTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        this.PageTabs.TabIndex = 40;
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage1.Controls.Add(this.PageGrid);
        this.tabPage1.Controls.Add(this.label1);
        this.tabPage1.Controls.Add(this.btnCancel);
        this.tabPage1.Controls.Add(this.myGroupBoxMOD1);
        this.tabPage1.Location = new System.Drawing.Point(4, 22);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(641, 371);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "Appi";
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage2.Controls.Add(this.myButton1);
        this.tabPage2.Controls.Add(this.PageEditor);
        this.tabPage2.Location = new System.Drawing.Point(4, 22);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(641, 371);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "Kalkulace";
        // 
        // myButton1
        // 
        this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
        this.myButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.myButton1.ImageIndex = 1;
        this.myButton1.ImageList = this.imageList1;
        this.myButton1.Location = new System.Drawing.Point(540, 345);
        this.myButton1.Name = "myButton1";
        this.myButton1.RoundCorners = TpvControls.Corners.AllCorners;
        this.myButton1.Size = new System.Drawing.Size(95, 23);
        this.myButton1.TabIndex = 4;
        this.myButton1.Text = "Zavřít okno";
        this.myButton1.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // SecondOptionCheck
        // 
        this.SecondOptionCheck.AutoSize = true;
        this.SecondOptionCheck.Location = new System.Drawing.Point(200, 22);
        this.SecondOptionCheck.Name = "cbSHodnoty";
        this.SecondOptionCheck.Size = new System.Drawing.Size(100, 17);
        this.SecondOptionCheck.TabIndex = 75;
        this.SecondOptionCheck.Text = "půl inkrementů";
        this.SecondOptionCheck.UseVisualStyleBackColor = true;
        // 
        // ThirdOptionCheck
        // 
        this.ThirdOptionCheck.AutoSize = true;
        this.ThirdOptionCheck.Location = new System.Drawing.Point(310, 22);
        this.ThirdOptionCheck.Name = "cbSPomery";
        this.ThirdOptionCheck.Size = new System.Drawing.Size(67, 17);
        this.ThirdOptionCheck.TabIndex = 76;
        this.ThirdOptionCheck.Text = "souhrn";
        this.ThirdOptionCheck.UseVisualStyleBackColor = true;
        // 
        // FirstOptionCheck
        // 
        this.FirstOptionCheck.AutoSize = true;
        this.FirstOptionCheck.Location = new System.Drawing.Point(97, 22);
        this.FirstOptionCheck.Name = "cbSKroky";
        this.FirstOptionCheck.Size = new System.Drawing.Size(92, 17);
        this.FirstOptionCheck.TabIndex = 5;
        this.FirstOptionCheck.Text = "kroky kalkulace";
        this.FirstOptionCheck.UseVisualStyleBackColor = true;
        // 
        // FourthOptionCheck
        // 
        this.FourthOptionCheck.AutoSize = true;
        this.FourthOptionCheck.Location = new System.Drawing.Point(10, 22);
        this.FourthOptionCheck.Name = "cbSPostup";
        this.FourthOptionCheck.Size = new System.Drawing.Size(78, 17);
        this.FourthOptionCheck.TabIndex = 77;
        this.FourthOptionCheck.Text = "krok kalkulace";
        this.FourthOptionCheck.UseVisualStyleBackColor = true;
        // 
        // myGroupBoxMOD2
        // 
        this.myGroupBoxMOD2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.myGroupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.myGroupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.myGroupBoxMOD2.BorderRadius = 1;
        this.myGroupBoxMOD2.Controls.Add(this.FourthOptionCheck);
        this.myGroupBoxMOD2.Controls.Add(this.FirstOptionCheck);
        this.myGroupBoxMOD2.Controls.Add(this.btnHlp);
        this.myGroupBoxMOD2.Controls.Add(this.btnOk);
        this.myGroupBoxMOD2.Controls.Add(this.ThirdOptionCheck);
        this.myGroupBoxMOD2.Controls.Add(this.SecondOptionCheck);
        this.myGroupBoxMOD2.Location = new System.Drawing.Point(3, 51);
        this.myGroupBoxMOD2.Name = "myGroupBoxMOD2";
        this.myGroupBoxMOD2.Size = new System.Drawing.Size(642, 57);
        this.myGroupBoxMOD2.TabIndex = 38;
        this.myGroupBoxMOD2.TabStop = false;
        this.myGroupBoxMOD2.Text = "Poznámka ";
        // 
        // btnHlp
        // 
        this.btnHlp.BackColor = System.Drawing.Color.Gainsboro;
        this.btnHlp.Location = new System.Drawing.Point(397, 19);
        this.btnHlp.Name = "btnHlp";
        this.btnHlp.RoundCorners = TpvControls.Corners.AllCorners;
        this.btnHlp.Size = new System.Drawing.Size(73, 23);
        this.btnHlp.TabIndex = 0;
        this.btnHlp.Text = "Zapomeň";
        this.btnHlp.Click += new System.EventHandler(this.btnHlp_Click);
        // 
        // ep
        // 
        this.ep.ContainerControl = this;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(22, 115);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(106, 13);
        this.label2.TabIndex = 42;
        this.label2.Text = "Zaokrouhlení (dec) :";
        // 
        // cbMemorySettings
        // 
        this.cbMemorySettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cbMemorySettings.AutoSize = true;
        this.cbMemorySettings.Location = new System.Drawing.Point(506, 116);
        this.cbMemorySettings.Name = "cbMemorySettings";
        this.cbMemorySettings.Size = new System.Drawing.Size(128, 17);
        this.cbMemorySettings.TabIndex = 43;
        this.cbMemorySettings.Text = "Zapamatuj nastavení";
        this.cbMemorySettings.UseVisualStyleBackColor = true;
        // 
        // NumberComboBox
        // 
        this.NumberComboBox.BorderColor = System.Drawing.Color.Black;
        this.NumberComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        this.NumberComboBox.CrossDisabled = false;
        this.NumberComboBox.FormattingEnabled = true;
        this.NumberComboBox.Location = new System.Drawing.Point(165, 112);
        this.NumberComboBox.Name = "cbRoundDec";
        this.NumberComboBox.Size = new System.Drawing.Size(138, 21);
        this.NumberComboBox.TabIndex = 44;
        this.NumberComboBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // PageEditor
        // 
        this.PageEditor.Dock = System.Windows.Forms.DockStyle.Fill;
        this.PageEditor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        this.PageEditor.Location = new System.Drawing.Point(3, 3);
        this.PageEditor.Name = "ucMHK";
        this.PageEditor.Size = new System.Drawing.Size(635, 365);
        this.PageEditor.TabIndex = 0;
        // 
        // PageSelectionForm3
        // 
        this.AcceptButton = this.btnOk;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(652, 539);
        this.Controls.Add(this.NumberComboBox);
        this.Controls.Add(this.cbMemorySettings);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.PageTabs);
        this.Controls.Add(this.myGroupBoxMOD2);
        this.Controls.Add(this.mylblGradient1);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(660, 500);
        this.Name = "f_MHKonos_Nastav";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Nastavení výpočtu";
        this.Load += new System.EventHandler(this.f_MHKApp_Nastav_Load);
        ((System.ComponentModel.ISupportInitialize)(this.PageGrid)).EndInit();
        this.myGroupBoxMOD1.ResumeLayout(false);
        this.PageTabs.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage1.PerformLayout();
        this.tabPage2.ResumeLayout(false);
        this.myGroupBoxMOD2.ResumeLayout(false);
        this.myGroupBoxMOD2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ep)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Load reads this flag, so it only takes effect if called before the form is shown.
    /// </summary>
    public void SetSaveSettings(bool isMemory)
    {
        isSettingsStorable = isMemory;
    }

    /// <summary>
    /// Both field checks run before returning, so the error icons for the options and the rounding
    /// box can show together. ep.Clear first removes marks left from a previous attempt.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
        ep.Clear();
        int errorCount = 0;

        // At least one of the four options must be checked; the error icon is placed on
        // ThirdOptionCheck.
        if (!ThirdOptionCheck.Checked && !FirstOptionCheck.Checked && !FourthOptionCheck.Checked && !SecondOptionCheck.Checked)
        {
            ep.SetError(ThirdOptionCheck, Translate.LngM(StringResolver.ResolveString(-1193967336), StringResolver.ResolveString(-1193967340)));
            errorCount++;
        }

        if (!ValueHelpers.IsInteger(NumberComboBox.Text))
        {
            ep.SetError(NumberComboBox, Translate.LngM(StringResolver.ResolveString(-1194208440), StringResolver.ResolveString(-1194236780)));
            errorCount++;
        }

        if (errorCount > 0)
        {
            return;
        }

        // A null check cell counts as unchecked. Load fills every row with true, so null appears
        // only if a value is cleared elsewhere.
        bool anyChecked = false;
        foreach (DataGridViewRow row in PageGrid.Rows)
        {
            object value = row.Cells[0].Value;
            if (value != null && (bool)value)
            {
                anyChecked = true;
                break;
            }
        }

        // The page-selection check applies only while the first tab is active. On the Kalkulace
        // tab, OK needs no checked page.
        if (PageTabs.SelectedIndex == 0 && !anyChecked)
        {
            MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1193978900), StringResolver.ResolveString(-1193978983)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // Whether to store is decided by isSettingsStorable, not by cbMemorySettings, whose state
        // is just saved as one more value. The keys match the ones Load reads.
        if (isSettingsStorable)
        {
            AppSettings.WriteValueToUserXML(@"MHKonos_PolPixel", FirstOptionCheck.Checked.ToString());
            AppSettings.WriteValueToUserXML(@"MHKonos_Pom", SecondOptionCheck.Checked.ToString());
            AppSettings.WriteValueToUserXML(@"MHKonos_KrokyKalkyl", ThirdOptionCheck.Checked.ToString());
            AppSettings.WriteValueToUserXML(@"MHKonos_KrokKalkyl", FourthOptionCheck.Checked.ToString());
            AppSettings.WriteValueToUserXML(@"MHKonos_Remember", cbMemorySettings.Checked.ToString());
        }

        // Yes, not OK, marks success. The close buttons carry DialogResult.Cancel.
        DialogResult = DialogResult.Yes;
        Close();
    }

    /// <summary>
    /// Restored settings overwrite the option states passed to the constructor.
    /// </summary>
    private void f_MHKApp_Nastav_Load(object sender, EventArgs e)
    {
        PageGrid.UseBorderSelectedRow = AppSettings.App_UseBorderSelectedRow;
        PageGrid.UseAlternateRowsCellsStyle = AppSettings.App_AlternateRowsStyle;

        if (isSettingsStorable)
        {
            FirstOptionCheck.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML(@"MHKonos_PolPixel"), false);
            SecondOptionCheck.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML(@"MHKonos_Pom"), false);
            ThirdOptionCheck.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML(@"MHKonos_KrokyKalkyl"), false);
            FourthOptionCheck.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML(@"MHKonos_KrokKalkyl"), false);
            cbMemorySettings.Checked = ValueHelpers.ReturnBoolean(AppSettings.GetValueFromUserXML(@"MHKonos_Remember"), false);
        }

        // Holds tab page indexes, not grid row indexes; they are shifted by 2 when used.
        List<int> pagesWithSteps = new List<int>();

        // Pages 0 and 1 are skipped, so grid row r always matches page r+2. For example, 5 pages
        // give 3 rows, for pages 2, 3 and 4.
        for (int i = 2; i < tabControl1.TabPages.Count; i++)
        {
            PageGrid.Rows.Add();
            PageGrid[Column1.Index, PageGrid.Rows.Count - 1].Value = true;

            //nazev tabu
            PageGrid[Column2.Index, PageGrid.Rows.Count - 1].Value = tabControl1.TabPages[i].Text;

            // A page counts as having steps when it contains a ucPostup named Kalkulace_Auto whose
            // GetCurrentId is not -1.
            ucPostup postup = tabControl1.TabPages[i].Controls.Find(@"Kalkulace_Auto", true).FirstOrDefault() as ucPostup;
            if (postup != null && postup.GetCurrentId() != -1)
            {
                pagesWithSteps.Add(i);
            }

            // Every listed page must contain a TextBox named TbOrientaceOkna, a TextBox named
            // TbSirkaOkna and a NumericUpDown named nudVyskaOkna. The casts yield null otherwise.
            TextBox textBox = tabControl1.TabPages[i].Controls.Find(@"TbOrientaceOkna", true).FirstOrDefault() as TextBox;
            PageGrid[Column3.Index, PageGrid.Rows.Count - 1].Value = textBox.Text;

            textBox = tabControl1.TabPages[i].Controls.Find(@"TbSirkaOkna", true).FirstOrDefault() as TextBox;
            PageGrid[Column4.Index, PageGrid.Rows.Count - 1].Value = textBox.Text;

            NumericUpDown numeric = tabControl1.TabPages[i].Controls.Find(@"nudVyskaOkna", true).FirstOrDefault() as NumericUpDown;
            // The height is rounded to a whole number with midpoints rounded away from zero: 12.5
            // gives 13 and 12.4 gives 12.
            PageGrid[Column5.Index, PageGrid.Rows.Count - 1].Value = Math.Round((double)numeric.Value, MidpointRounding.AwayFromZero);

            // The hidden column keeps the source tab index for each row.
            PageGrid[Column6.Index, PageGrid.Rows.Count - 1].Value = i;
        }
        // The reference-entry button needs page-name columns from index 5 onward in
        // dgvKalkulace. It is also disabled when the filled grid holds at most one row.
        if (dgvKalkulace.Columns.Count <= 5 || PageGrid.Rows.Count <= 1)
        {
            myButton5.Enabled = false;
        }

        for (int r = 0; r < pagesWithSteps.Count; r++)
        {
            // Subtracting 2 turns the tab index into its row; tab 4 is underlined in row 2.
            PageGrid[Column2.Name, pagesWithSteps[r] - 2].Style.Font = new Font(PageGrid.DefaultCellStyle.Font, FontStyle.Underline);
        }

        for (int i = 2; i < tabControl1.TabPages.Count; i++)
        {
            // A non-empty AccessibleName must be an integer string, read as a packed ARGB color.
            // For example, -65536 is 0xFFFF0000, opaque red.
            string picTag = ValueHelpers.NullSafeToString(tabControl1.TabPages[i].AccessibleName);
            if (!String.IsNullOrEmpty(picTag))
            {
                Color color = Color.FromArgb(Int32.Parse(picTag));
                PageGrid[Column2.Name, i - 2].Style.BackColor = color;
            }
        }

        // These editor buttons are hidden while the dialog is open, leaving the editing commands
        // unavailable.
        PageEditor.moveDownButton.Visible = false;
        PageEditor.indentButton.Visible = false;
        PageEditor.outdentButton.Visible = false;
        PageEditor.moveUpButton.Visible = false;
        PageEditor.resetButton.Visible = false;
        PageEditor.removeButton.Visible = false;
        PageEditor.addButton.Visible = false;

        // Bold is reapplied to btnOk after this call, keeping the font family and size it ends up
        // with.
        Pismo.ZmenaPisma(this);
        btnOk.Font = new Font(btnOk.Font.FontFamily, btnOk.Font.SizeInPoints, FontStyle.Bold);

    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Checks every page row.
    /// </summary>
    private void myButton3_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < PageGrid.Rows.Count; i++)
        {
            PageGrid[0, i].Value = true;
        }
    }

    /// <summary>
    /// Unchecks every row. This handler is wired to myButton4.
    /// </summary>
    private void myButton2_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < PageGrid.Rows.Count; i++)
        {
            PageGrid[0, i].Value = false;
        }
    }

    /// <summary>
    /// Flips every check. This handler is wired to myButton2. Each cell value must be non-null and
    /// parse as a bool, which Load guarantees by setting true.
    /// </summary>
    private void myButton4_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < PageGrid.Rows.Count; i++)
        {
            PageGrid[0, i].Value = !bool.Parse(PageGrid[0, i].Value.ToString());
        }
    }

    /// <summary>
    /// Finds the dgvKalkulace row whose "Appi" cell reads Appi, then checks only those pages whose
    /// names match, ignoring case, a cell in that row from column 5 onward. If a column holds "Tab
    /// A", the row named "TAB A" is checked and every other row is cleared.
    /// </summary>
    private void myButton5_Click(object sender, EventArgs e)
    {
        int act = FindRowIndex(@"Appi");

        if (dgvKalkulace.Columns.Count <= 5 || act < 0)
        {
            return;
        }

        for (int i = 0; i < PageGrid.Rows.Count; i++)
        {
            PageGrid[0, i].Value = false;
        }

        for (int i = 5; i < dgvKalkulace.Columns.Count; i++)
        {
            string columnValue = dgvKalkulace[i, act].FormattedValue.ToString().ToUpper();
            for (int r = 0; r < PageGrid.Rows.Count; r++)
            {
                if (PageGrid[Column2.Name, r].FormattedValue.ToString().ToUpper() == columnValue)
                {
                    PageGrid[0, r].Value = true;
                }
            }
        }
    }

    /// <summary>
    /// Scans dgvKalkulace linearly, comparing the column named "Appi" without regard to case. It
    /// returns the first match, or -1 when none is found.
    /// </summary>
    private int FindRowIndex(string name)
    {
        name = name.ToUpper();
        int ret = -1;
        for (int i = 0; i < dgvKalkulace.Rows.Count; i++)
        {
            if (dgvKalkulace["Appi", i].FormattedValue.ToString().ToUpper() == name)
            {
                ret = i;
                break;             
            }
        }
        return ret;
    }

    /// <summary>
    /// Turns all four options on.
    /// </summary>
    private void btnHlp_Click(object sender, EventArgs e)
    {
        ThirdOptionCheck.Checked = true;
        FirstOptionCheck.Checked = true;
        FourthOptionCheck.Checked = true;
        SecondOptionCheck.Checked = true;
    }
}
