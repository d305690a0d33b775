using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TpvControls;

namespace tpv_m
{
    public sealed partial class frmTolerance : Form
    {

        /// <summary>
        /// Builds all controls; event handlers attached here rely on members defined elsewhere in
        /// the class.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTolerance));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            oye = new System.Windows.Forms.ImageList(this.components);
            this.oxx = new System.Windows.Forms.ErrorProvider(this.components);
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.ozi = new System.Windows.Forms.ToolStripMenuItem();
            this.oxz = new System.Windows.Forms.ToolStripMenuItem();
            this.oya = new System.Windows.Forms.ToolStripMenuItem();
            this.oyi = new System.Windows.Forms.ToolStripMenuItem();
            this.ozj = new System.Windows.Forms.ToolStripMenuItem();
            this.ozk = new System.Windows.Forms.ToolStripMenuItem();
            this.ozn = new System.Windows.Forms.ToolStripMenuItem();
            this.ozl = new System.Windows.Forms.ToolStripMenuItem();
            this.ozm = new System.Windows.Forms.ToolStripMenuItem();
            this.ozg = new System.Windows.Forms.ToolStripMenuItem();
            this.oyg = new System.Windows.Forms.ToolStripMenuItem();
            this.oyb = new System.Windows.Forms.ToolStripMenuItem();
            this.ozh = new System.Windows.Forms.ToolStripMenuItem();
            this.printGrid = new System.Windows.Forms.DataGridView();
            this.oyj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oyk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oyl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.oym = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.oyn = new System.Windows.Forms.ToolStripMenuItem();
            this.oyo = new System.Windows.Forms.ToolStripSeparator();
            this.oyp = new System.Windows.Forms.ToolStripMenuItem();
            this.oze = new System.Windows.Forms.ToolStripMenuItem();
            this.oyq = new System.Windows.Forms.ToolStripSeparator();
            this.ozf = new System.Windows.Forms.ToolStripMenuItem();
            this.oyr = new System.Windows.Forms.ToolStripMenuItem();
            this.oys = new System.Windows.Forms.ToolStripMenuItem();
            this.oyt = new System.Windows.Forms.ToolStripMenuItem();
            this.oyu = new System.Windows.Forms.ToolStripSeparator();
            this.oyv = new System.Windows.Forms.ToolStripMenuItem();
            this.oyw = new System.Windows.Forms.ToolStripMenuItem();
            this.oyx = new System.Windows.Forms.ToolStripMenuItem();
            this.oyy = new System.Windows.Forms.ToolStripSeparator();
            this.oyz = new System.Windows.Forms.ToolStripMenuItem();
            this.oza = new System.Windows.Forms.ToolStripMenuItem();
            this.ozb = new System.Windows.Forms.ToolStripSeparator();
            this.ozc = new System.Windows.Forms.ToolStripMenuItem();
            this.ozd = new System.Windows.Forms.ToolStripMenuItem();
            this.oyc = new TpvControls.MylblGradient();
            this.oyd = new TpvControls.MylblGradient();
            this.oxc = new TpvControls.MyGroupBoxMOD();
            this.previewPicture = new System.Windows.Forms.PictureBox();
            this.pct = new System.Windows.Forms.PictureBox();
            this.pcu = new TpvControls.MyTextBox();
            this.oxf = new TpvControls.MyTextBox();
            this.oxg = new System.Windows.Forms.Label();
            this.oxh = new TpvControls.MyTextBox();
            this.oxi = new TpvControls.MyTextBox();
            this.oxj = new System.Windows.Forms.Label();
            this.oxk = new System.Windows.Forms.Label();
            this.oxl = new System.Windows.Forms.Label();
            this.oxm = new System.Windows.Forms.Label();
            this.oxn = new System.Windows.Forms.PictureBox();
            this.oxo = new TpvControls.MyTextBox();
            this.pcv = new System.Windows.Forms.Label();
            this.pcw = new System.Windows.Forms.Label();
            this.oxp = new System.Windows.Forms.Label();
            this.oxq = new System.Windows.Forms.Label();
            this.oxr = new System.Windows.Forms.Label();
            this.oxs = new System.Windows.Forms.Label();
            this.oxt = new TpvControls.MyTextBox();
            this.oxu = new TpvControls.MyTextBox();
            this.pcx = new TpvControls.MyTextBox();
            this.pcy = new TpvControls.MyTextBox();
            this.oxv = new TpvControls.MyTextBox();
            this.oxw = new TpvControls.MyTextBox();
            this.oxd = new TpvControls.MyTextBox();
            this.oxe = new TpvControls.MyTextBox();
            this.ozo = new TpvControls.MyButton();
            this.owt = new TpvControls.MyGroupBoxMOD();
            this.pan = new TpvControls.MyButton();
            this.oyf = new TpvControls.MyButton();
            this.owu = new TpvControls.MyButton();
            this.cmbTolSoucast = new TpvControls.MyComboBox();
            this.cmbTolCharakteristika = new TpvControls.MyComboBox();
            this.owx = new System.Windows.Forms.Label();
            this.owy = new System.Windows.Forms.Label();
            this.owz = new TpvControls.MyTextBox();
            this.oxa = new System.Windows.Forms.Label();
            this.oxb = new System.Windows.Forms.Label();
            this.ozp = new TpvControls.MyGroupBoxMOD();
            this.pao = new TpvControls.MyButton();
            this.ozq = new System.Windows.Forms.Label();
            this.ozr = new System.Windows.Forms.Label();
            this.ozs = new System.Windows.Forms.Label();
            this.ozt = new TpvControls.MyButton();
            this.ozu = new System.Windows.Forms.Label();
            this.ozv = new TpvControls.MyTextBox();
            this.ozw = new TpvControls.MyTextBox();
            this.ozx = new TpvControls.MyTextBox();
            this.ozy = new TpvControls.MyTextBox();
            this.ozz = new System.Windows.Forms.Label();
            this.paa = new TpvControls.MyGroupBoxMOD();
            this.pap = new TpvControls.MyButton();
            this.pab = new System.Windows.Forms.Label();
            this.pac = new System.Windows.Forms.Label();
            this.pad = new System.Windows.Forms.Label();
            this.pae = new TpvControls.MyButton();
            this.paf = new System.Windows.Forms.Label();
            this.pag = new TpvControls.MyTextBox();
            this.pah = new TpvControls.MyTextBox();
            this.pai = new TpvControls.MyTextBox();
            this.paj = new TpvControls.MyTextBox();
            this.pak = new System.Windows.Forms.Label();
            this.pbc = new TpvControls.MyDataGridView();
            this.pbd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paq = new TpvControls.MyButton();
            this.par = new System.Windows.Forms.Label();
            this.pas = new System.Windows.Forms.Label();
            this.pat = new System.Windows.Forms.Label();
            this.pau = new System.Windows.Forms.Label();
            this.pav = new System.Windows.Forms.Label();
            this.paw = new System.Windows.Forms.Label();
            this.pax = new System.Windows.Forms.Label();
            this.pay = new System.Windows.Forms.Label();
            this.paz = new System.Windows.Forms.Label();
            this.pba = new System.Windows.Forms.Label();
            this.pbb = new TpvControls.MyTextBox();
            this.nominalSizeErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tolerancePoleErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toleranceTabs = new TpvControls.MyTabControl();
            this.pbj = new System.Windows.Forms.TabPage();
            this.pbk = new System.Windows.Forms.TabPage();
            this.pbl = new System.Windows.Forms.TabPage();
            this.pbz = new System.Windows.Forms.TabPage();
            this.pca = new TpvControls.MyDataGridView();
            this.pcn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcb = new System.Windows.Forms.Label();
            this.pcc = new TpvControls.MyButton();
            this.pcd = new TpvControls.MyTextBox();
            this.pce = new System.Windows.Forms.Label();
            this.pcf = new System.Windows.Forms.Label();
            this.pcg = new System.Windows.Forms.Label();
            this.pch = new System.Windows.Forms.Label();
            this.pci = new System.Windows.Forms.Label();
            this.pcj = new System.Windows.Forms.Label();
            this.pck = new System.Windows.Forms.Label();
            this.pcl = new System.Windows.Forms.Label();
            this.pcm = new System.Windows.Forms.Label();
            this.pbm = new System.Windows.Forms.TabPage();
            this.pbn = new TpvControls.MyDataGridView();
            this.pbu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pby = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbo = new TpvControls.MyButton();
            this.pbp = new System.Windows.Forms.Label();
            this.pbq = new TpvControls.MyTextBox();
            this.pbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pcs = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.oxx)).BeginInit();
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGrid)).BeginInit();
            this.oym.SuspendLayout();
            this.oxc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oxn)).BeginInit();
            this.owt.SuspendLayout();
            this.ozp.SuspendLayout();
            this.paa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nominalSizeErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tolerancePoleErrorProvider)).BeginInit();
            this.toleranceTabs.SuspendLayout();
            this.pbj.SuspendLayout();
            this.pbk.SuspendLayout();
            this.pbl.SuspendLayout();
            this.pbz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pca)).BeginInit();
            this.pbm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbn)).BeginInit();
            this.SuspendLayout();
            // 
            // oye
            // 
            this.oye.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringLookup.ResolveString(-1194232438))));
            this.oye.TransparentColor = System.Drawing.Color.Transparent;
            this.oye.Images.SetKeyName(0, StringLookup.ResolveString(-1194232410));
            this.oye.Images.SetKeyName(1, StringLookup.ResolveString(-1194248694));
            // 
            // oxx
            // 
            this.oxx.ContainerControl = this;
            // 
            // mainMenu
            // 
            this.mainMenu.AutoSize = false;
            mainMenu.Items.AddRange(new ToolStripItem[] { ozi, oxz, oya, oyi, ozj, ozg, oyg, oyb, ozh });
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = StringLookup.ResolveString(-1194230848);
            this.mainMenu.Size = new System.Drawing.Size(709, 24);
            this.mainMenu.TabIndex = 71;
            this.mainMenu.Text = StringLookup.ResolveString(-1194230848);
            this.mainMenu.DoubleClick += delegate (object sender, EventArgs e)
            {
                ToolStripMenuItem item = pdw();
                if (item != null) return;
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                    return;
                }
                if (WindowState == FormWindowState.Normal) WindowState = FormWindowState.Maximized;
            };

            ozi.AutoSize = false;
            ozi.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194230793), 9F, System.Drawing.FontStyle.Bold);
            ozi.Name = StringLookup.ResolveString(-1194230816);
            ozi.Size = new System.Drawing.Size(130, 20);
            ozi.Tag = StringLookup.ResolveString(-1194230907);
            ozi.Text = StringLookup.ResolveString(-1194244433);

            oxz.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194230793), 9F, System.Drawing.FontStyle.Bold);
            oxz.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.ResolveString(-1194244105))));
            oxz.ImageTransparentColor = System.Drawing.Color.Magenta;
            oxz.Name = StringLookup.ResolveString(-1194244208);
            oxz.Size = new System.Drawing.Size(81, 20);
            oxz.Text = StringLookup.ResolveString(-1194229875);
            oxz.Visible = false;
            oxz.Click += new System.EventHandler(this.pdl);

            oya.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.ResolveString(-1194226354)));
            oya.ImageTransparentColor = System.Drawing.Color.Magenta;
            oya.Name = StringLookup.ResolveString(-1194253448);
            oya.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            oya.Size = new System.Drawing.Size(56, 20);
            oya.Text = StringLookup.ResolveString(-1194231230);
            oya.Click += new System.EventHandler(this.pdp);

            oyi.Image = IconLibrary.LoadBitmap088();
            oyi.Name = StringLookup.ResolveString(-1194244515);
            oyi.Size = new System.Drawing.Size(73, 20);
            oyi.Text = StringLookup.ResolveString(-1194244481);
            oyi.Click += new System.EventHandler(this.pds);

            ozj.DropDownItems.AddRange(new ToolStripItem[] { ozk, ozn, ozl, ozm });
            ozj.Image = IconLibrary.LoadBitmap027();
            ozj.Name = StringLookup.ResolveString(-1194231286);
            ozj.Size = new System.Drawing.Size(68, 20);
            ozj.Text = StringLookup.ResolveString(-1194231244);

            ozk.Image = IconLibrary.LoadBitmap026();
            ozk.Name = StringLookup.ResolveString(-1194231258);
            ozk.Size = new System.Drawing.Size(249, 22);
            ozk.Text = StringLookup.ResolveString(-1194231103);
            ozk.Visible = false;

            ozn.Image = IconLibrary.LoadBitmap127();
            ozn.Name = StringLookup.ResolveString(-1194231062);
            ozn.Size = new System.Drawing.Size(249, 22);
            ozn.Text = StringLookup.ResolveString(-1194231160);
            ozn.Click += delegate (object sender, EventArgs e)
            {
                if (!tpv.ValueHelpers.HlaskaONeregModulu(owq)) return;
                if (!tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Export, owq, true)) return;
                pdr();
                try
                {
                    tpv.ExporToOXML export = new tpv.ExporToOXML();
                    export.Nazev = toleranceTabs.SelectedTab.Text;
                    Dictionary<string, string> header = new Dictionary<string, string>();
                    if (toleranceTabs.SelectedIndex == 0)
                    {
                        header.Add(tpv.Translate.LngM(StringLookup.ResolveString(-1194067868), StringLookup.ResolveString(-1194208238)), owz.Text);
                        header.Add(tpv.Translate.LngM(StringLookup.ResolveString(-1194208617), StringLookup.ResolveString(-1194259422)), cmbTolCharakteristika.Text);
                        header.Add(tpv.Translate.LngM(StringLookup.ResolveString(-1194208614), StringLookup.ResolveString(-1194259311)), cmbTolSoucast.Text);
                    }
                    else if (toleranceTabs.SelectedIndex == 2)
                    {
                        header.Add(tpv.Translate.LngM(StringLookup.ResolveString(-1194067868), StringLookup.ResolveString(-1194208238)), pbb.Text);
                        export.ExportDoXlsx(pbc, true, false);
                        return;
                    }
                    else if (toleranceTabs.SelectedIndex == 3)
                    {
                        header.Add(tpv.Translate.LngM(StringLookup.ResolveString(-1194067868), StringLookup.ResolveString(-1194208238)), pcd.Text);
                        export.ExportDoXlsx(pca, true, false);
                        return;
                    }
                    else if (toleranceTabs.SelectedIndex == 4)
                    {
                        header.Add(tpv.Translate.LngM(StringLookup.ResolveString(-1194067868), StringLookup.ResolveString(-1194208238)), pbq.Text);
                        export.ExportDoXlsx(pbn, true, false);
                        return;
                    }
                    export.ExportDoXlsx(header, printGrid, true, false);
                }
                catch (Exception ex)
                {
                    new tpv.ErrToLog(StringLookup.ResolveString(-1194066120), ex, this.Text, true, StringLookup.ResolveString(-1194234587));
                }
            };

            ozl.Image = IconLibrary.LoadBitmap078();
            ozl.Name = StringLookup.ResolveString(-1194231129);
            ozl.Size = new System.Drawing.Size(249, 22);
            ozl.Text = StringLookup.ResolveString(-1194231425);
            ozl.Visible = false;

            ozm.Image = IconLibrary.LoadBitmap015();
            ozm.Name = StringLookup.ResolveString(-1194231522);
            ozm.Size = new System.Drawing.Size(249, 22);
            ozm.Text = StringLookup.ResolveString(-1194231491);
            ozm.Click += delegate (object sender, EventArgs e)
            {
                if (!tpv.ValueHelpers.HlaskaONeregModulu(owq)) return;
                if (!tpv.ValueHelpers.CheckPermission(tpv.App.TypOpravneni.Export, owq, true)) return;
                pdr();
                try
                {
                    tpv.ExportToCsv export = new tpv.ExportToCsv();
                    export.Nazev = this.Text;
                    if (toleranceTabs.SelectedIndex == 2)
                    {
                        export.Exportuj(pbc, this.Text, false, false);
                    }
                    else if (toleranceTabs.SelectedIndex == 3)
                    {
                        export.Exportuj(pca, this.Text, false, false);
                    }
                    else if (toleranceTabs.SelectedIndex == 4)
                    {
                        export.Exportuj(pbn, this.Text, false, false);
                    }
                    else
                    {
                        export.Exportuj(printGrid, this.Text, false, false);
                    }
                }
                catch (Exception ex)
                {
                    new tpv.ErrToLog(StringLookup.ResolveString(-1194066060), ex, this.Text, true, StringLookup.ResolveString(-1194234587));
                }
            };

            ozg.Image = IconLibrary.LoadBitmap044();
            ozg.Name = StringLookup.ResolveString(-1194244502);
            ozg.Size = new System.Drawing.Size(76, 20);
            ozg.Text = StringLookup.ResolveString(-1194231314);
            ozg.Click += new System.EventHandler(this.pdu);

            oyg.Image = IconLibrary.LoadBitmap046();
            oyg.Name = StringLookup.ResolveString(-1194244586);
            oyg.ShortcutKeys = System.Windows.Forms.Keys.F1;
            oyg.Size = new System.Drawing.Size(89, 20);
            oyg.Text = StringLookup.ResolveString(-1194231361);
            oyg.Click += new System.EventHandler(this.pdo);

            oyb.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            oyb.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            oyb.Image = (System.Drawing.Image)(resources.GetObject(StringLookup.ResolveString(-1194244558)));
            oyb.Name = StringLookup.ResolveString(-1194244367);
            oyb.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            oyb.Size = new System.Drawing.Size(28, 20);
            oyb.Text = StringLookup.ResolveString(-1194231742);
            oyb.Visible = false;
            oyb.Click += new System.EventHandler(this.pdm);

            ozh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            ozh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ozh.Image = IconLibrary.LoadBitmap091();
            ozh.Name = StringLookup.ResolveString(-1194231691);
            ozh.Size = new System.Drawing.Size(28, 20);
            ozh.Text = StringLookup.ResolveString(-1194231798);
            ozh.Visible = false;
            ozh.Click += delegate (object sender, EventArgs e)
            {
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                    return;
                }
                if (WindowState == FormWindowState.Normal) WindowState = FormWindowState.Maximized;
            };

            // 
            // printGrid
            // 
            this.printGrid.AllowUserToAddRows = false;
            this.printGrid.AllowUserToDeleteRows = false;
            this.printGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.printGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.oyj,
            this.oyk,
            this.oyl});
            this.printGrid.Location = new System.Drawing.Point(16, 439);
            this.printGrid.Name = StringLookup.ResolveString(-1194259081);
            this.printGrid.ReadOnly = true;
            this.printGrid.RowHeadersVisible = false;
            this.printGrid.Size = new System.Drawing.Size(314, 150);
            this.printGrid.TabIndex = 72;
            this.printGrid.Visible = false;
            // 
            // oyj
            // 
            this.oyj.HeaderText = string.Empty;
            this.oyj.Name = StringLookup.ResolveString(-1194231004);
            this.oyj.ReadOnly = true;
            // 
            // oyk
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.oyk.DefaultCellStyle = dataGridViewCellStyle1;
            this.oyk.HeaderText = StringLookup.ResolveString(-1194232712);
            this.oyk.Name = StringLookup.ResolveString(-1194230826);
            this.oyk.ReadOnly = true;
            // 
            // oyl
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.oyl.DefaultCellStyle = dataGridViewCellStyle2;
            this.oyl.HeaderText = StringLookup.ResolveString(-1194232065);
            this.oyl.Name = StringLookup.ResolveString(-1194275678);
            this.oyl.ReadOnly = true;
            // 
            // oym
            // 
            this.oym.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oyn,
            this.oyo,
            this.oyp,
            this.oze,
            this.oyq,
            this.ozf,
            this.oyr,
            this.oys,
            this.oyt,
            this.oyu,
            this.oyv,
            this.oyw,
            this.oyx,
            this.oyy,
            this.oyz,
            this.oza,
            this.ozb,
            this.ozc,
            this.ozd});
            this.oym.Name = StringLookup.ResolveString(-1194238206);
            this.oym.Size = new System.Drawing.Size(242, 342);
            // 
            // oyn
            // 
            this.oyn.Name = StringLookup.ResolveString(-1194081458);
            this.oyn.Size = new System.Drawing.Size(241, 22);
            this.oyn.Text = StringLookup.ResolveString(-1194081427);
            this.oyn.Visible = false;
            // 
            // oyo
            // 
            this.oyo.Name = StringLookup.ResolveString(-1194277081);
            this.oyo.Size = new System.Drawing.Size(238, 6);
            this.oyo.Visible = false;
            // 
            // oyp
            // 
            this.oyp.Image = global::tpv_m.IconLibrary.LoadBitmap002();
            this.oyp.Name = StringLookup.ResolveString(-1194276915);
            this.oyp.Size = new System.Drawing.Size(241, 22);
            this.oyp.Text = StringLookup.ResolveString(-1194204252);
            this.oyp.Visible = false;
            // 
            // oze
            // 
            this.oze.Image = global::tpv_m.IconLibrary.LoadBitmap011();
            this.oze.Name = StringLookup.ResolveString(-1194278509);
            this.oze.Size = new System.Drawing.Size(241, 22);
            this.oze.Text = StringLookup.ResolveString(-1194316750);
            this.oze.Click += new System.EventHandler(this.pdl);
            // 
            // oyq
            // 
            this.oyq.Name = StringLookup.ResolveString(-1194276884);
            this.oyq.Size = new System.Drawing.Size(238, 6);
            // 
            // ozf
            // 
            this.ozf.Name = StringLookup.ResolveString(-1194231346);
            this.ozf.Size = new System.Drawing.Size(241, 22);
            this.ozf.Text = StringLookup.ResolveString(-1194231314);
            this.ozf.Click += new System.EventHandler(this.pdu);
            // 
            // oyr
            // 
            this.oyr.Name = StringLookup.ResolveString(-1194276982);
            this.oyr.Size = new System.Drawing.Size(241, 22);
            this.oyr.Text = StringLookup.ResolveString(-1194240214);
            this.oyr.Visible = false;
            // 
            // oys
            // 
            this.oys.Name = StringLookup.ResolveString(-1194276950);
            this.oys.Size = new System.Drawing.Size(241, 22);
            this.oys.Text = StringLookup.ResolveString(-1194277301);
            this.oys.Visible = false;
            // 
            // oyt
            // 
            this.oyt.Name = StringLookup.ResolveString(-1194277256);
            this.oyt.Size = new System.Drawing.Size(241, 22);
            this.oyt.Text = StringLookup.ResolveString(-1194277347);
            this.oyt.Visible = false;
            // 
            // oyu
            // 
            this.oyu.Name = StringLookup.ResolveString(-1194226291);
            this.oyu.Size = new System.Drawing.Size(238, 6);
            this.oyu.Visible = false;
            // 
            // oyv
            // 
            this.oyv.Image = global::tpv_m.IconLibrary.LoadBitmap087();
            this.oyv.Name = StringLookup.ResolveString(-1194226261);
            this.oyv.Size = new System.Drawing.Size(241, 22);
            this.oyv.Text = StringLookup.ResolveString(-1194226602);
            this.oyv.Click += new System.EventHandler(this.pdp);
            // 
            // oyw
            // 
            this.oyw.Image = global::tpv_m.IconLibrary.LoadBitmap088();
            this.oyw.Name = StringLookup.ResolveString(-1194226621);
            this.oyw.Size = new System.Drawing.Size(241, 22);
            this.oyw.Text = StringLookup.ResolveString(-1194244481);
            this.oyw.Click += new System.EventHandler(this.pds);
            // 
            // oyx
            // 
            this.oyx.Name = StringLookup.ResolveString(-1194226580);
            this.oyx.Size = new System.Drawing.Size(241, 22);
            this.oyx.Text = StringLookup.ResolveString(-1194231103);
            this.oyx.Visible = false;
            // 
            // oyy
            // 
            this.oyy.Name = StringLookup.ResolveString(-1194226675);
            this.oyy.Size = new System.Drawing.Size(238, 6);
            // 
            // oyz
            // 
            this.oyz.Name = StringLookup.ResolveString(-1194277326);
            this.oyz.Size = new System.Drawing.Size(241, 22);
            this.oyz.Text = StringLookup.ResolveString(-1194277166);
            this.oyz.Visible = false;
            // 
            // oza
            // 
            this.oza.Image = global::tpv_m.IconLibrary.LoadBitmap046();
            this.oza.Name = StringLookup.ResolveString(-1194226645);
            this.oza.Size = new System.Drawing.Size(241, 22);
            this.oza.Text = StringLookup.ResolveString(-1194231361);
            this.oza.Click += new System.EventHandler(this.pdo);
            // 
            // ozb
            // 
            this.ozb.Name = StringLookup.ResolveString(-1194226486);
            this.ozb.Size = new System.Drawing.Size(238, 6);
            // 
            // ozc
            // 
            this.ozc.Name = StringLookup.ResolveString(-1194226448);
            this.ozc.Size = new System.Drawing.Size(241, 22);
            this.ozc.Text = StringLookup.ResolveString(-1194226531);
            this.ozc.Click += new System.EventHandler(this.pdt);
            // 
            // ozd
            // 
            this.ozd.Image = global::tpv_m.IconLibrary.LoadBitmap013();
            this.ozd.Name = StringLookup.ResolveString(-1194226511);
            this.ozd.Size = new System.Drawing.Size(241, 22);
            this.ozd.Text = StringLookup.ResolveString(-1194201046);
            this.ozd.Click += new System.EventHandler(this.pdm);
            // 
            // oyc
            // 
            this.oyc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.oyc.Barva1 = System.Drawing.Color.DimGray;
            this.oyc.Barva2 = System.Drawing.Color.Black;
            this.oyc.BarvaPera = System.Drawing.Color.Black;
            this.oyc.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.oyc.ForeColor = System.Drawing.Color.White;
            this.oyc.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.oyc.Location = new System.Drawing.Point(130, 0);
            this.oyc.Name = StringLookup.ResolveString(-1194231748);
            this.oyc.Size = new System.Drawing.Size(579, 27);
            this.oyc.TabIndex = 70;
            this.oyc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // oyd
            // 
            this.oyd.Barva1 = System.Drawing.Color.DimGray;
            this.oyd.Barva2 = System.Drawing.Color.Black;
            this.oyd.BarvaPera = System.Drawing.Color.Black;
            this.oyd.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.oyd.ForeColor = System.Drawing.Color.White;
            this.oyd.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.oyd.Location = new System.Drawing.Point(0, 0);
            this.oyd.Name = StringLookup.ResolveString(-1194244476);
            this.oyd.Size = new System.Drawing.Size(130, 27);
            this.oyd.TabIndex = 69;
            this.oyd.Text = StringLookup.ResolveString(-1194244433);
            this.oyd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.oyd.DoubleClick += delegate (object sender, EventArgs e)
            {
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
            };
            // 
            // oxc
            // 
            this.oxc.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.oxc.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.oxc.BorderRadius = 1;
            this.oxc.Controls.Add(this.previewPicture);
            this.oxc.Controls.Add(this.pct);
            this.oxc.Controls.Add(this.pcu);
            this.oxc.Controls.Add(this.oxf);
            this.oxc.Controls.Add(this.oxg);
            this.oxc.Controls.Add(this.oxh);
            this.oxc.Controls.Add(this.oxi);
            this.oxc.Controls.Add(this.oxj);
            this.oxc.Controls.Add(this.oxk);
            this.oxc.Controls.Add(this.oxl);
            this.oxc.Controls.Add(this.oxm);
            this.oxc.Controls.Add(this.oxn);
            this.oxc.Controls.Add(this.oxo);
            this.oxc.Controls.Add(this.pcv);
            this.oxc.Controls.Add(this.pcw);
            this.oxc.Controls.Add(this.oxp);
            this.oxc.Controls.Add(this.oxq);
            this.oxc.Controls.Add(this.oxr);
            this.oxc.Controls.Add(this.oxs);
            this.oxc.Controls.Add(this.oxt);
            this.oxc.Controls.Add(this.oxu);
            this.oxc.Controls.Add(this.pcx);
            this.oxc.Controls.Add(this.pcy);
            this.oxc.Controls.Add(this.oxv);
            this.oxc.Controls.Add(this.oxw);
            this.oxc.Controls.Add(this.oxd);
            this.oxc.Controls.Add(this.oxe);
            this.oxc.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.oxc.Location = new System.Drawing.Point(7, 113);
            this.oxc.Name = StringLookup.ResolveString(-1194275840);
            this.oxc.Size = new System.Drawing.Size(487, 217);
            this.oxc.TabIndex = 2;
            this.oxc.TabStop = false;
            this.oxc.Text = StringLookup.ResolveString(-1194231842);
            // 
            // previewPicture
            // 
            this.previewPicture.Location = new System.Drawing.Point(330, 39);
            this.previewPicture.Name = StringLookup.ResolveString(-1194081507);
            this.previewPicture.Size = new System.Drawing.Size(140, 133);
            this.previewPicture.TabIndex = 33;
            this.previewPicture.TabStop = false;
            // 
            // pct
            // 
            this.pct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pct.Location = new System.Drawing.Point(10, 150);
            this.pct.Name = StringLookup.ResolveString(-1194232715);
            this.pct.Size = new System.Drawing.Size(290, 1);
            this.pct.TabIndex = 32;
            this.pct.TabStop = false;
            // 
            // pcu
            // 
            this.pcu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pcu.BorderColor = System.Drawing.Color.Black;
            this.pcu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcu.EnableNegativeNumber = true;
            this.pcu.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pcu.Location = new System.Drawing.Point(223, 157);
            this.pcu.MaxDblValue = 1.7976931348623157E+308;
            this.pcu.MaxValue = 2147483647;
            this.pcu.Name = StringLookup.ResolveString(-1194081530);
            this.pcu.Size = new System.Drawing.Size(70, 20);
            this.pcu.TabIndex = 20;
            this.pcu.TabStop = false;
            this.pcu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pcu.UseAsNumericTextBox = false;
            this.pcu.WaterMarkColor = System.Drawing.Color.Gray;
            this.pcu.WaterMarkText = string.Empty;
            // 
            // oxf
            // 
            this.oxf.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oxf.BorderColor = System.Drawing.Color.Black;
            this.oxf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxf.EnableNegativeNumber = true;
            this.oxf.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxf.Location = new System.Drawing.Point(223, 125);
            this.oxf.MaxDblValue = 1.7976931348623157E+308;
            this.oxf.MaxValue = 2147483647;
            this.oxf.Name = StringLookup.ResolveString(-1194081486);
            this.oxf.Size = new System.Drawing.Size(70, 20);
            this.oxf.TabIndex = 20;
            this.oxf.TabStop = false;
            this.oxf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oxf.UseAsNumericTextBox = false;
            this.oxf.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxf.WaterMarkText = string.Empty;
            // 
            // oxg
            // 
            this.oxg.AutoSize = true;
            this.oxg.Location = new System.Drawing.Point(327, 183);
            this.oxg.Name = StringLookup.ResolveString(-1194081503);
            this.oxg.Size = new System.Drawing.Size(143, 13);
            this.oxg.TabIndex = 12;
            this.oxg.Text = StringLookup.ResolveString(-1194081323);
            // 
            // oxh
            // 
            this.oxh.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oxh.BorderColor = System.Drawing.Color.Black;
            this.oxh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxh.EnableNegativeNumber = true;
            this.oxh.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxh.Location = new System.Drawing.Point(223, 65);
            this.oxh.MaxDblValue = 1.7976931348623157E+308;
            this.oxh.MaxValue = 2147483647;
            this.oxh.Name = StringLookup.ResolveString(-1194081388);
            this.oxh.Size = new System.Drawing.Size(70, 20);
            this.oxh.TabIndex = 19;
            this.oxh.TabStop = false;
            this.oxh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oxh.UseAsNumericTextBox = false;
            this.oxh.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxh.WaterMarkText = string.Empty;
            // 
            // oxi
            // 
            this.oxi.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oxi.BorderColor = System.Drawing.Color.Black;
            this.oxi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxi.EnableNegativeNumber = true;
            this.oxi.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxi.Location = new System.Drawing.Point(223, 39);
            this.oxi.MaxDblValue = 1.7976931348623157E+308;
            this.oxi.MaxValue = 2147483647;
            this.oxi.Name = StringLookup.ResolveString(-1194081401);
            this.oxi.Size = new System.Drawing.Size(70, 20);
            this.oxi.TabIndex = 13;
            this.oxi.TabStop = false;
            this.oxi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oxi.UseAsNumericTextBox = false;
            this.oxi.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxi.WaterMarkText = string.Empty;
            // 
            // oxj
            // 
            this.oxj.AutoSize = true;
            this.oxj.Location = new System.Drawing.Point(347, 17);
            this.oxj.Name = StringLookup.ResolveString(-1194231667);
            this.oxj.Size = new System.Drawing.Size(28, 13);
            this.oxj.TabIndex = 26;
            this.oxj.Text = StringLookup.ResolveString(-1194232712);
            // 
            // oxk
            // 
            this.oxk.AutoSize = true;
            this.oxk.Location = new System.Drawing.Point(417, 17);
            this.oxk.Name = StringLookup.ResolveString(-1194230969);
            this.oxk.Size = new System.Drawing.Size(37, 13);
            this.oxk.TabIndex = 27;
            this.oxk.Text = StringLookup.ResolveString(-1194232065);
            // 
            // oxl
            // 
            this.oxl.AutoSize = true;
            this.oxl.Location = new System.Drawing.Point(169, 17);
            this.oxl.Name = StringLookup.ResolveString(-1194232775);
            this.oxl.Size = new System.Drawing.Size(28, 13);
            this.oxl.TabIndex = 25;
            this.oxl.Text = StringLookup.ResolveString(-1194232712);
            // 
            // oxm
            // 
            this.oxm.AutoSize = true;
            this.oxm.Location = new System.Drawing.Point(232, 17);
            this.oxm.Name = StringLookup.ResolveString(-1194232818);
            this.oxm.Size = new System.Drawing.Size(37, 13);
            this.oxm.TabIndex = 28;
            this.oxm.Text = StringLookup.ResolveString(-1194232065);
            // 
            // oxn
            // 
            this.oxn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxn.Location = new System.Drawing.Point(10, 91);
            this.oxn.Name = StringLookup.ResolveString(-1194232084);
            this.oxn.Size = new System.Drawing.Size(290, 1);
            this.oxn.TabIndex = 31;
            this.oxn.TabStop = false;
            // 
            // oxo
            // 
            this.oxo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oxo.BorderColor = System.Drawing.Color.Black;
            this.oxo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxo.EnableNegativeNumber = true;
            this.oxo.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxo.Location = new System.Drawing.Point(223, 99);
            this.oxo.MaxDblValue = 1.7976931348623157E+308;
            this.oxo.MaxValue = 2147483647;
            this.oxo.Name = StringLookup.ResolveString(-1194081358);
            this.oxo.Size = new System.Drawing.Size(70, 20);
            this.oxo.TabIndex = 15;
            this.oxo.TabStop = false;
            this.oxo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oxo.UseAsNumericTextBox = false;
            this.oxo.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxo.WaterMarkText = string.Empty;
            // 
            // pcv
            // 
            this.pcv.AutoSize = true;
            this.pcv.Location = new System.Drawing.Point(8, 183);
            this.pcv.Name = StringLookup.ResolveString(-1194246665);
            this.pcv.Size = new System.Drawing.Size(63, 13);
            this.pcv.TabIndex = 21;
            this.pcv.Text = StringLookup.ResolveString(-1194067819);
            // 
            // pcw
            // 
            this.pcw.AutoSize = true;
            this.pcw.Location = new System.Drawing.Point(8, 159);
            this.pcw.Name = StringLookup.ResolveString(-1194248100);
            this.pcw.Size = new System.Drawing.Size(109, 13);
            this.pcw.TabIndex = 21;
            this.pcw.Text = StringLookup.ResolveString(-1194067733);
            // 
            // oxp
            // 
            this.oxp.AutoSize = true;
            this.oxp.Location = new System.Drawing.Point(8, 127);
            this.oxp.Name = StringLookup.ResolveString(-1194232138);
            this.oxp.Size = new System.Drawing.Size(124, 13);
            this.oxp.TabIndex = 21;
            this.oxp.Text = StringLookup.ResolveString(-1194211223);
            // 
            // oxq
            // 
            this.oxq.AutoSize = true;
            this.oxq.Location = new System.Drawing.Point(8, 101);
            this.oxq.Name = StringLookup.ResolveString(-1194232159);
            this.oxq.Size = new System.Drawing.Size(125, 13);
            this.oxq.TabIndex = 22;
            this.oxq.Text = StringLookup.ResolveString(-1194210942);
            // 
            // oxr
            // 
            this.oxr.AutoSize = true;
            this.oxr.Location = new System.Drawing.Point(7, 67);
            this.oxr.Name = StringLookup.ResolveString(-1194232417);
            this.oxr.Size = new System.Drawing.Size(105, 13);
            this.oxr.TabIndex = 24;
            this.oxr.Text = StringLookup.ResolveString(-1194205693);
            // 
            // oxs
            // 
            this.oxs.AutoSize = true;
            this.oxs.Location = new System.Drawing.Point(7, 41);
            this.oxs.Name = StringLookup.ResolveString(-1194232340);
            this.oxs.Size = new System.Drawing.Size(106, 13);
            this.oxs.TabIndex = 23;
            this.oxs.Text = StringLookup.ResolveString(-1194067921);
            // 
            // oxt
            // 
            this.oxt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oxt.BorderColor = System.Drawing.Color.Black;
            this.oxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxt.EnableNegativeNumber = true;
            this.oxt.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxt.Location = new System.Drawing.Point(148, 99);
            this.oxt.MaxDblValue = 1.7976931348623157E+308;
            this.oxt.MaxValue = 2147483647;
            this.oxt.Name = StringLookup.ResolveString(-1194081375);
            this.oxt.Size = new System.Drawing.Size(70, 20);
            this.oxt.TabIndex = 16;
            this.oxt.TabStop = false;
            this.oxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oxt.UseAsNumericTextBox = false;
            this.oxt.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxt.WaterMarkText = string.Empty;
            // 
            // oxu
            // 
            this.oxu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oxu.BorderColor = System.Drawing.Color.Black;
            this.oxu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxu.EnableNegativeNumber = true;
            this.oxu.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxu.Location = new System.Drawing.Point(148, 39);
            this.oxu.MaxDblValue = 1.7976931348623157E+308;
            this.oxu.MaxValue = 2147483647;
            this.oxu.Name = StringLookup.ResolveString(-1194081708);
            this.oxu.Size = new System.Drawing.Size(70, 20);
            this.oxu.TabIndex = 14;
            this.oxu.TabStop = false;
            this.oxu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oxu.UseAsNumericTextBox = false;
            this.oxu.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxu.WaterMarkText = string.Empty;
            // 
            // pcx
            // 
            this.pcx.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pcx.BorderColor = System.Drawing.Color.Black;
            this.pcx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcx.EnableNegativeNumber = true;
            this.pcx.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pcx.Location = new System.Drawing.Point(148, 181);
            this.pcx.MaxDblValue = 1.7976931348623157E+308;
            this.pcx.MaxValue = 2147483647;
            this.pcx.Name = StringLookup.ResolveString(-1194081669);
            this.pcx.Size = new System.Drawing.Size(145, 20);
            this.pcx.TabIndex = 17;
            this.pcx.TabStop = false;
            this.pcx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pcx.UseAsNumericTextBox = false;
            this.pcx.WaterMarkColor = System.Drawing.Color.Gray;
            this.pcx.WaterMarkText = string.Empty;
            // 
            // pcy
            // 
            this.pcy.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pcy.BorderColor = System.Drawing.Color.Black;
            this.pcy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcy.EnableNegativeNumber = true;
            this.pcy.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pcy.Location = new System.Drawing.Point(148, 157);
            this.pcy.MaxDblValue = 1.7976931348623157E+308;
            this.pcy.MaxValue = 2147483647;
            this.pcy.Name = StringLookup.ResolveString(-1194081673);
            this.pcy.Size = new System.Drawing.Size(70, 20);
            this.pcy.TabIndex = 17;
            this.pcy.TabStop = false;
            this.pcy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pcy.UseAsNumericTextBox = false;
            this.pcy.WaterMarkColor = System.Drawing.Color.Gray;
            this.pcy.WaterMarkText = string.Empty;
            // 
            // oxv
            // 
            this.oxv.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oxv.BorderColor = System.Drawing.Color.Black;
            this.oxv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxv.EnableNegativeNumber = true;
            this.oxv.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxv.Location = new System.Drawing.Point(148, 125);
            this.oxv.MaxDblValue = 1.7976931348623157E+308;
            this.oxv.MaxValue = 2147483647;
            this.oxv.Name = StringLookup.ResolveString(-1194081693);
            this.oxv.Size = new System.Drawing.Size(70, 20);
            this.oxv.TabIndex = 17;
            this.oxv.TabStop = false;
            this.oxv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oxv.UseAsNumericTextBox = false;
            this.oxv.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxv.WaterMarkText = string.Empty;
            // 
            // oxw
            // 
            this.oxw.BackColor = System.Drawing.SystemColors.ControlLight;
            this.oxw.BorderColor = System.Drawing.Color.Black;
            this.oxw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxw.EnableNegativeNumber = true;
            this.oxw.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxw.Location = new System.Drawing.Point(148, 65);
            this.oxw.MaxDblValue = 1.7976931348623157E+308;
            this.oxw.MaxValue = 2147483647;
            this.oxw.Name = StringLookup.ResolveString(-1194081770);
            this.oxw.Size = new System.Drawing.Size(70, 20);
            this.oxw.TabIndex = 18;
            this.oxw.TabStop = false;
            this.oxw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.oxw.UseAsNumericTextBox = false;
            this.oxw.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxw.WaterMarkText = string.Empty;
            // 
            // oxd
            // 
            this.oxd.BackColor = System.Drawing.Color.Blue;
            this.oxd.BorderColor = System.Drawing.Color.Black;
            this.oxd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxd.EnableNegativeNumber = true;
            this.oxd.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxd.Location = new System.Drawing.Point(88, 95);
            this.oxd.MaxDblValue = 1.7976931348623157E+308;
            this.oxd.MaxValue = 2147483647;
            this.oxd.Name = StringLookup.ResolveString(-1194081787);
            this.oxd.Size = new System.Drawing.Size(50, 20);
            this.oxd.TabIndex = 30;
            this.oxd.UseAsNumericTextBox = false;
            this.oxd.Visible = false;
            this.oxd.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxd.WaterMarkText = string.Empty;
            // 
            // oxe
            // 
            this.oxe.BackColor = System.Drawing.Color.Red;
            this.oxe.BorderColor = System.Drawing.Color.Black;
            this.oxe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.oxe.EnableNegativeNumber = true;
            this.oxe.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.oxe.Location = new System.Drawing.Point(38, 65);
            this.oxe.MaxDblValue = 1.7976931348623157E+308;
            this.oxe.MaxValue = 2147483647;
            this.oxe.Name = StringLookup.ResolveString(-1194081739);
            this.oxe.Size = new System.Drawing.Size(50, 20);
            this.oxe.TabIndex = 29;
            this.oxe.UseAsNumericTextBox = false;
            this.oxe.Visible = false;
            this.oxe.WaterMarkColor = System.Drawing.Color.Gray;
            this.oxe.WaterMarkText = string.Empty;
            // 
            // ozo
            // 
            this.ozo.BackColor = System.Drawing.Color.Gainsboro;
            this.ozo.Location = new System.Drawing.Point(68, 410);
            this.ozo.Name = StringLookup.ResolveString(-1194081756);
            this.ozo.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.ozo.Size = new System.Drawing.Size(101, 23);
            this.ozo.TabIndex = 74;
            this.ozo.Text = StringLookup.ResolveString(-1194081580);
            this.ozo.Visible = false;
            this.ozo.Click += delegate (object sender, EventArgs e)
            {
                ReportForm report = new ReportForm(tpv.ValueHelpers.RemoveDigits(cmbTolSoucast.Text), tpv.ValueHelpers.RemoveDigits(cmbTolCharakteristika.Text));
                report.StartPosition = FormStartPosition.CenterParent;
                report.ShowDialog();
            };
            // 
            // owt
            // 
            this.owt.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.owt.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.owt.BorderRadius = 1;
            this.owt.Controls.Add(this.pan);
            this.owt.Controls.Add(this.oyf);
            this.owt.Controls.Add(this.owu);
            this.owt.Controls.Add(this.cmbTolSoucast);
            this.owt.Controls.Add(this.cmbTolCharakteristika);
            this.owt.Controls.Add(this.owx);
            this.owt.Controls.Add(this.owy);
            this.owt.Controls.Add(this.owz);
            this.owt.Controls.Add(this.oxa);
            this.owt.Controls.Add(this.oxb);
            this.owt.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.owt.Location = new System.Drawing.Point(6, 6);
            this.owt.Name = StringLookup.ResolveString(-1194276388);
            this.owt.Size = new System.Drawing.Size(487, 102);
            this.owt.TabIndex = 0;
            this.owt.TabStop = false;
            this.owt.Text = StringLookup.ResolveString(-1194081593);
            // 
            // pan
            // 
            this.pan.BackColor = System.Drawing.Color.Gainsboro;
            this.pan.ImageIndex = 1;
            this.pan.ImageList = this.oye;
            this.pan.Location = new System.Drawing.Point(307, 66);
            this.pan.Name = StringLookup.ResolveString(-1194081553);
            this.pan.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.pan.Size = new System.Drawing.Size(21, 21);
            this.pan.TabIndex = 4;
            this.pan.Click += new System.EventHandler(this.pej);
            // 
            // oyf
            // 
            this.oyf.BackColor = System.Drawing.Color.Gainsboro;
            this.oyf.Location = new System.Drawing.Point(334, 64);
            this.oyf.Name = StringLookup.ResolveString(-1194081634);
            this.oyf.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.oyf.Size = new System.Drawing.Size(147, 23);
            this.oyf.TabIndex = 72;
            this.oyf.Text = StringLookup.ResolveString(-1194081649);
            this.oyf.Click += new System.EventHandler(this.pdn);
            // 
            // owu
            // 
            this.owu.BackColor = System.Drawing.Color.Gainsboro;
            this.owu.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.owu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.owu.ImageIndex = 0;
            this.owu.ImageList = this.oye;
            this.owu.Location = new System.Drawing.Point(334, 21);
            this.owu.Name = StringLookup.ResolveString(-1194229858);
            this.owu.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.owu.Size = new System.Drawing.Size(147, 23);
            this.owu.TabIndex = 3;
            this.owu.Text = StringLookup.ResolveString(-1194229875);
            this.owu.Click += new System.EventHandler(this.pde);
            // 
            // cmbTolSoucast
            // 
            this.cmbTolSoucast.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTolSoucast.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTolSoucast.BorderColor = System.Drawing.Color.Black;
            this.cmbTolSoucast.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbTolSoucast.CrossDisabled = false;
            this.cmbTolSoucast.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTolSoucast.FormattingEnabled = true;
            this.cmbTolSoucast.Location = new System.Drawing.Point(229, 66);
            this.cmbTolSoucast.Name = StringLookup.ResolveString(-1194109748);
            this.cmbTolSoucast.Size = new System.Drawing.Size(65, 21);
            this.cmbTolSoucast.TabIndex = 2;
            // 
            // cmbTolCharakteristika
            // 
            this.cmbTolCharakteristika.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTolCharakteristika.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTolCharakteristika.BorderColor = System.Drawing.Color.Black;
            this.cmbTolCharakteristika.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cmbTolCharakteristika.CrossDisabled = false;
            this.cmbTolCharakteristika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTolCharakteristika.FormattingEnabled = true;
            this.cmbTolCharakteristika.Location = new System.Drawing.Point(149, 66);
            this.cmbTolCharakteristika.Name = StringLookup.ResolveString(-1194109714);
            this.cmbTolCharakteristika.Size = new System.Drawing.Size(65, 21);
            this.cmbTolCharakteristika.TabIndex = 1;
            // 
            // owx
            // 
            this.owx.AutoSize = true;
            this.owx.Location = new System.Drawing.Point(9, 66);
            this.owx.Name = StringLookup.ResolveString(-1194231617);
            this.owx.Size = new System.Drawing.Size(85, 13);
            this.owx.TabIndex = 13;
            this.owx.Text = StringLookup.ResolveString(-1194081964);
            // 
            // owy
            // 
            this.owy.AutoSize = true;
            this.owy.Location = new System.Drawing.Point(9, 26);
            this.owy.Name = StringLookup.ResolveString(-1194232373);
            this.owy.Size = new System.Drawing.Size(71, 13);
            this.owy.TabIndex = 12;
            this.owy.Text = StringLookup.ResolveString(-1194067951);
            // 
            // owz
            // 
            this.owz.BorderColor = System.Drawing.Color.Black;
            this.owz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.owz.EnableNegativeNumber = true;
            this.owz.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.owz.Location = new System.Drawing.Point(149, 24);
            this.owz.MaxDblValue = 1.7976931348623157E+308;
            this.owz.MaxValue = 2147483647;
            this.owz.Name = StringLookup.ResolveString(-1194244657);
            this.owz.Size = new System.Drawing.Size(145, 20);
            this.owz.TabIndex = 0;
            this.owz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.owz.UseAsNumericTextBox = true;
            this.owz.WaterMarkColor = System.Drawing.Color.Gray;
            this.owz.WaterMarkText = string.Empty;
            this.owz.KeyPress += delegate (object sender, KeyPressEventArgs e)
            {
                if (e.KeyChar == 13) pde(null, null);
            };
            // 
            // oxa
            // 
            this.oxa.AutoSize = true;
            this.oxa.Location = new System.Drawing.Point(170, 50);
            this.oxa.Name = StringLookup.ResolveString(-1194230956);
            this.oxa.Size = new System.Drawing.Size(28, 13);
            this.oxa.TabIndex = 15;
            this.oxa.Text = StringLookup.ResolveString(-1194232712);
            // 
            // oxb
            // 
            this.oxb.AutoSize = true;
            this.oxb.Location = new System.Drawing.Point(233, 50);
            this.oxb.Name = StringLookup.ResolveString(-1194232653);
            this.oxb.Size = new System.Drawing.Size(37, 13);
            this.oxb.TabIndex = 14;
            this.oxb.Text = StringLookup.ResolveString(-1194232065);
            // 
            // ozp
            // 
            this.ozp.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ozp.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.ozp.BorderRadius = 1;
            this.ozp.Controls.Add(this.pao);
            this.ozp.Controls.Add(this.ozq);
            this.ozp.Controls.Add(this.ozr);
            this.ozp.Controls.Add(this.ozs);
            this.ozp.Controls.Add(this.ozt);
            this.ozp.Controls.Add(this.ozu);
            this.ozp.Controls.Add(this.ozv);
            this.ozp.Controls.Add(this.ozw);
            this.ozp.Controls.Add(this.ozx);
            this.ozp.Controls.Add(this.ozy);
            this.ozp.Controls.Add(this.ozz);
            this.ozp.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.ozp.Location = new System.Drawing.Point(260, 14);
            this.ozp.Name = StringLookup.ResolveString(-1194232174);
            this.ozp.Size = new System.Drawing.Size(242, 186);
            this.ozp.TabIndex = 3;
            this.ozp.TabStop = false;
            this.ozp.Text = StringLookup.ResolveString(-1194232065);
            // 
            // pao
            // 
            this.pao.BackColor = System.Drawing.Color.Gainsboro;
            this.pao.ImageIndex = 1;
            this.pao.ImageList = this.oye;
            this.pao.Location = new System.Drawing.Point(129, 122);
            this.pao.Name = StringLookup.ResolveString(-1194081939);
            this.pao.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.pao.Size = new System.Drawing.Size(21, 21);
            this.pao.TabIndex = 4;
            this.pao.Click += new System.EventHandler(this.pel);
            // 
            // ozq
            // 
            this.ozq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ozq.Location = new System.Drawing.Point(9, 109);
            this.ozq.Name = StringLookup.ResolveString(-1194229774);
            this.ozq.Size = new System.Drawing.Size(230, 2);
            this.ozq.TabIndex = 7;
            // 
            // ozr
            // 
            this.ozr.AutoSize = true;
            this.ozr.Location = new System.Drawing.Point(6, 76);
            this.ozr.Name = StringLookup.ResolveString(-1194229780);
            this.ozr.Size = new System.Drawing.Size(105, 13);
            this.ozr.TabIndex = 6;
            this.ozr.Text = StringLookup.ResolveString(-1194205693);
            // 
            // ozs
            // 
            this.ozs.AutoSize = true;
            this.ozs.Location = new System.Drawing.Point(5, 50);
            this.ozs.Name = StringLookup.ResolveString(-1194229824);
            this.ozs.Size = new System.Drawing.Size(106, 13);
            this.ozs.TabIndex = 6;
            this.ozs.Text = StringLookup.ResolveString(-1194067921);
            // 
            // ozt
            // 
            this.ozt.BackColor = System.Drawing.Color.Gainsboro;
            this.ozt.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ozt.Location = new System.Drawing.Point(155, 149);
            this.ozt.Name = StringLookup.ResolveString(-1194082020);
            this.ozt.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.ozt.Size = new System.Drawing.Size(72, 23);
            this.ozt.TabIndex = 3;
            this.ozt.Text = StringLookup.ResolveString(-1194316750);
            this.ozt.Click += new System.EventHandler(this.peg);
            // 
            // ozu
            // 
            this.ozu.AutoSize = true;
            this.ozu.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ozu.Location = new System.Drawing.Point(6, 125);
            this.ozu.Name = StringLookup.ResolveString(-1194232564);
            this.ozu.Size = new System.Drawing.Size(97, 13);
            this.ozu.TabIndex = 4;
            this.ozu.Text = StringLookup.ResolveString(-1194109949);
            // 
            // ozv
            // 
            this.ozv.BorderColor = System.Drawing.Color.Black;
            this.ozv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ozv.EnableNegativeNumber = false;
            this.ozv.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ozv.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.ozv.Location = new System.Drawing.Point(156, 123);
            this.ozv.MaxDblValue = 1.7976931348623157E+308;
            this.ozv.MaxValue = 2147483647;
            this.ozv.Name = StringLookup.ResolveString(-1194082046);
            this.ozv.ReadOnly = true;
            this.ozv.Size = new System.Drawing.Size(71, 20);
            this.ozv.TabIndex = 4;
            this.ozv.TabStop = false;
            this.ozv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ozv.UseAsNumericTextBox = false;
            this.ozv.WaterMarkColor = System.Drawing.Color.Gray;
            this.ozv.WaterMarkText = string.Empty;
            // 
            // ozw
            // 
            this.ozw.BorderColor = System.Drawing.Color.Black;
            this.ozw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ozw.EnableNegativeNumber = true;
            this.ozw.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.ozw.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.ozw.Location = new System.Drawing.Point(156, 74);
            this.ozw.MaxDblValue = 1.7976931348623157E+308;
            this.ozw.MaxValue = 2147483647;
            this.ozw.Name = StringLookup.ResolveString(-1194081993);
            this.ozw.Size = new System.Drawing.Size(71, 20);
            this.ozw.TabIndex = 2;
            this.ozw.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ozw.UseAsNumericTextBox = true;
            this.ozw.WaterMarkColor = System.Drawing.Color.Gray;
            this.ozw.WaterMarkText = string.Empty;
            this.ozw.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pei);
            // 
            // ozx
            // 
            this.ozx.BorderColor = System.Drawing.Color.Black;
            this.ozx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ozx.EnableNegativeNumber = true;
            this.ozx.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.ozx.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.ozx.Location = new System.Drawing.Point(156, 48);
            this.ozx.MaxDblValue = 1.7976931348623157E+308;
            this.ozx.MaxValue = 2147483647;
            this.ozx.Name = StringLookup.ResolveString(-1194082015);
            this.ozx.Size = new System.Drawing.Size(71, 20);
            this.ozx.TabIndex = 1;
            this.ozx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ozx.UseAsNumericTextBox = true;
            this.ozx.WaterMarkColor = System.Drawing.Color.Gray;
            this.ozx.WaterMarkText = string.Empty;
            this.ozx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pei);
            // 
            // ozy
            // 
            this.ozy.BorderColor = System.Drawing.Color.Black;
            this.ozy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ozy.EnableNegativeNumber = false;
            this.ozy.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.ozy.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.ozy.Location = new System.Drawing.Point(156, 22);
            this.ozy.MaxDblValue = 1.7976931348623157E+308;
            this.ozy.MaxValue = 2147483647;
            this.ozy.Name = StringLookup.ResolveString(-1194081837);
            this.ozy.Size = new System.Drawing.Size(71, 20);
            this.ozy.TabIndex = 0;
            this.ozy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ozy.UseAsNumericTextBox = true;
            this.ozy.WaterMarkColor = System.Drawing.Color.Gray;
            this.ozy.WaterMarkText = string.Empty;
            this.ozy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pei);
            // 
            // ozz
            // 
            this.ozz.AutoSize = true;
            this.ozz.Location = new System.Drawing.Point(6, 24);
            this.ozz.Name = StringLookup.ResolveString(-1194232599);
            this.ozz.Size = new System.Drawing.Size(68, 13);
            this.ozz.TabIndex = 0;
            this.ozz.Text = StringLookup.ResolveString(-1194208238);
            // 
            // paa
            // 
            this.paa.BorderColor = System.Drawing.SystemColors.ControlDarkDark;
            this.paa.BorderColorLight = System.Drawing.SystemColors.ControlLightLight;
            this.paa.BorderRadius = 1;
            this.paa.Controls.Add(this.pap);
            this.paa.Controls.Add(this.pab);
            this.paa.Controls.Add(this.pac);
            this.paa.Controls.Add(this.pad);
            this.paa.Controls.Add(this.pae);
            this.paa.Controls.Add(this.paf);
            this.paa.Controls.Add(this.pag);
            this.paa.Controls.Add(this.pah);
            this.paa.Controls.Add(this.pai);
            this.paa.Controls.Add(this.paj);
            this.paa.Controls.Add(this.pak);
            this.paa.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.paa.Location = new System.Drawing.Point(12, 14);
            this.paa.Name = StringLookup.ResolveString(-1194232449);
            this.paa.Size = new System.Drawing.Size(242, 186);
            this.paa.TabIndex = 2;
            this.paa.TabStop = false;
            this.paa.Text = StringLookup.ResolveString(-1194232712);
            // 
            // pap
            // 
            this.pap.BackColor = System.Drawing.Color.Gainsboro;
            this.pap.ImageIndex = 1;
            this.pap.ImageList = this.oye;
            this.pap.Location = new System.Drawing.Point(129, 122);
            this.pap.Name = StringLookup.ResolveString(-1194081854);
            this.pap.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.pap.Size = new System.Drawing.Size(21, 21);
            this.pap.TabIndex = 4;
            this.pap.Click += new System.EventHandler(this.pek);
            // 
            // pab
            // 
            this.pab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pab.Location = new System.Drawing.Point(9, 109);
            this.pab.Name = StringLookup.ResolveString(-1194229906);
            this.pab.Size = new System.Drawing.Size(220, 2);
            this.pab.TabIndex = 7;
            // 
            // pac
            // 
            this.pac.AutoSize = true;
            this.pac.Location = new System.Drawing.Point(6, 81);
            this.pac.Name = StringLookup.ResolveString(-1194246959);
            this.pac.Size = new System.Drawing.Size(105, 13);
            this.pac.TabIndex = 6;
            this.pac.Text = StringLookup.ResolveString(-1194205693);
            // 
            // pad
            // 
            this.pad.AutoSize = true;
            this.pad.Location = new System.Drawing.Point(5, 55);
            this.pad.Name = StringLookup.ResolveString(-1194261774);
            this.pad.Size = new System.Drawing.Size(106, 13);
            this.pad.TabIndex = 6;
            this.pad.Text = StringLookup.ResolveString(-1194067921);
            // 
            // pae
            // 
            this.pae.BackColor = System.Drawing.Color.Gainsboro;
            this.pae.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pae.Location = new System.Drawing.Point(155, 149);
            this.pae.Name = StringLookup.ResolveString(-1194081807);
            this.pae.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.pae.Size = new System.Drawing.Size(72, 23);
            this.pae.TabIndex = 3;
            this.pae.Text = StringLookup.ResolveString(-1194316750);
            this.pae.Click += new System.EventHandler(this.pef);
            // 
            // paf
            // 
            this.paf.AutoSize = true;
            this.paf.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.paf.Location = new System.Drawing.Point(6, 125);
            this.paf.Name = StringLookup.ResolveString(-1194246545);
            this.paf.Size = new System.Drawing.Size(97, 13);
            this.paf.TabIndex = 4;
            this.paf.Text = StringLookup.ResolveString(-1194109949);
            // 
            // pag
            // 
            this.pag.BorderColor = System.Drawing.Color.Black;
            this.pag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pag.EnableNegativeNumber = false;
            this.pag.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pag.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pag.Location = new System.Drawing.Point(156, 123);
            this.pag.MaxDblValue = 1.7976931348623157E+308;
            this.pag.MaxValue = 2147483647;
            this.pag.Name = StringLookup.ResolveString(-1194081824);
            this.pag.ReadOnly = true;
            this.pag.Size = new System.Drawing.Size(71, 20);
            this.pag.TabIndex = 4;
            this.pag.TabStop = false;
            this.pag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pag.UseAsNumericTextBox = false;
            this.pag.WaterMarkColor = System.Drawing.Color.Gray;
            this.pag.WaterMarkText = string.Empty;
            // 
            // pah
            // 
            this.pah.BorderColor = System.Drawing.Color.Black;
            this.pah.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pah.EnableNegativeNumber = true;
            this.pah.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pah.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pah.Location = new System.Drawing.Point(156, 79);
            this.pah.MaxDblValue = 1.7976931348623157E+308;
            this.pah.MaxValue = 2147483647;
            this.pah.Name = StringLookup.ResolveString(-1194081903);
            this.pah.Size = new System.Drawing.Size(71, 20);
            this.pah.TabIndex = 2;
            this.pah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pah.UseAsNumericTextBox = true;
            this.pah.WaterMarkColor = System.Drawing.Color.Gray;
            this.pah.WaterMarkText = string.Empty;
            this.pah.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peh);
            // 
            // pai
            // 
            this.pai.BorderColor = System.Drawing.Color.Black;
            this.pai.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pai.EnableNegativeNumber = true;
            this.pai.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pai.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pai.Location = new System.Drawing.Point(156, 53);
            this.pai.MaxDblValue = 1.7976931348623157E+308;
            this.pai.MaxValue = 2147483647;
            this.pai.Name = StringLookup.ResolveString(-1194081917);
            this.pai.Size = new System.Drawing.Size(71, 20);
            this.pai.TabIndex = 1;
            this.pai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pai.UseAsNumericTextBox = true;
            this.pai.WaterMarkColor = System.Drawing.Color.Gray;
            this.pai.WaterMarkText = string.Empty;
            this.pai.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peh);
            // 
            // paj
            // 
            this.paj.BorderColor = System.Drawing.Color.Black;
            this.paj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paj.EnableNegativeNumber = false;
            this.paj.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.paj.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.paj.Location = new System.Drawing.Point(156, 27);
            this.paj.MaxDblValue = 1.7976931348623157E+308;
            this.paj.MaxValue = 2147483647;
            this.paj.Name = StringLookup.ResolveString(-1194081859);
            this.paj.Size = new System.Drawing.Size(71, 20);
            this.paj.TabIndex = 0;
            this.paj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.paj.UseAsNumericTextBox = true;
            this.paj.WaterMarkColor = System.Drawing.Color.Gray;
            this.paj.WaterMarkText = string.Empty;
            this.paj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.peh);
            // 
            // pak
            // 
            this.pak.AutoSize = true;
            this.pak.Location = new System.Drawing.Point(6, 29);
            this.pak.Name = StringLookup.ResolveString(-1194246279);
            this.pak.Size = new System.Drawing.Size(68, 13);
            this.pak.TabIndex = 0;
            this.pak.Text = StringLookup.ResolveString(-1194208238);
            // 
            // pbc
            // 
            this.pbc.AllowUserToAddRows = false;
            this.pbc.AllowUserToDeleteRows = false;
            this.pbc.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Gainsboro;
            this.pbc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.pbc.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pbc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pbc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pbd,
            this.pbe,
            this.pbf,
            this.pbg,
            this.pbh});
            this.pbc.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.pbc.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.pbc.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pbc.DefaultCellStyle = dataGridViewCellStyle4;
            this.pbc.DrawString = StringLookup.ResolveString(-1194230927);
            this.pbc.Location = new System.Drawing.Point(6, 76);
            this.pbc.MultiSelect = false;
            this.pbc.Name = StringLookup.ResolveString(-1194081876);
            this.pbc.RowHeadersVisible = false;
            this.pbc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pbc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pbc.Size = new System.Drawing.Size(496, 150);
            this.pbc.TabIndex = 5;
            this.pbc.UseAlternateRowsCellsStyle = true;
            this.pbc.UseBorderSelectedCell = false;
            this.pbc.UseBorderSelectedRow = true;
            this.pbc.UseClearSelection = false;
            this.pbc.UseCustomSelection = false;
            this.pbc.UsePaintBackground = false;
            // 
            // pbd
            // 
            this.pbd.HeaderText = string.Empty;
            this.pbd.Name = StringLookup.ResolveString(-1194256830);
            this.pbd.Width = 140;
            // 
            // pbe
            // 
            this.pbe.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbe.DefaultCellStyle = dataGridViewCellStyle5;
            this.pbe.HeaderText = StringLookup.ResolveString(-1194082218);
            this.pbe.Name = StringLookup.ResolveString(-1194082234);
            // 
            // pbf
            // 
            this.pbf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbf.DefaultCellStyle = dataGridViewCellStyle6;
            this.pbf.HeaderText = StringLookup.ResolveString(-1194082190);
            this.pbf.Name = StringLookup.ResolveString(-1194107862);
            // 
            // pbg
            // 
            this.pbg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbg.DefaultCellStyle = dataGridViewCellStyle7;
            this.pbg.HeaderText = StringLookup.ResolveString(-1194082275);
            this.pbg.Name = StringLookup.ResolveString(-1194082291);
            // 
            // pbh
            // 
            this.pbh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbh.DefaultCellStyle = dataGridViewCellStyle8;
            this.pbh.HeaderText = StringLookup.ResolveString(-1194082247);
            this.pbh.Name = StringLookup.ResolveString(-1194082269);
            // 
            // paq
            // 
            this.paq.BackColor = System.Drawing.Color.Gainsboro;
            this.paq.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.paq.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.paq.ImageIndex = 0;
            this.paq.ImageList = this.oye;
            this.paq.Location = new System.Drawing.Point(238, 11);
            this.paq.Name = StringLookup.ResolveString(-1194082081);
            this.paq.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.paq.Size = new System.Drawing.Size(101, 23);
            this.paq.TabIndex = 4;
            this.paq.Text = StringLookup.ResolveString(-1194316750);
            this.paq.Click += delegate (object sender, EventArgs e)
            {
                oxx.Clear();
                if (!tpv.ValueHelpers.IsDouble(pbb.Text))
                {
                    oxx.SetError(pbb, tpv.Translate.LngM(StringLookup.ResolveString(-1194236769), StringLookup.ResolveString(-1194236780)));
                    return;
                }
                double nominal = double.Parse(pbb.Text);
                if (nominal < 0.5)
                {
                    oxx.SetError(pbb, tpv.Translate.LngM(StringLookup.ResolveString(-1194206046), StringLookup.ResolveString(-1194220705)));
                    return;
                }
                if (nominal > 4000)
                {
                    oxx.SetError(pbb, tpv.Translate.LngM(StringLookup.ResolveString(-1194206046), StringLookup.ResolveString(-1194220705)));
                    return;
                }
                tpv.AdoSQLite query = new tpv.AdoSQLite();
                query.SetQuery = StringLookup.ResolveString(-1194066685);
                query.AddParameterAsDouble(StringLookup.ResolveString(-1194210024), pbb.Text);
                DataTable table = query.ReturnDataTable();

                paw.Text = string.Empty;
                pay.Text = string.Empty;
                pax.Text = string.Empty;
                pav.Text = string.Empty;
                for (int i = 0; i < pbc.Rows.Count; i++)
                {
                    for (int j = 1; j < pbc.Columns.Count; j++)
                    {
                        pbc[j, i].Value = string.Empty;
                    }
                }

                if (table.Rows.Count <= 4)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        if (table.Rows[i][StringLookup.ResolveString(-1194066543)].ToString() == StringLookup.ResolveString(-1194071772))
                        {
                            pay.Text = StringLookup.ResolveString(-1194066547) + table.Rows[i][0].ToString();
                            pbc[1, 0].Value = StringLookup.ResolveString(-1194066547) + table.Rows[i][0].ToString();
                            pbc[1, 1].Value = (double.Parse(pbb.Text) + double.Parse(table.Rows[i][0].ToString())).ToString(StringLookup.ResolveString(-1194230072));
                            pbc[1, 2].Value = (double.Parse(pbb.Text) - double.Parse(table.Rows[i][0].ToString())).ToString(StringLookup.ResolveString(-1194230072));
                        }
                        else if (table.Rows[i][StringLookup.ResolveString(-1194066543)].ToString() == StringLookup.ResolveString(-1194107854))
                        {
                            pax.Text = StringLookup.ResolveString(-1194066547) + table.Rows[i][0].ToString();
                            pbc[2, 0].Value = StringLookup.ResolveString(-1194066547) + table.Rows[i][0].ToString();
                            pbc[2, 1].Value = (double.Parse(pbb.Text) + double.Parse(table.Rows[i][0].ToString())).ToString(StringLookup.ResolveString(-1194230072));
                            pbc[2, 2].Value = (double.Parse(pbb.Text) - double.Parse(table.Rows[i][0].ToString())).ToString(StringLookup.ResolveString(-1194230072));
                        }
                        else if (table.Rows[i][StringLookup.ResolveString(-1194066543)].ToString() == StringLookup.ResolveString(-1194068000))
                        {
                            paw.Text = StringLookup.ResolveString(-1194066547) + table.Rows[i][0].ToString();
                            pbc[3, 0].Value = StringLookup.ResolveString(-1194066547) + table.Rows[i][0].ToString();
                            pbc[3, 1].Value = (double.Parse(pbb.Text) + double.Parse(table.Rows[i][0].ToString())).ToString(StringLookup.ResolveString(-1194230072));
                            pbc[3, 2].Value = (double.Parse(pbb.Text) - double.Parse(table.Rows[i][0].ToString())).ToString(StringLookup.ResolveString(-1194230072));
                        }
                        else if (table.Rows[i][StringLookup.ResolveString(-1194066543)].ToString() == StringLookup.ResolveString(-1194243644))
                        {
                            pav.Text = StringLookup.ResolveString(-1194066547) + table.Rows[i][0].ToString();
                            pbc[4, 0].Value = StringLookup.ResolveString(-1194066547) + table.Rows[i][0].ToString();
                            pbc[4, 1].Value = (double.Parse(pbb.Text) + double.Parse(table.Rows[i][0].ToString())).ToString(StringLookup.ResolveString(-1194230072));
                            pbc[4, 2].Value = (double.Parse(pbb.Text) - double.Parse(table.Rows[i][0].ToString())).ToString(StringLookup.ResolveString(-1194230072));
                        }
                    }
                }
            };

            // 
            // par
            // 
            this.par.AutoSize = true;
            this.par.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.par.Location = new System.Drawing.Point(296, 229);
            this.par.Name = StringLookup.ResolveString(-1194246821);
            this.par.Size = new System.Drawing.Size(76, 13);
            this.par.TabIndex = 3;
            this.par.Text = StringLookup.ResolveString(-1194082247);
            this.par.Visible = false;
            // 
            // pas
            // 
            this.pas.AutoSize = true;
            this.pas.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pas.Location = new System.Drawing.Point(241, 229);
            this.pas.Name = StringLookup.ResolveString(-1194260867);
            this.pas.Size = new System.Drawing.Size(49, 13);
            this.pas.TabIndex = 3;
            this.pas.Text = StringLookup.ResolveString(-1194082275);
            this.pas.Visible = false;
            // 
            // pat
            // 
            this.pat.AutoSize = true;
            this.pat.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pat.Location = new System.Drawing.Point(178, 229);
            this.pat.Name = StringLookup.ResolveString(-1194261961);
            this.pat.Size = new System.Drawing.Size(58, 13);
            this.pat.TabIndex = 3;
            this.pat.Text = StringLookup.ResolveString(-1194082190);
            this.pat.Visible = false;
            // 
            // pau
            // 
            this.pau.AutoSize = true;
            this.pau.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pau.Location = new System.Drawing.Point(121, 229);
            this.pau.Name = StringLookup.ResolveString(-1194261780);
            this.pau.Size = new System.Drawing.Size(47, 13);
            this.pau.TabIndex = 3;
            this.pau.Text = StringLookup.ResolveString(-1194082218);
            this.pau.Visible = false;
            // 
            // pav
            // 
            this.pav.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pav.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pav.Location = new System.Drawing.Point(298, 242);
            this.pav.Name = StringLookup.ResolveString(-1194082111);
            this.pav.Size = new System.Drawing.Size(54, 20);
            this.pav.TabIndex = 2;
            this.pav.Visible = false;
            // 
            // paw
            // 
            this.paw.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paw.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.paw.Location = new System.Drawing.Point(238, 242);
            this.paw.Name = StringLookup.ResolveString(-1194082051);
            this.paw.Size = new System.Drawing.Size(54, 20);
            this.paw.TabIndex = 2;
            this.paw.Visible = false;
            // 
            // pax
            // 
            this.pax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pax.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pax.Location = new System.Drawing.Point(178, 242);
            this.pax.Name = StringLookup.ResolveString(-1194082071);
            this.pax.Size = new System.Drawing.Size(54, 20);
            this.pax.TabIndex = 2;
            this.pax.Visible = false;
            // 
            // pay
            // 
            this.pay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pay.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pay.Location = new System.Drawing.Point(118, 242);
            this.pay.Name = StringLookup.ResolveString(-1194082075);
            this.pay.Size = new System.Drawing.Size(54, 20);
            this.pay.TabIndex = 2;
            this.pay.Visible = false;
            // 
            // paz
            // 
            this.paz.AutoSize = true;
            this.paz.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.paz.Location = new System.Drawing.Point(27, 246);
            this.paz.Name = StringLookup.ResolveString(-1194249083);
            this.paz.Size = new System.Drawing.Size(79, 13);
            this.paz.TabIndex = 1;
            this.paz.Text = StringLookup.ResolveString(-1194082159);
            this.paz.Visible = false;
            // 
            // pba
            // 
            this.pba.AutoSize = true;
            this.pba.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pba.Location = new System.Drawing.Point(27, 16);
            this.pba.Name = StringLookup.ResolveString(-1194246293);
            this.pba.Size = new System.Drawing.Size(74, 13);
            this.pba.TabIndex = 1;
            this.pba.Text = StringLookup.ResolveString(-1194244305);
            // 
            // pbb
            // 
            this.pbb.BorderColor = System.Drawing.Color.Black;
            this.pbb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbb.EnableNegativeNumber = false;
            this.pbb.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pbb.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pbb.Location = new System.Drawing.Point(117, 14);
            this.pbb.MaxDblValue = 1.7976931348623157E+308;
            this.pbb.MaxValue = 2147483647;
            this.pbb.Name = StringLookup.ResolveString(-1194082172);
            this.pbb.Size = new System.Drawing.Size(100, 20);
            this.pbb.TabIndex = 0;
            this.pbb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pcs.SetToolTip(this.pbb, StringLookup.ResolveString(-1194082131));
            this.pbb.UseAsNumericTextBox = true;
            this.pbb.WaterMarkColor = System.Drawing.Color.Gray;
            this.pbb.WaterMarkText = string.Empty;
            // 
            // nominalSizeErrorProvider
            // 
            this.nominalSizeErrorProvider.ContainerControl = this;
            // 
            // tolerancePoleErrorProvider
            // 
            this.tolerancePoleErrorProvider.ContainerControl = this;
            // 
            // toleranceTabs
            // 
            this.toleranceTabs.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.toleranceTabs.Controls.Add(this.pbj);
            this.toleranceTabs.Controls.Add(this.pbk);
            this.toleranceTabs.Controls.Add(this.pbl);
            this.toleranceTabs.Controls.Add(this.pbz);
            this.toleranceTabs.Controls.Add(this.pbm);
            this.toleranceTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.toleranceTabs.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toleranceTabs.ItemSize = new System.Drawing.Size(50, 170);
            this.toleranceTabs.Location = new System.Drawing.Point(12, 39);
            this.toleranceTabs.Multiline = true;
            this.toleranceTabs.Name = StringLookup.ResolveString(-1194080386);
            this.toleranceTabs.SelectedIndex = 0;
            this.toleranceTabs.Size = new System.Drawing.Size(689, 342);
            this.toleranceTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.toleranceTabs.TabIndex = 76;
            this.toleranceTabs.SelectedIndexChanged += delegate (object sender, EventArgs e)
            {
                if (toleranceTabs.SelectedIndex == 0) pdf();
            };
            // 
            // pbj
            // 
            this.pbj.BackColor = System.Drawing.SystemColors.Control;
            this.pbj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbj.Controls.Add(this.owt);
            this.pbj.Controls.Add(this.oxc);
            this.pbj.Location = new System.Drawing.Point(174, 4);
            this.pbj.Name = StringLookup.ResolveString(-1194246412);
            this.pbj.Padding = new System.Windows.Forms.Padding(3);
            this.pbj.Size = new System.Drawing.Size(511, 334);
            this.pbj.TabIndex = 0;
            this.pbj.Text = StringLookup.ResolveString(-1194109949);
            // 
            // pbk
            // 
            this.pbk.BackColor = System.Drawing.SystemColors.Control;
            this.pbk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbk.Controls.Add(this.ozp);
            this.pbk.Controls.Add(this.paa);
            this.pbk.Location = new System.Drawing.Point(174, 4);
            this.pbk.Name = StringLookup.ResolveString(-1194261876);
            this.pbk.Padding = new System.Windows.Forms.Padding(3);
            this.pbk.Size = new System.Drawing.Size(511, 334);
            this.pbk.TabIndex = 1;
            this.pbk.Text = StringLookup.ResolveString(-1194080416);
            // 
            // pbl
            // 
            this.pbl.BackColor = System.Drawing.SystemColors.Control;
            this.pbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbl.Controls.Add(this.pbc);
            this.pbl.Controls.Add(this.pba);
            this.pbl.Controls.Add(this.paq);
            this.pbl.Controls.Add(this.pbb);
            this.pbl.Controls.Add(this.par);
            this.pbl.Controls.Add(this.paz);
            this.pbl.Controls.Add(this.pas);
            this.pbl.Controls.Add(this.pay);
            this.pbl.Controls.Add(this.pat);
            this.pbl.Controls.Add(this.pax);
            this.pbl.Controls.Add(this.pau);
            this.pbl.Controls.Add(this.paw);
            this.pbl.Controls.Add(this.pav);
            this.pbl.Location = new System.Drawing.Point(174, 4);
            this.pbl.Name = StringLookup.ResolveString(-1194246973);
            this.pbl.Padding = new System.Windows.Forms.Padding(3);
            this.pbl.Size = new System.Drawing.Size(511, 334);
            this.pbl.TabIndex = 2;
            this.pbl.Text = StringLookup.ResolveString(-1194206346);
            // 
            // pbz
            // 
            this.pbz.BackColor = System.Drawing.SystemColors.Control;
            this.pbz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbz.Controls.Add(this.pca);
            this.pbz.Controls.Add(this.pcb);
            this.pbz.Controls.Add(this.pcc);
            this.pbz.Controls.Add(this.pcd);
            this.pbz.Controls.Add(this.pce);
            this.pbz.Controls.Add(this.pcf);
            this.pbz.Controls.Add(this.pcg);
            this.pbz.Controls.Add(this.pch);
            this.pbz.Controls.Add(this.pci);
            this.pbz.Controls.Add(this.pcj);
            this.pbz.Controls.Add(this.pck);
            this.pbz.Controls.Add(this.pcl);
            this.pbz.Controls.Add(this.pcm);
            this.pbz.Location = new System.Drawing.Point(174, 4);
            this.pbz.Name = StringLookup.ResolveString(-1194248230);
            this.pbz.Padding = new System.Windows.Forms.Padding(3);
            this.pbz.Size = new System.Drawing.Size(511, 334);
            this.pbz.TabIndex = 4;
            this.pbz.Text = StringLookup.ResolveString(-1194206690);
            // 
            // pca
            // 
            this.pca.AllowUserToAddRows = false;
            this.pca.AllowUserToDeleteRows = false;
            this.pca.AllowUserToResizeRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Gainsboro;
            this.pca.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.pca.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pca.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pcn,
            this.pco,
            this.pcp,
            this.pcq,
            this.pcr});
            this.pca.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.pca.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.pca.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pca.DefaultCellStyle = dataGridViewCellStyle10;
            this.pca.DrawString = StringLookup.ResolveString(-1194230927);
            this.pca.Location = new System.Drawing.Point(6, 76);
            this.pca.MultiSelect = false;
            this.pca.Name = StringLookup.ResolveString(-1194080291);
            this.pca.RowHeadersVisible = false;
            this.pca.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pca.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pca.Size = new System.Drawing.Size(496, 150);
            this.pca.TabIndex = 18;
            this.pca.UseAlternateRowsCellsStyle = true;
            this.pca.UseBorderSelectedCell = false;
            this.pca.UseBorderSelectedRow = true;
            this.pca.UseClearSelection = false;
            this.pca.UseCustomSelection = false;
            this.pca.UsePaintBackground = false;
            // 
            // pcn
            // 
            this.pcn.HeaderText = string.Empty;
            this.pcn.Name = StringLookup.ResolveString(-1194080313);
            this.pcn.ReadOnly = true;
            this.pcn.Width = 140;
            // 
            // pco
            // 
            this.pco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pco.DefaultCellStyle = dataGridViewCellStyle11;
            this.pco.HeaderText = StringLookup.ResolveString(-1194082218);
            this.pco.Name = StringLookup.ResolveString(-1194080266);
            this.pco.ReadOnly = true;
            // 
            // pcp
            // 
            this.pcp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pcp.DefaultCellStyle = dataGridViewCellStyle12;
            this.pcp.HeaderText = StringLookup.ResolveString(-1194082190);
            this.pcp.Name = StringLookup.ResolveString(-1194080287);
            this.pcp.ReadOnly = true;
            // 
            // pcq
            // 
            this.pcq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pcq.DefaultCellStyle = dataGridViewCellStyle13;
            this.pcq.HeaderText = StringLookup.ResolveString(-1194082275);
            this.pcq.Name = StringLookup.ResolveString(-1194080356);
            this.pcq.ReadOnly = true;
            // 
            // pcr
            // 
            this.pcr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pcr.DefaultCellStyle = dataGridViewCellStyle14;
            this.pcr.HeaderText = StringLookup.ResolveString(-1194082247);
            this.pcr.Name = StringLookup.ResolveString(-1194080369);
            this.pcr.ReadOnly = true;
            // 
            // pcb
            // 
            this.pcb.AutoSize = true;
            this.pcb.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pcb.Location = new System.Drawing.Point(27, 16);
            this.pcb.Name = StringLookup.ResolveString(-1194246438);
            this.pcb.Size = new System.Drawing.Size(74, 13);
            this.pcb.TabIndex = 8;
            this.pcb.Text = StringLookup.ResolveString(-1194244305);
            // 
            // pcc
            // 
            this.pcc.BackColor = System.Drawing.Color.Gainsboro;
            this.pcc.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pcc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pcc.ImageIndex = 0;
            this.pcc.ImageList = this.oye;
            this.pcc.Location = new System.Drawing.Point(238, 11);
            this.pcc.Name = StringLookup.ResolveString(-1194080326);
            this.pcc.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.pcc.Size = new System.Drawing.Size(101, 23);
            this.pcc.TabIndex = 17;
            this.pcc.Text = StringLookup.ResolveString(-1194316750);
            this.pcc.Click += new System.EventHandler(this.pen);
            // 
            // pcd
            // 
            this.pcd.BorderColor = System.Drawing.Color.Black;
            this.pcd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcd.EnableNegativeNumber = false;
            this.pcd.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pcd.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pcd.Location = new System.Drawing.Point(117, 14);
            this.pcd.MaxDblValue = 1.7976931348623157E+308;
            this.pcd.MaxValue = 2147483647;
            this.pcd.Name = StringLookup.ResolveString(-1194080350);
            this.pcd.Size = new System.Drawing.Size(100, 20);
            this.pcd.TabIndex = 6;
            this.pcd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pcd.UseAsNumericTextBox = true;
            this.pcd.WaterMarkColor = System.Drawing.Color.Gray;
            this.pcd.WaterMarkText = string.Empty;
            // 
            // pce
            // 
            this.pce.AutoSize = true;
            this.pce.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pce.Location = new System.Drawing.Point(296, 229);
            this.pce.Name = StringLookup.ResolveString(-1194246299);
            this.pce.Size = new System.Drawing.Size(76, 13);
            this.pce.TabIndex = 15;
            this.pce.Text = StringLookup.ResolveString(-1194082247);
            this.pce.Visible = false;
            // 
            // pcf
            // 
            this.pcf.AutoSize = true;
            this.pcf.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pcf.Location = new System.Drawing.Point(27, 246);
            this.pcf.Name = StringLookup.ResolveString(-1194246444);
            this.pcf.Size = new System.Drawing.Size(79, 13);
            this.pcf.TabIndex = 7;
            this.pcf.Text = StringLookup.ResolveString(-1194082159);
            this.pcf.Visible = false;
            // 
            // pcg
            // 
            this.pcg.AutoSize = true;
            this.pcg.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pcg.Location = new System.Drawing.Point(241, 229);
            this.pcg.Name = StringLookup.ResolveString(-1194247059);
            this.pcg.Size = new System.Drawing.Size(49, 13);
            this.pcg.TabIndex = 16;
            this.pcg.Text = StringLookup.ResolveString(-1194082275);
            this.pcg.Visible = false;
            // 
            // pch
            // 
            this.pch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pch.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pch.Location = new System.Drawing.Point(118, 242);
            this.pch.Name = StringLookup.ResolveString(-1194080687);
            this.pch.Size = new System.Drawing.Size(54, 20);
            this.pch.TabIndex = 9;
            this.pch.Visible = false;
            // 
            // pci
            // 
            this.pci.AutoSize = true;
            this.pci.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pci.Location = new System.Drawing.Point(178, 229);
            this.pci.Name = StringLookup.ResolveString(-1194246251);
            this.pci.Size = new System.Drawing.Size(58, 13);
            this.pci.TabIndex = 14;
            this.pci.Text = StringLookup.ResolveString(-1194082190);
            this.pci.Visible = false;
            // 
            // pcj
            // 
            this.pcj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcj.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pcj.Location = new System.Drawing.Point(178, 242);
            this.pcj.Name = StringLookup.ResolveString(-1194080692);
            this.pcj.Size = new System.Drawing.Size(54, 20);
            this.pcj.TabIndex = 10;
            this.pcj.Visible = false;
            // 
            // pck
            // 
            this.pck.AutoSize = true;
            this.pck.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pck.Location = new System.Drawing.Point(121, 229);
            this.pck.Name = StringLookup.ResolveString(-1194261890);
            this.pck.Size = new System.Drawing.Size(47, 13);
            this.pck.TabIndex = 13;
            this.pck.Text = StringLookup.ResolveString(-1194082218);
            this.pck.Visible = false;
            // 
            // pcl
            // 
            this.pcl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcl.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pcl.Location = new System.Drawing.Point(238, 242);
            this.pcl.Name = StringLookup.ResolveString(-1194080641);
            this.pcl.Size = new System.Drawing.Size(54, 20);
            this.pcl.TabIndex = 11;
            this.pcl.Visible = false;
            // 
            // pcm
            // 
            this.pcm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcm.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pcm.Location = new System.Drawing.Point(298, 242);
            this.pcm.Name = StringLookup.ResolveString(-1194080662);
            this.pcm.Size = new System.Drawing.Size(54, 20);
            this.pcm.TabIndex = 12;
            this.pcm.Visible = false;
            // 
            // pbm
            // 
            this.pbm.BackColor = System.Drawing.SystemColors.Control;
            this.pbm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbm.Controls.Add(this.pbn);
            this.pbm.Controls.Add(this.pbo);
            this.pbm.Controls.Add(this.pbp);
            this.pbm.Controls.Add(this.pbq);
            this.pbm.Location = new System.Drawing.Point(174, 4);
            this.pbm.Name = StringLookup.ResolveString(-1194260565);
            this.pbm.Padding = new System.Windows.Forms.Padding(3);
            this.pbm.Size = new System.Drawing.Size(511, 334);
            this.pbm.TabIndex = 3;
            this.pbm.Text = StringLookup.ResolveString(-1194207074);
            // 
            // pbn
            // 
            this.pbn.AllowUserToAddRows = false;
            this.pbn.AllowUserToDeleteRows = false;
            this.pbn.AllowUserToResizeRows = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Gainsboro;
            this.pbn.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            this.pbn.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.pbn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pbn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pbu,
            this.pbv,
            this.pbw,
            this.pbx,
            this.pby});
            this.pbn.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.pbn.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.pbn.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.pbn.DefaultCellStyle = dataGridViewCellStyle16;
            this.pbn.DrawString = StringLookup.ResolveString(-1194230927);
            this.pbn.Location = new System.Drawing.Point(6, 77);
            this.pbn.MultiSelect = false;
            this.pbn.Name = StringLookup.ResolveString(-1194080667);
            this.pbn.RowHeadersVisible = false;
            this.pbn.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.pbn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.pbn.Size = new System.Drawing.Size(496, 150);
            this.pbn.TabIndex = 31;
            this.pbn.UseAlternateRowsCellsStyle = true;
            this.pbn.UseBorderSelectedCell = false;
            this.pbn.UseBorderSelectedRow = true;
            this.pbn.UseClearSelection = false;
            this.pbn.UseCustomSelection = false;
            this.pbn.UsePaintBackground = false;
            // 
            // pbu
            // 
            this.pbu.HeaderText = string.Empty;
            this.pbu.Name = StringLookup.ResolveString(-1194080755);
            this.pbu.ReadOnly = true;
            this.pbu.Width = 140;
            // 
            // pbv
            // 
            this.pbv.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbv.DefaultCellStyle = dataGridViewCellStyle17;
            this.pbv.HeaderText = StringLookup.ResolveString(-1194234649);
            this.pbv.Name = StringLookup.ResolveString(-1194080718);
            this.pbv.ReadOnly = true;
            // 
            // pbw
            // 
            this.pbw.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbw.DefaultCellStyle = dataGridViewCellStyle18;
            this.pbw.HeaderText = StringLookup.ResolveString(-1194234641);
            this.pbw.Name = StringLookup.ResolveString(-1194080733);
            this.pbw.ReadOnly = true;
            // 
            // pbx
            // 
            this.pbx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbx.DefaultCellStyle = dataGridViewCellStyle19;
            this.pbx.HeaderText = StringLookup.ResolveString(-1194245100);
            this.pbx.Name = StringLookup.ResolveString(-1194080548);
            this.pbx.ReadOnly = true;
            // 
            // pby
            // 
            this.pby.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pby.DefaultCellStyle = dataGridViewCellStyle20;
            this.pby.HeaderText = StringLookup.ResolveString(-1194200846);
            this.pby.Name = StringLookup.ResolveString(-1194080563);
            this.pby.ReadOnly = true;
            // 
            // pbo
            // 
            this.pbo.BackColor = System.Drawing.Color.Gainsboro;
            this.pbo.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pbo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbo.ImageIndex = 0;
            this.pbo.ImageList = this.oye;
            this.pbo.Location = new System.Drawing.Point(238, 12);
            this.pbo.Name = StringLookup.ResolveString(-1194080514);
            this.pbo.RoundCorners = ((TpvControls.Corners)(((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) 
            | TpvControls.Corners.BottomRight) 
            | TpvControls.Corners.BottomLeft))));
            this.pbo.Size = new System.Drawing.Size(101, 23);
            this.pbo.TabIndex = 30;
            this.pbo.Text = StringLookup.ResolveString(-1194316750);
            this.pbo.Click += new System.EventHandler(this.peo);
            // 
            // pbp
            // 
            this.pbp.AutoSize = true;
            this.pbp.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pbp.Location = new System.Drawing.Point(27, 17);
            this.pbp.Name = StringLookup.ResolveString(-1194247924);
            this.pbp.Size = new System.Drawing.Size(74, 13);
            this.pbp.TabIndex = 21;
            this.pbp.Text = StringLookup.ResolveString(-1194244305);
            // 
            // pbq
            // 
            this.pbq.BorderColor = System.Drawing.Color.Black;
            this.pbq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbq.EnableNegativeNumber = false;
            this.pbq.Font = new System.Drawing.Font(StringLookup.ResolveString(-1194236069), 8.25F);
            this.pbq.InputType = TpvControls.MyTextBox.InputTypeEnum.nocontrol;
            this.pbq.Location = new System.Drawing.Point(117, 15);
            this.pbq.MaxDblValue = 1.7976931348623157E+308;
            this.pbq.MaxValue = 2147483647;
            this.pbq.Name = StringLookup.ResolveString(-1194080542);
            this.pbq.Size = new System.Drawing.Size(100, 20);
            this.pbq.TabIndex = 19;
            this.pbq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pbq.UseAsNumericTextBox = true;
            this.pbq.WaterMarkColor = System.Drawing.Color.Gray;
            this.pbq.WaterMarkText = string.Empty;
            // 
            // pbr
            // 
            this.pbr.HeaderText = string.Empty;
            this.pbr.Name = StringLookup.ResolveString(-1194256958);
            this.pbr.ReadOnly = true;
            // 
            // pbs
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbs.DefaultCellStyle = dataGridViewCellStyle21;
            this.pbs.HeaderText = StringLookup.ResolveString(-1194232712);
            this.pbs.Name = StringLookup.ResolveString(-1194256927);
            this.pbs.ReadOnly = true;
            // 
            // pbt
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.pbt.DefaultCellStyle = dataGridViewCellStyle22;
            this.pbt.HeaderText = StringLookup.ResolveString(-1194232065);
            this.pbt.Name = StringLookup.ResolveString(-1194256982);
            this.pbt.ReadOnly = true;
            // 
            // frmTolerance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 381);
            this.ContextMenuStrip = this.oym;
            this.Controls.Add(this.toleranceTabs);
            this.Controls.Add(this.ozo);
            this.Controls.Add(this.printGrid);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.oyc);
            this.Controls.Add(this.oyd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.ResolveString(-1194230159))));
            this.MinimumSize = new System.Drawing.Size(725, 420);
            this.Name = StringLookup.ResolveString(-1194080618);
            this.Tag = StringLookup.ResolveString(-1194080581);
            this.Text = StringLookup.ResolveString(-1194080581);
            this.FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                tpv.saveAndLoadFrm formState = new tpv.saveAndLoadFrm();
                formState.Path = tpv.ValueHelpers.pathToFile();
                formState.SaveFormControls(this);
            };
            
            Load += pda;
            Shown += peq;
            SizeChanged += pdz;
            ((System.ComponentModel.ISupportInitialize)(this.oxx)).EndInit();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printGrid)).EndInit();
            this.oym.ResumeLayout(false);
            this.oxc.ResumeLayout(false);
            this.oxc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oxn)).EndInit();
            this.owt.ResumeLayout(false);
            this.owt.PerformLayout();
            this.ozp.ResumeLayout(false);
            this.ozp.PerformLayout();
            this.paa.ResumeLayout(false);
            this.paa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nominalSizeErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tolerancePoleErrorProvider)).EndInit();
            this.toleranceTabs.ResumeLayout(false);
            this.pbj.ResumeLayout(false);
            this.pbk.ResumeLayout(false);
            this.pbl.ResumeLayout(false);
            this.pbl.PerformLayout();
            this.pbz.ResumeLayout(false);
            this.pbz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pca)).EndInit();
            this.pbm.ResumeLayout(false);
            this.pbm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbn)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
