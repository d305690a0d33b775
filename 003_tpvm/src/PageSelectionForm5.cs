/*
 * Shows a dialog that lists every tab page of a caller-supplied TabControl from index 2 onward,
 * one grid row per page, so the user can choose which to print. On load each row copies the page
 * caption, the text of controls named lblShortURL and lblLongURL, a rounded NumericUpDown value
 * and the tab index, and starts checked. The user can check rows in bulk, choose whether an
 * indicator .txt file is needed, and pick that file by browsing or by drag and drop. The print
 * button closes with DialogResult.Yes only after the file and selection checks pass, leaving the
 * choices in the grid and option controls, several of which are public or internal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using tpv;
using TpvControls;

/// <summary>
/// Zadani (vyber) rucniho tisku URL odkazu ze vsech recepci 
/// </summary>
public sealed class PageSelectionForm5 : Form
{
    private System.ComponentModel.IContainer components;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD1;
    private TpvControls.MyButton myButton1;
    private TpvControls.MyButton MyButton1;
    private TpvControls.MyButton MyButton2;
    private System.Windows.Forms.ImageList ImageLst;
    protected internal TpvControls.MyDataGridView pagesGrid;
    private System.Windows.Forms.DataGridViewCheckBoxColumn cmsel;
    private System.Windows.Forms.DataGridViewTextBoxColumn cmrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn cmnazev;
    private System.Windows.Forms.DataGridViewTextBoxColumn cmsurl;
    private System.Windows.Forms.DataGridViewTextBoxColumn cmlurl;
    private System.Windows.Forms.DataGridViewTextBoxColumn cmidxprint;
    private TpvControls.MyButton butOk;
    private TpvControls.MyButton butCancel;
    private TpvControls.MylblGradient lblModr;
    private System.Windows.Forms.Label lbl30dni;
    private TpvControls.MyButton findIF;
    private System.Windows.Forms.Label lblfile;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD2;
    internal TpvControls.MyTextBox textBoxFilePath;
    internal System.Windows.Forms.RadioButton radioButtonNoFile;
    internal System.Windows.Forms.RadioButton radioButtonFile;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    public System.Windows.Forms.CheckBox checkBoxOption;
    private TpvControls.MyGroupBoxMOD myGroupBoxMOD3;
    public System.Windows.Forms.RadioButton radioButtonRight;
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.RadioButton radioButtonLeft;
    /// <summary>
    /// Source of the grid rows; the constructor sets it, so it is ready before Load fires.
    /// </summary>
    private System.Windows.Forms.TabControl parentTabControl;

    public PageSelectionForm5(TabControl tbc)
    {
        InitializeComponent();
        parentTabControl = tbc;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageSelectionForm5));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        this.myGroupBoxMOD1 = new TpvControls.MyGroupBoxMOD();
        this.myButton1 = new TpvControls.MyButton();
        this.MyButton1 = new TpvControls.MyButton();
        this.MyButton2 = new TpvControls.MyButton();
        this.ImageLst = new System.Windows.Forms.ImageList(this.components);
        this.pagesGrid = new TpvControls.MyDataGridView();
        this.cmsel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.cmrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmnazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmsurl = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmlurl = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmidxprint = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.butOk = new TpvControls.MyButton();
        this.butCancel = new TpvControls.MyButton();
        this.lblModr = new TpvControls.MylblGradient();
        this.lbl30dni = new System.Windows.Forms.Label();
        this.findIF = new TpvControls.MyButton();
        this.textBoxFilePath = new TpvControls.MyTextBox();
        this.lblfile = new System.Windows.Forms.Label();
        this.radioButtonNoFile = new System.Windows.Forms.RadioButton();
        this.radioButtonFile = new System.Windows.Forms.RadioButton();
        this.myGroupBoxMOD2 = new TpvControls.MyGroupBoxMOD();
        this.checkBoxOption = new System.Windows.Forms.CheckBox();
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.label1 = new System.Windows.Forms.Label();
        this.radioButtonLeft = new System.Windows.Forms.RadioButton();
        this.radioButtonRight = new System.Windows.Forms.RadioButton();
        this.myGroupBoxMOD3 = new TpvControls.MyGroupBoxMOD();
        this.myGroupBoxMOD1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pagesGrid)).BeginInit();
        this.myGroupBoxMOD2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        this.myGroupBoxMOD3.SuspendLayout();
        this.SuspendLayout();
        // 
        // myGroupBoxMOD1
        // 
        this.myGroupBoxMOD1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.myGroupBoxMOD1.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.myGroupBoxMOD1.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.myGroupBoxMOD1.BorderRadius = 1;
        this.myGroupBoxMOD1.Controls.Add(this.myButton1);
        this.myGroupBoxMOD1.Controls.Add(this.MyButton1);
        this.myGroupBoxMOD1.Controls.Add(this.MyButton2);
        this.myGroupBoxMOD1.Location = new System.Drawing.Point(451, 182);
        this.myGroupBoxMOD1.Name = "myGroupBoxMOD1";
        this.myGroupBoxMOD1.Size = new System.Drawing.Size(101, 117);
        this.myGroupBoxMOD1.TabIndex = 49;
        this.myGroupBoxMOD1.TabStop = false;
        this.myGroupBoxMOD1.Text = "Akce pro vše";
        // 
        // myButton1
        // 
        this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
        this.myButton1.Location = new System.Drawing.Point(6, 81);
        this.myButton1.Name = "myButton1";
        this.myButton1.RoundCorners = ((TpvControls.Corners)(Corners.All));
        this.myButton1.Size = new System.Drawing.Size(87, 23);
        this.myButton1.TabIndex = 42;
        this.myButton1.Text = "Invertovat";
        this.myButton1.Click += new System.EventHandler(this.btn_Revert_click);
        // 
        // MyButton1
        // 
        this.MyButton1.BackColor = System.Drawing.Color.Gainsboro;
        this.MyButton1.Location = new System.Drawing.Point(6, 23);
        this.MyButton1.Name = "MyButton1";
        this.MyButton1.RoundCorners = ((TpvControls.Corners)(Corners.All));
        this.MyButton1.Size = new System.Drawing.Size(87, 23);
        this.MyButton1.TabIndex = 42;
        this.MyButton1.Text = "Označit vše";
        this.MyButton1.Click += new System.EventHandler(this.btnCheckAll_click);
        // 
        // MyButton2
        // 
        this.MyButton2.BackColor = System.Drawing.Color.Gainsboro;
        this.MyButton2.Location = new System.Drawing.Point(6, 52);
        this.MyButton2.Name = "MyButton2";
        this.MyButton2.RoundCorners = ((TpvControls.Corners)(Corners.All));
        this.MyButton2.Size = new System.Drawing.Size(87, 23);
        this.MyButton2.TabIndex = 42;
        this.MyButton2.Text = "Odznačit vše";
        this.MyButton2.Click += new System.EventHandler(this.cmdAllFalse_Click);
        // 
        // ImageLst
        // 
        this.ImageLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageLst.ImageStream")));
        this.ImageLst.TransparentColor = System.Drawing.Color.Transparent;
        this.ImageLst.Images.SetKeyName(0, "send.png");
        this.ImageLst.Images.SetKeyName(1, "cancel16.png");
        this.ImageLst.Images.SetKeyName(2, "cancel14.ico");
        this.ImageLst.Images.SetKeyName(3, "findIF14.png");
        // 
        // pagesGrid
        // 
        this.pagesGrid.AllowUserToAddRows = false;
        this.pagesGrid.AllowUserToDeleteRows = false;
        this.pagesGrid.AllowUserToResizeRows = false;
        dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
        this.pagesGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this.pagesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.pagesGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
        this.pagesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.pagesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cmsel,
            this.cmrid,
            this.cmnazev,
            this.cmsurl,
            this.cmlurl,
            this.cmidxprint});
        this.pagesGrid.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
        this.pagesGrid.CustomSelectionBackColor = System.Drawing.Color.Silver;
        this.pagesGrid.CustomSelectionForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.pagesGrid.DefaultCellStyle = dataGridViewCellStyle2;
        this.pagesGrid.DrawString = "No record";
        this.pagesGrid.Location = new System.Drawing.Point(3, 182);
        this.pagesGrid.MultiSelect = false;
        this.pagesGrid.Name = "dataGridView1";
        this.pagesGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.pagesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.pagesGrid.Size = new System.Drawing.Size(442, 365);
        this.pagesGrid.TabIndex = 48;
        this.pagesGrid.UseAlternateRowsCellsStyle = true;
        this.pagesGrid.UseBorderSelectedCell = false;
        this.pagesGrid.UseBorderSelectedRow = true;
        this.pagesGrid.UseClearSelection = false;
        this.pagesGrid.UseCustomSelection = false;
        this.pagesGrid.UsePaintBackground = false;
        // 
        // cmsel
        // 
        this.cmsel.HeaderText = "";
        this.cmsel.Name = "cmsel";
        this.cmsel.Width = 20;
        // 
        // cmrid
        // 
        this.cmrid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.cmrid.HeaderText = "Recepce";
        this.cmrid.Name = "cmRId";
        this.cmrid.ReadOnly = true;
        this.cmrid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.cmrid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // cmnazev
        // 
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.cmnazev.DefaultCellStyle = dataGridViewCellStyle3;
        this.cmnazev.HeaderText = "Verze";
        this.cmnazev.Name = "cmnazev";
        this.cmnazev.ReadOnly = true;
        this.cmnazev.Width = 70;
        // 
        // cmsurl
        // 
        this.cmsurl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.cmsurl.HeaderText = "SHORTURL";
        this.cmsurl.Name = "cmsurl";
        this.cmsurl.ReadOnly = true;
        this.cmsurl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.cmsurl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // cmlurl
        // 
        this.cmlurl.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.cmlurl.HeaderText = "LONGURL";
        this.cmlurl.Name = "cmlurl";
        this.cmlurl.ReadOnly = true;
        this.cmlurl.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.cmlurl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // cmidxprint
        // 
        this.cmidxprint.HeaderText = "idxprint";
        this.cmidxprint.Name = "cmidxprint";
        this.cmidxprint.Visible = false;
        // 
        // butOk
        // 
        this.butOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.butOk.BackColor = System.Drawing.Color.Gainsboro;
        this.butOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.butOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butOk.ImageIndex = 1;
        this.butOk.ImageList = this.ImageLst;
        this.butOk.Location = new System.Drawing.Point(451, 524);
        this.butOk.Name = "butOk";
        this.butOk.RoundCorners = ((TpvControls.Corners)(Corners.All));
        this.butOk.Size = new System.Drawing.Size(101, 23);
        this.butOk.TabIndex = 47;
        this.butOk.Text = "Storno";
        this.butOk.Click += new System.EventHandler(this.btn_ZruseniCancel_click);
        // 
        // butCancel
        // 
        this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.butCancel.BackColor = System.Drawing.Color.Gainsboro;
        this.butCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.butCancel.ImageIndex = 0;
        this.butCancel.ImageList = this.ImageLst;
        this.butCancel.Location = new System.Drawing.Point(451, 495);
        this.butCancel.Name = "butCancel";
        this.butCancel.RoundCorners = ((TpvControls.Corners)(Corners.All));
        this.butCancel.Size = new System.Drawing.Size(101, 23);
        this.butCancel.TabIndex = 46;
        this.butCancel.Text = "Vytisknout";
        this.butCancel.Click += new System.EventHandler(this.btn_OKsend_click);
        // 
        // lblModr
        // 
        this.lblModr.Barva1 = System.Drawing.Color.DimGray;
        this.lblModr.Barva2 = System.Drawing.Color.Black;
        this.lblModr.BarvaPera = System.Drawing.Color.Black;
        this.lblModr.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblModr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblModr.ForeColor = System.Drawing.Color.White;
        this.lblModr.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblModr.Location = new System.Drawing.Point(0, 0);
        this.lblModr.Name = "lblModr";
        this.lblModr.Size = new System.Drawing.Size(558, 46);
        this.lblModr.TabIndex = 45;
        this.lblModr.Text = "Ruční tisk PDF dokumentu přenesení z OnLine šablony";
        this.lblModr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbl30dni
        // 
        this.lbl30dni.AutoSize = true;
        this.lbl30dni.Location = new System.Drawing.Point(0, 166);
        this.lbl30dni.Name = "lbl30dni";
        this.lbl30dni.Size = new System.Drawing.Size(77, 13);
        this.lbl30dni.TabIndex = 44;
        this.lbl30dni.Text = "Vyber recepce:";
        // 
        // findIF
        // 
        this.findIF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.findIF.BackColor = System.Drawing.Color.Gainsboro;
        this.findIF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.findIF.ImageIndex = 3;
        this.findIF.ImageList = this.ImageLst;
        this.findIF.Location = new System.Drawing.Point(451, 126);
        this.findIF.Name = "findIF";
        this.findIF.RoundCorners = ((TpvControls.Corners)(Corners.All));
        this.findIF.Size = new System.Drawing.Size(101, 23);
        this.findIF.TabIndex = 51;
        this.findIF.Text = "Hledej * .txt";
        this.findIF.Click += new System.EventHandler(this.findIF_Click);
        // 
        // textBoxFilePath
        // 
        this.textBoxFilePath.AllowDrop = true;
        this.textBoxFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.textBoxFilePath.BorderColor = System.Drawing.Color.Black;
        this.textBoxFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxFilePath.EnableNegativeNumber = false;
        this.textBoxFilePath.Format = "";
        this.textBoxFilePath.FormatForValue = "";
        this.textBoxFilePath.InputType = TpvControls.MyTextBox.InputTypeEnum.AllCharacters;
        this.textBoxFilePath.Location = new System.Drawing.Point(71, 102);
        this.textBoxFilePath.MaxDblValue = 1.7976931348623157E+308;
        this.textBoxFilePath.MaxValue = 2147483647;
        this.textBoxFilePath.Name = "tboxIF";
        this.textBoxFilePath.Size = new System.Drawing.Size(481, 20);
        this.textBoxFilePath.TabIndex = 50;
        this.textBoxFilePath.UseAsNumericTextBox = false;
        this.textBoxFilePath.WaterMarkColor = System.Drawing.Color.Gray;
        this.textBoxFilePath.WaterMarkText = "";
        this.textBoxFilePath.EnabledChanged += new System.EventHandler(this.etboxIF_EnabledChanged);
            // 
        // textBoxFilePath.DragEnter
        // 
        this.textBoxFilePath.DragEnter += delegate(Object sender, DragEventArgs ea)
        {
            if (ea.Data.GetDataPresent(DataFormats.FileDrop))
                ea.Effect = DragDropEffects.Copy;
        };
        this.textBoxFilePath.DragDrop += new System.Windows.Forms.DragEventHandler(this.tboxIF_DragDrop);

        // 
        // lblfile
        // 
        this.lblfile.AutoSize = true;
        this.lblfile.Location = new System.Drawing.Point(6, 104);
        this.lblfile.Name = "lblfile";
        this.lblfile.Size = new System.Drawing.Size(44, 13);
        this.lblfile.TabIndex = 52;
        this.lblfile.Text = "IF.txt Url";
        // 
        // radioButtonNoFile
        // 
        this.radioButtonNoFile.AutoSize = true;
        this.radioButtonNoFile.Location = new System.Drawing.Point(41, 14);
        this.radioButtonNoFile.Name = "rbIFnotSet";
        this.radioButtonNoFile.Size = new System.Drawing.Size(54, 17);
        this.radioButtonNoFile.TabIndex = 53;
        this.radioButtonNoFile.Text = "Pauza";
        this.radioButtonNoFile.UseVisualStyleBackColor = true;
        this.radioButtonNoFile.CheckedChanged += new System.EventHandler(this.rbIFnotSet_CheckedChanged);
        // 
        // radioButtonFile
        // 
        this.radioButtonFile.AutoSize = true;
        this.radioButtonFile.Checked = true;
        this.radioButtonFile.Location = new System.Drawing.Point(140, 14);
        this.radioButtonFile.Name = "rbIFtxtExp";
        this.radioButtonFile.Size = new System.Drawing.Size(148, 17);
        this.radioButtonFile.TabIndex = 53;
        this.radioButtonFile.TabStop = true;
        this.radioButtonFile.Text = "Převzít soubor IF.txt z  URL:";
        this.radioButtonFile.UseVisualStyleBackColor = true;
        // 
        // myGroupBoxMOD2
        // 
        this.myGroupBoxMOD2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.myGroupBoxMOD2.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.myGroupBoxMOD2.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.myGroupBoxMOD2.BorderRadius = 1;
        this.myGroupBoxMOD2.Controls.Add(this.checkBoxOption);
        this.myGroupBoxMOD2.Controls.Add(this.radioButtonNoFile);
        this.myGroupBoxMOD2.Controls.Add(this.radioButtonFile);
        this.myGroupBoxMOD2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.myGroupBoxMOD2.Location = new System.Drawing.Point(3, 49);
        this.myGroupBoxMOD2.Name = "myGroupBoxMOD2";
        this.myGroupBoxMOD2.Size = new System.Drawing.Size(549, 47);
        this.myGroupBoxMOD2.TabIndex = 54;
        this.myGroupBoxMOD2.TabStop = false;
        // 
        // checkBoxOption
        // 
        this.checkBoxOption.AutoSize = true;
        this.checkBoxOption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.checkBoxOption.Location = new System.Drawing.Point(318, 15);
        this.checkBoxOption.Name = "chcByMissingUrl";
        this.checkBoxOption.Size = new System.Drawing.Size(176, 17);
        this.checkBoxOption.TabIndex = 54;
        this.checkBoxOption.Text = "Tisk pouze objektů s nevyplněnou URL";
        this.checkBoxOption.UseVisualStyleBackColor = true;
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(64, 7);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(46, 13);
        this.label1.TabIndex = 55;
        this.label1.Text = "Zkrácená";
        // 
        // radioButtonLeft
        // 
        this.radioButtonLeft.AutoSize = true;
        this.radioButtonLeft.Checked = true;
        this.radioButtonLeft.Location = new System.Drawing.Point(139, 7);
        this.radioButtonLeft.Name = "rbShort";
        this.radioButtonLeft.Size = new System.Drawing.Size(72, 17);
        this.radioButtonLeft.TabIndex = 56;
        this.radioButtonLeft.TabStop = true;
        this.radioButtonLeft.Text = "Short URL";
        this.radioButtonLeft.UseVisualStyleBackColor = true;
        // 
        // radioButtonRight
        // 
        this.radioButtonRight.AutoSize = true;
        this.radioButtonRight.Location = new System.Drawing.Point(248, 7);
        this.radioButtonRight.Name = "rbLong";
        this.radioButtonRight.Size = new System.Drawing.Size(72, 17);
        this.radioButtonRight.TabIndex = 56;
        this.radioButtonRight.Text = "Long URL";
        this.radioButtonRight.UseVisualStyleBackColor = true;
        // 
        // myGroupBoxMOD3
        // 
        this.myGroupBoxMOD3.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
        this.myGroupBoxMOD3.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
        this.myGroupBoxMOD3.BorderRadius = 1;
        this.myGroupBoxMOD3.Controls.Add(this.radioButtonRight);
        this.myGroupBoxMOD3.Controls.Add(this.label1);
        this.myGroupBoxMOD3.Controls.Add(this.radioButtonLeft);
        this.myGroupBoxMOD3.Location = new System.Drawing.Point(4, 128);
        this.myGroupBoxMOD3.Name = "myGroupBoxMOD3";
        this.myGroupBoxMOD3.Size = new System.Drawing.Size(441, 35);
        this.myGroupBoxMOD3.TabIndex = 57;
        this.myGroupBoxMOD3.TabStop = false;
        // 
        // PageSelectionForm5
        // 
        this.AcceptButton = this.butCancel;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.butOk;
        this.ClientSize = new System.Drawing.Size(558, 552);
        this.Controls.Add(this.myGroupBoxMOD3);
        this.Controls.Add(this.myGroupBoxMOD2);
        this.Controls.Add(this.findIF);
        this.Controls.Add(this.textBoxFilePath);
        this.Controls.Add(this.lblfile);
        this.Controls.Add(this.myGroupBoxMOD1);
        this.Controls.Add(this.pagesGrid);
        this.Controls.Add(this.butOk);
        this.Controls.Add(this.butCancel);
        this.Controls.Add(this.lblModr);
        this.Controls.Add(this.lbl30dni);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(500, 450);
        this.Name = "t";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Ruční tisk PDF dokumentu přenesení z OnLine šablony";
        this.Load += new System.EventHandler(this.skj_Load1);
        this.myGroupBoxMOD1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pagesGrid)).EndInit();
        this.myGroupBoxMOD2.ResumeLayout(false);
        this.myGroupBoxMOD2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        this.myGroupBoxMOD3.ResumeLayout(false);
        this.myGroupBoxMOD3.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    /// <summary>
    /// Flips every checkbox in column 0. bool.Parse needs each cell to hold a boolean, which Load
    /// provides by filling every row with true.
    /// </summary>
    private void btn_Revert_click(object sender, EventArgs e)
    {
        for (int rid = 0; rid < pagesGrid.Rows.Count; rid++)
        {
            pagesGrid[0, rid].Value = !bool.Parse(pagesGrid[0, rid].Value.ToString());
        }

    }

    private void btnCheckAll_click(object sender, EventArgs e)
    {
        for (int rid = 0; rid < pagesGrid.Rows.Count; rid++)
        {
            pagesGrid[0, rid].Value = true;
        }

    }

    private void cmdAllFalse_Click(object sender, EventArgs e)
    {
        for (int rid = 0; rid < pagesGrid.Rows.Count; rid++)
        {
            pagesGrid[0, rid].Value = false;
        }

    }


    /// <summary>
    /// Runs for the print button, which is also the form's AcceptButton, so Enter triggers it. Old
    /// error markers are cleared first so a corrected entry no longer shows a stale error.
    /// </summary>
    private void btn_OKsend_click(object sender, EventArgs e)
    {
        this.findIF_Refresh();
        if (radioButtonFile.Checked)
        {
            // The path is checked only in file mode; in Pause mode the box is disabled and
            // ignored.
            if (textBoxFilePath.Text.Length == 0) { errorProvider1.SetError(textBoxFilePath, $"Prosím zadejte název souboru indicatorů"); return; }
            if (radioButtonFile.Checked == true && !File.Exists(textBoxFilePath.Text)) { errorProvider1.SetError(textBoxFilePath, $"Zadaný soubor");     return; }
        }

        bool isChk = false;
        // A null cell value counts as unchecked, and one checked row is enough to stop scanning.
        foreach (DataGridViewRow dr in pagesGrid.Rows)
        {
            Object val = dr.Cells[0].Value;
            if (val != null && (bool)val)
            {
                isChk = true; break;
            }
        }

        if (!isChk)
        {
            MessageBox.Show(Translate.LngM("Nejsou zaškrtnuty žádné recepce!", "Není vybrána recepce!"), "Pozor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        // Yes marks a confirmed print; the Storno button yields Cancel through its own
        // DialogResult.
        this.DialogResult = DialogResult.Yes;
        this.Close();
    }

    private void findIF_Click(object sender, EventArgs e)
    {
        OpenFileDialog dlg07 = new OpenFileDialog();
        dlg07.Title = "Výběr IF Indicatoru";
        dlg07.Filter = "TXT files (IF.txt)|*.txt";
        DialogResult drf = dlg07.ShowDialog();
        // Cancelling the file dialog leaves the current path as it was.
        if (drf == DialogResult.OK) textBoxFilePath.Text = dlg07.FileName;
    }

    /// <summary>
    /// Only the Pause radio is wired. The file radio shares its group, so choosing either one
    /// changes Pause and fires this handler.
    /// </summary>
    private void rbIFnotSet_CheckedChanged(object sender, EventArgs e)
    {
        textBoxFilePath.Enabled = !radioButtonNoFile.Checked;
        findIF.Enabled = !radioButtonNoFile.Checked;
    }

    void findIF_Refresh()
    {
        errorProvider1.Clear();
    }
    void btn_ZruseniCancel_click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Takes only the first dropped file and accepts it only if its extension, lowercased, is .txt,
    /// so "IF.TXT" passes; other drops leave the text unchanged. DragEnter has already limited the
    /// effect to file drops.
    /// </summary>
    void tboxIF_DragDrop(object sender, DragEventArgs ea)
    {
        string[] files = (string[])ea.Data.GetData(DataFormats.FileDrop);
        TextBox tbox = (TextBox)sender;

        if (files.Length > 0)
        {
            FileInfo fi = new FileInfo(files[0]);

            if (fi.Extension.ToLower() == ".txt")
            {
                tbox.Text = files[0];
            }
        }
    }

    /// <summary>
    /// Greys the path box while it is disabled, so the state is visible.
    /// </summary>
    private void etboxIF_EnabledChanged(object sender, EventArgs e)
    {
        if (textBoxFilePath.Enabled == true)
            textBoxFilePath.BackColor = Color.White;
        else
            textBoxFilePath.BackColor = Color.LightGray;
    }

    void skj_Load1(object sender, EventArgs ea)
    {

        // Overrides the designer default of the file radio and, through rbIFnotSet_CheckedChanged,
        // disables the path box and browse button.
        radioButtonNoFile.Checked = true;

        // Tabs 0 and 1 are skipped, so tab icv lands in grid row icv - 2. With four tabs, rows 0
        // and 1 come from tabs 2 and 3.
        for (int icv = 2; icv < parentTabControl.TabPages.Count; icv++)
        {
            pagesGrid.Rows.Add();
            pagesGrid[cmsel.Index, pagesGrid.Rows.Count - 1].Value = true;
            pagesGrid[cmrid.Index, pagesGrid.Rows.Count - 1].Value = parentTabControl.TabPages[icv].Text;

            if (icv > 1)
            {
                TextBox cncc1 = parentTabControl.TabPages[icv].Controls.Find("lblShortURL", true).FirstOrDefault() as TextBox;
                pagesGrid[cmsurl.Index, pagesGrid.Rows.Count - 1].Value = cncc1.Text;
                cncc1 = parentTabControl.TabPages[icv].Controls.Find("lblLongURL", true).FirstOrDefault() as TextBox;
                pagesGrid[cmlurl.Index, pagesGrid.Rows.Count - 1].Value = cncc1.Text;
                NumericUpDown nncc1 = parentTabControl.TabPages[icv].Controls.Find("lblidxprint", true).FirstOrDefault() as NumericUpDown;
                // The decimal is converted to double and rounded half away from zero, so 2.5 shows
                // as 3.
                pagesGrid[cmnazev.Index, pagesGrid.Rows.Count - 1].Value = Math.Round((double)nncc1.Value, MidpointRounding.AwayFromZero);
                // The hidden column keeps the source tab index for each row.
                pagesGrid[cmidxprint.Index, pagesGrid.Rows.Count - 1].Value = icv;
            }
            string AccName = tpv.ValueHelpers.NullSafeToString(parentTabControl.TabPages[icv].AccessibleName);
            if (!string.IsNullOrEmpty(AccName))
            {
                // A non-empty AccessibleName is parsed as a 32-bit ARGB integer and colours the
                // Recepce cell of the row just added, row icv - 2. A non-numeric value makes
                // int.Parse throw.
                System.Drawing.Color ccecol = System.Drawing.Color.FromArgb(int.Parse(AccName));
                pagesGrid[cmrid.Name, icv - 2].Style.BackColor = ccecol;
            }
        }
    }
}
