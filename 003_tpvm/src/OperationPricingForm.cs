/*
 * Summarises the operations grid of a host ucPostup control as a cost and time table, with one row
 * per operation section and a bold totals row. Load takes the host control, either passed in or
 * found by name inside a tab page, and restores the two combo selections saved on the previous
 * close. It then loads today's movement rows for the calculation number into oCelSlovnik, copies
 * the host quantity, clears bRunCode and calls VypocitejVse once. After that, VypocitejVse reruns
 * on every quantity, mode or category change and rebuilds dgv from scratch each time. Closing
 * saves both combo selections, and the menu items export dgv to xlsx or print or preview a copy of
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Katalog náklady kalkulačních postupů
/// </summary>

#region Header

public sealed class OperationPricingForm : Form
{

    #region Deklarace
    /// <summary>
    /// Owns imgList, which is created with this container, so Dispose releases it together with the
    /// form.
    /// </summary>
    private IContainer components = null;
    private TpvControls.MyDataGridView dgv;
    internal TpvControls.MyNumericUpDown QuantityUpDown;
    private Label label10;
    private DataGridViewTextBoxColumn Column7;
    private DataGridViewTextBoxColumn Column1;
    private DataGridViewTextBoxColumn Column2;
    private DataGridViewTextBoxColumn Column3;
    private DataGridViewTextBoxColumn Column4;
    private DataGridViewTextBoxColumn Column5;
    private DataGridViewTextBoxColumn Column6;
    private DataGridViewTextBoxColumn Column8;
    private DataGridViewTextBoxColumn Column9;
    private DataGridViewTextBoxColumn Column10;
    private DataGridViewTextBoxColumn Column11;
    private DataGridViewTextBoxColumn Column12;
    private DataGridViewTextBoxColumn Column13;
    private DataGridViewTextBoxColumn Column14;
    private DataGridViewTextBoxColumn Column15;
    private DataGridViewTextBoxColumn Column16;
    private DataGridViewTextBoxColumn Column17;
    private DataGridViewTextBoxColumn Column18;
    internal TpvControls.MyComboBox ModeComboBox;
    private Label label13;
    private Label label14;
    internal TpvControls.MyComboBox CategoryComboBox;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem menuPisMsExcel;
    private ToolStripMenuItem menuPisTiskpCtu;
    private ToolStripMenuItem ZobrazitNVtiskuToolStripMenuItem;
    private TpvControls.MyButton btnPokracovat;
    private ImageList imgList;
    private TabPage oTabPage;
    /// <summary>
    /// Source of the data for the summary: numPocKs, PerformanceUnitBox, dgvOperace, txtCisVykr and
    /// txtNazev are all read from it. It is set by the second constructor or looked up in Load.
    /// </summary>
    private tpv_m.Kalkulace.ucPostup oUcPostup;
    /// <summary>
    /// Taken from oUcPostup in Load. Only its SelectedIndex at load time is read, to choose
    /// iNasobitKoeficientem.
    /// </summary>
    private ComboBox cboVykresy;
    /// <summary>
    /// The host's operations grid, used by reference. VypocitejVse reads every row of it and also
    /// clears Column18 of each row it counts.
    /// </summary>
    private DataGridView dgvOperace;
    #endregion

    #region Public
    /// <summary>
    /// Used when only the tab page is known; Load finds the ucPostup control inside it by name.
    /// </summary>
    public OperationPricingForm(TabPage ctrl, string kAktOznac)
    {
        InitializeComponent();
        oTabPage = ctrl;
        sKatalAktOznac = kAktOznac;
    }

    /// <summary>
    /// Used when the ucPostup control is known directly; Load then skips the search.
    /// </summary>
    public OperationPricingForm(tpv_m.Kalkulace.ucPostup ctrl, string kAktOznac)
    {
        InitializeComponent();
        oUcPostup = ctrl;
        sKatalAktOznac = kAktOznac;
    }
    #endregion

    #region Save
    /// <summary>
    /// Calculation number. It is bound as a query parameter in Load and appended to the Column9
    /// header; each constructor overwrites this default.
    /// </summary>
    string sKatalAktOznac = "00000";
    /// <summary>
    /// Divisor for the times in the Ukony_Dokupu branch: 60 when the host PerformanceUnitBox is at
    /// index 0 on load, otherwise 1. Example: 120 with divisor 60 gives 2.
    /// </summary>
    int iNasobitKoeficientem = 1;
    /// <summary>
    /// True until Load finishes. Filling the combos and setting QuantityUpDown.Value in Load fires
    /// the designer-wired handlers, and VypocitejVse returns at once while this is set.
    /// </summary>
    bool bRunCode = true;
    /// <summary>
    /// Movement rows grouped by calculation number parsed as double. Filled once in Load;
    /// VypocitejVse reads only the first row of a list.
    /// </summary>
    Dictionary<double, List<DataRow>> oCelSlovnik = new Dictionary<double, List<DataRow>>();
    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperationPricingForm));
        label10 = new Label();
        QuantityUpDown = new TpvControls.MyNumericUpDown();
        dgv = new TpvControls.MyDataGridView();
        Column7 = new DataGridViewTextBoxColumn();
        Column1 = new DataGridViewTextBoxColumn();
        Column2 = new DataGridViewTextBoxColumn();
        Column3 = new DataGridViewTextBoxColumn();
        Column4 = new DataGridViewTextBoxColumn();
        Column5 = new DataGridViewTextBoxColumn();
        Column6 = new DataGridViewTextBoxColumn();
        Column8 = new DataGridViewTextBoxColumn();
        Column9 = new DataGridViewTextBoxColumn();
        Column10 = new DataGridViewTextBoxColumn();
        Column11 = new DataGridViewTextBoxColumn();
        Column12 = new DataGridViewTextBoxColumn();
        Column13 = new DataGridViewTextBoxColumn();
        Column14 = new DataGridViewTextBoxColumn();
        Column15 = new DataGridViewTextBoxColumn();
        Column16 = new DataGridViewTextBoxColumn();
        Column17 = new DataGridViewTextBoxColumn();
        Column18 = new DataGridViewTextBoxColumn();
        ModeComboBox = new TpvControls.MyComboBox();
        label13 = new Label();
        label14 = new Label();
        CategoryComboBox = new TpvControls.MyComboBox();
        menuStrip1 = new MenuStrip();
        menuPisMsExcel = new ToolStripMenuItem();
        menuPisTiskpCtu = new ToolStripMenuItem();
        ZobrazitNVtiskuToolStripMenuItem = new ToolStripMenuItem();
        btnPokracovat = new TpvControls.MyButton();
        imgList = new ImageList(components);
        ((System.ComponentModel.ISupportInitialize)QuantityUpDown).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
        menuStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Location = new System.Drawing.Point(7, 40);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(46, 13);
        label10.TabIndex = 27;
        label10.Text = "Množství";
        // 
        // QuantityUpDown
        // 
        QuantityUpDown.Location = new System.Drawing.Point(67, 36);
        QuantityUpDown.Maximum = new decimal(new int[] {
        9999999,
        0,
        0,
        0});
        QuantityUpDown.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
        QuantityUpDown.Name = "numPocetKusu";
        QuantityUpDown.Size = new System.Drawing.Size(85, 20);
        QuantityUpDown.TabIndex = 28;
        QuantityUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        QuantityUpDown.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
        QuantityUpDown.ValueChanged += new EventHandler(VypocitejVse);
        // 
        // dgv
        // 
        dgv.AllowUserToAddRows = false;
        dgv.AllowUserToDeleteRows = false;
        dgv.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        dgv.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle2.BackColor = SystemColors.Control;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
        dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dgv.Columns.AddRange(new DataGridViewColumn[] { Column7, Column1, Column2, Column3, Column4, Column5, Column6, Column8, Column9, Column10, Column11, Column12, Column13, Column14, Column15, Column16, Column17, Column18 });
        dgv.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        dgv.CustomSelectionBackColor = System.Drawing.Color.Silver;
        dgv.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = SystemColors.Window;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
        dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
        dgv.DefaultCellStyle = dataGridViewCellStyle3;
        dgv.DrawString = "";
        dgv.Location = new System.Drawing.Point(4, 74);
        dgv.MultiSelect = false;
        dgv.Name = "dgv";
        dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dgv.Size = new System.Drawing.Size(790, 231);
        dgv.TabIndex = 0;
        dgv.UseAlternateRowsCellsStyle = true;
        dgv.UseBorderSelectedCell = false;
        dgv.UseBorderSelectedRow = true;
        dgv.UseClearSelection = false;
        dgv.UseCustomSelection = false;
        dgv.UsePaintBackground = false;
        // 
        // Column7
        // 
        Column7.HeaderText = "C kalkulace";
        Column7.Name = "Column7";
        Column7.ReadOnly = true;
        Column7.Visible = false;
        // 
        // Column1
        // 
        Column1.HeaderText = "Operace";
        Column1.Name = "Column1";
        Column1.ReadOnly = true;
        // 
        // Column2
        // 
        dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
        Column2.DefaultCellStyle = dataGridViewCellStyle4;
        Column2.HeaderText = "Časy celkem";
        Column2.Name = "Column2";
        Column2.ReadOnly = true;
        // 
        // Column3
        // 
        dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
        Column3.DefaultCellStyle = dataGridViewCellStyle5;
        Column3.HeaderText = "Počet úkonů";
        Column3.Name = "Column3";
        Column3.ReadOnly = true;
        // 
        // Column4
        // 
        dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle6.Format = "### ### ### ##0.00";
        Column4.DefaultCellStyle = dataGridViewCellStyle6;
        Column4.HeaderText = "min./úk.";
        Column4.Name = "Column4";
        Column4.ReadOnly = true;
        // 
        // Column5
        // 
        dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle7.Format = "### ### ### ##0.00";
        Column5.DefaultCellStyle = dataGridViewCellStyle7;
        Column5.HeaderText = "min./ks";
        Column5.Name = "Column5";
        Column5.ReadOnly = true;
        // 
        // Column6
        // 
        dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle8.Format = "### ### ### ##0.00";
        Column6.DefaultCellStyle = dataGridViewCellStyle8;
        Column6.HeaderText = "Minut čas*";
        Column6.Name = "Column6";
        Column6.ReadOnly = true;
        // 
        // Column8
        // 
        dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle9.Format = "### ### ### ##0.00";
        Column8.DefaultCellStyle = dataGridViewCellStyle9;
        Column8.HeaderText = "Kusů režie";
        Column8.Name = "Column8";
        Column8.ReadOnly = true;
        // 
        // Column9
        // 
        dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle10.Format = "### ### ### ##0.00";
        Column9.DefaultCellStyle = dataGridViewCellStyle10;
        Column9.HeaderText = "Kusů aktiv.";
        Column9.Name = "Column9";
        Column9.ReadOnly = true;
        // 
        // Column10
        // 
        dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle11.Format = "### ### ### ##0.00";
        Column10.DefaultCellStyle = dataGridViewCellStyle11;
        Column10.HeaderText = "Kusů celkem";
        Column10.Name = "Column10";
        Column10.ReadOnly = true;
        // 
        // Column11
        // 
        dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle12.Format = "### ### ### ##0.00";
        Column11.DefaultCellStyle = dataGridViewCellStyle12;
        Column11.HeaderText = "Kusů % režie";
        Column11.Name = "Column11";
        Column11.ReadOnly = true;
        // 
        // Column12
        // 
        dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle13.Format = "### ### ### ##0.00";
        Column12.DefaultCellStyle = dataGridViewCellStyle13;
        Column12.HeaderText = "% Mat.";
        Column12.Name = "Column12";
        Column12.ReadOnly = true;
        // 
        // Column13
        // 
        dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle14.Format = "### ### ### ##0.00";
        Column13.DefaultCellStyle = dataGridViewCellStyle14;
        Column13.HeaderText = "% Rež.";
        Column13.Name = "Column13";
        Column13.ReadOnly = true;
        // 
        // Column14
        // 
        dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle15.Format = "### ### ### ##0.00";
        Column14.DefaultCellStyle = dataGridViewCellStyle15;
        Column14.HeaderText = "KS RUL";
        Column14.Name = "Column14";
        Column14.ReadOnly = true;
        // 
        // Column15
        // 
        dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle16.Format = "### ### ### ##0.00";
        Column15.DefaultCellStyle = dataGridViewCellStyle16;
        Column15.HeaderText = "Přípr.(+-)";
        Column15.Name = "Column15";
        Column15.ReadOnly = true;
        // 
        // Column16
        // 
        dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle17.Format = "### ### ### ##0.00";
        Column16.DefaultCellStyle = dataGridViewCellStyle17;
        Column16.HeaderText = "Matkní";
        Column16.Name = "Column16";
        Column16.ReadOnly = true;
        // 
        // Column17
        // 
        dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle18.Format = "### ### ### ##0.00";
        Column17.DefaultCellStyle = dataGridViewCellStyle18;
        Column17.HeaderText = "Montážní";
        Column17.Name = "Column17";
        Column17.ReadOnly = true;
        // 
        // Column18
        // 
        dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle19.Format = "### ### ### ##0.00";
        Column18.DefaultCellStyle = dataGridViewCellStyle19;
        Column18.HeaderText = "Svařovací";
        Column18.Name = "Column18";
        Column18.ReadOnly = true;
        // 
        // ModeComboBox
        // 
        ModeComboBox.BorderColor = System.Drawing.Color.Black;
        ModeComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        ModeComboBox.CrossDisabled = false;
        ModeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        ModeComboBox.FormattingEnabled = true;
        ModeComboBox.Location = new System.Drawing.Point(248, 36);
        ModeComboBox.Name = "cmbKoefPoctuKusu";
        ModeComboBox.Size = new System.Drawing.Size(85, 21);
        ModeComboBox.TabIndex = 30;
        ModeComboBox.SelectedIndexChanged += new EventHandler(VypocitejVse);
        // 
        // label13
        // 
        label13.AutoSize = true;
        label13.Location = new System.Drawing.Point(188, 40);
        label13.Name = "label13";
        label13.Size = new System.Drawing.Size(54, 13);
        label13.TabIndex = 29;
        label13.Text = "Počet úkonů";
        // 
        // label14
        // 
        label14.AutoSize = true;
        label14.Location = new System.Drawing.Point(370, 40);
        label14.Name = "label14";
        label14.Size = new System.Drawing.Size(35, 13);
        label14.TabIndex = 29;
        label14.Text = "Oddíl:";
        // 
        // CategoryComboBox
        // 
        CategoryComboBox.BorderColor = System.Drawing.Color.Black;
        CategoryComboBox.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
        CategoryComboBox.CrossDisabled = false;
        CategoryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        CategoryComboBox.FormattingEnabled = true;
        CategoryComboBox.Location = new System.Drawing.Point(430, 36);
        CategoryComboBox.Name = "cmbTyp";
        CategoryComboBox.Size = new System.Drawing.Size(122, 21);
        CategoryComboBox.TabIndex = 40;
        CategoryComboBox.SelectedIndexChanged += new EventHandler(VypocitejVse);
        // 
        // menuStrip1
        // 
        menuStrip1.Items.AddRange(new ToolStripItem[] { menuPisMsExcel, menuPisTiskpCtu, ZobrazitNVtiskuToolStripMenuItem });
        menuStrip1.Location = new System.Drawing.Point(0, 0);
        menuStrip1.Name = "menuStrip1";
        menuStrip1.Size = new System.Drawing.Size(794, 24);
        menuStrip1.TabIndex = 41;
        menuStrip1.Text = "menuStrip1";
        // 
        // menuPisMsExcel
        // 
        menuPisMsExcel.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap127()));
        menuPisMsExcel.Name = "menuPisMsExcel";
        menuPisMsExcel.Size = new System.Drawing.Size(132, 20);
        menuPisMsExcel.Text = "P&iš do MS Excel";
        menuPisMsExcel.Click += new EventHandler(menuPisMsExcel_Click);
        // 
        // menuPisTiskpCtu
        // 
        menuPisTiskpCtu.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap088()));
        menuPisTiskpCtu.Name = "menuPisTiskpCtu";
        menuPisTiskpCtu.Size = new System.Drawing.Size(73, 20);
        menuPisTiskpCtu.Text = "Piš &tiskp.";
        menuPisTiskpCtu.Click += new EventHandler((sender, e) => menuPisTiskpCtu_Click(false));
        // 
        // ZobrazitNVtiskuToolStripMenuItem
        // 
        ZobrazitNVtiskuToolStripMenuItem.Image = ((System.Drawing.Image)(ImageResources.LoadBitmap087()));
        ZobrazitNVtiskuToolStripMenuItem.Name = "ZobrazitNVtiskuToolStripMenuItem";
        ZobrazitNVtiskuToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
        ZobrazitNVtiskuToolStripMenuItem.Text = "Náhled";
        ZobrazitNVtiskuToolStripMenuItem.Click += new EventHandler(ZobrazitNVtiskuToolStripMenuItem_Click);
        // 
        // btnPokracovat
        // 
        btnPokracovat.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnPokracovat.BackColor = System.Drawing.Color.Gainsboro;
        btnPokracovat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btnPokracovat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        btnPokracovat.ImageIndex = 1;
        btnPokracovat.ImageList = imgList;
        btnPokracovat.Location = new System.Drawing.Point(681, 34);
        btnPokracovat.Name = "btnPokracovat";
        btnPokracovat.RoundCorners = (TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) | TpvControls.Corners.BottomRight));
        btnPokracovat.Size = new System.Drawing.Size(101, 23);
        btnPokracovat.TabIndex = 48;
        btnPokracovat.Text = "Pokračovat";
        btnPokracovat.Visible = false;
        btnPokracovat.Click += new EventHandler(btnSave_Click);
        // 
        // imgList
        // 
        imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
        imgList.TransparentColor = System.Drawing.Color.Transparent;
        imgList.Images.SetKeyName(0, "Ok.ico");
        imgList.Images.SetKeyName(1, "Close.ico");
        imgList.Images.SetKeyName(2, "Save.ico");
        // 
        // OperationPricingForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(794, 307);
        Controls.Add(btnPokracovat);
        Controls.Add(CategoryComboBox);
        Controls.Add(ModeComboBox);
        Controls.Add(label14);
        Controls.Add(label13);
        Controls.Add(QuantityUpDown);
        Controls.Add(label10);
        Controls.Add(dgv);
        Controls.Add(menuStrip1);
        KeyPreview = true;
        MainMenuStrip = menuStrip1;
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new System.Drawing.Size(700, 284);
        Name = "bb";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Kusovník kalkulačních montážních postupů.";
        FormClosing += new FormClosingEventHandler(OperationPricingForm_FormClosing);
        Load += new EventHandler(Katalog_dilu_ope_fce_Load);
        KeyPress += new KeyPressEventHandler(Katalog_KeyPress);
        ((System.ComponentModel.ISupportInitialize)QuantityUpDown).EndInit();
        ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();

    }

    #endregion

    #region Button
    /// <summary>
    /// The button is hidden by the designer and has DialogResult Cancel; clicking it only closes
    /// the form.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        Close();
    }
    #endregion

    #region Load
    private void Katalog_dilu_ope_fce_Load(object sender, EventArgs e)
    {
        // With the TabPage constructor, the first control named "ucPostup" found by a recursive
        // search of the page is used.
        if (oUcPostup == null)
        {
            oUcPostup = oTabPage.Controls.Find("ucPostup", true).FirstOrDefault() as tpv_m.Kalkulace.ucPostup;
        }
        // The drawing number and the part name are appended to the title only when their text
        // boxes are non-empty.
        this.Text = this.Text + (oUcPostup.txtCisVykr.Text.Length > 0 ? " č.výkresu " + oUcPostup.txtCisVykr.Text : string.Empty) + (oUcPostup.txtNazev.Text.Length > 0 ? " název " + oUcPostup.txtNazev.Text : string.Empty);

        // Reads the indices that OperationPricingForm_FormClosing saved for the two combos.
        int iTyp = tpv.ValueHelpers.IsInteger2(tpv.AppSettings.GetValueFromUserXML("TypPocetuUkonu"), 1, true);
        int iVDilne = tpv.ValueHelpers.IsInteger2(tpv.AppSettings.GetValueFromUserXML("PostupTypKatalogVDilne"), 0, true);
        ModeComboBox.Items.Add("Kusy celkem");
        ModeComboBox.Items.Add("Minuty celkem");
        // Setting SelectedIndex raises SelectedIndexChanged, but bRunCode is still true, so no
        // calculation runs yet.
        ModeComboBox.SelectedIndex = iTyp;

        CategoryComboBox.Items.Add(tpv.Translate.LngF("Celkem"));
        CategoryComboBox.Items.Add(tpv.Translate.LngF("Do haly"));
        CategoryComboBox.Items.Add(tpv.Translate.LngF("Ve hale"));
        CategoryComboBox.SelectedIndex = iVDilne;

        // Temporary header; VypocitejVse replaces it on every run.
        Column9.HeaderText = tpv.Translate.LngF("Číslo kalkulace") + ": " + sKatalAktOznac;
        NumericUpDown oNumPocetKusu = oUcPostup.numPocKs;
        cboVykresy = oUcPostup.PerformanceUnitBox;
        dgvOperace = oUcPostup.dgvOperace;
        // Read only once here, so later changes to the host box do not affect iNasobitKoeficientem
        // until the form is reopened.
        if (cboVykresy.SelectedIndex == 0)
        {
            iNasobitKoeficientem = 60;
        }

        tpv.AdoSQLite oAdoHlp = new tpv.AdoSQLite();
        // Selects rows with stav 1, datum_tiskni equal to today, typ_pohybu '5' and cislo equal to
        // sKatalAktOznac. Because of the cislo filter, every returned row shares one number and
        // oCelSlovnik gets at most one key.
        string S = "select hs_pohyby.mnozstvi as ks_tah, hs_amtrz.cislo as cislo_kalkulace from hs_pohyby inner join hs_amtrz on hs_pohyby.id_hsamtrz=hs_amtrz.id where hs_amtrz.stav = 1 and hs_amtrz.datum_tiskni = :date1 and typ_pohybu = '5' and hs_amtrz.cislo = :pCisKalk";
        oAdoHlp.AddParameterAsDate("date1", DateTime.Today.ToShortDateString());
        oAdoHlp.AddParameter("pCisKalk", sKatalAktOznac);
        oAdoHlp.SetQuery = S;
        DataTable oTabPohyby = oAdoHlp.ReturnDataTable();
        foreach (DataRow oPohyb in oTabPohyby.Rows)
        {
            // Rows with the same number go into one list, in the order the query returns them.
            double dCisKalkulace = tpv.ValueHelpers.IsDouble2(oPohyb["cislo_kalkulace"].ToString(), 0);
            if (!oCelSlovnik.ContainsKey(dCisKalkulace))
            {
                oCelSlovnik.Add(dCisKalkulace, new List<DataRow>());
            }
            oCelSlovnik[dCisKalkulace].Add(oPohyb);
        }

        // The host value must lie within 1 to 9999999, or the NumericUpDown setter throws. Setting
        // it raises ValueChanged, which is still suppressed, so the explicit call below does the
        // first calculation.
        QuantityUpDown.Value = oNumPocetKusu.Value;
        bRunCode = false;
        VypocitejVse(null, null);
    }
    #endregion

    /// <summary>
    /// Rebuilds the whole summary. It clears dgv and routes each countable row of dgvOperace into
    /// one of six section records by its Column2 text. It then writes one dgv row per section and
    /// finishes with a totals row. Nothing is kept between calls except oCelSlovnik.
    /// </summary>
    void VypocitejVse(object sender, EventArgs e)
    {
        if (bRunCode) { return; }
        // Rounds the quantity half away from zero, so 2.5 becomes 3.
        double dPocetKusu = Math.Round((double)QuantityUpDown.Value, MidpointRounding.AwayFromZero);
        // Index 1 ("Minuty celkem") gives 1 and index 0 ("Kusy celkem") gives 60. This factor
        // scales only the displayed times of the Ukony_Dokupu branch, after its cost has been
        // computed.
        int iNasobit = ModeComboBox.SelectedIndex == 1 ? 1 : 60;
        if (ModeComboBox.SelectedIndex == 0)
        {
            dgv.Columns[Column4.Name].HeaderText = "kus/úk";
            dgv.Columns[Column5.Name].HeaderText = "kus/ks";
            dgv.Columns[Column6.Name].HeaderText = "Kusů čas*";
        }
        else
        {
            dgv.Columns[Column4.Name].HeaderText = "min./úk.";
            dgv.Columns[Column5.Name].HeaderText = "min./ks";
            dgv.Columns[Column6.Name].HeaderText = "Minut čas*";
        }

        // The header shows the category text, so it changes when CategoryComboBox changes.
        Column9.HeaderText = tpv.Translate.LngF("Kusy atomat.") + ": " + CategoryComboBox.Text + ": " + sKatalAktOznac;

        double dSkKoefTahuStart = 0;
        double dSkKoefTahu = 0;
        double dSkKoefUkoluPrac = 0;
        double dSkPripZaVyrobu = 0;
        double dSklKoefProceso = 0;
        double dSklKoefVystupu = 0;
        // Coefficients are read only for "Do haly" and "Ve hale". For "Celkem" all six stay 0, so
        // every surcharge below adds nothing. The query must return a row with parsable numbers:
        // Rows[0] throws on an empty table, and double.Parse throws on text it cannot read in the
        // current culture.
        if (CategoryComboBox.SelectedIndex > 0)
        {
            tpv.AdoSQLite oAdoHlp = new tpv.AdoSQLite();
            oAdoHlp.SetQuery = "select skudl.koeficient_tahu as tah, skudl.koeficient_tahu_start as tah_start, skudl.koeficient_ukolu_prac as ukolprac, skudl.pripocteny_koeficient as pridavek, skudl_proceso.koeficient as koefproceso, skudl_vystupu.koeficient as koefvystupu from skudl inner join skudl_proceso on (skudl.id_skudlprm_proceso=skudl_proceso.id) inner join skudl_vystupu on (skudl.id_skudlprm_vystupu=skudl_vystupu.id) where skudl.cislo = 1 and skudl.cislo_adrese = 1";
            DataTable oTabhlp = oAdoHlp.ReturnDataTable();
            // Column 0 is the tah alias.
            dSkKoefTahu = double.Parse(oTabhlp.Rows[0][0].ToString());
            dSkKoefTahuStart = double.Parse(oTabhlp.Rows[0]["tah_start"].ToString());
            dSkKoefUkoluPrac = double.Parse(oTabhlp.Rows[0]["ukolprac"].ToString());
            dSkPripZaVyrobu = double.Parse(oTabhlp.Rows[0]["pridavek"].ToString());
            dSklKoefProceso = double.Parse(oTabhlp.Rows[0]["koefproceso"].ToString());
            // The output coefficient is used only for "Ve hale" (index 2).
            if (CategoryComboBox.SelectedIndex == 2)
            {
                dSklKoefVystupu = double.Parse(oTabhlp.Rows[0]["koefvystupu"].ToString());
            }
        }
        // One record per section code; the keys are the exact Column2 texts that rows are matched
        // against below.
        Dictionary<string, MeasurementRecord> oNazevSekce = new Dictionary<string, MeasurementRecord>();
        MeasurementRecord oStruct = new MeasurementRecord();
        oStruct.SetId(1); oStruct.SetDescription(tpv.Translate.LngF("Náklady na úkony celkem dohromady")); oNazevSekce.Add("Ukony_Dokupu", oStruct);
        oStruct.SetId(2); oStruct.SetDescription(tpv.Translate.LngF("Všechny opakovací úkony")); oNazevSekce.Add("Ukony_Autom", oStruct);
        oStruct.SetId(3); oStruct.SetDescription(tpv.Translate.LngF("Všechny automatizované úkony")); oNazevSekce.Add("Ukony_Pres", oStruct);
        oStruct.SetId(4); oStruct.SetDescription(tpv.Translate.LngF("Všechny potisky vazebního materiálu")); oNazevSekce.Add("Potisk_vazmat", oStruct);
        oStruct.SetId(5); oStruct.SetDescription(tpv.Translate.LngF("Všechny Potisky obloh")); oNazevSekce.Add("Potisk_obloh", oStruct);
        oStruct.SetId(6); oStruct.SetDescription(tpv.Translate.LngF("Všechny Dokupované úkony")); oNazevSekce.Add("Ukony_Externi", oStruct);
        // Old section rows and the old totals row are removed before the rebuild.
        dgv.Rows.Clear();
        for (int i = 0; i < dgvOperace.Rows.Count; i++)
        {
            // Rows whose UsekVyroby shows "Poznámka" and rows whose Column2 is "Externí" are
            // skipped entirely.
            if (dgvOperace["UsekVyroby", i].FormattedValue.ToString() != "Poznámka" && tpv.ValueHelpers.NullSafeToString(dgvOperace["Column2", i].Value) != "Externí")
            {
                dgvOperace["Column18", i].Value = string.Empty;
                // Blank or unparsable cells count as 0, except Column11, which is passed 1 as its
                // fallback.
                double dAtrCasKs = tpv.ValueHelpers.IsDouble2(dgvOperace["Column4", i].Value, 0, false);
                double dAtrCasPriprav = tpv.ValueHelpers.IsDouble2(dgvOperace["Column3", i].Value, 0, false);

                double dMnMat = tpv.ValueHelpers.IsDouble2(dgvOperace["Column8", i].Value, 0, false);
                string sMnMat = tpv.ValueHelpers.NullSafeToString(dgvOperace["Column9", i].Value);
                double dSazbaHod = tpv.ValueHelpers.IsDouble2(dgvOperace["Column11", i].Value, 1, false);
                double dSazbaHodPod = 0;

                // Raises the Column4 time by the Column8 percentage. Example: 10 with 20 gives 10
                // + 20/100*10 = 12.
                dAtrCasKs += dMnMat / 100 * dAtrCasKs;

                // Chooses between the per-batch and the plain cost formula in the sections below.
                bool bKusDl = tpv.ValueHelpers.ReturnBoolean(dgvOperace["Column21", i].FormattedValue.ToString(), false);
                if (dPocetKusu == 0)
                {
                    dAtrCasPriprav = 0;
                }
                // An empty or non-numeric Column6 counts as 0. The result is scaled
                // by the quantity. Example: 3 operations times 50 pieces gives 150.
                double dPocetUkonu = tpv.ValueHelpers.IsDouble2(dgvOperace["Column6", i].Value, 0, false);
                dPocetUkonu = (dPocetUkonu * dPocetKusu);
                // A row goes to a section only when its Column2 text equals the key exactly.
                string sPodU = tpv.ValueHelpers.NullSafeToString(dgvOperace["Column2", i].Value);
                // Batch size from Column7. With 0 or blank, dVypDavka stays 1 and preparation time
                // is not multiplied.
                int iMnDavka = tpv.ValueHelpers.IsInteger2(tpv.ValueHelpers.NullSafeToString(dgvOperace["Column7", i].Value), 0, true);
                double dVypDavka = 1;
                // The else-if order decides the section: a row goes to the first branch it
                // matches. "Dokupu" rows are routed by what VLoperaceNaTyp returns for Vedouci and
                // Column10; only the Potisk_vazmat test passes true as its third argument. A row
                // matching no branch is counted nowhere.
                if (sPodU == "Ukony_Dokupu" || (sPodU == "Dokupu" && tpv.ValueHelpers.VLoperaceNaTyp(dgvOperace["Vedouci", i].Value, dgvOperace["Column10", i].Value, false) == "Ukony_Dokupu"))
                {
                    // Rows with neither a per-piece time nor a preparation time add nothing to
                    // this section, not even to its count.
                    if (dAtrCasKs > 0 || dAtrCasPriprav > 0)
                    {

                        // When a direct parse of Vedouci gives 0, the number extracted by
                        // IsDoubleCurrentNumber is tried instead.
                        double dCisKalkulace = tpv.ValueHelpers.IsDouble2(dgvOperace["Vedouci", i].Value, 0, false);
                        if (dCisKalkulace == 0 && tpv.ValueHelpers.IsDoubleCurrentNumber(tpv.ValueHelpers.NullSafeToString(dgvOperace["Vedouci", i].Value)) != string.Empty)
                        {
                            dCisKalkulace = tpv.ValueHelpers.IsDouble2(tpv.ValueHelpers.IsDoubleCurrentNumber(tpv.ValueHelpers.NullSafeToString(dgvOperace["Vedouci", i].Value)), 0, true);
                        }
                        // Only a number present in oCelSlovnik sets dSazbaHodPod from the first
                        // row's ks_tah. Otherwise it stays 0, and the second Amount6 addition
                        // below adds nothing.
                        if (dCisKalkulace > 0 && oCelSlovnik.ContainsKey(dCisKalkulace))
                        {
                            List<DataRow> List = oCelSlovnik[dCisKalkulace];
                            DataRow oRozpadRow = List[0];

                            dSazbaHodPod = tpv.ValueHelpers.IsDouble2(oRozpadRow["ks_tah"].ToString(), 0);

                        }

                        if (iMnDavka > 0)
                        {
                            // Preparation time is counted once per started batch. Example: 150
                            // operations with batch size 40 gives Ceiling(3.75) = 4 times the
                            // preparation time.
                            dAtrCasPriprav = Math.Ceiling(dPocetUkonu / iMnDavka) * dAtrCasPriprav;
                        }
                        MeasurementRecord oRadekSum = new MeasurementRecord();
                        oRadekSum = oNazevSekce["Ukony_Dokupu"];
                        oRadekSum.SetQuantity(oRadekSum.GetQuantity() + 1);
                        oRadekSum.SetAmount5(oRadekSum.GetAmount5() + dPocetUkonu);
                        // Cost = (per-piece time / divisor * operations + preparation / divisor) *
                        // rate. Example: 2, 60, 150, 30 and rate 600 give (5 + 0.5) * 600 = 3300;
                        // with dSklKoefProceso 0.1 and an output coefficient of 0, Amount6 grows
                        // by 3630.
                        double dUkonTime = (dAtrCasKs / iNasobitKoeficientem * dPocetUkonu + dAtrCasPriprav / iNasobitKoeficientem) * dSazbaHod;
                        oRadekSum.SetAmount6(oRadekSum.GetAmount6() + (dUkonTime + dUkonTime * dSklKoefProceso + dUkonTime * dSklKoefVystupu));
                        oRadekSum.SetAmount6(oRadekSum.GetAmount6() + (dAtrCasKs / iNasobitKoeficientem * dPocetUkonu + dAtrCasPriprav / iNasobitKoeficientem) * dSazbaHodPod);
                        // Scaling happens after both cost lines, so the costs use unscaled times.
                        // Example: in mode 0, a time of 2 becomes 120, and Amount2 grows by
                        // 120/60*150 = 300.
                        dAtrCasKs *= iNasobit;
                        dAtrCasPriprav *= iNasobit;
                        oRadekSum.SetAmount1(oRadekSum.GetAmount1() + (dAtrCasKs / iNasobitKoeficientem * dPocetUkonu + dAtrCasPriprav / iNasobitKoeficientem));
                        oRadekSum.SetAmount2(oRadekSum.GetAmount2() + dAtrCasKs / iNasobitKoeficientem * dPocetUkonu);
                        oRadekSum.SetAmount3(oRadekSum.GetAmount3() + dAtrCasPriprav / iNasobitKoeficientem);
                        oNazevSekce["Ukony_Dokupu"] = oRadekSum;
                    }
                }
                else if (sPodU == "Ukony_Autom")
                {
                    // Number of started batches, used only by the bKusDl formula.
                    if (iMnDavka > 0) { dVypDavka = Math.Ceiling(dPocetUkonu / iMnDavka); }
                    MeasurementRecord oRadekSum = new MeasurementRecord();
                    oRadekSum = oNazevSekce["Ukony_Autom"];
                    oRadekSum.SetQuantity(oRadekSum.GetQuantity() + 1);
                    oRadekSum.SetAmount5(oRadekSum.GetAmount5() + dPocetUkonu);
                    // The unit text is compared in upper case, so "ks arch" matches "KS ARCH". At
                    // most one test can match, and unlisted units add no time column. "M2" adds to
                    // Amount1.
                    if (sMnMat.ToUpper() == "KS") { oRadekSum.SetAmount13(oRadekSum.GetAmount13() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS ARCH") { oRadekSum.SetAmount7(oRadekSum.GetAmount7() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS HARCH") { oRadekSum.SetAmount9(oRadekSum.GetAmount9() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS ROLE") { oRadekSum.SetAmount15(oRadekSum.GetAmount15() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS RUL") { oRadekSum.SetAmount11(oRadekSum.GetAmount11() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS BAL") { oRadekSum.SetAmount8(oRadekSum.GetAmount8() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS PAL") { oRadekSum.SetAmount10(oRadekSum.GetAmount10() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "M") { oRadekSum.SetAmount14(oRadekSum.GetAmount14() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "M2") { oRadekSum.SetAmount1(oRadekSum.GetAmount1() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KG") { oRadekSum.SetAmount12(oRadekSum.GetAmount12() + dAtrCasKs); }
                    // With bKusDl: time * rate * operations per piece * batches; without it: time
                    // * rate * operations. Example: time 2, rate 600, 150 operations, 50 pieces
                    // and 4 batches give 2*600*3*4 = 14400, or 180000 without bKusDl.
                    double dUkonTime = (bKusDl ? dAtrCasKs * dSazbaHod * (dPocetUkonu / dPocetKusu) * dVypDavka : dAtrCasKs * dSazbaHod * dPocetUkonu);
                    // This section's surcharge is the pripocteny_koeficient value.
                    oRadekSum.SetAmount6(oRadekSum.GetAmount6() + (dUkonTime + dUkonTime * dSkPripZaVyrobu));
                    oNazevSekce["Ukony_Autom"] = oRadekSum;
                }
                else if (sPodU == "Ukony_Pres" || (sPodU == "Dokupu" && tpv.ValueHelpers.VLoperaceNaTyp(dgvOperace["Vedouci", i].Value, dgvOperace["Column10", i].Value, false) == "Ukony_Pres"))
                {
                    if (iMnDavka > 0) { dVypDavka = Math.Ceiling(dPocetUkonu / iMnDavka); }
                    MeasurementRecord oRadekSum = new MeasurementRecord();
                    oRadekSum = oNazevSekce["Ukony_Pres"];
                    oRadekSum.SetQuantity(oRadekSum.GetQuantity() + 1);
                    oRadekSum.SetAmount5(oRadekSum.GetAmount5() + dPocetUkonu);
                    if (sMnMat.ToUpper() == "KS HARCH") { oRadekSum.SetAmount9(oRadekSum.GetAmount9() + dAtrCasKs); }
                    double dUkonTime = (bKusDl ? dAtrCasKs * dSazbaHod * (dPocetUkonu / dPocetKusu) * dVypDavka : dAtrCasKs * dSazbaHod * dPocetUkonu);
                    // Ukony_Pres uses the koeficient_ukolu_prac surcharge and fills only Amount9,
                    // for "KS HARCH".
                    oRadekSum.SetAmount6(oRadekSum.GetAmount6() + (dUkonTime + dUkonTime * dSkKoefUkoluPrac));
                    oNazevSekce["Ukony_Pres"] = oRadekSum;
                }
                else if (sPodU == "Potisk_vazmat" || (sPodU == "Dokupu" && tpv.ValueHelpers.VLoperaceNaTyp(dgvOperace["Vedouci", i].Value, dgvOperace["Column10", i].Value, true) == "Potisk_vazmat"))
                {
                    if (iMnDavka > 0) { dVypDavka = Math.Ceiling(dPocetUkonu / iMnDavka); }
                    MeasurementRecord oRadekSum = new MeasurementRecord();
                    oRadekSum = oNazevSekce["Potisk_vazmat"];
                    oRadekSum.SetQuantity(oRadekSum.GetQuantity() + 1);
                    oRadekSum.SetAmount5(oRadekSum.GetAmount5() + dPocetUkonu);
                    if (sMnMat.ToUpper() == "KS ARCH") { oRadekSum.SetAmount7(oRadekSum.GetAmount7() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS BAL") { oRadekSum.SetAmount8(oRadekSum.GetAmount8() + dAtrCasKs); }
                    double dUkonTime = (bKusDl ? dAtrCasKs * dSazbaHod * (dPocetUkonu / dPocetKusu) * dVypDavka : dAtrCasKs * dSazbaHod * dPocetUkonu);
                    // Potisk_vazmat uses the koeficient_tahu surcharge.
                    oRadekSum.SetAmount6(oRadekSum.GetAmount6() + (dUkonTime + dUkonTime * dSkKoefTahu));
                    oNazevSekce["Potisk_vazmat"] = oRadekSum;
                }
                else if (sPodU == "Potisk_obloh" || (sPodU == "Dokupu" && tpv.ValueHelpers.VLoperaceNaTyp(dgvOperace["Vedouci", i].Value, dgvOperace["Column10", i].Value, false) == "Potisk_obloh"))
                {
                    if (iMnDavka > 0) { dVypDavka = Math.Ceiling(dPocetUkonu / iMnDavka); }
                    MeasurementRecord oRadekSum = new MeasurementRecord();
                    oRadekSum = oNazevSekce["Potisk_obloh"];
                    oRadekSum.SetQuantity(oRadekSum.GetQuantity() + 1);
                    oRadekSum.SetAmount5(oRadekSum.GetAmount5() + dPocetUkonu);
                    if (sMnMat.ToUpper() == "KS") { oRadekSum.SetAmount13(oRadekSum.GetAmount13() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS ARCH") { oRadekSum.SetAmount7(oRadekSum.GetAmount7() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS HARCH") { oRadekSum.SetAmount9(oRadekSum.GetAmount9() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS ROLE") { oRadekSum.SetAmount15(oRadekSum.GetAmount15() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS RUL") { oRadekSum.SetAmount11(oRadekSum.GetAmount11() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS BAL") { oRadekSum.SetAmount8(oRadekSum.GetAmount8() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KS PAL") { oRadekSum.SetAmount10(oRadekSum.GetAmount10() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "M") { oRadekSum.SetAmount14(oRadekSum.GetAmount14() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "M2") { oRadekSum.SetAmount1(oRadekSum.GetAmount1() + dAtrCasKs); }
                    if (sMnMat.ToUpper() == "KG") { oRadekSum.SetAmount12(oRadekSum.GetAmount12() + dAtrCasKs); }
                    double dUkonTime = (bKusDl ? dAtrCasKs * dSazbaHod * (dPocetUkonu / dPocetKusu) * dVypDavka : dAtrCasKs * dSazbaHod * dPocetUkonu);
                    // Potisk_obloh uses koeficient_tahu_start and fills the same unit columns as
                    // Ukony_Autom.
                    oRadekSum.SetAmount6(oRadekSum.GetAmount6() + (dUkonTime + dUkonTime * dSkKoefTahuStart));
                    oNazevSekce["Potisk_obloh"] = oRadekSum;
                }
                else if (sPodU == "Ukony_Externi" || (sPodU == "Dokupu" && tpv.ValueHelpers.VLoperaceNaTyp(dgvOperace["Vedouci", i].Value, dgvOperace["Column10", i].Value, false) == "Ukony_Externi"))
                {
                    if (iMnDavka > 0) { dVypDavka = Math.Ceiling(dPocetUkonu / iMnDavka); }
                    MeasurementRecord oRadekSum = new MeasurementRecord();
                    oRadekSum = oNazevSekce["Ukony_Externi"];
                    oRadekSum.SetQuantity(oRadekSum.GetQuantity() + 1);
                    oRadekSum.SetAmount5(oRadekSum.GetAmount5() + dPocetUkonu);
                    if (sMnMat.ToUpper() == "KS PAL") { oRadekSum.SetAmount10(oRadekSum.GetAmount10() + dAtrCasKs); }
                    double dUkonTime = (bKusDl ? dAtrCasKs * dSazbaHod * (dPocetUkonu / dPocetKusu) * dVypDavka : dAtrCasKs * dSazbaHod * dPocetUkonu);
                    // Ukony_Externi uses the same two surcharges as Ukony_Dokupu, the second being
                    // non-zero only for "Ve hale".
                    oRadekSum.SetAmount6(oRadekSum.GetAmount6() + (dUkonTime + dUkonTime * dSklKoefProceso + dUkonTime * dSklKoefVystupu));
                    oNazevSekce["Ukony_Externi"] = oRadekSum;
                }
            }
        }
        // Every section gets a row, including sections no operation was routed to. Each Amount
        // field is written to a fixed dgv column.
        foreach (KeyValuePair<string, MeasurementRecord> oSekce in oNazevSekce)
        {
            dgv.Rows.Add();
            dgv[Column1.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetDescription();
            dgv[Column2.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetQuantity();
            dgv[Column3.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount5();
            dgv[Column10.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount7();
            dgv[Column12.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount9();
            dgv[Column11.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount8();
            dgv[Column9.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount6();
            dgv[Column4.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount1();
            dgv[Column5.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount2();
            dgv[Column6.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount3();
            dgv[Column16.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount13();
            dgv[Column14.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount11();
            dgv[Column17.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount14();
            dgv[Column15.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount12();
            dgv[Column18.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount15();
            {
                if (oSekce.Value.GetAmount2() > 0)
                {
                    // Preparation share in percent, stored as formatted text with " %". Example:
                    // Amount2 300 and Amount3 30 give 30/330*100 = 9.09 %. It is written only when
                    // Amount2 > 0, which only the Ukony_Dokupu branch produces.
                    dgv[Column8.Name, dgv.Rows.Count - 1].Value = (((oSekce.Value.GetAmount3() / (oSekce.Value.GetAmount2() + oSekce.Value.GetAmount3())) * 100).ToString("### ### ### ##0.00") + " %");
                }
                dgv[Column13.Name, dgv.Rows.Count - 1].Value = oSekce.Value.GetAmount10();
            }
        }
        // The totals row is appended last, so the loop below sums every row above it.
        dgv.Rows.Add();
        {
            for (int nRowC = 0; nRowC < dgv.Columns.Count; nRowC++)
            {
                // In each column, only cells that IsDouble accepts are summed. A column with no
                // such cell leaves its total empty.
                int iPodSecet = 0;
                double dPodSecet = 0;
                for (int nRowR = 0; nRowR < dgv.Rows.Count - 1; nRowR++)
                {
                    if (tpv.ValueHelpers.IsDouble(tpv.ValueHelpers.NullSafeToString(dgv[nRowC, nRowR].Value)))
                    {
                        iPodSecet++;
                        dPodSecet += tpv.ValueHelpers.IsDouble2(dgv[nRowC, nRowR].Value, 0, false);
                    }
                }
                if (iPodSecet > 0)
                {
                    dgv[nRowC, dgv.Rows.Count - 1].Value = dPodSecet;
                }
            }
            // The optional columns stay visible only when their totals cell holds a value.
            Column16.Visible = tpv.ValueHelpers.NullSafeToString(dgv[Column16.Name, dgv.Rows.Count - 1].Value) != "";
            Column14.Visible = tpv.ValueHelpers.NullSafeToString(dgv[Column14.Name, dgv.Rows.Count - 1].Value) != "";
            Column17.Visible = tpv.ValueHelpers.NullSafeToString(dgv[Column17.Name, dgv.Rows.Count - 1].Value) != "";
            Column13.Visible = tpv.ValueHelpers.NullSafeToString(dgv[Column13.Name, dgv.Rows.Count - 1].Value) != "";
            Column15.Visible = tpv.ValueHelpers.NullSafeToString(dgv[Column15.Name, dgv.Rows.Count - 1].Value) != "";
            Column12.Visible = tpv.ValueHelpers.NullSafeToString(dgv[Column12.Name, dgv.Rows.Count - 1].Value) != "";
            Column18.Visible = tpv.ValueHelpers.NullSafeToString(dgv[Column18.Name, dgv.Rows.Count - 1].Value) != "";
            // Column1 holds descriptions, so its total is replaced by this label.
            dgv[Column1.Name, dgv.Rows.Count - 1].Value = tpv.Translate.LngF("Celkem prac.tr.");
            // The bold font is built from the cell's inherited font, so it keeps the grid's family
            // and size.
            dgv.Rows[dgv.Rows.Count - 1].DefaultCellStyle.Font = new Font(dgv[0, dgv.Rows.Count - 1].InheritedStyle.Font, FontStyle.Bold);
            tpv.ValueHelpers.setColumnsWidth(dgv, false, 55, true, false);
        }
    }
    /// <summary>
    /// KeyPreview is on, so Esc (27) closes the form whichever control has focus.
    /// </summary>
    private void Katalog_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 27)
        {
            Close();
        }
    }
    /// <summary>
    /// Saves both indices so the next Load restores the same mode and category.
    /// </summary>
    private void OperationPricingForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        tpv.AppSettings.WriteValueToUserXML("TypPocetuUkonu", ModeComboBox.SelectedIndex.ToString());
        tpv.AppSettings.WriteValueToUserXML("PostupTypKatalogVDilne", CategoryComboBox.SelectedIndex.ToString());
    }
    /// <summary>
    /// The header pairs are keyed by label text; every key is distinct, so Add never meets a
    /// duplicate here.
    /// </summary>
    private void menuPisMsExcel_Click(object sender, EventArgs e)
    {
        tpv.ExporToOXML oE = new tpv.ExporToOXML();
        Dictionary<string, string> oHleda = new Dictionary<string, string>();
        if (oUcPostup.txtCisVykr.Text.Length > 0) { oHleda.Add("Č. výkresu", oUcPostup.txtCisVykr.Text); };
        if (oUcPostup.txtNazev.Text.Length > 0) { oHleda.Add("Název dílu", oUcPostup.txtNazev.Text); };
        oHleda.Add(label10.Text, QuantityUpDown.Value.ToString("N0"));
        oHleda.Add(label13.Text, ModeComboBox.Text);
        oHleda.Add(label14.Text, CategoryComboBox.Text);
        oE.ExportDoXlsx(oHleda, dgv, true, false);
    }
    /// <summary>
    /// Shares the printing code with the print menu and only chooses the preview path.
    /// </summary>
    private void ZobrazitNVtiskuToolStripMenuItem_Click(object sender, EventArgs e)
    {
        menuPisTiskpCtu_Click(true);
    }
    /// <summary>
    /// The argument true comes from the preview menu and takes the PrintPreviewNoDisplay path. false
    /// comes from the print menu and takes PrintDataGridView.
    /// </summary>
    void menuPisTiskpCtu_Click(bool b)
    {
        Dictionary<string, string> oHleda = new Dictionary<string, string>();
        oHleda.Add(label10.Text, QuantityUpDown.Value.ToString("N0"));
        oHleda.Add(label13.Text, ModeComboBox.Text);
        oHleda.Add(label14.Text, CategoryComboBox.Text);

        tpv.DGVPrinter oDgvPrint = new tpv.DGVPrinter();
        // The subtitle lists each header pair as "key: value", separated by blank lines.
        string sSub = "\n\n";
        foreach (KeyValuePair<string, string> oKay in oHleda)
        {
            sSub += oKay.Key + ": " + oKay.Value + "\n\n";
        }
        oDgvPrint.Title = this.Text;
        oDgvPrint.TitleAlignment = StringAlignment.Near;
        sSub += "\n\n";
        oDgvPrint.SubTitle = sSub;
        {
            // The printer gets the copy returned by CopyDataGridView, not dgv itself.
            System.Windows.Forms.DataGridView oTemp = new System.Windows.Forms.DataGridView();
            oTemp = tpv.ValueHelpers.CopyDataGridView(dgv);
            oDgvPrint.KeepRowsTogetherTolerance = 10;
            oDgvPrint.PageSettings.Landscape = true;
            oDgvPrint.SubTitleAlignment = StringAlignment.Near;
            oDgvPrint.SubTitleSpacing = 15;
            oDgvPrint.SubTitleFont = new Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point);
            oDgvPrint.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            oDgvPrint.PageNumbers = true;
            oDgvPrint.PageNumberInHeader = true;
            oDgvPrint.ShowTotalPageNumber = true;
            oDgvPrint.HeaderCellAlignment = StringAlignment.Near;
            // Footer text comes from LngM with the two given parts.
            oDgvPrint.Footer = tpv.Translate.LngM("Vypsáno", "tiskem dne");
            oDgvPrint.FooterSpacing = 15;
            oDgvPrint.FooterFont = new Font("Arial", 8, FontStyle.Bold, GraphicsUnit.Point);
            oDgvPrint.TitleFont = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Point);
            oDgvPrint.ColumnWidth = tpv.DGVPrinter.ColumnWidthSetting.DataCells;
            if (b)
            {
                oDgvPrint.PrintPreviewNoDisplay(oTemp);
            }
            else
            {
                oDgvPrint.PrintDataGridView(oTemp);
            }
        }
    }

}

#endregion
