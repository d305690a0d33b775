using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using tpv;
using TpvControls;


// místo pro obrábění
namespace tpv_m
{
    public sealed partial class frmObrabeni : Form
    {

        /// <summary>
        /// Builds every tab and wires change events; saved control values are restored after this
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle cellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObrabeni));
            DataGridViewCellStyle cellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle4 = new DataGridViewCellStyle();
            lblTitle = new MylblGradient();
            mnuCaption = new ToolStripMenuItem();
            menuStrip = new MenuStrip();
            mnuPrint = new ToolStripMenuItem();
            mnuCommand = new ToolStripMenuItem();
            mnuExport = new ToolStripMenuItem();
            mnuExportItem1 = new ToolStripMenuItem();
            mnuExportExcel = new ToolStripMenuItem();
            mnuExportItem3 = new ToolStripMenuItem();
            mnuExportItem4 = new ToolStripMenuItem();
            mnuHelp = new ToolStripMenuItem();
            mnuClose = new ToolStripMenuItem();
            mnuMinimize = new ToolStripMenuItem();
            lblCaption = new MylblGradient();
            tabControl = new TabControl();
            tabPage1 = new TabPage();
            splitTab1 = new SplitContainer();
            numT1L5 = new MyNumericUpDown();
            dgvExport = new DataGridView();
            colExport1 = new DataGridViewTextBoxColumn();
            colExport2 = new DataGridViewTextBoxColumn();
            colExport3 = new DataGridViewTextBoxColumn();
            colExport4 = new DataGridViewTextBoxColumn();
            colExport5 = new DataGridViewTextBoxColumn();
            lineT1LHeader = new Label();
            lblT1LHeader = new Label();
            lineT1LResults = new Label();
            lblT1L1 = new Label();
            txtT1LResult1 = new MyTextBox();
            txtT1L2 = new MyTextBox();
            lblT1LResult2 = new Label();
            lblT1L3 = new Label();
            txtT1LResult3 = new MyTextBox();
            lblT1LResult1 = new Label();
            txtT1L4 = new MyTextBox();
            lblT1L2 = new Label();
            lblT1LResult3 = new Label();
            txtT1L1 = new MyTextBox();
            txtT1LResult2 = new MyTextBox();
            lblT1L5 = new Label();
            lblT1L4 = new Label();
            txtT1L3 = new MyTextBox();
            numT1R5 = new MyNumericUpDown();
            lineT1RHeader = new Label();
            lblT1RHeader = new Label();
            lineT1RResults = new Label();
            lblT1R1 = new Label();
            txtT1R3 = new MyTextBox();
            txtT1RResult1 = new MyTextBox();
            lblT1R4 = new Label();
            txtT1R2 = new MyTextBox();
            txtT1RResult2 = new MyTextBox();
            lblT1RResult2 = new Label();
            txtT1R1 = new MyTextBox();
            lblT1R3 = new Label();
            lblT1RResult3 = new Label();
            txtT1RResult3 = new MyTextBox();
            lblT1R2 = new Label();
            lblT1RResult1 = new Label();
            lblT1R5 = new Label();
            txtT1R4 = new MyTextBox();
            tabPage2 = new TabPage();
            splitTab2 = new SplitContainer();
            lineT2LHeader = new Label();
            lblT2LHeader = new Label();
            lineT2LResults = new Label();
            lblT2L1 = new Label();
            txtT2LResult1 = new MyTextBox();
            txtT2L2 = new MyTextBox();
            lblT2LResult2 = new Label();
            lblT2L3 = new Label();
            txtT2LResult3 = new MyTextBox();
            lblT2LResult1 = new Label();
            txtT2L4 = new MyTextBox();
            lblT2L2 = new Label();
            lblT2LResult3 = new Label();
            txtT2L1 = new MyTextBox();
            txtT2LResult2 = new MyTextBox();
            lblT2L4 = new Label();
            txtT2L3 = new MyTextBox();
            lineT2RHeader = new Label();
            lblT2RHeader = new Label();
            lineT2RResults = new Label();
            lblT2R1 = new Label();
            txtT2R3 = new MyTextBox();
            txtT2RResult1 = new MyTextBox();
            lblT2R4 = new Label();
            txtT2R2 = new MyTextBox();
            txtT2RResult2 = new MyTextBox();
            lblT2RResult2 = new Label();
            txtT2R1 = new MyTextBox();
            lblT2R3 = new Label();
            lblT2RResult3 = new Label();
            txtT2RResult3 = new MyTextBox();
            lblT2R2 = new Label();
            lblT2RResult1 = new Label();
            txtT2R4 = new MyTextBox();
            tabPage3 = new TabPage();
            splitTab3 = new SplitContainer();
            btnT3LRow7 = new MyButton();
            imageList = new ImageList(components);
            btnT3LRow5 = new MyButton();
            numT3L7 = new MyNumericUpDown();
            numT3L6 = new MyNumericUpDown();
            numT3L4 = new MyNumericUpDown();
            lineT3LHeader = new Label();
            lblT3LHeader = new Label();
            lineT3LResults = new Label();
            lblT3L1 = new Label();
            txtT3LResult1 = new MyTextBox();
            lblT3L7 = new Label();
            txtT3L2 = new MyTextBox();
            lblT3L6 = new Label();
            lblT3LResult2 = new Label();
            lblT3L4 = new Label();
            lblT3L3 = new Label();
            txtT3LResult3 = new MyTextBox();
            lblT3LResult1 = new Label();
            txtT3L5 = new MyTextBox();
            lblT3L2 = new Label();
            lblT3LResult3 = new Label();
            txtT3L1 = new MyTextBox();
            txtT3LResult2 = new MyTextBox();
            lblT3L5 = new Label();
            txtT3L3 = new MyTextBox();
            btnT3RRow7 = new MyButton();
            btnT3RRow5 = new MyButton();
            numT3R7 = new MyNumericUpDown();
            numT3R4 = new MyNumericUpDown();
            numT3R6 = new MyNumericUpDown();
            lineT3RHeader = new Label();
            lblT3RHeader = new Label();
            lineT3RResults = new Label();
            lblT3R1 = new Label();
            txtT3R3 = new MyTextBox();
            txtT3RResult1 = new MyTextBox();
            lblT3R7 = new Label();
            lblT3R5 = new Label();
            lblT3R4 = new Label();
            lblT3R6 = new Label();
            txtT3R2 = new MyTextBox();
            txtT3RResult2 = new MyTextBox();
            lblT3RResult2 = new Label();
            txtT3R1 = new MyTextBox();
            lblT3R3 = new Label();
            lblT3RResult3 = new Label();
            txtT3RResult3 = new MyTextBox();
            lblT3R2 = new Label();
            lblT3RResult1 = new Label();
            txtT3R5 = new MyTextBox();
            tabPage4 = new TabPage();
            splitTab4 = new SplitContainer();
            lineT4LHeader = new Label();
            lblT4LHeader = new Label();
            lineT4LResults = new Label();
            lblT4L1 = new Label();
            txtT4LResult1 = new MyTextBox();
            txtT4L2 = new MyTextBox();
            lblT4LResult2 = new Label();
            lblT4L3 = new Label();
            txtT4LResult3 = new MyTextBox();
            lblT4LResult1 = new Label();
            txtT4L4 = new MyTextBox();
            lblT4L2 = new Label();
            lblT4LResult3 = new Label();
            txtT4L1 = new MyTextBox();
            txtT4LResult2 = new MyTextBox();
            lblT4L4 = new Label();
            txtT4L3 = new MyTextBox();
            lineT4RHeader = new Label();
            lblT4RHeader = new Label();
            lineT4RResults = new Label();
            lblT4R1 = new Label();
            txtT4R3 = new MyTextBox();
            txtT4RResult1 = new MyTextBox();
            lblT4R4 = new Label();
            txtT4R2 = new MyTextBox();
            txtT4RResult2 = new MyTextBox();
            lblT4RResult2 = new Label();
            txtT4R1 = new MyTextBox();
            lblT4R3 = new Label();
            lblT4RResult3 = new Label();
            txtT4RResult3 = new MyTextBox();
            lblT4R2 = new Label();
            lblT4RResult1 = new Label();
            txtT4R4 = new MyTextBox();
            tabPage5 = new TabPage();
            cboT5Type = new MyComboBox();
            dgvT5 = new DataGridView();
            colT5Name = new DataGridViewTextBoxColumn();
            colT5Value = new DataGridViewTextBoxColumn();
            lblT5Warning = new Label();
            txtT5Result = new MyTextBox();
            txtT5Input2 = new MyTextBox();
            txtT5Input1 = new MyTextBox();
            lblT5Result = new Label();
            lblT5Type = new Label();
            lblT5Input2 = new Label();
            lblT5Input1 = new Label();
            tabPage6 = new TabPage();
            splitTab6 = new SplitContainer();
            picT6Left = new PictureBox();
            numT6L2 = new MyNumericUpDown();
            cboT6L4 = new MyComboBox();
            lineT6LResults = new Label();
            txtT6LResult2 = new MyTextBox();
            lblT6LResult2 = new Label();
            txtT6LResult1 = new MyTextBox();
            lblT6LResult1 = new Label();
            lineT6LHeader = new Label();
            lblT6LHeader = new Label();
            lblT6L2 = new Label();
            lblT6L1 = new Label();
            lblT6L4 = new Label();
            txtT6L3 = new MyTextBox();
            lblT6L3 = new Label();
            txtT6LHidden = new MyTextBox();
            lblT6LHidden = new Label();
            txtT6L1 = new MyTextBox();
            picT6Right = new PictureBox();
            numT6R2 = new MyNumericUpDown();
            cboT6R4 = new MyComboBox();
            lineT6RResults = new Label();
            txtT6RResult2 = new MyTextBox();
            lblT6RResult2 = new Label();
            txtT6RResult1 = new MyTextBox();
            lblT6RResult1 = new Label();
            lblT6R2 = new Label();
            lblT6R1 = new Label();
            lblT6R4 = new Label();
            txtT6R3 = new MyTextBox();
            lblT6R3 = new Label();
            txtT6RHidden = new MyTextBox();
            lblT6RHidden = new Label();
            txtT6R1 = new MyTextBox();
            lineT6RHeader = new Label();
            lblT6RHeader = new Label();
            colSpare1 = new DataGridViewTextBoxColumn();
            colSpare2 = new DataGridViewTextBoxColumn();
            colSpare3 = new DataGridViewTextBoxColumn();
            colSpare4 = new DataGridViewTextBoxColumn();
            colSpare5 = new DataGridViewTextBoxColumn();
            colSpare6 = new DataGridViewTextBoxColumn();
            colSpare7 = new DataGridViewTextBoxColumn();
            menuStrip.SuspendLayout();
            tabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab1).BeginInit();
            splitTab1.Panel1.SuspendLayout();
            splitTab1.Panel2.SuspendLayout();
            splitTab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numT1L5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvExport).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT1R5).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab2).BeginInit();
            splitTab2.Panel1.SuspendLayout();
            splitTab2.Panel2.SuspendLayout();
            splitTab2.SuspendLayout();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab3).BeginInit();
            splitTab3.Panel1.SuspendLayout();
            splitTab3.Panel2.SuspendLayout();
            splitTab3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numT3L7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT3L6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT3L4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT3R7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT3R4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT3R6).BeginInit();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab4).BeginInit();
            splitTab4.Panel1.SuspendLayout();
            splitTab4.Panel2.SuspendLayout();
            splitTab4.SuspendLayout();
            tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvT5).BeginInit();
            tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab6).BeginInit();
            splitTab6.Panel1.SuspendLayout();
            splitTab6.Panel2.SuspendLayout();
            splitTab6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picT6Left).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT6L2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picT6Right).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numT6R2).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblTitle.Barva1 = Color.DimGray;
            lblTitle.Barva2 = Color.Black;
            lblTitle.BarvaPera = Color.Black;
            lblTitle.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblTitle.ForeColor = Color.White;
            lblTitle.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblTitle.Location = new Point(130, 1);
            lblTitle.Name = StringResolver.ResolveString(-1194231748);
            lblTitle.Size = new Size(542, 27);
            lblTitle.TabIndex = 93;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // mnuCaption
            // 
            mnuCaption.AutoSize = false;
            mnuCaption.Font = new Font(StringResolver.ResolveString(-1194230793), 9f, FontStyle.Bold);
            mnuCaption.Name = StringResolver.ResolveString(-1194230816);
            mnuCaption.Size = new Size(130, 20);
            mnuCaption.Tag = StringResolver.ResolveString(-1194230907);
            mnuCaption.Text = StringResolver.ResolveString(-1194301707);
            // 
            // menuStrip
            // 
            menuStrip.AutoSize = false;
            menuStrip.Items.AddRange(new ToolStripItem[] {
                mnuCaption,
                mnuPrint,
                mnuCommand,
                mnuExport,
                mnuHelp,
                mnuClose,
                mnuMinimize});
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = StringResolver.ResolveString(-1194230848);
            menuStrip.Size = new Size(672, 24);
            menuStrip.TabIndex = 92;
            menuStrip.Text = StringResolver.ResolveString(-1194230848);
            menuStrip.DoubleClick += new EventHandler(menuStrip_DoubleClick);
            // 
            // mnuPrint
            // 
            mnuPrint.Image = ImageResources.LoadBitmap087();
            mnuPrint.ImageTransparentColor = Color.Magenta;
            mnuPrint.Name = StringResolver.ResolveString(-1194230874);
            mnuPrint.ShortcutKeys = Keys.P | Keys.Control;
            mnuPrint.Size = new Size(55, 20);
            mnuPrint.Text = StringResolver.ResolveString(-1194231230);
            mnuPrint.Click += new EventHandler((sender, e) =>
            {
                PrintReport(false);
            });
            // 
            // mnuCommand
            // 
            mnuCommand.Image = ImageResources.LoadBitmap088();
            mnuCommand.ImageTransparentColor = Color.Magenta;
            mnuCommand.Name = StringResolver.ResolveString(-1194231170);
            mnuCommand.Size = new Size(73, 20);
            mnuCommand.Text = StringResolver.ResolveString(-1194231272);
            mnuCommand.Click += new EventHandler(mnuCommand_Click);
            // 
            // mnuExport
            // 
            mnuExport.DropDownItems.AddRange(new ToolStripItem[] {
                mnuExportItem1,
                mnuExportExcel,
                mnuExportItem3,
                mnuExportItem4});
            mnuExport.Image = ImageResources.LoadBitmap027();
            mnuExport.Name = StringResolver.ResolveString(-1194231286);
            mnuExport.Size = new Size(69, 20);
            mnuExport.Text = StringResolver.ResolveString(-1194231244);
            // 
            // mnuExportItem1
            // 
            mnuExportItem1.Image = ImageResources.LoadBitmap026();
            mnuExportItem1.Name = StringResolver.ResolveString(-1194231258);
            mnuExportItem1.Size = new Size(253, 22);
            mnuExportItem1.Text = StringResolver.ResolveString(-1194231103);
            mnuExportItem1.Visible = false;
            mnuExportItem1.Click += new EventHandler((sender, e) => { });
            // 
            // mnuExportExcel
            // 
            mnuExportExcel.Image = ImageResources.LoadBitmap127();
            mnuExportExcel.Name = StringResolver.ResolveString(-1194231062);
            mnuExportExcel.Size = new Size(253, 22);
            mnuExportExcel.Text = StringResolver.ResolveString(-1194231160);
            mnuExportExcel.Click += new EventHandler((sender, e) =>
            {
                if (tpv.AppSettings.App_RegName == string.Empty)
                {
                    tpv.frmHlaska message = new tpv.frmHlaska(-1);
                    message.StartPosition = FormStartPosition.CenterParent;
                    message.ShowDialog();
                    return;
                }
                try
                {
                    tpv.ExporToOXML export = new tpv.ExporToOXML();
                    export.Nazev = tabControl.TabPages[tabControl.SelectedIndex].Text;
                    Dictionary<string, string> header = new Dictionary<string, string>();
                    FillPrintGrid();
                    string tag = tabControl.TabPages[tabControl.SelectedIndex].Tag.ToString();
                    if (tag != StringResolver.ResolveString(-1194200846))
                    {
                        export.ExportDoXlsx(header, dgvExport, true, false);
                    }
                }
                catch (Exception ex)
                {
                    new tpv.ErrToLog(ex, this.Text, true, StringResolver.ResolveString(-1194234587));
                }
            });
            // 
            // mnuExportItem3
            // 
            mnuExportItem3.Image = ImageResources.LoadBitmap078();
            mnuExportItem3.Name = StringResolver.ResolveString(-1194231129);
            mnuExportItem3.Size = new Size(253, 22);
            mnuExportItem3.Text = StringResolver.ResolveString(-1194231425);
            mnuExportItem3.Visible = false;
            mnuExportItem3.Click += new EventHandler((sender, e) => { });
            // 
            // mnuExportItem4
            // 
            mnuExportItem4.Image = ImageResources.LoadBitmap015();
            mnuExportItem4.Name = StringResolver.ResolveString(-1194231522);
            mnuExportItem4.Size = new Size(253, 22);
            mnuExportItem4.Text = StringResolver.ResolveString(-1194231491);
            mnuExportItem4.Click += new EventHandler(mnuExportItem4_Click);
            // 
            // mnuHelp
            // 
            mnuHelp.Image = ImageResources.LoadBitmap046();
            mnuHelp.Name = StringResolver.ResolveString(-1194231393);
            mnuHelp.ShortcutKeys = Keys.F1;
            mnuHelp.Size = new Size(89, 20);
            mnuHelp.Text = StringResolver.ResolveString(-1194231361);
            mnuHelp.Click += new EventHandler(mnuHelp_Click);
            // 
            // mnuClose
            // 
            mnuClose.Alignment = ToolStripItemAlignment.Right;
            mnuClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            mnuClose.Image = ImageResources.LoadBitmap013();
            mnuClose.Name = StringResolver.ResolveString(-1194231392);
            mnuClose.ShortcutKeys = Keys.F4 | Keys.Alt;
            mnuClose.Size = new Size(28, 20);
            mnuClose.Text = StringResolver.ResolveString(-1194231742);
            mnuClose.Visible = false;
            mnuClose.Click += new EventHandler(mnuClose_Click);
            // 
            // mnuMinimize
            // 
            mnuMinimize.Alignment = ToolStripItemAlignment.Right;
            mnuMinimize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            mnuMinimize.Image = ImageResources.LoadBitmap091();
            mnuMinimize.Name = StringResolver.ResolveString(-1194231691);
            mnuMinimize.Size = new Size(28, 20);
            mnuMinimize.Text = StringResolver.ResolveString(-1194231798);
            mnuMinimize.Visible = false;
            mnuMinimize.Click += new EventHandler(mnuMinimize_Click);
            // 
            // lblCaption
            // 
            lblCaption.Barva1 = Color.DimGray;
            lblCaption.Barva2 = Color.Black;
            lblCaption.BarvaPera = Color.Black;
            lblCaption.Font = new Font(StringResolver.ResolveString(-1194236069), 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblCaption.ForeColor = Color.White;
            lblCaption.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            lblCaption.Location = new Point(0, 1);
            lblCaption.Name = StringResolver.ResolveString(-1194244476);
            lblCaption.Size = new Size(130, 27);
            lblCaption.TabIndex = 91;
            lblCaption.Text = StringResolver.ResolveString(-1194253825);
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabControl
            // 
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Controls.Add(tabPage1);
            tabControl.Controls.Add(tabPage2);
            tabControl.Controls.Add(tabPage3);
            tabControl.Controls.Add(tabPage4);
            tabControl.Controls.Add(tabPage5);
            tabControl.Controls.Add(tabPage6);
            tabControl.Location = new Point(3, 31);
            tabControl.Name = StringResolver.ResolveString(-1194231769);
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(669, 384);
            tabControl.TabIndex = 94;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.Control;
            tabPage1.Controls.Add(splitTab1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = StringResolver.ResolveString(-1194254278);
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(661, 358);
            tabPage1.TabIndex = 0;
            tabPage1.Tag = StringResolver.ResolveString(-1194211151);
            tabPage1.Text = StringResolver.ResolveString(-1194301794);
            // 
            // splitTab1
            // 
            splitTab1.BorderStyle = BorderStyle.FixedSingle;
            splitTab1.IsSplitterFixed = true;
            splitTab1.Location = new Point(6, 6);
            splitTab1.Name = StringResolver.ResolveString(-1194301783);
            splitTab1.Panel1.Controls.Add(numT1L5);
            splitTab1.Panel1.Controls.Add(dgvExport);
            splitTab1.Panel1.Controls.Add(lineT1LHeader);
            splitTab1.Panel1.Controls.Add(lblT1LHeader);
            splitTab1.Panel1.Controls.Add(lineT1LResults);
            splitTab1.Panel1.Controls.Add(lblT1L1);
            splitTab1.Panel1.Controls.Add(txtT1LResult1);
            splitTab1.Panel1.Controls.Add(txtT1L2);
            splitTab1.Panel1.Controls.Add(lblT1LResult2);
            splitTab1.Panel1.Controls.Add(lblT1L3);
            splitTab1.Panel1.Controls.Add(txtT1LResult3);
            splitTab1.Panel1.Controls.Add(lblT1LResult1);
            splitTab1.Panel1.Controls.Add(txtT1L4);
            splitTab1.Panel1.Controls.Add(lblT1L2);
            splitTab1.Panel1.Controls.Add(lblT1LResult3);
            splitTab1.Panel1.Controls.Add(txtT1L1);
            splitTab1.Panel1.Controls.Add(txtT1LResult2);
            splitTab1.Panel1.Controls.Add(lblT1L5);
            splitTab1.Panel1.Controls.Add(lblT1L4);
            splitTab1.Panel1.Controls.Add(txtT1L3);
            splitTab1.Panel2.Controls.Add(numT1R5);
            splitTab1.Panel2.Controls.Add(lineT1RHeader);
            splitTab1.Panel2.Controls.Add(lblT1RHeader);
            splitTab1.Panel2.Controls.Add(lineT1RResults);
            splitTab1.Panel2.Controls.Add(lblT1R1);
            splitTab1.Panel2.Controls.Add(txtT1R3);
            splitTab1.Panel2.Controls.Add(txtT1RResult1);
            splitTab1.Panel2.Controls.Add(lblT1R4);
            splitTab1.Panel2.Controls.Add(txtT1R2);
            splitTab1.Panel2.Controls.Add(txtT1RResult2);
            splitTab1.Panel2.Controls.Add(lblT1RResult2);
            splitTab1.Panel2.Controls.Add(txtT1R1);
            splitTab1.Panel2.Controls.Add(lblT1R3);
            splitTab1.Panel2.Controls.Add(lblT1RResult3);
            splitTab1.Panel2.Controls.Add(txtT1RResult3);
            splitTab1.Panel2.Controls.Add(lblT1R2);
            splitTab1.Panel2.Controls.Add(lblT1RResult1);
            splitTab1.Panel2.Controls.Add(lblT1R5);
            splitTab1.Panel2.Controls.Add(txtT1R4);
            splitTab1.Size = new Size(647, 346);
            splitTab1.SplitterDistance = 319;
            splitTab1.SplitterWidth = 1;
            splitTab1.TabIndex = 12;
            // 
            // numT1L5
            // 
            numT1L5.Location = new Point(163, 144);
            numT1L5.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numT1L5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT1L5.Name = StringResolver.ResolveString(-1194302125);
            numT1L5.Size = new Size(100, 20);
            numT1L5.TabIndex = 4;
            numT1L5.TextAlign = HorizontalAlignment.Right;
            numT1L5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT1L5.ValueChanged += new EventHandler(Tab1Left4_Changed);
            // 
            // dgvExport
            // 
            dgvExport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvExport.Columns.AddRange(new DataGridViewColumn[] {
                colExport1,
                colExport2,
                colExport3,
                colExport4,
                colExport5});
            dgvExport.Location = new Point(13, 275);
            dgvExport.Name = StringResolver.ResolveString(-1194259081);
            dgvExport.Size = new Size(289, 150);
            dgvExport.TabIndex = 95;
            dgvExport.Visible = false;
            // 
            // colExport1
            // 
            colExport1.HeaderText = string.Empty;
            colExport1.Name = StringResolver.ResolveString(-1194302132);
            // 
            // colExport2
            // 
            cellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            colExport2.DefaultCellStyle = cellStyle1;
            colExport2.HeaderText = StringResolver.ResolveString(-1194302088);
            colExport2.Name = StringResolver.ResolveString(-1194302197);
            // 
            // colExport3
            // 
            colExport3.HeaderText = string.Empty;
            colExport3.Name = StringResolver.ResolveString(-1194302201);
            colExport3.Width = 30;
            // 
            // colExport4
            // 
            colExport4.HeaderText = string.Empty;
            colExport4.Name = StringResolver.ResolveString(-1194302157);
            // 
            // colExport5
            // 
            cellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            colExport5.DefaultCellStyle = cellStyle2;
            colExport5.HeaderText = StringResolver.ResolveString(-1194302161);
            colExport5.Name = StringResolver.ResolveString(-1194301996);
            // 
            // lineT1LHeader
            // 
            lineT1LHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT1LHeader.Location = new Point(14, 28);
            lineT1LHeader.Name = StringResolver.ResolveString(-1194246545);
            lineT1LHeader.Size = new Size(288, 1);
            lineT1LHeader.TabIndex = 14;
            // 
            // lblT1LHeader
            // 
            lblT1LHeader.AutoSize = true;
            lblT1LHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT1LHeader.Location = new Point(160, 10);
            lblT1LHeader.Name = StringResolver.ResolveString(-1194246959);
            lblT1LHeader.Size = new Size(113, 13);
            lblT1LHeader.TabIndex = 13;
            lblT1LHeader.Text = StringResolver.ResolveString(-1194302088);
            // 
            // lineT1LResults
            // 
            lineT1LResults.BorderStyle = BorderStyle.FixedSingle;
            lineT1LResults.Location = new Point(13, 176);
            lineT1LResults.Name = StringResolver.ResolveString(-1194232653);
            lineT1LResults.Size = new Size(288, 1);
            lineT1LResults.TabIndex = 12;
            // 
            // lblT1L1
            // 
            lblT1L1.AutoSize = true;
            lblT1L1.Location = new Point(13, 42);
            lblT1L1.Name = StringResolver.ResolveString(-1194232818);
            lblT1L1.Size = new Size(65, 13);
            lblT1L1.TabIndex = 11;
            lblT1L1.Text = StringResolver.ResolveString(-1194303447);
            // 
            // txtT1LResult1
            // 
            txtT1LResult1.BorderColor = Color.Black;
            txtT1LResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT1LResult1.EnableNegativeNumber = false;
            txtT1LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT1LResult1.Format = string.Empty;
            txtT1LResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1LResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1LResult1.Location = new Point(163, 193);
            txtT1LResult1.MaxDblValue = double.MaxValue;
            txtT1LResult1.MaxValue = int.MaxValue;
            txtT1LResult1.Name = StringResolver.ResolveString(-1194302016);
            txtT1LResult1.ReadOnly = true;
            txtT1LResult1.Size = new Size(100, 20);
            txtT1LResult1.TabIndex = 10;
            txtT1LResult1.TabStop = false;
            txtT1LResult1.TextAlign = HorizontalAlignment.Right;
            txtT1LResult1.UseAsNumericTextBox = false;
            txtT1LResult1.WaterMarkColor = Color.Gray;
            txtT1LResult1.WaterMarkText = string.Empty;
            // 
            // txtT1L2
            // 
            txtT1L2.BorderColor = Color.Black;
            txtT1L2.BorderStyle = BorderStyle.FixedSingle;
            txtT1L2.EnableNegativeNumber = false;
            txtT1L2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT1L2.Format = string.Empty;
            txtT1L2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1L2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1L2.Location = new Point(163, 66);
            txtT1L2.MaxDblValue = double.MaxValue;
            txtT1L2.MaxValue = int.MaxValue;
            txtT1L2.Name = StringResolver.ResolveString(-1194301963);
            txtT1L2.Size = new Size(100, 20);
            txtT1L2.TabIndex = 1;
            txtT1L2.TextAlign = HorizontalAlignment.Right;
            txtT1L2.UseAsNumericTextBox = true;
            txtT1L2.WaterMarkColor = Color.Gray;
            txtT1L2.WaterMarkText = string.Empty;
            txtT1L2.TextChanged += new EventHandler(Tab1Left2_Changed);
            // 
            // lblT1LResult2
            // 
            lblT1LResult2.AutoSize = true;
            lblT1LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT1LResult2.Location = new Point(13, 221);
            lblT1LResult2.Name = StringResolver.ResolveString(-1194231667);
            lblT1LResult2.Size = new Size(89, 13);
            lblT1LResult2.TabIndex = 11;
            lblT1LResult2.Text = StringResolver.ResolveString(-1194301978);
            // 
            // lblT1L3
            // 
            lblT1L3.AutoSize = true;
            lblT1L3.Location = new Point(13, 94);
            lblT1L3.Name = StringResolver.ResolveString(-1194232138);
            lblT1L3.Size = new Size(79, 13);
            lblT1L3.TabIndex = 11;
            lblT1L3.Text = StringResolver.ResolveString(-1194303301);
            // 
            // txtT1LResult3
            // 
            txtT1LResult3.BorderColor = Color.Black;
            txtT1LResult3.BorderStyle = BorderStyle.FixedSingle;
            txtT1LResult3.EnableNegativeNumber = false;
            txtT1LResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT1LResult3.Format = string.Empty;
            txtT1LResult3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1LResult3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1LResult3.Location = new Point(163, 245);
            txtT1LResult3.MaxDblValue = double.MaxValue;
            txtT1LResult3.MaxValue = int.MaxValue;
            txtT1LResult3.Name = StringResolver.ResolveString(-1194302069);
            txtT1LResult3.ReadOnly = true;
            txtT1LResult3.Size = new Size(100, 20);
            txtT1LResult3.TabIndex = 10;
            txtT1LResult3.TabStop = false;
            txtT1LResult3.TextAlign = HorizontalAlignment.Right;
            txtT1LResult3.UseAsNumericTextBox = false;
            txtT1LResult3.WaterMarkColor = Color.Gray;
            txtT1LResult3.WaterMarkText = string.Empty;
            // 
            // lblT1LResult1
            // 
            lblT1LResult1.AutoSize = true;
            lblT1LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT1LResult1.Location = new Point(13, 195);
            lblT1LResult1.Name = StringResolver.ResolveString(-1194230969);
            lblT1LResult1.Size = new Size(95, 13);
            lblT1LResult1.TabIndex = 11;
            lblT1LResult1.Text = StringResolver.ResolveString(-1194301588);
            // 
            // txtT1L4
            // 
            txtT1L4.BorderColor = Color.Black;
            txtT1L4.BorderStyle = BorderStyle.FixedSingle;
            txtT1L4.EnableNegativeNumber = false;
            txtT1L4.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT1L4.Format = string.Empty;
            txtT1L4.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1L4.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1L4.Location = new Point(163, 118);
            txtT1L4.MaxDblValue = double.MaxValue;
            txtT1L4.MaxValue = int.MaxValue;
            txtT1L4.Name = StringResolver.ResolveString(-1194302076);
            txtT1L4.Size = new Size(100, 20);
            txtT1L4.TabIndex = 3;
            txtT1L4.TextAlign = HorizontalAlignment.Right;
            txtT1L4.UseAsNumericTextBox = true;
            txtT1L4.WaterMarkColor = Color.Gray;
            txtT1L4.WaterMarkText = string.Empty;
            txtT1L4.TextChanged += new EventHandler(Tab1Left4_Changed);
            // 
            // lblT1L2
            // 
            lblT1L2.AutoSize = true;
            lblT1L2.Location = new Point(13, 68);
            lblT1L2.Name = StringResolver.ResolveString(-1194232775);
            lblT1L2.Size = new Size(115, 13);
            lblT1L2.TabIndex = 11;
            lblT1L2.Text = StringResolver.ResolveString(-1194303176);
            // 
            // lblT1LResult3
            // 
            lblT1LResult3.AutoSize = true;
            lblT1LResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT1LResult3.Location = new Point(13, 247);
            lblT1LResult3.Name = StringResolver.ResolveString(-1194230956);
            lblT1LResult3.Size = new Size(114, 13);
            lblT1LResult3.TabIndex = 9;
            lblT1LResult3.Text = StringResolver.ResolveString(-1194301486);
            // 
            // txtT1L1
            // 
            txtT1L1.BorderColor = Color.Black;
            txtT1L1.BorderStyle = BorderStyle.FixedSingle;
            txtT1L1.EnableNegativeNumber = false;
            txtT1L1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT1L1.Format = string.Empty;
            txtT1L1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1L1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1L1.Location = new Point(163, 40);
            txtT1L1.MaxDblValue = double.MaxValue;
            txtT1L1.MaxValue = int.MaxValue;
            txtT1L1.Name = StringResolver.ResolveString(-1194302038);
            txtT1L1.Size = new Size(100, 20);
            txtT1L1.TabIndex = 0;
            txtT1L1.TextAlign = HorizontalAlignment.Right;
            txtT1L1.UseAsNumericTextBox = true;
            txtT1L1.WaterMarkColor = Color.Gray;
            txtT1L1.WaterMarkText = string.Empty;
            txtT1L1.TextChanged += new EventHandler(Tab1Left1_Changed);
            // 
            // txtT1LResult2
            // 
            txtT1LResult2.BorderColor = Color.Black;
            txtT1LResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT1LResult2.EnableNegativeNumber = false;
            txtT1LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT1LResult2.Format = string.Empty;
            txtT1LResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1LResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1LResult2.Location = new Point(163, 219);
            txtT1LResult2.MaxDblValue = double.MaxValue;
            txtT1LResult2.MaxValue = int.MaxValue;
            txtT1LResult2.Name = StringResolver.ResolveString(-1194302369);
            txtT1LResult2.ReadOnly = true;
            txtT1LResult2.Size = new Size(100, 20);
            txtT1LResult2.TabIndex = 8;
            txtT1LResult2.TabStop = false;
            txtT1LResult2.TextAlign = HorizontalAlignment.Right;
            txtT1LResult2.UseAsNumericTextBox = false;
            txtT1LResult2.WaterMarkColor = Color.Gray;
            txtT1LResult2.WaterMarkText = string.Empty;
            // 
            // lblT1L5
            // 
            lblT1L5.AutoSize = true;
            lblT1L5.Location = new Point(13, 146);
            lblT1L5.Name = StringResolver.ResolveString(-1194260945);
            lblT1L5.Size = new Size(66, 13);
            lblT1L5.TabIndex = 9;
            lblT1L5.Text = StringResolver.ResolveString(-1194301609);
            // 
            // lblT1L4
            // 
            lblT1L4.AutoSize = true;
            lblT1L4.Location = new Point(13, 120);
            lblT1L4.Name = StringResolver.ResolveString(-1194232159);
            lblT1L4.Size = new Size(60, 13);
            lblT1L4.TabIndex = 9;
            lblT1L4.Text = StringResolver.ResolveString(-1194257381);
            // 
            // txtT1L3
            // 
            txtT1L3.BorderColor = Color.Black;
            txtT1L3.BorderStyle = BorderStyle.FixedSingle;
            txtT1L3.EnableNegativeNumber = false;
            txtT1L3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT1L3.Format = string.Empty;
            txtT1L3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1L3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1L3.Location = new Point(163, 92);
            txtT1L3.MaxDblValue = double.MaxValue;
            txtT1L3.MaxValue = int.MaxValue;
            txtT1L3.Name = StringResolver.ResolveString(-1194302397);
            txtT1L3.Size = new Size(100, 20);
            txtT1L3.TabIndex = 2;
            txtT1L3.TextAlign = HorizontalAlignment.Right;
            txtT1L3.UseAsNumericTextBox = true;
            txtT1L3.WaterMarkColor = Color.Gray;
            txtT1L3.WaterMarkText = string.Empty;
            txtT1L3.TextChanged += new EventHandler(Tab1Left3_Changed);
            // 
            // numT1R5
            // 
            numT1R5.Location = new Point(166, 144);
            numT1R5.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numT1R5.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT1R5.Name = StringResolver.ResolveString(-1194302351);
            numT1R5.Size = new Size(100, 20);
            numT1R5.TabIndex = 4;
            numT1R5.TextAlign = HorizontalAlignment.Right;
            numT1R5.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT1R5.ValueChanged += new EventHandler(Tab1Right4_Changed);
            // 
            // lineT1RHeader
            // 
            lineT1RHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT1RHeader.Location = new Point(18, 28);
            lineT1RHeader.Name = StringResolver.ResolveString(-1194246279);
            lineT1RHeader.Size = new Size(288, 1);
            lineT1RHeader.TabIndex = 14;
            // 
            // lblT1RHeader
            // 
            lblT1RHeader.AutoSize = true;
            lblT1RHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT1RHeader.Location = new Point(163, 10);
            lblT1RHeader.Name = StringResolver.ResolveString(-1194261774);
            lblT1RHeader.Size = new Size(69, 13);
            lblT1RHeader.TabIndex = 13;
            lblT1RHeader.Text = StringResolver.ResolveString(-1194302161);
            // 
            // lineT1RResults
            // 
            lineT1RResults.BorderStyle = BorderStyle.FixedSingle;
            lineT1RResults.Location = new Point(16, 178);
            lineT1RResults.Name = StringResolver.ResolveString(-1194229906);
            lineT1RResults.Size = new Size(288, 1);
            lineT1RResults.TabIndex = 12;
            // 
            // lblT1R1
            // 
            lblT1R1.AutoSize = true;
            lblT1R1.Location = new Point(16, 42);
            lblT1R1.Name = StringResolver.ResolveString(-1194232599);
            lblT1R1.Size = new Size(65, 13);
            lblT1R1.TabIndex = 11;
            lblT1R1.Text = StringResolver.ResolveString(-1194303447);
            // 
            // txtT1R3
            // 
            txtT1R3.BorderColor = Color.Black;
            txtT1R3.BorderStyle = BorderStyle.FixedSingle;
            txtT1R3.EnableNegativeNumber = false;
            txtT1R3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT1R3.Format = string.Empty;
            txtT1R3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1R3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1R3.Location = new Point(166, 92);
            txtT1R3.MaxDblValue = double.MaxValue;
            txtT1R3.MaxValue = int.MaxValue;
            txtT1R3.Name = StringResolver.ResolveString(-1194302366);
            txtT1R3.Size = new Size(100, 20);
            txtT1R3.TabIndex = 2;
            txtT1R3.TextAlign = HorizontalAlignment.Right;
            txtT1R3.UseAsNumericTextBox = true;
            txtT1R3.WaterMarkColor = Color.Gray;
            txtT1R3.WaterMarkText = string.Empty;
            txtT1R3.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab1Right();
            });
            // 
            // txtT1RResult1
            // 
            txtT1RResult1.BorderColor = Color.Black;
            txtT1RResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT1RResult1.EnableNegativeNumber = false;
            txtT1RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT1RResult1.Format = string.Empty;
            txtT1RResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1RResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1RResult1.Location = new Point(166, 195);
            txtT1RResult1.MaxDblValue = double.MaxValue;
            txtT1RResult1.MaxValue = int.MaxValue;
            txtT1RResult1.Name = StringResolver.ResolveString(-1194302448);
            txtT1RResult1.ReadOnly = true;
            txtT1RResult1.Size = new Size(100, 20);
            txtT1RResult1.TabIndex = 10;
            txtT1RResult1.TabStop = false;
            txtT1RResult1.TextAlign = HorizontalAlignment.Right;
            txtT1RResult1.UseAsNumericTextBox = false;
            txtT1RResult1.WaterMarkColor = Color.Gray;
            txtT1RResult1.WaterMarkText = string.Empty;
            // 
            // lblT1R4
            // 
            lblT1R4.AutoSize = true;
            lblT1R4.Location = new Point(16, 120);
            lblT1R4.Name = StringResolver.ResolveString(-1194231617);
            lblT1R4.Size = new Size(60, 13);
            lblT1R4.TabIndex = 9;
            lblT1R4.Text = StringResolver.ResolveString(-1194257381);
            // 
            // txtT1R2
            // 
            txtT1R2.BorderColor = Color.Black;
            txtT1R2.BorderStyle = BorderStyle.FixedSingle;
            txtT1R2.EnableNegativeNumber = false;
            txtT1R2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT1R2.Format = string.Empty;
            txtT1R2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1R2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1R2.Location = new Point(166, 66);
            txtT1R2.MaxDblValue = double.MaxValue;
            txtT1R2.MaxValue = int.MaxValue;
            txtT1R2.Name = StringResolver.ResolveString(-1194302463);
            txtT1R2.Size = new Size(100, 20);
            txtT1R2.TabIndex = 1;
            txtT1R2.TextAlign = HorizontalAlignment.Right;
            txtT1R2.UseAsNumericTextBox = true;
            txtT1R2.WaterMarkColor = Color.Gray;
            txtT1R2.WaterMarkText = string.Empty;
            txtT1R2.TextChanged += new EventHandler(Tab1Right2_Changed);
            // 
            // txtT1RResult2
            // 
            txtT1RResult2.BorderColor = Color.Black;
            txtT1RResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT1RResult2.EnableNegativeNumber = false;
            txtT1RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT1RResult2.Format = string.Empty;
            txtT1RResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1RResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1RResult2.Location = new Point(166, 221);
            txtT1RResult2.MaxDblValue = double.MaxValue;
            txtT1RResult2.MaxValue = int.MaxValue;
            txtT1RResult2.Name = StringResolver.ResolveString(-1194302410);
            txtT1RResult2.ReadOnly = true;
            txtT1RResult2.Size = new Size(100, 20);
            txtT1RResult2.TabIndex = 8;
            txtT1RResult2.TabStop = false;
            txtT1RResult2.TextAlign = HorizontalAlignment.Right;
            txtT1RResult2.UseAsNumericTextBox = false;
            txtT1RResult2.WaterMarkColor = Color.Gray;
            txtT1RResult2.WaterMarkText = string.Empty;
            // 
            // lblT1RResult2
            // 
            lblT1RResult2.AutoSize = true;
            lblT1RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT1RResult2.Location = new Point(16, 223);
            lblT1RResult2.Name = StringResolver.ResolveString(-1194232564);
            lblT1RResult2.Size = new Size(89, 13);
            lblT1RResult2.TabIndex = 11;
            lblT1RResult2.Text = StringResolver.ResolveString(-1194301978);
            // 
            // txtT1R1
            // 
            txtT1R1.BorderColor = Color.Black;
            txtT1R1.BorderStyle = BorderStyle.FixedSingle;
            txtT1R1.EnableNegativeNumber = false;
            txtT1R1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT1R1.Format = string.Empty;
            txtT1R1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1R1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1R1.Location = new Point(166, 40);
            txtT1R1.MaxDblValue = double.MaxValue;
            txtT1R1.MaxValue = int.MaxValue;
            txtT1R1.Name = StringResolver.ResolveString(-1194302246);
            txtT1R1.Size = new Size(100, 20);
            txtT1R1.TabIndex = 0;
            txtT1R1.TextAlign = HorizontalAlignment.Right;
            txtT1R1.UseAsNumericTextBox = true;
            txtT1R1.WaterMarkColor = Color.Gray;
            txtT1R1.WaterMarkText = string.Empty;
            txtT1R1.TextChanged += new EventHandler(Tab1Right1_Changed);
            // 
            // lblT1R3
            // 
            lblT1R3.AutoSize = true;
            lblT1R3.Location = new Point(16, 94);
            lblT1R3.Name = StringResolver.ResolveString(-1194229824);
            lblT1R3.Size = new Size(79, 13);
            lblT1R3.TabIndex = 11;
            lblT1R3.Text = StringResolver.ResolveString(-1194303301);
            // 
            // lblT1RResult3
            // 
            lblT1RResult3.AutoSize = true;
            lblT1RResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT1RResult3.Location = new Point(16, 249);
            lblT1RResult3.Name = StringResolver.ResolveString(-1194229966);
            lblT1RResult3.Size = new Size(114, 13);
            lblT1RResult3.TabIndex = 9;
            lblT1RResult3.Text = StringResolver.ResolveString(-1194301486);
            // 
            // txtT1RResult3
            // 
            txtT1RResult3.BorderColor = Color.Black;
            txtT1RResult3.BorderStyle = BorderStyle.FixedSingle;
            txtT1RResult3.EnableNegativeNumber = false;
            txtT1RResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT1RResult3.Format = string.Empty;
            txtT1RResult3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1RResult3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1RResult3.Location = new Point(166, 247);
            txtT1RResult3.MaxDblValue = double.MaxValue;
            txtT1RResult3.MaxValue = int.MaxValue;
            txtT1RResult3.Name = StringResolver.ResolveString(-1194302257);
            txtT1RResult3.ReadOnly = true;
            txtT1RResult3.Size = new Size(100, 20);
            txtT1RResult3.TabIndex = 10;
            txtT1RResult3.TabStop = false;
            txtT1RResult3.TextAlign = HorizontalAlignment.Right;
            txtT1RResult3.UseAsNumericTextBox = false;
            txtT1RResult3.WaterMarkColor = Color.Gray;
            txtT1RResult3.WaterMarkText = string.Empty;
            // 
            // lblT1R2
            // 
            lblT1R2.AutoSize = true;
            lblT1R2.Location = new Point(16, 68);
            lblT1R2.Name = StringResolver.ResolveString(-1194229774);
            lblT1R2.Size = new Size(80, 13);
            lblT1R2.TabIndex = 11;
            lblT1R2.Text = StringResolver.ResolveString(-1194301588);
            // 
            // lblT1RResult1
            // 
            lblT1RResult1.AutoSize = true;
            lblT1RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT1RResult1.Location = new Point(16, 197);
            lblT1RResult1.Name = StringResolver.ResolveString(-1194229780);
            lblT1RResult1.Size = new Size(137, 13);
            lblT1RResult1.TabIndex = 11;
            lblT1RResult1.Text = StringResolver.ResolveString(-1194303176);
            // 
            // lblT1R5
            // 
            lblT1R5.AutoSize = true;
            lblT1R5.Location = new Point(16, 146);
            lblT1R5.Name = StringResolver.ResolveString(-1194260792);
            lblT1R5.Size = new Size(66, 13);
            lblT1R5.TabIndex = 9;
            lblT1R5.Text = StringResolver.ResolveString(-1194301609);
            // 
            // txtT1R4
            // 
            txtT1R4.BorderColor = Color.Black;
            txtT1R4.BorderStyle = BorderStyle.FixedSingle;
            txtT1R4.EnableNegativeNumber = false;
            txtT1R4.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT1R4.Format = string.Empty;
            txtT1R4.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT1R4.InputType = MyTextBox.InputTypeEnum.Text;
            txtT1R4.Location = new Point(166, 118);
            txtT1R4.MaxDblValue = double.MaxValue;
            txtT1R4.MaxValue = int.MaxValue;
            txtT1R4.Name = StringResolver.ResolveString(-1194302216);
            txtT1R4.Size = new Size(100, 20);
            txtT1R4.TabIndex = 3;
            txtT1R4.TextAlign = HorizontalAlignment.Right;
            txtT1R4.UseAsNumericTextBox = true;
            txtT1R4.WaterMarkColor = Color.Gray;
            txtT1R4.WaterMarkText = string.Empty;
            txtT1R4.TextChanged += new EventHandler(Tab1Right4_Changed);
            // 
            // tabPage2
            // 
            tabPage2.BackColor = SystemColors.Control;
            tabPage2.Controls.Add(splitTab2);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = StringResolver.ResolveString(-1194254293);
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(661, 358);
            tabPage2.TabIndex = 1;
            tabPage2.Tag = StringResolver.ResolveString(-1194244866);
            tabPage2.Text = StringResolver.ResolveString(-1194302226);
            // 
            // splitTab2
            // 
            splitTab2.BorderStyle = BorderStyle.FixedSingle;
            splitTab2.IsSplitterFixed = true;
            splitTab2.Location = new Point(6, 6);
            splitTab2.Name = StringResolver.ResolveString(-1194302311);
            splitTab2.Panel1.Controls.Add(lineT2LHeader);
            splitTab2.Panel1.Controls.Add(lblT2LHeader);
            splitTab2.Panel1.Controls.Add(lineT2LResults);
            splitTab2.Panel1.Controls.Add(lblT2L1);
            splitTab2.Panel1.Controls.Add(txtT2LResult1);
            splitTab2.Panel1.Controls.Add(txtT2L2);
            splitTab2.Panel1.Controls.Add(lblT2LResult2);
            splitTab2.Panel1.Controls.Add(lblT2L3);
            splitTab2.Panel1.Controls.Add(txtT2LResult3);
            splitTab2.Panel1.Controls.Add(lblT2LResult1);
            splitTab2.Panel1.Controls.Add(txtT2L4);
            splitTab2.Panel1.Controls.Add(lblT2L2);
            splitTab2.Panel1.Controls.Add(lblT2LResult3);
            splitTab2.Panel1.Controls.Add(txtT2L1);
            splitTab2.Panel1.Controls.Add(txtT2LResult2);
            splitTab2.Panel1.Controls.Add(lblT2L4);
            splitTab2.Panel1.Controls.Add(txtT2L3);
            splitTab2.Panel2.Controls.Add(lineT2RHeader);
            splitTab2.Panel2.Controls.Add(lblT2RHeader);
            splitTab2.Panel2.Controls.Add(lineT2RResults);
            splitTab2.Panel2.Controls.Add(lblT2R1);
            splitTab2.Panel2.Controls.Add(txtT2R3);
            splitTab2.Panel2.Controls.Add(txtT2RResult1);
            splitTab2.Panel2.Controls.Add(lblT2R4);
            splitTab2.Panel2.Controls.Add(txtT2R2);
            splitTab2.Panel2.Controls.Add(txtT2RResult2);
            splitTab2.Panel2.Controls.Add(lblT2RResult2);
            splitTab2.Panel2.Controls.Add(txtT2R1);
            splitTab2.Panel2.Controls.Add(lblT2R3);
            splitTab2.Panel2.Controls.Add(lblT2RResult3);
            splitTab2.Panel2.Controls.Add(txtT2RResult3);
            splitTab2.Panel2.Controls.Add(lblT2R2);
            splitTab2.Panel2.Controls.Add(lblT2RResult1);
            splitTab2.Panel2.Controls.Add(txtT2R4);
            splitTab2.Size = new Size(647, 346);
            splitTab2.SplitterDistance = 319;
            splitTab2.SplitterWidth = 1;
            splitTab2.TabIndex = 13;
            // 
            // lineT2LHeader
            // 
            lineT2LHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT2LHeader.Location = new Point(14, 28);
            lineT2LHeader.Name = StringResolver.ResolveString(-1194246293);
            lineT2LHeader.Size = new Size(288, 1);
            lineT2LHeader.TabIndex = 14;
            // 
            // lblT2LHeader
            // 
            lblT2LHeader.AutoSize = true;
            lblT2LHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT2LHeader.Location = new Point(160, 10);
            lblT2LHeader.Name = StringResolver.ResolveString(-1194246438);
            lblT2LHeader.Size = new Size(113, 13);
            lblT2LHeader.TabIndex = 13;
            lblT2LHeader.Text = StringResolver.ResolveString(-1194302088);
            // 
            // lineT2LResults
            // 
            lineT2LResults.BorderStyle = BorderStyle.FixedSingle;
            lineT2LResults.Location = new Point(13, 151);
            lineT2LResults.Name = StringResolver.ResolveString(-1194246299);
            lineT2LResults.Size = new Size(288, 1);
            lineT2LResults.TabIndex = 12;
            // 
            // lblT2L1
            // 
            lblT2L1.AutoSize = true;
            lblT2L1.Location = new Point(13, 42);
            lblT2L1.Name = StringResolver.ResolveString(-1194246444);
            lblT2L1.Size = new Size(98, 13);
            lblT2L1.TabIndex = 11;
            lblT2L1.Text = StringResolver.ResolveString(-1194302333);
            // 
            // txtT2LResult1
            // 
            txtT2LResult1.BorderColor = Color.Black;
            txtT2LResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT2LResult1.EnableNegativeNumber = false;
            txtT2LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT2LResult1.Format = string.Empty;
            txtT2LResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2LResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2LResult1.Location = new Point(163, 168);
            txtT2LResult1.MaxDblValue = double.MaxValue;
            txtT2LResult1.MaxValue = int.MaxValue;
            txtT2LResult1.Name = StringResolver.ResolveString(-1194300584);
            txtT2LResult1.ReadOnly = true;
            txtT2LResult1.Size = new Size(100, 20);
            txtT2LResult1.TabIndex = 10;
            txtT2LResult1.TabStop = false;
            txtT2LResult1.TextAlign = HorizontalAlignment.Right;
            txtT2LResult1.UseAsNumericTextBox = false;
            txtT2LResult1.WaterMarkColor = Color.Gray;
            txtT2LResult1.WaterMarkText = string.Empty;
            // 
            // txtT2L2
            // 
            txtT2L2.BorderColor = Color.Black;
            txtT2L2.BorderStyle = BorderStyle.FixedSingle;
            txtT2L2.EnableNegativeNumber = false;
            txtT2L2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT2L2.Format = string.Empty;
            txtT2L2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2L2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2L2.Location = new Point(163, 66);
            txtT2L2.MaxDblValue = double.MaxValue;
            txtT2L2.MaxValue = int.MaxValue;
            txtT2L2.Name = StringResolver.ResolveString(-1194300595);
            txtT2L2.Size = new Size(100, 20);
            txtT2L2.TabIndex = 1;
            txtT2L2.TextAlign = HorizontalAlignment.Right;
            txtT2L2.UseAsNumericTextBox = true;
            txtT2L2.WaterMarkColor = Color.Gray;
            txtT2L2.WaterMarkText = string.Empty;
            txtT2L2.TextChanged += new EventHandler(Tab2Left2_Changed);
            // 
            // lblT2LResult2
            // 
            lblT2LResult2.AutoSize = true;
            lblT2LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT2LResult2.Location = new Point(13, 196);
            lblT2LResult2.Name = StringResolver.ResolveString(-1194247059);
            lblT2LResult2.Size = new Size(89, 13);
            lblT2LResult2.TabIndex = 11;
            lblT2LResult2.Text = StringResolver.ResolveString(-1194301978);
            // 
            // lblT2L3
            // 
            lblT2L3.AutoSize = true;
            lblT2L3.Location = new Point(13, 94);
            lblT2L3.Name = StringResolver.ResolveString(-1194261780);
            lblT2L3.Size = new Size(79, 13);
            lblT2L3.TabIndex = 11;
            lblT2L3.Text = StringResolver.ResolveString(-1194303301);
            // 
            // txtT2LResult3
            // 
            txtT2LResult3.BorderColor = Color.Black;
            txtT2LResult3.BorderStyle = BorderStyle.FixedSingle;
            txtT2LResult3.EnableNegativeNumber = false;
            txtT2LResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT2LResult3.Format = string.Empty;
            txtT2LResult3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2LResult3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2LResult3.Location = new Point(163, 220);
            txtT2LResult3.MaxDblValue = double.MaxValue;
            txtT2LResult3.MaxValue = int.MaxValue;
            txtT2LResult3.Name = StringResolver.ResolveString(-1194300546);
            txtT2LResult3.ReadOnly = true;
            txtT2LResult3.Size = new Size(100, 20);
            txtT2LResult3.TabIndex = 10;
            txtT2LResult3.TabStop = false;
            txtT2LResult3.TextAlign = HorizontalAlignment.Right;
            txtT2LResult3.UseAsNumericTextBox = false;
            txtT2LResult3.WaterMarkColor = Color.Gray;
            txtT2LResult3.WaterMarkText = string.Empty;
            // 
            // lblT2LResult1
            // 
            lblT2LResult1.AutoSize = true;
            lblT2LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT2LResult1.Location = new Point(13, 170);
            lblT2LResult1.Name = StringResolver.ResolveString(-1194261961);
            lblT2LResult1.Size = new Size(95, 13);
            lblT2LResult1.TabIndex = 11;
            lblT2LResult1.Text = StringResolver.ResolveString(-1194301588);
            // 
            // txtT2L4
            // 
            txtT2L4.BorderColor = Color.Black;
            txtT2L4.BorderStyle = BorderStyle.FixedSingle;
            txtT2L4.EnableNegativeNumber = false;
            txtT2L4.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT2L4.Format = string.Empty;
            txtT2L4.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2L4.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2L4.Location = new Point(163, 118);
            txtT2L4.MaxDblValue = double.MaxValue;
            txtT2L4.MaxValue = int.MaxValue;
            txtT2L4.Name = StringResolver.ResolveString(-1194300561);
            txtT2L4.Size = new Size(100, 20);
            txtT2L4.TabIndex = 3;
            txtT2L4.TextAlign = HorizontalAlignment.Right;
            txtT2L4.UseAsNumericTextBox = true;
            txtT2L4.WaterMarkColor = Color.Gray;
            txtT2L4.WaterMarkText = string.Empty;
            txtT2L4.TextChanged += new EventHandler(Tab2Left4_Changed);
            // 
            // lblT2L2
            // 
            lblT2L2.AutoSize = true;
            lblT2L2.Location = new Point(13, 68);
            lblT2L2.Name = StringResolver.ResolveString(-1194260867);
            lblT2L2.Size = new Size(115, 13);
            lblT2L2.TabIndex = 11;
            lblT2L2.Text = StringResolver.ResolveString(-1194303176);
            // 
            // lblT2LResult3
            // 
            lblT2LResult3.AutoSize = true;
            lblT2LResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT2LResult3.Location = new Point(13, 222);
            lblT2LResult3.Name = StringResolver.ResolveString(-1194246821);
            lblT2LResult3.Size = new Size(114, 13);
            lblT2LResult3.TabIndex = 9;
            lblT2LResult3.Text = StringResolver.ResolveString(-1194301486);
            // 
            // txtT2L1
            // 
            txtT2L1.BorderColor = Color.Black;
            txtT2L1.BorderStyle = BorderStyle.FixedSingle;
            txtT2L1.EnableNegativeNumber = false;
            txtT2L1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT2L1.Format = string.Empty;
            txtT2L1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2L1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2L1.Location = new Point(163, 40);
            txtT2L1.MaxDblValue = double.MaxValue;
            txtT2L1.MaxValue = int.MaxValue;
            txtT2L1.Name = StringResolver.ResolveString(-1194300643);
            txtT2L1.Size = new Size(100, 20);
            txtT2L1.TabIndex = 0;
            txtT2L1.TextAlign = HorizontalAlignment.Right;
            txtT2L1.UseAsNumericTextBox = true;
            txtT2L1.WaterMarkColor = Color.Gray;
            txtT2L1.WaterMarkText = string.Empty;
            txtT2L1.TextChanged += new EventHandler(Tab2Left1_Changed);
            // 
            // txtT2LResult2
            // 
            txtT2LResult2.BorderColor = Color.Black;
            txtT2LResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT2LResult2.EnableNegativeNumber = false;
            txtT2LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT2LResult2.Format = string.Empty;
            txtT2LResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2LResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2LResult2.Location = new Point(163, 194);
            txtT2LResult2.MaxDblValue = double.MaxValue;
            txtT2LResult2.MaxValue = int.MaxValue;
            txtT2LResult2.Name = StringResolver.ResolveString(-1194300670);
            txtT2LResult2.ReadOnly = true;
            txtT2LResult2.Size = new Size(100, 20);
            txtT2LResult2.TabIndex = 8;
            txtT2LResult2.TabStop = false;
            txtT2LResult2.TextAlign = HorizontalAlignment.Right;
            txtT2LResult2.UseAsNumericTextBox = false;
            txtT2LResult2.WaterMarkColor = Color.Gray;
            txtT2LResult2.WaterMarkText = string.Empty;
            // 
            // lblT2L4
            // 
            lblT2L4.AutoSize = true;
            lblT2L4.Location = new Point(13, 120);
            lblT2L4.Name = StringResolver.ResolveString(-1194249083);
            lblT2L4.Size = new Size(60, 13);
            lblT2L4.TabIndex = 9;
            lblT2L4.Text = StringResolver.ResolveString(-1194257381);
            // 
            // txtT2L3
            // 
            txtT2L3.BorderColor = Color.Black;
            txtT2L3.BorderStyle = BorderStyle.FixedSingle;
            txtT2L3.EnableNegativeNumber = false;
            txtT2L3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT2L3.Format = string.Empty;
            txtT2L3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2L3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2L3.Location = new Point(163, 92);
            txtT2L3.MaxDblValue = double.MaxValue;
            txtT2L3.MaxValue = int.MaxValue;
            txtT2L3.Name = StringResolver.ResolveString(-1194300618);
            txtT2L3.Size = new Size(100, 20);
            txtT2L3.TabIndex = 2;
            txtT2L3.TextAlign = HorizontalAlignment.Right;
            txtT2L3.UseAsNumericTextBox = true;
            txtT2L3.WaterMarkColor = Color.Gray;
            txtT2L3.WaterMarkText = string.Empty;
            txtT2L3.TextChanged += new EventHandler(Tab2Left3_Changed);
            // 
            // lineT2RHeader
            // 
            lineT2RHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT2RHeader.Location = new Point(18, 28);
            lineT2RHeader.Name = StringResolver.ResolveString(-1194248100);
            lineT2RHeader.Size = new Size(288, 1);
            lineT2RHeader.TabIndex = 14;
            // 
            // lblT2RHeader
            // 
            lblT2RHeader.AutoSize = true;
            lblT2RHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT2RHeader.Location = new Point(163, 10);
            lblT2RHeader.Name = StringResolver.ResolveString(-1194246251);
            lblT2RHeader.Size = new Size(69, 13);
            lblT2RHeader.TabIndex = 13;
            lblT2RHeader.Text = StringResolver.ResolveString(-1194302161);
            // 
            // lineT2RResults
            // 
            lineT2RResults.BorderStyle = BorderStyle.FixedSingle;
            lineT2RResults.Location = new Point(16, 151);
            lineT2RResults.Name = StringResolver.ResolveString(-1194246665);
            lineT2RResults.Size = new Size(288, 1);
            lineT2RResults.TabIndex = 12;
            // 
            // lblT2R1
            // 
            lblT2R1.AutoSize = true;
            lblT2R1.Location = new Point(16, 42);
            lblT2R1.Name = StringResolver.ResolveString(-1194261890);
            lblT2R1.Size = new Size(98, 13);
            lblT2R1.TabIndex = 11;
            lblT2R1.Text = StringResolver.ResolveString(-1194302333);
            // 
            // txtT2R3
            // 
            txtT2R3.BorderColor = Color.Black;
            txtT2R3.BorderStyle = BorderStyle.FixedSingle;
            txtT2R3.EnableNegativeNumber = false;
            txtT2R3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT2R3.Format = string.Empty;
            txtT2R3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2R3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2R3.Location = new Point(166, 92);
            txtT2R3.MaxDblValue = double.MaxValue;
            txtT2R3.MaxValue = int.MaxValue;
            txtT2R3.Name = StringResolver.ResolveString(-1194300636);
            txtT2R3.Size = new Size(100, 20);
            txtT2R3.TabIndex = 2;
            txtT2R3.TextAlign = HorizontalAlignment.Right;
            txtT2R3.UseAsNumericTextBox = true;
            txtT2R3.WaterMarkColor = Color.Gray;
            txtT2R3.WaterMarkText = string.Empty;
            txtT2R3.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab2Right();
            });
            // 
            // txtT2RResult1
            // 
            txtT2RResult1.BorderColor = Color.Black;
            txtT2RResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT2RResult1.EnableNegativeNumber = false;
            txtT2RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT2RResult1.Format = string.Empty;
            txtT2RResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2RResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2RResult1.Location = new Point(166, 168);
            txtT2RResult1.MaxDblValue = double.MaxValue;
            txtT2RResult1.MaxValue = int.MaxValue;
            txtT2RResult1.Name = StringResolver.ResolveString(-1194300470);
            txtT2RResult1.ReadOnly = true;
            txtT2RResult1.Size = new Size(100, 20);
            txtT2RResult1.TabIndex = 10;
            txtT2RResult1.TabStop = false;
            txtT2RResult1.TextAlign = HorizontalAlignment.Right;
            txtT2RResult1.UseAsNumericTextBox = false;
            txtT2RResult1.WaterMarkColor = Color.Gray;
            txtT2RResult1.WaterMarkText = string.Empty;
            // 
            // lblT2R4
            // 
            lblT2R4.AutoSize = true;
            lblT2R4.Location = new Point(16, 120);
            lblT2R4.Name = StringResolver.ResolveString(-1194248657);
            lblT2R4.Size = new Size(60, 13);
            lblT2R4.TabIndex = 9;
            lblT2R4.Text = StringResolver.ResolveString(-1194257381);
            // 
            // txtT2R2
            // 
            txtT2R2.BorderColor = Color.Black;
            txtT2R2.BorderStyle = BorderStyle.FixedSingle;
            txtT2R2.EnableNegativeNumber = false;
            txtT2R2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT2R2.Format = string.Empty;
            txtT2R2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2R2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2R2.Location = new Point(166, 66);
            txtT2R2.MaxDblValue = double.MaxValue;
            txtT2R2.MaxValue = int.MaxValue;
            txtT2R2.Name = StringResolver.ResolveString(-1194300421);
            txtT2R2.Size = new Size(100, 20);
            txtT2R2.TabIndex = 1;
            txtT2R2.TextAlign = HorizontalAlignment.Right;
            txtT2R2.UseAsNumericTextBox = true;
            txtT2R2.WaterMarkColor = Color.Gray;
            txtT2R2.WaterMarkText = string.Empty;
            txtT2R2.TextChanged += new EventHandler(Tab2Right2_Changed);
            // 
            // txtT2RResult2
            // 
            txtT2RResult2.BorderColor = Color.Black;
            txtT2RResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT2RResult2.EnableNegativeNumber = false;
            txtT2RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT2RResult2.Format = string.Empty;
            txtT2RResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2RResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2RResult2.Location = new Point(166, 194);
            txtT2RResult2.MaxDblValue = double.MaxValue;
            txtT2RResult2.MaxValue = int.MaxValue;
            txtT2RResult2.Name = StringResolver.ResolveString(-1194300440);
            txtT2RResult2.ReadOnly = true;
            txtT2RResult2.Size = new Size(100, 20);
            txtT2RResult2.TabIndex = 8;
            txtT2RResult2.TabStop = false;
            txtT2RResult2.TextAlign = HorizontalAlignment.Right;
            txtT2RResult2.UseAsNumericTextBox = false;
            txtT2RResult2.WaterMarkColor = Color.Gray;
            txtT2RResult2.WaterMarkText = string.Empty;
            // 
            // lblT2RResult2
            // 
            lblT2RResult2.AutoSize = true;
            lblT2RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT2RResult2.Location = new Point(16, 196);
            lblT2RResult2.Name = StringResolver.ResolveString(-1194248537);
            lblT2RResult2.Size = new Size(89, 13);
            lblT2RResult2.TabIndex = 11;
            lblT2RResult2.Text = StringResolver.ResolveString(-1194301978);
            // 
            // txtT2R1
            // 
            txtT2R1.BorderColor = Color.Black;
            txtT2R1.BorderStyle = BorderStyle.FixedSingle;
            txtT2R1.EnableNegativeNumber = false;
            txtT2R1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT2R1.Format = string.Empty;
            txtT2R1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2R1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2R1.Location = new Point(166, 40);
            txtT2R1.MaxDblValue = double.MaxValue;
            txtT2R1.MaxValue = int.MaxValue;
            txtT2R1.Name = StringResolver.ResolveString(-1194300516);
            txtT2R1.Size = new Size(100, 20);
            txtT2R1.TabIndex = 0;
            txtT2R1.TextAlign = HorizontalAlignment.Right;
            txtT2R1.UseAsNumericTextBox = true;
            txtT2R1.WaterMarkColor = Color.Gray;
            txtT2R1.WaterMarkText = string.Empty;
            txtT2R1.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab2Right();
            });
            // 
            // lblT2R3
            // 
            lblT2R3.AutoSize = true;
            lblT2R3.Location = new Point(16, 94);
            lblT2R3.Name = StringResolver.ResolveString(-1194248921);
            lblT2R3.Size = new Size(88, 13);
            lblT2R3.TabIndex = 11;
            lblT2R3.Text = StringResolver.ResolveString(-1194303301);
            // 
            // lblT2RResult3
            // 
            lblT2RResult3.AutoSize = true;
            lblT2RResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT2RResult3.Location = new Point(16, 222);
            lblT2RResult3.Name = StringResolver.ResolveString(-1194248711);
            lblT2RResult3.Size = new Size(114, 13);
            lblT2RResult3.TabIndex = 9;
            lblT2RResult3.Text = StringResolver.ResolveString(-1194301486);
            // 
            // txtT2RResult3
            // 
            txtT2RResult3.BorderColor = Color.Black;
            txtT2RResult3.BorderStyle = BorderStyle.FixedSingle;
            txtT2RResult3.EnableNegativeNumber = false;
            txtT2RResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT2RResult3.Format = string.Empty;
            txtT2RResult3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2RResult3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2RResult3.Location = new Point(166, 220);
            txtT2RResult3.MaxDblValue = double.MaxValue;
            txtT2RResult3.MaxValue = int.MaxValue;
            txtT2RResult3.Name = StringResolver.ResolveString(-1194300543);
            txtT2RResult3.ReadOnly = true;
            txtT2RResult3.Size = new Size(100, 20);
            txtT2RResult3.TabIndex = 10;
            txtT2RResult3.TabStop = false;
            txtT2RResult3.TextAlign = HorizontalAlignment.Right;
            txtT2RResult3.UseAsNumericTextBox = false;
            txtT2RResult3.WaterMarkColor = Color.Gray;
            txtT2RResult3.WaterMarkText = string.Empty;
            // 
            // lblT2R2
            // 
            lblT2R2.AutoSize = true;
            lblT2R2.Location = new Point(16, 68);
            lblT2R2.Name = StringResolver.ResolveString(-1194246827);
            lblT2R2.Size = new Size(80, 13);
            lblT2R2.TabIndex = 11;
            lblT2R2.Text = StringResolver.ResolveString(-1194301588);
            // 
            // lblT2RResult1
            // 
            lblT2RResult1.AutoSize = true;
            lblT2RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT2RResult1.Location = new Point(16, 170);
            lblT2RResult1.Name = StringResolver.ResolveString(-1194246841);
            lblT2RResult1.Size = new Size(137, 13);
            lblT2RResult1.TabIndex = 11;
            lblT2RResult1.Text = StringResolver.ResolveString(-1194303176);
            // 
            // txtT2R4
            // 
            txtT2R4.BorderColor = Color.Black;
            txtT2R4.BorderStyle = BorderStyle.FixedSingle;
            txtT2R4.EnableNegativeNumber = false;
            txtT2R4.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT2R4.Format = string.Empty;
            txtT2R4.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT2R4.InputType = MyTextBox.InputTypeEnum.Text;
            txtT2R4.Location = new Point(166, 118);
            txtT2R4.MaxDblValue = double.MaxValue;
            txtT2R4.MaxValue = int.MaxValue;
            txtT2R4.Name = StringResolver.ResolveString(-1194300494);
            txtT2R4.Size = new Size(100, 20);
            txtT2R4.TabIndex = 3;
            txtT2R4.TextAlign = HorizontalAlignment.Right;
            txtT2R4.UseAsNumericTextBox = true;
            txtT2R4.WaterMarkColor = Color.Gray;
            txtT2R4.WaterMarkText = string.Empty;
            txtT2R4.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab2Right();
            });
            // 
            // tabPage3
            // 
            tabPage3.BackColor = SystemColors.Control;
            tabPage3.Controls.Add(splitTab3);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = StringResolver.ResolveString(-1194248001);
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(661, 358);
            tabPage3.TabIndex = 2;
            tabPage3.Tag = StringResolver.ResolveString(-1194301469);
            tabPage3.Text = StringResolver.ResolveString(-1194300512);
            // 
            // splitTab3
            // 
            splitTab3.BorderStyle = BorderStyle.FixedSingle;
            splitTab3.IsSplitterFixed = true;
            splitTab3.Location = new Point(6, 6);
            splitTab3.Name = StringResolver.ResolveString(-1194300848);
            splitTab3.Panel1.Controls.Add(btnT3LRow7);
            splitTab3.Panel1.Controls.Add(btnT3LRow5);
            splitTab3.Panel1.Controls.Add(numT3L7);
            splitTab3.Panel1.Controls.Add(numT3L6);
            splitTab3.Panel1.Controls.Add(numT3L4);
            splitTab3.Panel1.Controls.Add(lineT3LHeader);
            splitTab3.Panel1.Controls.Add(lblT3LHeader);
            splitTab3.Panel1.Controls.Add(lineT3LResults);
            splitTab3.Panel1.Controls.Add(lblT3L1);
            splitTab3.Panel1.Controls.Add(txtT3LResult1);
            splitTab3.Panel1.Controls.Add(lblT3L7);
            splitTab3.Panel1.Controls.Add(txtT3L2);
            splitTab3.Panel1.Controls.Add(lblT3L6);
            splitTab3.Panel1.Controls.Add(lblT3LResult2);
            splitTab3.Panel1.Controls.Add(lblT3L4);
            splitTab3.Panel1.Controls.Add(lblT3L3);
            splitTab3.Panel1.Controls.Add(txtT3LResult3);
            splitTab3.Panel1.Controls.Add(lblT3LResult1);
            splitTab3.Panel1.Controls.Add(txtT3L5);
            splitTab3.Panel1.Controls.Add(lblT3L2);
            splitTab3.Panel1.Controls.Add(lblT3LResult3);
            splitTab3.Panel1.Controls.Add(txtT3L1);
            splitTab3.Panel1.Controls.Add(txtT3LResult2);
            splitTab3.Panel1.Controls.Add(lblT3L5);
            splitTab3.Panel1.Controls.Add(txtT3L3);
            splitTab3.Panel2.Controls.Add(btnT3RRow7);
            splitTab3.Panel2.Controls.Add(btnT3RRow5);
            splitTab3.Panel2.Controls.Add(numT3R7);
            splitTab3.Panel2.Controls.Add(numT3R4);
            splitTab3.Panel2.Controls.Add(numT3R6);
            splitTab3.Panel2.Controls.Add(lineT3RHeader);
            splitTab3.Panel2.Controls.Add(lblT3RHeader);
            splitTab3.Panel2.Controls.Add(lineT3RResults);
            splitTab3.Panel2.Controls.Add(lblT3R1);
            splitTab3.Panel2.Controls.Add(txtT3R3);
            splitTab3.Panel2.Controls.Add(txtT3RResult1);
            splitTab3.Panel2.Controls.Add(lblT3R7);
            splitTab3.Panel2.Controls.Add(lblT3R5);
            splitTab3.Panel2.Controls.Add(lblT3R4);
            splitTab3.Panel2.Controls.Add(lblT3R6);
            splitTab3.Panel2.Controls.Add(txtT3R2);
            splitTab3.Panel2.Controls.Add(txtT3RResult2);
            splitTab3.Panel2.Controls.Add(lblT3RResult2);
            splitTab3.Panel2.Controls.Add(txtT3R1);
            splitTab3.Panel2.Controls.Add(lblT3R3);
            splitTab3.Panel2.Controls.Add(lblT3RResult3);
            splitTab3.Panel2.Controls.Add(txtT3RResult3);
            splitTab3.Panel2.Controls.Add(lblT3R2);
            splitTab3.Panel2.Controls.Add(lblT3RResult1);
            splitTab3.Panel2.Controls.Add(txtT3R5);
            splitTab3.Size = new Size(647, 346);
            splitTab3.SplitterDistance = 319;
            splitTab3.SplitterWidth = 1;
            splitTab3.TabIndex = 14;
            // 
            // btnT3LRow7
            // 
            btnT3LRow7.BackColor = Color.Gainsboro;
            btnT3LRow7.ImageIndex = 0;
            btnT3LRow7.ImageList = imageList;
            btnT3LRow7.Location = new Point(136, 197);
            btnT3LRow7.Name = StringResolver.ResolveString(-1194300806);
            btnT3LRow7.RoundCorners = Corners.All;
            btnT3LRow7.Size = new Size(21, 21);
            btnT3LRow7.TabIndex = 108;
            btnT3LRow7.TabStop = false;
            btnT3LRow7.Tag = StringResolver.ResolveString(-1194300822);
            btnT3LRow7.Click += new EventHandler(SelectNumericValue_Click);
            // 
            // imageList
            // 
            imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.ResolveString(-1194232438));
            imageList.TransparentColor = Color.Transparent;
            imageList.Images.SetKeyName(0, StringResolver.ResolveString(-1194232410));
            // 
            // btnT3LRow5
            // 
            btnT3LRow5.BackColor = Color.Gainsboro;
            btnT3LRow5.ImageIndex = 0;
            btnT3LRow5.ImageList = imageList;
            btnT3LRow5.Location = new Point(136, 145);
            btnT3LRow5.Name = StringResolver.ResolveString(-1194261921);
            btnT3LRow5.RoundCorners = Corners.All;
            btnT3LRow5.Size = new Size(21, 21);
            btnT3LRow5.TabIndex = 108;
            btnT3LRow5.TabStop = false;
            btnT3LRow5.Tag = StringResolver.ResolveString(-1194300901);
            btnT3LRow5.Click += new EventHandler(SelectTextValue_Click);
            // 
            // numT3L7
            // 
            numT3L7.Location = new Point(163, 198);
            numT3L7.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            numT3L7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT3L7.Name = StringResolver.ResolveString(-1194300822);
            numT3L7.Size = new Size(100, 20);
            numT3L7.TabIndex = 6;
            numT3L7.TextAlign = HorizontalAlignment.Right;
            numT3L7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT3L7.ValueChanged += new EventHandler(Tab3LeftCount_Changed);
            // 
            // numT3L6
            // 
            numT3L6.Location = new Point(163, 172);
            numT3L6.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            numT3L6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT3L6.Name = StringResolver.ResolveString(-1194300919);
            numT3L6.Size = new Size(100, 20);
            numT3L6.TabIndex = 5;
            numT3L6.TextAlign = HorizontalAlignment.Right;
            numT3L6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT3L6.ValueChanged += new EventHandler(Tab3LeftCount_Changed);
            // 
            // numT3L4
            // 
            numT3L4.Location = new Point(163, 120);
            numT3L4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numT3L4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT3L4.Name = StringResolver.ResolveString(-1194300870);
            numT3L4.Size = new Size(100, 20);
            numT3L4.TabIndex = 3;
            numT3L4.TextAlign = HorizontalAlignment.Right;
            numT3L4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT3L4.ValueChanged += new EventHandler(Tab3LeftCount_Changed);
            // 
            // lineT3LHeader
            // 
            lineT3LHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT3LHeader.Location = new Point(14, 28);
            lineT3LHeader.Name = StringResolver.ResolveString(-1194261757);
            lineT3LHeader.Size = new Size(288, 1);
            lineT3LHeader.TabIndex = 14;
            // 
            // lblT3LHeader
            // 
            lblT3LHeader.AutoSize = true;
            lblT3LHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT3LHeader.Location = new Point(160, 10);
            lblT3LHeader.Name = StringResolver.ResolveString(-1194261699);
            lblT3LHeader.Size = new Size(113, 13);
            lblT3LHeader.TabIndex = 13;
            lblT3LHeader.Text = StringResolver.ResolveString(-1194302088);
            // 
            // lineT3LResults
            // 
            lineT3LResults.BorderStyle = BorderStyle.FixedSingle;
            lineT3LResults.Location = new Point(13, 232);
            lineT3LResults.Name = StringResolver.ResolveString(-1194261713);
            lineT3LResults.Size = new Size(288, 1);
            lineT3LResults.TabIndex = 12;
            // 
            // lblT3L1
            // 
            lblT3L1.AutoSize = true;
            lblT3L1.Location = new Point(13, 42);
            lblT3L1.Name = StringResolver.ResolveString(-1194262178);
            lblT3L1.Size = new Size(90, 13);
            lblT3L1.TabIndex = 11;
            lblT3L1.Text = StringResolver.ResolveString(-1194259576);
            // 
            // txtT3LResult1
            // 
            txtT3LResult1.BorderColor = Color.Black;
            txtT3LResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT3LResult1.EnableNegativeNumber = false;
            txtT3LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT3LResult1.Format = string.Empty;
            txtT3LResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3LResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3LResult1.Location = new Point(163, 249);
            txtT3LResult1.MaxDblValue = double.MaxValue;
            txtT3LResult1.MaxValue = int.MaxValue;
            txtT3LResult1.Name = StringResolver.ResolveString(-1194300885);
            txtT3LResult1.ReadOnly = true;
            txtT3LResult1.Size = new Size(100, 20);
            txtT3LResult1.TabIndex = 10;
            txtT3LResult1.TabStop = false;
            txtT3LResult1.TextAlign = HorizontalAlignment.Right;
            txtT3LResult1.UseAsNumericTextBox = false;
            txtT3LResult1.WaterMarkColor = Color.Gray;
            txtT3LResult1.WaterMarkText = string.Empty;
            // 
            // lblT3L7
            // 
            lblT3L7.AutoSize = true;
            lblT3L7.Location = new Point(13, 198);
            lblT3L7.Name = StringResolver.ResolveString(-1194260857);
            lblT3L7.Size = new Size(69, 13);
            lblT3L7.TabIndex = 11;
            lblT3L7.Text = StringResolver.ResolveString(-1194301869);
            // 
            // txtT3L2
            // 
            txtT3L2.BorderColor = Color.Black;
            txtT3L2.BorderStyle = BorderStyle.FixedSingle;
            txtT3L2.EnableNegativeNumber = false;
            txtT3L2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT3L2.Format = string.Empty;
            txtT3L2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3L2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3L2.Location = new Point(163, 66);
            txtT3L2.MaxDblValue = double.MaxValue;
            txtT3L2.MaxValue = int.MaxValue;
            txtT3L2.Name = StringResolver.ResolveString(-1194300712);
            txtT3L2.Size = new Size(100, 20);
            txtT3L2.TabIndex = 1;
            txtT3L2.TextAlign = HorizontalAlignment.Right;
            txtT3L2.UseAsNumericTextBox = true;
            txtT3L2.WaterMarkColor = Color.Gray;
            txtT3L2.WaterMarkText = string.Empty;
            txtT3L2.TextChanged += new EventHandler(Tab3Left2_Changed);
            // 
            // lblT3L6
            // 
            lblT3L6.AutoSize = true;
            lblT3L6.Location = new Point(13, 172);
            lblT3L6.Name = StringResolver.ResolveString(-1194260843);
            lblT3L6.Size = new Size(66, 13);
            lblT3L6.TabIndex = 11;
            lblT3L6.Text = StringResolver.ResolveString(-1194301609);
            // 
            // lblT3LResult2
            // 
            lblT3LResult2.AutoSize = true;
            lblT3LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT3LResult2.Location = new Point(13, 277);
            lblT3LResult2.Name = StringResolver.ResolveString(-1194249137);
            lblT3LResult2.Size = new Size(89, 13);
            lblT3LResult2.TabIndex = 11;
            lblT3LResult2.Text = StringResolver.ResolveString(-1194301978);
            // 
            // lblT3L4
            // 
            lblT3L4.AutoSize = true;
            lblT3L4.Location = new Point(13, 120);
            lblT3L4.Name = StringResolver.ResolveString(-1194260639);
            lblT3L4.Size = new Size(61, 13);
            lblT3L4.TabIndex = 11;
            lblT3L4.Text = StringResolver.ResolveString(-1194259759);
            // 
            // lblT3L3
            // 
            lblT3L3.AutoSize = true;
            lblT3L3.Location = new Point(13, 94);
            lblT3L3.Name = StringResolver.ResolveString(-1194247924);
            lblT3L3.Size = new Size(72, 13);
            lblT3L3.TabIndex = 11;
            lblT3L3.Text = StringResolver.ResolveString(-1194301565);
            // 
            // txtT3LResult3
            // 
            txtT3LResult3.BorderColor = Color.Black;
            txtT3LResult3.BorderStyle = BorderStyle.FixedSingle;
            txtT3LResult3.EnableNegativeNumber = false;
            txtT3LResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT3LResult3.Format = string.Empty;
            txtT3LResult3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3LResult3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3LResult3.Location = new Point(163, 301);
            txtT3LResult3.MaxDblValue = double.MaxValue;
            txtT3LResult3.MaxValue = int.MaxValue;
            txtT3LResult3.Name = StringResolver.ResolveString(-1194300727);
            txtT3LResult3.ReadOnly = true;
            txtT3LResult3.Size = new Size(100, 20);
            txtT3LResult3.TabIndex = 10;
            txtT3LResult3.TabStop = false;
            txtT3LResult3.TextAlign = HorizontalAlignment.Right;
            txtT3LResult3.UseAsNumericTextBox = false;
            txtT3LResult3.WaterMarkColor = Color.Gray;
            txtT3LResult3.WaterMarkText = string.Empty;
            // 
            // lblT3LResult1
            // 
            lblT3LResult1.AutoSize = true;
            lblT3LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT3LResult1.Location = new Point(13, 251);
            lblT3LResult1.Name = StringResolver.ResolveString(-1194248024);
            lblT3LResult1.Size = new Size(95, 13);
            lblT3LResult1.TabIndex = 11;
            lblT3LResult1.Text = StringResolver.ResolveString(-1194301588);
            // 
            // txtT3L5
            // 
            txtT3L5.BorderColor = Color.Black;
            txtT3L5.BorderStyle = BorderStyle.FixedSingle;
            txtT3L5.EnableNegativeNumber = false;
            txtT3L5.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT3L5.Format = string.Empty;
            txtT3L5.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3L5.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3L5.Location = new Point(163, 146);
            txtT3L5.MaxDblValue = double.MaxValue;
            txtT3L5.MaxValue = int.MaxValue;
            txtT3L5.Name = StringResolver.ResolveString(-1194300901);
            txtT3L5.Size = new Size(100, 20);
            txtT3L5.TabIndex = 4;
            txtT3L5.TextAlign = HorizontalAlignment.Right;
            txtT3L5.UseAsNumericTextBox = true;
            txtT3L5.WaterMarkColor = Color.Gray;
            txtT3L5.WaterMarkText = string.Empty;
            txtT3L5.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab3Left();
            });
            // 
            // lblT3L2
            // 
            lblT3L2.AutoSize = true;
            lblT3L2.Location = new Point(13, 68);
            lblT3L2.Name = StringResolver.ResolveString(-1194249033);
            lblT3L2.Size = new Size(115, 13);
            lblT3L2.TabIndex = 11;
            lblT3L2.Text = StringResolver.ResolveString(-1194303176);
            // 
            // lblT3LResult3
            // 
            lblT3LResult3.AutoSize = true;
            lblT3LResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT3LResult3.Location = new Point(13, 303);
            lblT3LResult3.Name = StringResolver.ResolveString(-1194249012);
            lblT3LResult3.Size = new Size(114, 13);
            lblT3LResult3.TabIndex = 9;
            lblT3LResult3.Text = StringResolver.ResolveString(-1194301486);
            // 
            // txtT3L1
            // 
            txtT3L1.BorderColor = Color.Black;
            txtT3L1.BorderStyle = BorderStyle.FixedSingle;
            txtT3L1.EnableNegativeNumber = false;
            txtT3L1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT3L1.Format = string.Empty;
            txtT3L1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3L1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3L1.Location = new Point(163, 40);
            txtT3L1.MaxDblValue = double.MaxValue;
            txtT3L1.MaxValue = int.MaxValue;
            txtT3L1.Name = StringResolver.ResolveString(-1194300678);
            txtT3L1.Size = new Size(100, 20);
            txtT3L1.TabIndex = 0;
            txtT3L1.TextAlign = HorizontalAlignment.Right;
            txtT3L1.UseAsNumericTextBox = true;
            txtT3L1.WaterMarkColor = Color.Gray;
            txtT3L1.WaterMarkText = string.Empty;
            txtT3L1.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab3Left();
            });
            // 
            // txtT3LResult2
            // 
            txtT3LResult2.BorderColor = Color.Black;
            txtT3LResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT3LResult2.EnableNegativeNumber = false;
            txtT3LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT3LResult2.Format = string.Empty;
            txtT3LResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3LResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3LResult2.Location = new Point(163, 275);
            txtT3LResult2.MaxDblValue = double.MaxValue;
            txtT3LResult2.MaxValue = int.MaxValue;
            txtT3LResult2.Name = StringResolver.ResolveString(-1194300689);
            txtT3LResult2.ReadOnly = true;
            txtT3LResult2.Size = new Size(100, 20);
            txtT3LResult2.TabIndex = 8;
            txtT3LResult2.TabStop = false;
            txtT3LResult2.TextAlign = HorizontalAlignment.Right;
            txtT3LResult2.UseAsNumericTextBox = false;
            txtT3LResult2.WaterMarkColor = Color.Gray;
            txtT3LResult2.WaterMarkText = string.Empty;
            // 
            // lblT3L5
            // 
            lblT3L5.AutoSize = true;
            lblT3L5.Location = new Point(13, 148);
            lblT3L5.Name = StringResolver.ResolveString(-1194249201);
            lblT3L5.Size = new Size(60, 13);
            lblT3L5.TabIndex = 9;
            lblT3L5.Text = StringResolver.ResolveString(-1194257381);
            // 
            // txtT3L3
            // 
            txtT3L3.BorderColor = Color.Black;
            txtT3L3.BorderStyle = BorderStyle.FixedSingle;
            txtT3L3.EnableNegativeNumber = false;
            txtT3L3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT3L3.Format = string.Empty;
            txtT3L3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3L3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3L3.Location = new Point(163, 92);
            txtT3L3.MaxDblValue = double.MaxValue;
            txtT3L3.MaxValue = int.MaxValue;
            txtT3L3.Name = StringResolver.ResolveString(-1194300781);
            txtT3L3.Size = new Size(100, 20);
            txtT3L3.TabIndex = 2;
            txtT3L3.TextAlign = HorizontalAlignment.Right;
            txtT3L3.UseAsNumericTextBox = true;
            txtT3L3.WaterMarkColor = Color.Gray;
            txtT3L3.WaterMarkText = string.Empty;
            txtT3L3.TextChanged += new EventHandler(Tab3Left3_Changed);
            // 
            // btnT3RRow7
            // 
            btnT3RRow7.BackColor = Color.Gainsboro;
            btnT3RRow7.ImageIndex = 0;
            btnT3RRow7.ImageList = imageList;
            btnT3RRow7.Location = new Point(139, 198);
            btnT3RRow7.Name = StringResolver.ResolveString(-1194300799);
            btnT3RRow7.RoundCorners = Corners.All;
            btnT3RRow7.Size = new Size(21, 21);
            btnT3RRow7.TabIndex = 109;
            btnT3RRow7.TabStop = false;
            btnT3RRow7.Tag = StringResolver.ResolveString(-1194300751);
            btnT3RRow7.Click += new EventHandler(SelectNumericValue_Click);
            // 
            // btnT3RRow5
            // 
            btnT3RRow5.BackColor = Color.Gainsboro;
            btnT3RRow5.ImageIndex = 0;
            btnT3RRow5.ImageList = imageList;
            btnT3RRow5.Location = new Point(139, 146);
            btnT3RRow5.Name = StringResolver.ResolveString(-1194300766);
            btnT3RRow5.RoundCorners = Corners.All;
            btnT3RRow5.Size = new Size(21, 21);
            btnT3RRow5.TabIndex = 109;
            btnT3RRow5.TabStop = false;
            btnT3RRow5.Tag = StringResolver.ResolveString(-1194301102);
            btnT3RRow5.Click += new EventHandler(SelectTextValue_Click);
            // 
            // numT3R7
            // 
            numT3R7.Location = new Point(166, 198);
            numT3R7.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            numT3R7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT3R7.Name = StringResolver.ResolveString(-1194300751);
            numT3R7.Size = new Size(100, 20);
            numT3R7.TabIndex = 6;
            numT3R7.TextAlign = HorizontalAlignment.Right;
            numT3R7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT3R7.ValueChanged += new EventHandler(Tab3RightCount_Changed);
            // 
            // numT3R4
            // 
            numT3R4.Location = new Point(166, 120);
            numT3R4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numT3R4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT3R4.Name = StringResolver.ResolveString(-1194301120);
            numT3R4.Size = new Size(100, 20);
            numT3R4.TabIndex = 3;
            numT3R4.TextAlign = HorizontalAlignment.Right;
            numT3R4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT3R4.ValueChanged += new EventHandler(Tab3RightCount_Changed);
            // 
            // numT3R6
            // 
            numT3R6.Location = new Point(166, 172);
            numT3R6.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            numT3R6.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT3R6.Name = StringResolver.ResolveString(-1194301071);
            numT3R6.Size = new Size(100, 20);
            numT3R6.TabIndex = 5;
            numT3R6.TextAlign = HorizontalAlignment.Right;
            numT3R6.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT3R6.ValueChanged += new EventHandler(Tab3RightCount_Changed);
            // 
            // lineT3RHeader
            // 
            lineT3RHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT3RHeader.Location = new Point(18, 28);
            lineT3RHeader.Name = StringResolver.ResolveString(-1194246518);
            lineT3RHeader.Size = new Size(288, 1);
            lineT3RHeader.TabIndex = 14;
            // 
            // lblT3RHeader
            // 
            lblT3RHeader.AutoSize = true;
            lblT3RHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT3RHeader.Location = new Point(163, 10);
            lblT3RHeader.Name = StringResolver.ResolveString(-1194261646);
            lblT3RHeader.Size = new Size(69, 13);
            lblT3RHeader.TabIndex = 13;
            lblT3RHeader.Text = StringResolver.ResolveString(-1194302161);
            // 
            // lineT3RResults
            // 
            lineT3RResults.BorderStyle = BorderStyle.FixedSingle;
            lineT3RResults.Location = new Point(16, 232);
            lineT3RResults.Name = StringResolver.ResolveString(-1194262161);
            lineT3RResults.Size = new Size(288, 1);
            lineT3RResults.TabIndex = 12;
            // 
            // lblT3R1
            // 
            lblT3R1.AutoSize = true;
            lblT3R1.Location = new Point(16, 42);
            lblT3R1.Name = StringResolver.ResolveString(-1194262247);
            lblT3R1.Size = new Size(90, 13);
            lblT3R1.TabIndex = 11;
            lblT3R1.Text = StringResolver.ResolveString(-1194259576);
            // 
            // txtT3R3
            // 
            txtT3R3.BorderColor = Color.Black;
            txtT3R3.BorderStyle = BorderStyle.FixedSingle;
            txtT3R3.EnableNegativeNumber = false;
            txtT3R3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT3R3.Format = string.Empty;
            txtT3R3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3R3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3R3.Location = new Point(166, 92);
            txtT3R3.MaxDblValue = double.MaxValue;
            txtT3R3.MaxValue = int.MaxValue;
            txtT3R3.Name = StringResolver.ResolveString(-1194301086);
            txtT3R3.Size = new Size(100, 20);
            txtT3R3.TabIndex = 2;
            txtT3R3.TextAlign = HorizontalAlignment.Right;
            txtT3R3.UseAsNumericTextBox = true;
            txtT3R3.WaterMarkColor = Color.Gray;
            txtT3R3.WaterMarkText = string.Empty;
            txtT3R3.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab3Right();
            });
            // 
            // txtT3RResult1
            // 
            txtT3RResult1.BorderColor = Color.Black;
            txtT3RResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT3RResult1.EnableNegativeNumber = false;
            txtT3RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT3RResult1.Format = string.Empty;
            txtT3RResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3RResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3RResult1.Location = new Point(166, 249);
            txtT3RResult1.MaxDblValue = double.MaxValue;
            txtT3RResult1.MaxValue = int.MaxValue;
            txtT3RResult1.Name = StringResolver.ResolveString(-1194301168);
            txtT3RResult1.ReadOnly = true;
            txtT3RResult1.Size = new Size(100, 20);
            txtT3RResult1.TabIndex = 10;
            txtT3RResult1.TabStop = false;
            txtT3RResult1.TextAlign = HorizontalAlignment.Right;
            txtT3RResult1.UseAsNumericTextBox = false;
            txtT3RResult1.WaterMarkColor = Color.Gray;
            txtT3RResult1.WaterMarkText = string.Empty;
            // 
            // lblT3R7
            // 
            lblT3R7.AutoSize = true;
            lblT3R7.Location = new Point(16, 198);
            lblT3R7.Name = StringResolver.ResolveString(-1194301183);
            lblT3R7.Size = new Size(69, 13);
            lblT3R7.TabIndex = 11;
            lblT3R7.Text = StringResolver.ResolveString(-1194301869);
            // 
            // lblT3R5
            // 
            lblT3R5.AutoSize = true;
            lblT3R5.Location = new Point(16, 148);
            lblT3R5.Name = StringResolver.ResolveString(-1194262261);
            lblT3R5.Size = new Size(60, 13);
            lblT3R5.TabIndex = 9;
            lblT3R5.Text = StringResolver.ResolveString(-1194257381);
            // 
            // lblT3R4
            // 
            lblT3R4.AutoSize = true;
            lblT3R4.Location = new Point(17, 120);
            lblT3R4.Name = StringResolver.ResolveString(-1194260646);
            lblT3R4.Size = new Size(61, 13);
            lblT3R4.TabIndex = 11;
            lblT3R4.Text = StringResolver.ResolveString(-1194259759);
            // 
            // lblT3R6
            // 
            lblT3R6.AutoSize = true;
            lblT3R6.Location = new Point(16, 172);
            lblT3R6.Name = StringResolver.ResolveString(-1194248212);
            lblT3R6.Size = new Size(66, 13);
            lblT3R6.TabIndex = 11;
            lblT3R6.Text = StringResolver.ResolveString(-1194301609);
            // 
            // txtT3R2
            // 
            txtT3R2.BorderColor = Color.Black;
            txtT3R2.BorderStyle = BorderStyle.FixedSingle;
            txtT3R2.EnableNegativeNumber = false;
            txtT3R2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT3R2.Format = string.Empty;
            txtT3R2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3R2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3R2.Location = new Point(166, 66);
            txtT3R2.MaxDblValue = double.MaxValue;
            txtT3R2.MaxValue = int.MaxValue;
            txtT3R2.Name = StringResolver.ResolveString(-1194301133);
            txtT3R2.Size = new Size(100, 20);
            txtT3R2.TabIndex = 1;
            txtT3R2.TextAlign = HorizontalAlignment.Right;
            txtT3R2.UseAsNumericTextBox = true;
            txtT3R2.WaterMarkColor = Color.Gray;
            txtT3R2.WaterMarkText = string.Empty;
            txtT3R2.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab3Right();
            });
            // 
            // txtT3RResult2
            // 
            txtT3RResult2.BorderColor = Color.Black;
            txtT3RResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT3RResult2.EnableNegativeNumber = false;
            txtT3RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT3RResult2.Format = string.Empty;
            txtT3RResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3RResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3RResult2.Location = new Point(166, 275);
            txtT3RResult2.MaxDblValue = double.MaxValue;
            txtT3RResult2.MaxValue = int.MaxValue;
            txtT3RResult2.Name = StringResolver.ResolveString(-1194301152);
            txtT3RResult2.ReadOnly = true;
            txtT3RResult2.Size = new Size(100, 20);
            txtT3RResult2.TabIndex = 8;
            txtT3RResult2.TabStop = false;
            txtT3RResult2.TextAlign = HorizontalAlignment.Right;
            txtT3RResult2.UseAsNumericTextBox = false;
            txtT3RResult2.WaterMarkColor = Color.Gray;
            txtT3RResult2.WaterMarkText = string.Empty;
            // 
            // lblT3RResult2
            // 
            lblT3RResult2.AutoSize = true;
            lblT3RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT3RResult2.Location = new Point(16, 277);
            lblT3RResult2.Name = StringResolver.ResolveString(-1194262085);
            lblT3RResult2.Size = new Size(89, 13);
            lblT3RResult2.TabIndex = 11;
            lblT3RResult2.Text = StringResolver.ResolveString(-1194301978);
            // 
            // txtT3R1
            // 
            txtT3R1.BorderColor = Color.Black;
            txtT3R1.BorderStyle = BorderStyle.FixedSingle;
            txtT3R1.EnableNegativeNumber = false;
            txtT3R1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT3R1.Format = string.Empty;
            txtT3R1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3R1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3R1.Location = new Point(166, 40);
            txtT3R1.MaxDblValue = double.MaxValue;
            txtT3R1.MaxValue = int.MaxValue;
            txtT3R1.Name = StringResolver.ResolveString(-1194300972);
            txtT3R1.Size = new Size(100, 20);
            txtT3R1.TabIndex = 0;
            txtT3R1.TextAlign = HorizontalAlignment.Right;
            txtT3R1.UseAsNumericTextBox = true;
            txtT3R1.WaterMarkColor = Color.Gray;
            txtT3R1.WaterMarkText = string.Empty;
            txtT3R1.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab3Right();
            });
            // 
            // lblT3R3
            // 
            lblT3R3.AutoSize = true;
            lblT3R3.Location = new Point(16, 94);
            lblT3R3.Name = StringResolver.ResolveString(-1194262414);
            lblT3R3.Size = new Size(72, 13);
            lblT3R3.TabIndex = 11;
            lblT3R3.Text = StringResolver.ResolveString(-1194301565);
            // 
            // lblT3RResult3
            // 
            lblT3RResult3.AutoSize = true;
            lblT3RResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT3RResult3.Location = new Point(16, 303);
            lblT3RResult3.Name = StringResolver.ResolveString(-1194260696);
            lblT3RResult3.Size = new Size(114, 13);
            lblT3RResult3.TabIndex = 9;
            lblT3RResult3.Text = StringResolver.ResolveString(-1194301486);
            // 
            // txtT3RResult3
            // 
            txtT3RResult3.BorderColor = Color.Black;
            txtT3RResult3.BorderStyle = BorderStyle.FixedSingle;
            txtT3RResult3.EnableNegativeNumber = false;
            txtT3RResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT3RResult3.Format = string.Empty;
            txtT3RResult3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3RResult3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3RResult3.Location = new Point(166, 301);
            txtT3RResult3.MaxDblValue = double.MaxValue;
            txtT3RResult3.MaxValue = int.MaxValue;
            txtT3RResult3.Name = StringResolver.ResolveString(-1194300935);
            txtT3RResult3.ReadOnly = true;
            txtT3RResult3.Size = new Size(100, 20);
            txtT3RResult3.TabIndex = 10;
            txtT3RResult3.TabStop = false;
            txtT3RResult3.TextAlign = HorizontalAlignment.Right;
            txtT3RResult3.UseAsNumericTextBox = false;
            txtT3RResult3.WaterMarkColor = Color.Gray;
            txtT3RResult3.WaterMarkText = string.Empty;
            // 
            // lblT3R2
            // 
            lblT3R2.AutoSize = true;
            lblT3R2.Location = new Point(16, 68);
            lblT3R2.Name = StringResolver.ResolveString(-1194260494);
            lblT3R2.Size = new Size(80, 13);
            lblT3R2.TabIndex = 11;
            lblT3R2.Text = StringResolver.ResolveString(-1194301588);
            // 
            // lblT3RResult1
            // 
            lblT3RResult1.AutoSize = true;
            lblT3RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT3RResult1.Location = new Point(16, 251);
            lblT3RResult1.Name = StringResolver.ResolveString(-1194260588);
            lblT3RResult1.Size = new Size(137, 13);
            lblT3RResult1.TabIndex = 11;
            lblT3RResult1.Text = StringResolver.ResolveString(-1194303176);
            // 
            // txtT3R5
            // 
            txtT3R5.BorderColor = Color.Black;
            txtT3R5.BorderStyle = BorderStyle.FixedSingle;
            txtT3R5.EnableNegativeNumber = false;
            txtT3R5.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT3R5.Format = string.Empty;
            txtT3R5.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT3R5.InputType = MyTextBox.InputTypeEnum.Text;
            txtT3R5.Location = new Point(166, 146);
            txtT3R5.MaxDblValue = double.MaxValue;
            txtT3R5.MaxValue = int.MaxValue;
            txtT3R5.Name = StringResolver.ResolveString(-1194301102);
            txtT3R5.Size = new Size(100, 20);
            txtT3R5.TabIndex = 4;
            txtT3R5.TextAlign = HorizontalAlignment.Right;
            txtT3R5.UseAsNumericTextBox = true;
            txtT3R5.WaterMarkColor = Color.Gray;
            txtT3R5.WaterMarkText = string.Empty;
            txtT3R5.TextChanged += new EventHandler(Tab3Right5_Changed);
            // 
            // tabPage4
            // 
            tabPage4.BackColor = SystemColors.Control;
            tabPage4.Controls.Add(splitTab4);
            tabPage4.Location = new Point(4, 22);
            tabPage4.Name = StringResolver.ResolveString(-1194261876);
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(661, 358);
            tabPage4.TabIndex = 4;
            tabPage4.Tag = StringResolver.ResolveString(-1194301838);
            tabPage4.Text = StringResolver.ResolveString(-1194300950);
            // 
            // splitTab4
            // 
            splitTab4.BorderStyle = BorderStyle.FixedSingle;
            splitTab4.IsSplitterFixed = true;
            splitTab4.Location = new Point(6, 6);
            splitTab4.Name = StringResolver.ResolveString(-1194301038);
            splitTab4.Panel1.Controls.Add(lineT4LHeader);
            splitTab4.Panel1.Controls.Add(lblT4LHeader);
            splitTab4.Panel1.Controls.Add(lineT4LResults);
            splitTab4.Panel1.Controls.Add(lblT4L1);
            splitTab4.Panel1.Controls.Add(txtT4LResult1);
            splitTab4.Panel1.Controls.Add(txtT4L2);
            splitTab4.Panel1.Controls.Add(lblT4LResult2);
            splitTab4.Panel1.Controls.Add(lblT4L3);
            splitTab4.Panel1.Controls.Add(txtT4LResult3);
            splitTab4.Panel1.Controls.Add(lblT4LResult1);
            splitTab4.Panel1.Controls.Add(txtT4L4);
            splitTab4.Panel1.Controls.Add(lblT4L2);
            splitTab4.Panel1.Controls.Add(lblT4LResult3);
            splitTab4.Panel1.Controls.Add(txtT4L1);
            splitTab4.Panel1.Controls.Add(txtT4LResult2);
            splitTab4.Panel1.Controls.Add(lblT4L4);
            splitTab4.Panel1.Controls.Add(txtT4L3);
            splitTab4.Panel2.Controls.Add(lineT4RHeader);
            splitTab4.Panel2.Controls.Add(lblT4RHeader);
            splitTab4.Panel2.Controls.Add(lineT4RResults);
            splitTab4.Panel2.Controls.Add(lblT4R1);
            splitTab4.Panel2.Controls.Add(txtT4R3);
            splitTab4.Panel2.Controls.Add(txtT4RResult1);
            splitTab4.Panel2.Controls.Add(lblT4R4);
            splitTab4.Panel2.Controls.Add(txtT4R2);
            splitTab4.Panel2.Controls.Add(txtT4RResult2);
            splitTab4.Panel2.Controls.Add(lblT4RResult2);
            splitTab4.Panel2.Controls.Add(txtT4R1);
            splitTab4.Panel2.Controls.Add(lblT4R3);
            splitTab4.Panel2.Controls.Add(lblT4RResult3);
            splitTab4.Panel2.Controls.Add(txtT4RResult3);
            splitTab4.Panel2.Controls.Add(lblT4R2);
            splitTab4.Panel2.Controls.Add(lblT4RResult1);
            splitTab4.Panel2.Controls.Add(txtT4R4);
            splitTab4.Size = new Size(647, 346);
            splitTab4.SplitterDistance = 319;
            splitTab4.SplitterWidth = 1;
            splitTab4.TabIndex = 14;
            // 
            // lineT4LHeader
            // 
            lineT4LHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT4LHeader.Location = new Point(14, 28);
            lineT4LHeader.Name = StringResolver.ResolveString(-1194301052);
            lineT4LHeader.Size = new Size(288, 1);
            lineT4LHeader.TabIndex = 14;
            // 
            // lblT4LHeader
            // 
            lblT4LHeader.AutoSize = true;
            lblT4LHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT4LHeader.Location = new Point(160, 10);
            lblT4LHeader.Name = StringResolver.ResolveString(-1194301002);
            lblT4LHeader.Size = new Size(113, 13);
            lblT4LHeader.TabIndex = 13;
            lblT4LHeader.Text = StringResolver.ResolveString(-1194302088);
            // 
            // lineT4LResults
            // 
            lineT4LResults.BorderStyle = BorderStyle.FixedSingle;
            lineT4LResults.Location = new Point(13, 151);
            lineT4LResults.Name = StringResolver.ResolveString(-1194301024);
            lineT4LResults.Size = new Size(288, 1);
            lineT4LResults.TabIndex = 12;
            // 
            // lblT4L1
            // 
            lblT4L1.AutoSize = true;
            lblT4L1.Location = new Point(13, 42);
            lblT4L1.Name = StringResolver.ResolveString(-1194301358);
            lblT4L1.Size = new Size(96, 13);
            lblT4L1.TabIndex = 11;
            lblT4L1.Text = StringResolver.ResolveString(-1194301850);
            // 
            // txtT4LResult1
            // 
            txtT4LResult1.BorderColor = Color.Black;
            txtT4LResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT4LResult1.EnableNegativeNumber = false;
            txtT4LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT4LResult1.Format = string.Empty;
            txtT4LResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4LResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4LResult1.Location = new Point(163, 168);
            txtT4LResult1.MaxDblValue = double.MaxValue;
            txtT4LResult1.MaxValue = int.MaxValue;
            txtT4LResult1.Name = StringResolver.ResolveString(-1194301364);
            txtT4LResult1.ReadOnly = true;
            txtT4LResult1.Size = new Size(100, 20);
            txtT4LResult1.TabIndex = 10;
            txtT4LResult1.TabStop = false;
            txtT4LResult1.TextAlign = HorizontalAlignment.Right;
            txtT4LResult1.UseAsNumericTextBox = false;
            txtT4LResult1.WaterMarkColor = Color.Gray;
            txtT4LResult1.WaterMarkText = string.Empty;
            // 
            // txtT4L2
            // 
            txtT4L2.BorderColor = Color.Black;
            txtT4L2.BorderStyle = BorderStyle.FixedSingle;
            txtT4L2.EnableNegativeNumber = false;
            txtT4L2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT4L2.Format = string.Empty;
            txtT4L2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4L2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4L2.Location = new Point(163, 66);
            txtT4L2.MaxDblValue = double.MaxValue;
            txtT4L2.MaxValue = int.MaxValue;
            txtT4L2.Name = StringResolver.ResolveString(-1194301327);
            txtT4L2.Size = new Size(100, 20);
            txtT4L2.TabIndex = 1;
            txtT4L2.TextAlign = HorizontalAlignment.Right;
            txtT4L2.UseAsNumericTextBox = true;
            txtT4L2.WaterMarkColor = Color.Gray;
            txtT4L2.WaterMarkText = string.Empty;
            txtT4L2.TextChanged += new EventHandler(Tab4Left_Changed);
            // 
            // lblT4LResult2
            // 
            lblT4LResult2.AutoSize = true;
            lblT4LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT4LResult2.Location = new Point(13, 196);
            lblT4LResult2.Name = StringResolver.ResolveString(-1194301342);
            lblT4LResult2.Size = new Size(89, 13);
            lblT4LResult2.TabIndex = 11;
            lblT4LResult2.Text = StringResolver.ResolveString(-1194301978);
            // 
            // lblT4L3
            // 
            lblT4L3.AutoSize = true;
            lblT4L3.Location = new Point(13, 94);
            lblT4L3.Name = StringResolver.ResolveString(-1194301412);
            lblT4L3.Size = new Size(82, 13);
            lblT4L3.TabIndex = 11;
            lblT4L3.Text = StringResolver.ResolveString(-1194301905);
            // 
            // txtT4LResult3
            // 
            txtT4LResult3.BorderColor = Color.Black;
            txtT4LResult3.BorderStyle = BorderStyle.FixedSingle;
            txtT4LResult3.EnableNegativeNumber = false;
            txtT4LResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT4LResult3.Format = string.Empty;
            txtT4LResult3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4LResult3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4LResult3.Location = new Point(163, 220);
            txtT4LResult3.MaxDblValue = double.MaxValue;
            txtT4LResult3.MaxValue = int.MaxValue;
            txtT4LResult3.Name = StringResolver.ResolveString(-1194301426);
            txtT4LResult3.ReadOnly = true;
            txtT4LResult3.Size = new Size(100, 20);
            txtT4LResult3.TabIndex = 10;
            txtT4LResult3.TabStop = false;
            txtT4LResult3.TextAlign = HorizontalAlignment.Right;
            txtT4LResult3.UseAsNumericTextBox = false;
            txtT4LResult3.WaterMarkColor = Color.Gray;
            txtT4LResult3.WaterMarkText = string.Empty;
            // 
            // lblT4LResult1
            // 
            lblT4LResult1.AutoSize = true;
            lblT4LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT4LResult1.Location = new Point(13, 170);
            lblT4LResult1.Name = StringResolver.ResolveString(-1194301377);
            lblT4LResult1.Size = new Size(95, 13);
            lblT4LResult1.TabIndex = 11;
            lblT4LResult1.Text = StringResolver.ResolveString(-1194301588);
            // 
            // txtT4L4
            // 
            txtT4L4.BorderColor = Color.Black;
            txtT4L4.BorderStyle = BorderStyle.FixedSingle;
            txtT4L4.EnableNegativeNumber = false;
            txtT4L4.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT4L4.Format = string.Empty;
            txtT4L4.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4L4.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4L4.Location = new Point(163, 118);
            txtT4L4.MaxDblValue = double.MaxValue;
            txtT4L4.MaxValue = int.MaxValue;
            txtT4L4.Name = StringResolver.ResolveString(-1194301399);
            txtT4L4.Size = new Size(100, 20);
            txtT4L4.TabIndex = 3;
            txtT4L4.TextAlign = HorizontalAlignment.Right;
            txtT4L4.UseAsNumericTextBox = true;
            txtT4L4.WaterMarkColor = Color.Gray;
            txtT4L4.WaterMarkText = string.Empty;
            txtT4L4.TextChanged += new EventHandler(Tab4Left_Changed);
            // 
            // lblT4L2
            // 
            lblT4L2.AutoSize = true;
            lblT4L2.Location = new Point(13, 68);
            lblT4L2.Name = StringResolver.ResolveString(-1194301217);
            lblT4L2.Size = new Size(115, 13);
            lblT4L2.TabIndex = 11;
            lblT4L2.Text = StringResolver.ResolveString(-1194303176);
            // 
            // lblT4LResult3
            // 
            lblT4LResult3.AutoSize = true;
            lblT4LResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT4LResult3.Location = new Point(13, 222);
            lblT4LResult3.Name = StringResolver.ResolveString(-1194301239);
            lblT4LResult3.Size = new Size(114, 13);
            lblT4LResult3.TabIndex = 9;
            lblT4LResult3.Text = StringResolver.ResolveString(-1194301486);
            // 
            // txtT4L1
            // 
            txtT4L1.BorderColor = Color.Black;
            txtT4L1.BorderStyle = BorderStyle.FixedSingle;
            txtT4L1.EnableNegativeNumber = false;
            txtT4L1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT4L1.Format = string.Empty;
            txtT4L1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4L1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4L1.Location = new Point(163, 40);
            txtT4L1.MaxDblValue = double.MaxValue;
            txtT4L1.MaxValue = int.MaxValue;
            txtT4L1.Name = StringResolver.ResolveString(-1194301189);
            txtT4L1.Size = new Size(100, 20);
            txtT4L1.TabIndex = 0;
            txtT4L1.TextAlign = HorizontalAlignment.Right;
            txtT4L1.UseAsNumericTextBox = true;
            txtT4L1.WaterMarkColor = Color.Gray;
            txtT4L1.WaterMarkText = string.Empty;
            txtT4L1.TextChanged += new EventHandler(Tab4Left_Changed);
            // 
            // txtT4LResult2
            // 
            txtT4LResult2.BorderColor = Color.Black;
            txtT4LResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT4LResult2.EnableNegativeNumber = false;
            txtT4LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT4LResult2.Format = string.Empty;
            txtT4LResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4LResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4LResult2.Location = new Point(163, 194);
            txtT4LResult2.MaxDblValue = double.MaxValue;
            txtT4LResult2.MaxValue = int.MaxValue;
            txtT4LResult2.Name = StringResolver.ResolveString(-1194301208);
            txtT4LResult2.ReadOnly = true;
            txtT4LResult2.Size = new Size(100, 20);
            txtT4LResult2.TabIndex = 8;
            txtT4LResult2.TabStop = false;
            txtT4LResult2.TextAlign = HorizontalAlignment.Right;
            txtT4LResult2.UseAsNumericTextBox = false;
            txtT4LResult2.WaterMarkColor = Color.Gray;
            txtT4LResult2.WaterMarkText = string.Empty;
            // 
            // lblT4L4
            // 
            lblT4L4.AutoSize = true;
            lblT4L4.Location = new Point(13, 120);
            lblT4L4.Name = StringResolver.ResolveString(-1194301284);
            lblT4L4.Size = new Size(60, 13);
            lblT4L4.TabIndex = 9;
            lblT4L4.Text = StringResolver.ResolveString(-1194257381);
            // 
            // txtT4L3
            // 
            txtT4L3.BorderColor = Color.Black;
            txtT4L3.BorderStyle = BorderStyle.FixedSingle;
            txtT4L3.EnableNegativeNumber = false;
            txtT4L3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT4L3.Format = string.Empty;
            txtT4L3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4L3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4L3.Location = new Point(163, 92);
            txtT4L3.MaxDblValue = double.MaxValue;
            txtT4L3.MaxValue = int.MaxValue;
            txtT4L3.Name = StringResolver.ResolveString(-1194301298);
            txtT4L3.Size = new Size(100, 20);
            txtT4L3.TabIndex = 2;
            txtT4L3.TextAlign = HorizontalAlignment.Right;
            txtT4L3.UseAsNumericTextBox = true;
            txtT4L3.WaterMarkColor = Color.Gray;
            txtT4L3.WaterMarkText = string.Empty;
            txtT4L3.TextChanged += new EventHandler(Tab4Left_Changed);
            // 
            // lineT4RHeader
            // 
            lineT4RHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT4RHeader.Location = new Point(18, 28);
            lineT4RHeader.Name = StringResolver.ResolveString(-1194301252);
            lineT4RHeader.Size = new Size(288, 1);
            lineT4RHeader.TabIndex = 14;
            // 
            // lblT4RHeader
            // 
            lblT4RHeader.AutoSize = true;
            lblT4RHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT4RHeader.Location = new Point(163, 10);
            lblT4RHeader.Name = StringResolver.ResolveString(-1194301266);
            lblT4RHeader.Size = new Size(69, 13);
            lblT4RHeader.TabIndex = 13;
            lblT4RHeader.Text = StringResolver.ResolveString(-1194302161);
            // 
            // lineT4RResults
            // 
            lineT4RResults.BorderStyle = BorderStyle.FixedSingle;
            lineT4RResults.Location = new Point(16, 151);
            lineT4RResults.Name = StringResolver.ResolveString(-1194299560);
            lineT4RResults.Size = new Size(288, 1);
            lineT4RResults.TabIndex = 12;
            // 
            // lblT4R1
            // 
            lblT4R1.AutoSize = true;
            lblT4R1.Location = new Point(16, 42);
            lblT4R1.Name = StringResolver.ResolveString(-1194299574);
            lblT4R1.Size = new Size(96, 13);
            lblT4R1.TabIndex = 11;
            lblT4R1.Text = StringResolver.ResolveString(-1194301850);
            // 
            // txtT4R3
            // 
            txtT4R3.BorderColor = Color.Black;
            txtT4R3.BorderStyle = BorderStyle.FixedSingle;
            txtT4R3.EnableNegativeNumber = false;
            txtT4R3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT4R3.Format = string.Empty;
            txtT4R3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4R3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4R3.Location = new Point(166, 92);
            txtT4R3.MaxDblValue = double.MaxValue;
            txtT4R3.MaxValue = int.MaxValue;
            txtT4R3.Name = StringResolver.ResolveString(-1194299580);
            txtT4R3.Size = new Size(100, 20);
            txtT4R3.TabIndex = 2;
            txtT4R3.TextAlign = HorizontalAlignment.Right;
            txtT4R3.UseAsNumericTextBox = true;
            txtT4R3.WaterMarkColor = Color.Gray;
            txtT4R3.WaterMarkText = string.Empty;
            txtT4R3.TextChanged += new EventHandler(Tab4Right_Changed);
            // 
            // txtT4RResult1
            // 
            txtT4RResult1.BorderColor = Color.Black;
            txtT4RResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT4RResult1.EnableNegativeNumber = false;
            txtT4RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT4RResult1.Format = string.Empty;
            txtT4RResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4RResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4RResult1.Location = new Point(166, 168);
            txtT4RResult1.MaxDblValue = double.MaxValue;
            txtT4RResult1.MaxValue = int.MaxValue;
            txtT4RResult1.Name = StringResolver.ResolveString(-1194299542);
            txtT4RResult1.ReadOnly = true;
            txtT4RResult1.Size = new Size(100, 20);
            txtT4RResult1.TabIndex = 10;
            txtT4RResult1.TabStop = false;
            txtT4RResult1.TextAlign = HorizontalAlignment.Right;
            txtT4RResult1.UseAsNumericTextBox = false;
            txtT4RResult1.WaterMarkColor = Color.Gray;
            txtT4RResult1.WaterMarkText = string.Empty;
            // 
            // lblT4R4
            // 
            lblT4R4.AutoSize = true;
            lblT4R4.Location = new Point(16, 120);
            lblT4R4.Name = StringResolver.ResolveString(-1194299621);
            lblT4R4.Size = new Size(60, 13);
            lblT4R4.TabIndex = 9;
            lblT4R4.Text = StringResolver.ResolveString(-1194257381);
            // 
            // txtT4R2
            // 
            txtT4R2.BorderColor = Color.Black;
            txtT4R2.BorderStyle = BorderStyle.FixedSingle;
            txtT4R2.EnableNegativeNumber = false;
            txtT4R2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT4R2.Format = string.Empty;
            txtT4R2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4R2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4R2.Location = new Point(166, 66);
            txtT4R2.MaxDblValue = double.MaxValue;
            txtT4R2.MaxValue = int.MaxValue;
            txtT4R2.Name = StringResolver.ResolveString(-1194299627);
            txtT4R2.Size = new Size(100, 20);
            txtT4R2.TabIndex = 1;
            txtT4R2.TextAlign = HorizontalAlignment.Right;
            txtT4R2.UseAsNumericTextBox = true;
            txtT4R2.WaterMarkColor = Color.Gray;
            txtT4R2.WaterMarkText = string.Empty;
            txtT4R2.TextChanged += new EventHandler(Tab4Right_Changed);
            // 
            // txtT4RResult2
            // 
            txtT4RResult2.BorderColor = Color.Black;
            txtT4RResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT4RResult2.EnableNegativeNumber = false;
            txtT4RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT4RResult2.Format = string.Empty;
            txtT4RResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4RResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4RResult2.Location = new Point(166, 194);
            txtT4RResult2.MaxDblValue = double.MaxValue;
            txtT4RResult2.MaxValue = int.MaxValue;
            txtT4RResult2.Name = StringResolver.ResolveString(-1194299590);
            txtT4RResult2.ReadOnly = true;
            txtT4RResult2.Size = new Size(100, 20);
            txtT4RResult2.TabIndex = 8;
            txtT4RResult2.TabStop = false;
            txtT4RResult2.TextAlign = HorizontalAlignment.Right;
            txtT4RResult2.UseAsNumericTextBox = false;
            txtT4RResult2.WaterMarkColor = Color.Gray;
            txtT4RResult2.WaterMarkText = string.Empty;
            // 
            // lblT4RResult2
            // 
            lblT4RResult2.AutoSize = true;
            lblT4RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT4RResult2.Location = new Point(16, 196);
            lblT4RResult2.Name = StringResolver.ResolveString(-1194299602);
            lblT4RResult2.Size = new Size(89, 13);
            lblT4RResult2.TabIndex = 11;
            lblT4RResult2.Text = StringResolver.ResolveString(-1194301978);
            // 
            // txtT4R1
            // 
            txtT4R1.BorderColor = Color.Black;
            txtT4R1.BorderStyle = BorderStyle.FixedSingle;
            txtT4R1.EnableNegativeNumber = false;
            txtT4R1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT4R1.Format = string.Empty;
            txtT4R1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4R1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4R1.Location = new Point(166, 40);
            txtT4R1.MaxDblValue = double.MaxValue;
            txtT4R1.MaxValue = int.MaxValue;
            txtT4R1.Name = StringResolver.ResolveString(-1194299432);
            txtT4R1.Size = new Size(100, 20);
            txtT4R1.TabIndex = 0;
            txtT4R1.TextAlign = HorizontalAlignment.Right;
            txtT4R1.UseAsNumericTextBox = true;
            txtT4R1.WaterMarkColor = Color.Gray;
            txtT4R1.WaterMarkText = string.Empty;
            txtT4R1.TextChanged += new EventHandler(Tab4Right_Changed);
            // 
            // lblT4R3
            // 
            lblT4R3.AutoSize = true;
            lblT4R3.Location = new Point(16, 94);
            lblT4R3.Name = StringResolver.ResolveString(-1194299443);
            lblT4R3.Size = new Size(82, 13);
            lblT4R3.TabIndex = 11;
            lblT4R3.Text = StringResolver.ResolveString(-1194301905);
            // 
            // lblT4RResult3
            // 
            lblT4RResult3.AutoSize = true;
            lblT4RResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT4RResult3.Location = new Point(16, 222);
            lblT4RResult3.Name = StringResolver.ResolveString(-1194299393);
            lblT4RResult3.Size = new Size(114, 13);
            lblT4RResult3.TabIndex = 9;
            lblT4RResult3.Text = StringResolver.ResolveString(-1194301486);
            // 
            // txtT4RResult3
            // 
            txtT4RResult3.BorderColor = Color.Black;
            txtT4RResult3.BorderStyle = BorderStyle.FixedSingle;
            txtT4RResult3.EnableNegativeNumber = false;
            txtT4RResult3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT4RResult3.Format = string.Empty;
            txtT4RResult3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4RResult3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4RResult3.Location = new Point(166, 220);
            txtT4RResult3.MaxDblValue = double.MaxValue;
            txtT4RResult3.MaxValue = int.MaxValue;
            txtT4RResult3.Name = StringResolver.ResolveString(-1194299415);
            txtT4RResult3.ReadOnly = true;
            txtT4RResult3.Size = new Size(100, 20);
            txtT4RResult3.TabIndex = 10;
            txtT4RResult3.TabStop = false;
            txtT4RResult3.TextAlign = HorizontalAlignment.Right;
            txtT4RResult3.UseAsNumericTextBox = false;
            txtT4RResult3.WaterMarkColor = Color.Gray;
            txtT4RResult3.WaterMarkText = string.Empty;
            // 
            // lblT4R2
            // 
            lblT4R2.AutoSize = true;
            lblT4R2.Location = new Point(16, 68);
            lblT4R2.Name = StringResolver.ResolveString(-1194299494);
            lblT4R2.Size = new Size(80, 13);
            lblT4R2.TabIndex = 11;
            lblT4R2.Text = StringResolver.ResolveString(-1194301588);
            // 
            // lblT4RResult1
            // 
            lblT4RResult1.AutoSize = true;
            lblT4RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT4RResult1.Location = new Point(16, 170);
            lblT4RResult1.Name = StringResolver.ResolveString(-1194299500);
            lblT4RResult1.Size = new Size(137, 13);
            lblT4RResult1.TabIndex = 11;
            lblT4RResult1.Text = StringResolver.ResolveString(-1194303176);
            // 
            // txtT4R4
            // 
            txtT4R4.BorderColor = Color.Black;
            txtT4R4.BorderStyle = BorderStyle.FixedSingle;
            txtT4R4.EnableNegativeNumber = false;
            txtT4R4.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT4R4.Format = string.Empty;
            txtT4R4.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT4R4.InputType = MyTextBox.InputTypeEnum.Text;
            txtT4R4.Location = new Point(166, 118);
            txtT4R4.MaxDblValue = double.MaxValue;
            txtT4R4.MaxValue = int.MaxValue;
            txtT4R4.Name = StringResolver.ResolveString(-1194299514);
            txtT4R4.Size = new Size(100, 20);
            txtT4R4.TabIndex = 3;
            txtT4R4.TextAlign = HorizontalAlignment.Right;
            txtT4R4.UseAsNumericTextBox = true;
            txtT4R4.WaterMarkColor = Color.Gray;
            txtT4R4.WaterMarkText = string.Empty;
            txtT4R4.TextChanged += new EventHandler(Tab4Right_Changed);
            // 
            // tabPage5
            // 
            tabPage5.BackColor = SystemColors.Control;
            tabPage5.Controls.Add(cboT5Type);
            tabPage5.Controls.Add(dgvT5);
            tabPage5.Controls.Add(lblT5Warning);
            tabPage5.Controls.Add(txtT5Result);
            tabPage5.Controls.Add(txtT5Input2);
            tabPage5.Controls.Add(txtT5Input1);
            tabPage5.Controls.Add(lblT5Result);
            tabPage5.Controls.Add(lblT5Type);
            tabPage5.Controls.Add(lblT5Input2);
            tabPage5.Controls.Add(lblT5Input1);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = StringResolver.ResolveString(-1194246412);
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(661, 358);
            tabPage5.TabIndex = 3;
            tabPage5.Tag = StringResolver.ResolveString(-1194200846);
            tabPage5.Text = StringResolver.ResolveString(-1194299468);
            // 
            // cboT5Type
            // 
            cboT5Type.BorderColor = Color.Black;
            cboT5Type.BorderStyle = ButtonBorderStyle.Solid;
            cboT5Type.CrossDisabled = false;
            cboT5Type.DropDownStyle = ComboBoxStyle.DropDownList;
            cboT5Type.FormattingEnabled = true;
            cboT5Type.Location = new Point(170, 73);
            cboT5Type.Name = StringResolver.ResolveString(-1194243385);
            cboT5Type.Size = new Size(147, 21);
            cboT5Type.TabIndex = 11;
            cboT5Type.SelectedValueChanged += new EventHandler(Tab5_Changed);
            // 
            // dgvT5
            // 
            dgvT5.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvT5.ColumnHeadersVisible = false;
            dgvT5.Columns.AddRange(new DataGridViewColumn[] {
                colT5Name,
                colT5Value});
            dgvT5.Location = new Point(30, 141);
            dgvT5.Name = StringResolver.ResolveString(-1194225855);
            dgvT5.Size = new Size(287, 150);
            dgvT5.TabIndex = 10;
            dgvT5.Visible = false;
            // 
            // colT5Name
            // 
            colT5Name.HeaderText = StringResolver.ResolveString(-1194231004);
            colT5Name.Name = StringResolver.ResolveString(-1194231004);
            // 
            // colT5Value
            // 
            colT5Value.HeaderText = StringResolver.ResolveString(-1194230826);
            colT5Value.Name = StringResolver.ResolveString(-1194230826);
            // 
            // lblT5Warning
            // 
            lblT5Warning.AutoSize = true;
            lblT5Warning.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT5Warning.ForeColor = Color.Red;
            lblT5Warning.Location = new Point(34, 99);
            lblT5Warning.Name = StringResolver.ResolveString(-1194243200);
            lblT5Warning.Size = new Size(0, 13);
            lblT5Warning.TabIndex = 9;
            // 
            // txtT5Result
            // 
            txtT5Result.BorderColor = Color.Black;
            txtT5Result.BorderStyle = BorderStyle.FixedSingle;
            txtT5Result.EnableNegativeNumber = false;
            txtT5Result.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT5Result.Format = string.Empty;
            txtT5Result.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT5Result.InputType = MyTextBox.InputTypeEnum.Text;
            txtT5Result.Location = new Point(170, 99);
            txtT5Result.MaxDblValue = double.MaxValue;
            txtT5Result.MaxValue = int.MaxValue;
            txtT5Result.Name = StringResolver.ResolveString(-1194243514);
            txtT5Result.ReadOnly = true;
            txtT5Result.Size = new Size(147, 20);
            txtT5Result.TabIndex = 8;
            txtT5Result.TabStop = false;
            txtT5Result.TextAlign = HorizontalAlignment.Right;
            txtT5Result.UseAsNumericTextBox = false;
            txtT5Result.WaterMarkColor = Color.Gray;
            txtT5Result.WaterMarkText = string.Empty;
            // 
            // txtT5Input2
            // 
            txtT5Input2.BorderColor = Color.Black;
            txtT5Input2.BorderStyle = BorderStyle.FixedSingle;
            txtT5Input2.EnableNegativeNumber = false;
            txtT5Input2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT5Input2.Format = string.Empty;
            txtT5Input2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT5Input2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT5Input2.Location = new Point(170, 47);
            txtT5Input2.MaxDblValue = double.MaxValue;
            txtT5Input2.MaxValue = int.MaxValue;
            txtT5Input2.Name = StringResolver.ResolveString(-1194243467);
            txtT5Input2.Size = new Size(147, 20);
            txtT5Input2.TabIndex = 6;
            txtT5Input2.TextAlign = HorizontalAlignment.Right;
            txtT5Input2.UseAsNumericTextBox = true;
            txtT5Input2.WaterMarkColor = Color.Gray;
            txtT5Input2.WaterMarkText = string.Empty;
            txtT5Input2.TextChanged += new EventHandler((sender, e) =>
            {
                CalculateTab5();
            });
            // 
            // txtT5Input1
            // 
            txtT5Input1.BorderColor = Color.Black;
            txtT5Input1.BorderStyle = BorderStyle.FixedSingle;
            txtT5Input1.EnableNegativeNumber = false;
            txtT5Input1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT5Input1.Format = string.Empty;
            txtT5Input1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT5Input1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT5Input1.Location = new Point(170, 21);
            txtT5Input1.MaxDblValue = double.MaxValue;
            txtT5Input1.MaxValue = int.MaxValue;
            txtT5Input1.Name = StringResolver.ResolveString(-1194243557);
            txtT5Input1.Size = new Size(147, 20);
            txtT5Input1.TabIndex = 3;
            txtT5Input1.TextAlign = HorizontalAlignment.Right;
            txtT5Input1.UseAsNumericTextBox = true;
            txtT5Input1.WaterMarkColor = Color.Gray;
            txtT5Input1.WaterMarkText = string.Empty;
            txtT5Input1.TextChanged += new EventHandler(Tab5_Changed);
            // 
            // lblT5Result
            // 
            lblT5Result.AutoSize = true;
            lblT5Result.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT5Result.Location = new Point(25, 101);
            lblT5Result.Name = StringResolver.ResolveString(-1194232417);
            lblT5Result.Size = new Size(70, 13);
            lblT5Result.TabIndex = 4;
            lblT5Result.Text = StringResolver.ResolveString(-1194243183);
            // 
            // lblT5Type
            // 
            lblT5Type.AutoSize = true;
            lblT5Type.Location = new Point(27, 76);
            lblT5Type.Name = StringResolver.ResolveString(-1194243338);
            lblT5Type.Size = new Size(40, 13);
            lblT5Type.TabIndex = 5;
            lblT5Type.Text = StringResolver.ResolveString(-1194243353);
            // 
            // lblT5Input2
            // 
            lblT5Input2.AutoSize = true;
            lblT5Input2.Location = new Point(25, 49);
            lblT5Input2.Name = StringResolver.ResolveString(-1194232340);
            lblT5Input2.Size = new Size(102, 13);
            lblT5Input2.TabIndex = 5;
            lblT5Input2.Text = StringResolver.ResolveString(-1194299810);
            // 
            // lblT5Input1
            // 
            lblT5Input1.AutoSize = true;
            lblT5Input1.Location = new Point(25, 23);
            lblT5Input1.Name = StringResolver.ResolveString(-1194232373);
            lblT5Input1.Size = new Size(120, 13);
            lblT5Input1.TabIndex = 7;
            lblT5Input1.Text = StringResolver.ResolveString(-1194243321);
            // 
            // tabPage6
            // 
            tabPage6.BackColor = SystemColors.Control;
            tabPage6.Controls.Add(splitTab6);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = StringResolver.ResolveString(-1194246973);
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(661, 358);
            tabPage6.TabIndex = 5;
            tabPage6.Text = StringResolver.ResolveString(-1194299803);
            // 
            // splitTab6
            // 
            splitTab6.BorderStyle = BorderStyle.FixedSingle;
            splitTab6.Dock = DockStyle.Fill;
            splitTab6.Location = new Point(3, 3);
            splitTab6.Name = StringResolver.ResolveString(-1194299903);
            splitTab6.Panel1.Controls.Add(picT6Left);
            splitTab6.Panel1.Controls.Add(numT6L2);
            splitTab6.Panel1.Controls.Add(cboT6L4);
            splitTab6.Panel1.Controls.Add(lineT6LResults);
            splitTab6.Panel1.Controls.Add(txtT6LResult2);
            splitTab6.Panel1.Controls.Add(lblT6LResult2);
            splitTab6.Panel1.Controls.Add(txtT6LResult1);
            splitTab6.Panel1.Controls.Add(lblT6LResult1);
            splitTab6.Panel1.Controls.Add(lineT6LHeader);
            splitTab6.Panel1.Controls.Add(lblT6LHeader);
            splitTab6.Panel1.Controls.Add(lblT6L2);
            splitTab6.Panel1.Controls.Add(lblT6L1);
            splitTab6.Panel1.Controls.Add(lblT6L4);
            splitTab6.Panel1.Controls.Add(txtT6L3);
            splitTab6.Panel1.Controls.Add(lblT6L3);
            splitTab6.Panel1.Controls.Add(txtT6LHidden);
            splitTab6.Panel1.Controls.Add(lblT6LHidden);
            splitTab6.Panel1.Controls.Add(txtT6L1);
            splitTab6.Panel2.Controls.Add(picT6Right);
            splitTab6.Panel2.Controls.Add(numT6R2);
            splitTab6.Panel2.Controls.Add(cboT6R4);
            splitTab6.Panel2.Controls.Add(lineT6RResults);
            splitTab6.Panel2.Controls.Add(txtT6RResult2);
            splitTab6.Panel2.Controls.Add(lblT6RResult2);
            splitTab6.Panel2.Controls.Add(txtT6RResult1);
            splitTab6.Panel2.Controls.Add(lblT6RResult1);
            splitTab6.Panel2.Controls.Add(lblT6R2);
            splitTab6.Panel2.Controls.Add(lblT6R1);
            splitTab6.Panel2.Controls.Add(lblT6R4);
            splitTab6.Panel2.Controls.Add(txtT6R3);
            splitTab6.Panel2.Controls.Add(lblT6R3);
            splitTab6.Panel2.Controls.Add(txtT6RHidden);
            splitTab6.Panel2.Controls.Add(lblT6RHidden);
            splitTab6.Panel2.Controls.Add(txtT6R1);
            splitTab6.Panel2.Controls.Add(lineT6RHeader);
            splitTab6.Panel2.Controls.Add(lblT6RHeader);
            splitTab6.Size = new Size(655, 352);
            splitTab6.SplitterDistance = 329;
            splitTab6.TabIndex = 0;
            // 
            // picT6Left
            // 
            picT6Left.Image = ImageResources.LoadBitmap051();
            picT6Left.Location = new Point(19, 208);
            picT6Left.Name = StringResolver.ResolveString(-1194232084);
            picT6Left.Size = new Size(251, 140);
            picT6Left.SizeMode = PictureBoxSizeMode.Zoom;
            picT6Left.TabIndex = 41;
            picT6Left.TabStop = false;
            // 
            // numT6L2
            // 
            numT6L2.Location = new Point(170, 66);
            numT6L2.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            numT6L2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT6L2.Name = StringResolver.ResolveString(-1194299861);
            numT6L2.Size = new Size(100, 20);
            numT6L2.TabIndex = 20;
            numT6L2.TextAlign = HorizontalAlignment.Right;
            numT6L2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            numT6L2.ValueChanged += new EventHandler(Tab6Left_Changed);
            // 
            // cboT6L4
            // 
            cboT6L4.BorderColor = Color.Black;
            cboT6L4.BorderStyle = ButtonBorderStyle.Solid;
            cboT6L4.CrossDisabled = false;
            cboT6L4.DropDownStyle = ComboBoxStyle.DropDownList;
            cboT6L4.FormattingEnabled = true;
            cboT6L4.Location = new Point(170, 118);
            cboT6L4.Name = StringResolver.ResolveString(-1194299687);
            cboT6L4.Size = new Size(100, 21);
            cboT6L4.TabIndex = 40;
            cboT6L4.TextAlign = HorizontalAlignment.Right;
            cboT6L4.SelectedValueChanged += new EventHandler(Tab6Left_Changed);
            // 
            // lineT6LResults
            // 
            lineT6LResults.BorderStyle = BorderStyle.FixedSingle;
            lineT6LResults.Location = new Point(20, 147);
            lineT6LResults.Name = StringResolver.ResolveString(-1194299703);
            lineT6LResults.Size = new Size(288, 1);
            lineT6LResults.TabIndex = 23;
            // 
            // txtT6LResult2
            // 
            txtT6LResult2.BorderColor = Color.Black;
            txtT6LResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT6LResult2.EnableNegativeNumber = false;
            txtT6LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT6LResult2.Format = string.Empty;
            txtT6LResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6LResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6LResult2.Location = new Point(170, 182);
            txtT6LResult2.MaxDblValue = double.MaxValue;
            txtT6LResult2.MaxValue = int.MaxValue;
            txtT6LResult2.Name = StringResolver.ResolveString(-1194299654);
            txtT6LResult2.ReadOnly = true;
            txtT6LResult2.Size = new Size(100, 20);
            txtT6LResult2.TabIndex = 21;
            txtT6LResult2.TabStop = false;
            txtT6LResult2.TextAlign = HorizontalAlignment.Right;
            txtT6LResult2.UseAsNumericTextBox = false;
            txtT6LResult2.WaterMarkColor = Color.Gray;
            txtT6LResult2.WaterMarkText = string.Empty;
            // 
            // lblT6LResult2
            // 
            lblT6LResult2.AutoSize = true;
            lblT6LResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT6LResult2.Location = new Point(20, 186);
            lblT6LResult2.Name = StringResolver.ResolveString(-1194299670);
            lblT6LResult2.Size = new Size(108, 13);
            lblT6LResult2.TabIndex = 22;
            lblT6LResult2.Text = StringResolver.ResolveString(-1194299749);
            // 
            // txtT6LResult1
            // 
            txtT6LResult1.BorderColor = Color.Black;
            txtT6LResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT6LResult1.EnableNegativeNumber = false;
            txtT6LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT6LResult1.Format = string.Empty;
            txtT6LResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6LResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6LResult1.Location = new Point(170, 156);
            txtT6LResult1.MaxDblValue = double.MaxValue;
            txtT6LResult1.MaxValue = int.MaxValue;
            txtT6LResult1.Name = StringResolver.ResolveString(-1194299728);
            txtT6LResult1.ReadOnly = true;
            txtT6LResult1.Size = new Size(100, 20);
            txtT6LResult1.TabIndex = 21;
            txtT6LResult1.TabStop = false;
            txtT6LResult1.TextAlign = HorizontalAlignment.Right;
            txtT6LResult1.UseAsNumericTextBox = false;
            txtT6LResult1.WaterMarkColor = Color.Gray;
            txtT6LResult1.WaterMarkText = string.Empty;
            // 
            // lblT6LResult1
            // 
            lblT6LResult1.AutoSize = true;
            lblT6LResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT6LResult1.Location = new Point(20, 163);
            lblT6LResult1.Name = StringResolver.ResolveString(-1194299738);
            lblT6LResult1.Size = new Size(52, 13);
            lblT6LResult1.TabIndex = 22;
            lblT6LResult1.Text = StringResolver.ResolveString(-1194300073);
            // 
            // lineT6LHeader
            // 
            lineT6LHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT6LHeader.Location = new Point(21, 28);
            lineT6LHeader.Name = StringResolver.ResolveString(-1194248337);
            lineT6LHeader.Size = new Size(288, 1);
            lineT6LHeader.TabIndex = 20;
            // 
            // lblT6LHeader
            // 
            lblT6LHeader.AutoSize = true;
            lblT6LHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT6LHeader.Location = new Point(167, 10);
            lblT6LHeader.Name = StringResolver.ResolveString(-1194248423);
            lblT6LHeader.Size = new Size(47, 13);
            lblT6LHeader.TabIndex = 19;
            lblT6LHeader.Text = StringResolver.ResolveString(-1194300095);
            // 
            // lblT6L2
            // 
            lblT6L2.AutoSize = true;
            lblT6L2.Location = new Point(20, 68);
            lblT6L2.Name = StringResolver.ResolveString(-1194300036);
            lblT6L2.Size = new Size(52, 13);
            lblT6L2.TabIndex = 18;
            lblT6L2.Text = StringResolver.ResolveString(-1194300051);
            // 
            // lblT6L1
            // 
            lblT6L1.AutoSize = true;
            lblT6L1.Location = new Point(20, 42);
            lblT6L1.Name = StringResolver.ResolveString(-1194248408);
            lblT6L1.Size = new Size(116, 13);
            lblT6L1.TabIndex = 18;
            lblT6L1.Text = StringResolver.ResolveString(-1194300150);
            // 
            // lblT6L4
            // 
            lblT6L4.AutoSize = true;
            lblT6L4.Location = new Point(20, 120);
            lblT6L4.Name = StringResolver.ResolveString(-1194299937);
            lblT6L4.Size = new Size(84, 13);
            lblT6L4.TabIndex = 17;
            lblT6L4.Text = StringResolver.ResolveString(-1194299960);
            // 
            // txtT6L3
            // 
            txtT6L3.BorderColor = Color.Black;
            txtT6L3.BorderStyle = BorderStyle.FixedSingle;
            txtT6L3.EnableNegativeNumber = false;
            txtT6L3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT6L3.Format = string.Empty;
            txtT6L3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6L3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6L3.Location = new Point(170, 92);
            txtT6L3.MaxDblValue = double.MaxValue;
            txtT6L3.MaxValue = int.MaxValue;
            txtT6L3.Name = StringResolver.ResolveString(-1194299921);
            txtT6L3.Size = new Size(100, 20);
            txtT6L3.TabIndex = 30;
            txtT6L3.TextAlign = HorizontalAlignment.Right;
            txtT6L3.UseAsNumericTextBox = true;
            txtT6L3.WaterMarkColor = Color.Gray;
            txtT6L3.WaterMarkText = string.Empty;
            txtT6L3.TextChanged += new EventHandler(Tab6Left_Changed);
            // 
            // lblT6L3
            // 
            lblT6L3.AutoSize = true;
            lblT6L3.Location = new Point(20, 94);
            lblT6L3.Name = StringResolver.ResolveString(-1194300014);
            lblT6L3.Size = new Size(103, 13);
            lblT6L3.TabIndex = 17;
            lblT6L3.Text = StringResolver.ResolveString(-1194300029);
            // 
            // txtT6LHidden
            // 
            txtT6LHidden.BorderColor = Color.Black;
            txtT6LHidden.BorderStyle = BorderStyle.FixedSingle;
            txtT6LHidden.EnableNegativeNumber = false;
            txtT6LHidden.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT6LHidden.Format = string.Empty;
            txtT6LHidden.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6LHidden.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6LHidden.Location = new Point(170, 327);
            txtT6LHidden.MaxDblValue = double.MaxValue;
            txtT6LHidden.MaxValue = int.MaxValue;
            txtT6LHidden.Name = StringResolver.ResolveString(-1194254218);
            txtT6LHidden.Size = new Size(100, 20);
            txtT6LHidden.TabIndex = 16;
            txtT6LHidden.TextAlign = HorizontalAlignment.Right;
            txtT6LHidden.UseAsNumericTextBox = true;
            txtT6LHidden.Visible = false;
            txtT6LHidden.WaterMarkColor = Color.Gray;
            txtT6LHidden.WaterMarkText = string.Empty;
            // 
            // lblT6LHidden
            // 
            lblT6LHidden.AutoSize = true;
            lblT6LHidden.Location = new Point(20, 329);
            lblT6LHidden.Name = StringResolver.ResolveString(-1194300322);
            lblT6LHidden.Size = new Size(115, 13);
            lblT6LHidden.TabIndex = 17;
            lblT6LHidden.Text = StringResolver.ResolveString(-1194303176);
            lblT6LHidden.Visible = false;
            // 
            // txtT6L1
            // 
            txtT6L1.BorderColor = Color.Black;
            txtT6L1.BorderStyle = BorderStyle.FixedSingle;
            txtT6L1.EnableNegativeNumber = false;
            txtT6L1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT6L1.Format = string.Empty;
            txtT6L1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6L1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6L1.Location = new Point(170, 40);
            txtT6L1.MaxDblValue = double.MaxValue;
            txtT6L1.MaxValue = int.MaxValue;
            txtT6L1.Name = StringResolver.ResolveString(-1194300344);
            txtT6L1.Size = new Size(100, 20);
            txtT6L1.TabIndex = 10;
            txtT6L1.TextAlign = HorizontalAlignment.Right;
            txtT6L1.UseAsNumericTextBox = true;
            txtT6L1.WaterMarkColor = Color.Gray;
            txtT6L1.WaterMarkText = string.Empty;
            txtT6L1.TextChanged += new EventHandler(Tab6Left_Changed);
            // 
            // picT6Right
            // 
            picT6Right.Image = ImageResources.LoadBitmap052();
            picT6Right.Location = new Point(19, 210);
            picT6Right.Name = StringResolver.ResolveString(-1194232715);
            picT6Right.Size = new Size(251, 137);
            picT6Right.SizeMode = PictureBoxSizeMode.Zoom;
            picT6Right.TabIndex = 42;
            picT6Right.TabStop = false;
            // 
            // numT6R2
            // 
            numT6R2.Location = new Point(166, 68);
            numT6R2.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            numT6R2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numT6R2.Name = StringResolver.ResolveString(-1194300291);
            numT6R2.Size = new Size(100, 20);
            numT6R2.TabIndex = 20;
            numT6R2.TextAlign = HorizontalAlignment.Right;
            numT6R2.Value = new decimal(new int[] { 90, 0, 0, 0 });
            numT6R2.ValueChanged += new EventHandler(Tab6Right_Changed);
            // 
            // cboT6R4
            // 
            cboT6R4.BorderColor = Color.Black;
            cboT6R4.BorderStyle = ButtonBorderStyle.Solid;
            cboT6R4.CrossDisabled = false;
            cboT6R4.DropDownStyle = ComboBoxStyle.DropDownList;
            cboT6R4.FormattingEnabled = true;
            cboT6R4.Location = new Point(166, 120);
            cboT6R4.Name = StringResolver.ResolveString(-1194300317);
            cboT6R4.Size = new Size(100, 21);
            cboT6R4.TabIndex = 40;
            cboT6R4.TextAlign = HorizontalAlignment.Right;
            cboT6R4.SelectedValueChanged += new EventHandler(Tab6Right_Changed);
            // 
            // lineT6RResults
            // 
            lineT6RResults.BorderStyle = BorderStyle.FixedSingle;
            lineT6RResults.Location = new Point(16, 147);
            lineT6RResults.Name = StringResolver.ResolveString(-1194300397);
            lineT6RResults.Size = new Size(288, 1);
            lineT6RResults.TabIndex = 38;
            // 
            // txtT6RResult2
            // 
            txtT6RResult2.BorderColor = Color.Black;
            txtT6RResult2.BorderStyle = BorderStyle.FixedSingle;
            txtT6RResult2.EnableNegativeNumber = false;
            txtT6RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT6RResult2.Format = string.Empty;
            txtT6RResult2.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6RResult2.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6RResult2.Location = new Point(166, 184);
            txtT6RResult2.MaxDblValue = double.MaxValue;
            txtT6RResult2.MaxValue = int.MaxValue;
            txtT6RResult2.Name = StringResolver.ResolveString(-1194300403);
            txtT6RResult2.ReadOnly = true;
            txtT6RResult2.Size = new Size(100, 20);
            txtT6RResult2.TabIndex = 35;
            txtT6RResult2.TabStop = false;
            txtT6RResult2.TextAlign = HorizontalAlignment.Right;
            txtT6RResult2.UseAsNumericTextBox = false;
            txtT6RResult2.WaterMarkColor = Color.Gray;
            txtT6RResult2.WaterMarkText = string.Empty;
            // 
            // lblT6RResult2
            // 
            lblT6RResult2.AutoSize = true;
            lblT6RResult2.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT6RResult2.Location = new Point(16, 186);
            lblT6RResult2.Name = StringResolver.ResolveString(-1194300355);
            lblT6RResult2.Size = new Size(108, 13);
            lblT6RResult2.TabIndex = 36;
            lblT6RResult2.Text = StringResolver.ResolveString(-1194299749);
            // 
            // txtT6RResult1
            // 
            txtT6RResult1.BorderColor = Color.Black;
            txtT6RResult1.BorderStyle = BorderStyle.FixedSingle;
            txtT6RResult1.EnableNegativeNumber = false;
            txtT6RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold);
            txtT6RResult1.Format = string.Empty;
            txtT6RResult1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6RResult1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6RResult1.Location = new Point(166, 158);
            txtT6RResult1.MaxDblValue = double.MaxValue;
            txtT6RResult1.MaxValue = int.MaxValue;
            txtT6RResult1.Name = StringResolver.ResolveString(-1194300369);
            txtT6RResult1.ReadOnly = true;
            txtT6RResult1.Size = new Size(100, 20);
            txtT6RResult1.TabIndex = 34;
            txtT6RResult1.TabStop = false;
            txtT6RResult1.TextAlign = HorizontalAlignment.Right;
            txtT6RResult1.UseAsNumericTextBox = false;
            txtT6RResult1.WaterMarkColor = Color.Gray;
            txtT6RResult1.WaterMarkText = string.Empty;
            // 
            // lblT6RResult1
            // 
            lblT6RResult1.AutoSize = true;
            lblT6RResult1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT6RResult1.Location = new Point(16, 163);
            lblT6RResult1.Name = StringResolver.ResolveString(-1194300195);
            lblT6RResult1.Size = new Size(52, 13);
            lblT6RResult1.TabIndex = 37;
            lblT6RResult1.Text = StringResolver.ResolveString(-1194300073);
            // 
            // lblT6R2
            // 
            lblT6R2.AutoSize = true;
            lblT6R2.Location = new Point(16, 70);
            lblT6R2.Name = StringResolver.ResolveString(-1194300210);
            lblT6R2.Size = new Size(52, 13);
            lblT6R2.TabIndex = 33;
            lblT6R2.Text = StringResolver.ResolveString(-1194300051);
            // 
            // lblT6R1
            // 
            lblT6R1.AutoSize = true;
            lblT6R1.Location = new Point(16, 44);
            lblT6R1.Name = StringResolver.ResolveString(-1194300161);
            lblT6R1.Size = new Size(124, 13);
            lblT6R1.TabIndex = 32;
            lblT6R1.Text = StringResolver.ResolveString(-1194300184);
            // 
            // lblT6R4
            // 
            lblT6R4.AutoSize = true;
            lblT6R4.Location = new Point(16, 122);
            lblT6R4.Name = StringResolver.ResolveString(-1194300278);
            lblT6R4.Size = new Size(84, 13);
            lblT6R4.TabIndex = 29;
            lblT6R4.Text = StringResolver.ResolveString(-1194299960);
            // 
            // txtT6R3
            // 
            txtT6R3.BorderColor = Color.Black;
            txtT6R3.BorderStyle = BorderStyle.FixedSingle;
            txtT6R3.EnableNegativeNumber = false;
            txtT6R3.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT6R3.Format = string.Empty;
            txtT6R3.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6R3.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6R3.Location = new Point(166, 94);
            txtT6R3.MaxDblValue = double.MaxValue;
            txtT6R3.MaxValue = int.MaxValue;
            txtT6R3.Name = StringResolver.ResolveString(-1194300229);
            txtT6R3.Size = new Size(100, 20);
            txtT6R3.TabIndex = 30;
            txtT6R3.TextAlign = HorizontalAlignment.Right;
            txtT6R3.UseAsNumericTextBox = true;
            txtT6R3.WaterMarkColor = Color.Gray;
            txtT6R3.WaterMarkText = string.Empty;
            txtT6R3.TextChanged += new EventHandler(Tab6Right_Changed);
            // 
            // lblT6R3
            // 
            lblT6R3.AutoSize = true;
            lblT6R3.Location = new Point(16, 96);
            lblT6R3.Name = StringResolver.ResolveString(-1194300242);
            lblT6R3.Size = new Size(103, 13);
            lblT6R3.TabIndex = 31;
            lblT6R3.Text = StringResolver.ResolveString(-1194300029);
            // 
            // txtT6RHidden
            // 
            txtT6RHidden.BorderColor = Color.Black;
            txtT6RHidden.BorderStyle = BorderStyle.FixedSingle;
            txtT6RHidden.EnableNegativeNumber = false;
            txtT6RHidden.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT6RHidden.Format = string.Empty;
            txtT6RHidden.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6RHidden.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6RHidden.Location = new Point(166, 327);
            txtT6RHidden.MaxDblValue = double.MaxValue;
            txtT6RHidden.MaxValue = int.MaxValue;
            txtT6RHidden.Name = StringResolver.ResolveString(-1194298529);
            txtT6RHidden.Size = new Size(100, 20);
            txtT6RHidden.TabIndex = 28;
            txtT6RHidden.TextAlign = HorizontalAlignment.Right;
            txtT6RHidden.UseAsNumericTextBox = true;
            txtT6RHidden.Visible = false;
            txtT6RHidden.WaterMarkColor = Color.Gray;
            txtT6RHidden.WaterMarkText = string.Empty;
            // 
            // lblT6RHidden
            // 
            lblT6RHidden.AutoSize = true;
            lblT6RHidden.Location = new Point(16, 329);
            lblT6RHidden.Name = StringResolver.ResolveString(-1194298546);
            lblT6RHidden.Size = new Size(115, 13);
            lblT6RHidden.TabIndex = 30;
            lblT6RHidden.Text = StringResolver.ResolveString(-1194303176);
            lblT6RHidden.Visible = false;
            // 
            // txtT6R1
            // 
            txtT6R1.BorderColor = Color.Black;
            txtT6R1.BorderStyle = BorderStyle.FixedSingle;
            txtT6R1.EnableNegativeNumber = false;
            txtT6R1.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f);
            txtT6R1.Format = string.Empty;
            txtT6R1.FormatForValue = StringResolver.ResolveString(-1194250069);
            txtT6R1.InputType = MyTextBox.InputTypeEnum.Text;
            txtT6R1.Location = new Point(166, 42);
            txtT6R1.MaxDblValue = double.MaxValue;
            txtT6R1.MaxValue = int.MaxValue;
            txtT6R1.Name = StringResolver.ResolveString(-1194298497);
            txtT6R1.Size = new Size(100, 20);
            txtT6R1.TabIndex = 10;
            txtT6R1.TextAlign = HorizontalAlignment.Right;
            txtT6R1.UseAsNumericTextBox = true;
            txtT6R1.WaterMarkColor = Color.Gray;
            txtT6R1.WaterMarkText = string.Empty;
            txtT6R1.TextChanged += new EventHandler(Tab6Right_Changed);
            // 
            // lineT6RHeader
            // 
            lineT6RHeader.BorderStyle = BorderStyle.FixedSingle;
            lineT6RHeader.Location = new Point(17, 28);
            lineT6RHeader.Name = StringResolver.ResolveString(-1194298525);
            lineT6RHeader.Size = new Size(288, 1);
            lineT6RHeader.TabIndex = 20;
            // 
            // lblT6RHeader
            // 
            lblT6RHeader.AutoSize = true;
            lblT6RHeader.Font = new Font(StringResolver.ResolveString(-1194236069), 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblT6RHeader.Location = new Point(163, 10);
            lblT6RHeader.Name = StringResolver.ResolveString(-1194298595);
            lblT6RHeader.Size = new Size(46, 13);
            lblT6RHeader.TabIndex = 19;
            lblT6RHeader.Text = StringResolver.ResolveString(-1194298609);
            // 
            // colSpare1
            // 
            colSpare1.HeaderText = string.Empty;
            colSpare1.Name = StringResolver.ResolveString(-1194256958);
            // 
            // colSpare2
            // 
            cellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            colSpare2.DefaultCellStyle = cellStyle3;
            colSpare2.HeaderText = StringResolver.ResolveString(-1194302088);
            colSpare2.Name = StringResolver.ResolveString(-1194256927);
            // 
            // colSpare3
            // 
            colSpare3.HeaderText = string.Empty;
            colSpare3.Name = StringResolver.ResolveString(-1194256982);
            colSpare3.Width = 30;
            // 
            // colSpare4
            // 
            colSpare4.HeaderText = string.Empty;
            colSpare4.Name = StringResolver.ResolveString(-1194257335);
            // 
            // colSpare5
            // 
            cellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            colSpare5.DefaultCellStyle = cellStyle4;
            colSpare5.HeaderText = StringResolver.ResolveString(-1194302161);
            colSpare5.Name = StringResolver.ResolveString(-1194257398);
            // 
            // colSpare6
            // 
            colSpare6.HeaderText = StringResolver.ResolveString(-1194231004);
            colSpare6.Name = StringResolver.ResolveString(-1194257214);
            // 
            // colSpare7
            // 
            colSpare7.HeaderText = StringResolver.ResolveString(-1194230826);
            colSpare7.Name = StringResolver.ResolveString(-1194257183);
            // 
            // frmObrabeni
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(672, 417);
            this.Controls.Add(tabControl);
            this.Controls.Add(menuStrip);
            this.Controls.Add(lblCaption);
            this.Controls.Add(lblTitle);
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringResolver.ResolveString(-1194230159));
            this.MinimumSize = new Size(680, 448);
            this.Name = StringResolver.ResolveString(-1194298566);
            this.Tag = StringResolver.ResolveString(-1194298584);
            this.Text = StringResolver.ResolveString(-1194301707);
            this.FormClosing += new FormClosingEventHandler((sender, e) =>
            {
                tpv.saveAndLoadFrm formState = new tpv.saveAndLoadFrm();
                formState.Path = tpv.ValueHelpers.pathToFile();
                formState.SaveFormControls(this);
            });
            this.Load += new EventHandler((sender, e) =>
            {
                menuStrip.Renderer = new MyToolStripRenderer(true);
                cboT6R4.Items.Add(StringResolver.ResolveString(-1194303384));
                cboT6R4.Items.Add(StringResolver.ResolveString(-1194303387));
                cboT6R4.Items.Add(StringResolver.ResolveString(-1194303469));
                cboT6R4.Items.Add(StringResolver.ResolveString(-1194303479));
                cboT6R4.SelectedIndex = 2;
                cboT6L4.Items.Add(StringResolver.ResolveString(-1194303384));
                cboT6L4.Items.Add(StringResolver.ResolveString(-1194303387));
                cboT6L4.Items.Add(StringResolver.ResolveString(-1194303469));
                cboT6L4.Items.Add(StringResolver.ResolveString(-1194303479));
                cboT6L4.SelectedIndex = 2;
                numT6L2.Minimum = new decimal(0);
                numT6L2.Value = new decimal(0);
                DataTable typeTable = new DataTable();
                DataColumn displayColumn = new DataColumn();
                displayColumn.DataType = Type.GetType(StringResolver.ResolveString(-1194243400));
                displayColumn.ColumnName = StringResolver.ResolveString(-1194243412);
                typeTable.Columns.Add(displayColumn);
                DataColumn valueColumn = new DataColumn();
                valueColumn.DataType = Type.GetType(StringResolver.ResolveString(-1194243400));
                valueColumn.ColumnName = StringResolver.ResolveString(-1194243751);
                typeTable.Columns.Add(valueColumn);
                typeTable.Rows.Add(new object[] { StringResolver.ResolveString(-1194243765), StringResolver.ResolveString(-1194243724) });
                typeTable.Rows.Add(new object[] { StringResolver.ResolveString(-1194243825), StringResolver.ResolveString(-1194243790) });
                cboT5Type.DataSource = typeTable;
                cboT5Type.ValueMember = StringResolver.ResolveString(-1194243751);
                cboT5Type.DisplayMember = StringResolver.ResolveString(-1194243412);
                InitializeValues();
                tpv.saveAndLoadFrm formState = new tpv.saveAndLoadFrm();
                formState.Path = tpv.ValueHelpers.pathToFile();
                formState.LoadFormControls(this);
                isLoading = false;
                tpv.Pismo.ZmenaPisma(this);
            });
            this.SizeChanged += new EventHandler((sender, e) =>
            {
                mnuMinimize.Visible = WindowState == FormWindowState.Maximized;
                mnuClose.Visible = WindowState == FormWindowState.Maximized;
            });
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            tabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            splitTab1.Panel1.ResumeLayout(false);
            splitTab1.Panel1.PerformLayout();
            splitTab1.Panel2.ResumeLayout(false);
            splitTab1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab1).EndInit();
            splitTab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numT1L5).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvExport).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT1R5).EndInit();
            tabPage2.ResumeLayout(false);
            splitTab2.Panel1.ResumeLayout(false);
            splitTab2.Panel1.PerformLayout();
            splitTab2.Panel2.ResumeLayout(false);
            splitTab2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab2).EndInit();
            splitTab2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            splitTab3.Panel1.ResumeLayout(false);
            splitTab3.Panel1.PerformLayout();
            splitTab3.Panel2.ResumeLayout(false);
            splitTab3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab3).EndInit();
            splitTab3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)numT3L7).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT3L6).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT3L4).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT3R7).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT3R4).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT3R6).EndInit();
            tabPage4.ResumeLayout(false);
            splitTab4.Panel1.ResumeLayout(false);
            splitTab4.Panel1.PerformLayout();
            splitTab4.Panel2.ResumeLayout(false);
            splitTab4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab4).EndInit();
            splitTab4.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvT5).EndInit();
            tabPage6.ResumeLayout(false);
            splitTab6.Panel1.ResumeLayout(false);
            splitTab6.Panel1.PerformLayout();
            splitTab6.Panel2.ResumeLayout(false);
            splitTab6.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitTab6).EndInit();
            splitTab6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picT6Left).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT6L2).EndInit();
            ((System.ComponentModel.ISupportInitialize)picT6Right).EndInit();
            ((System.ComponentModel.ISupportInitialize)numT6R2).EndInit();
            this.ResumeLayout(false);
        }

    }
}
