// frmBaseTABD: the base of the module forms that list operations with their times (TA, TB,
// TD). Its own code is not in the first commit: it holds the grid, the result labels, the menu
// and the virtual members that frmTrObro4 overrides. The time and price formulas live in the
// module forms; here VypoctiCas and VypoctiCenu do nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace tpv
{
    public partial class frmBaseTABD : frmBase
    {
        protected IContainer components;
        protected TabControl tabControl1;
        protected TabPage tabPage1;
        protected TabPage tabPage2;
        protected TabPage tabPage4;
        protected TpvControls.MyDataGridView dgvOperace;
        protected DataGridViewCheckBoxColumn Chb;
        protected DataGridViewCheckBoxColumn bSelectedKtg;
        protected DataGridViewTextBoxColumn OperationNumberColumn;
        protected DataGridViewTextBoxColumn OperationKeyColumn;
        protected DataGridViewTextBoxColumn OperationNameColumn;
        protected DataGridViewTextBoxColumn TaskTypeColumn;
        protected DataGridViewTextBoxColumn TaskTypeNameColumn;
        protected DataGridViewTextBoxColumn DescriptionColumn;
        protected DataGridViewTextBoxColumn DetailColumn;
        protected DataGridViewTextBoxColumn ProgramColumn;
        protected DataGridViewTextBoxColumn ProgramSetupColumn;
        protected DataGridViewTextBoxColumn ToolNameColumn;
        protected DataGridViewTextBoxColumn quantityColumn;
        protected DataGridViewTextBoxColumn Quantity1Column;
        protected DataGridViewTextBoxColumn Quantity2Column;
        protected DataGridViewTextBoxColumn Setup1Column;
        protected DataGridViewTextBoxColumn Setup2Column;
        protected DataGridViewTextBoxColumn Range1Column;
        protected DataGridViewTextBoxColumn Range2Column;
        protected DataGridViewTextBoxColumn Param1Column;
        protected DataGridViewTextBoxColumn Param2Column;
        protected DataGridViewTextBoxColumn Param3Column;
        protected DataGridViewTextBoxColumn SecondaryValueColumn;
        protected DataGridViewTextBoxColumn AmountColumn;
        protected DataGridViewTextBoxColumn Option1Column;
        protected DataGridViewTextBoxColumn Option2Column;
        protected DataGridViewTextBoxColumn Option3Column;
        protected DataGridViewTextBoxColumn Option4Column;
        protected DataGridViewTextBoxColumn Option5Column;
        protected DataGridViewTextBoxColumn ExtraColumn;
        protected DataGridViewTextBoxColumn NoteColumn;
        protected DataGridViewTextBoxColumn TimeColumn;
        protected DataGridViewTextBoxColumn TimeColumn2;
        protected DataGridViewTextBoxColumn TimeValueColumn;
        protected DataGridViewTextBoxColumn TacValueColumn;
        protected DataGridViewTextBoxColumn TotalColumn;
        protected DataGridViewTextBoxColumn ValueColumn;
        protected DataGridViewTextBoxColumn NameColumn;
        protected DataGridViewTextBoxColumn ModeColumn;
        protected DataGridViewTextBoxColumn PositionColumn;
        protected DataGridViewTextBoxColumn CalcColumn;
        protected DataGridViewTextBoxColumn ChecklistColumn;
        protected DataGridViewTextBoxColumn FlagColumn;
        protected DataGridViewTextBoxColumn XmlDataColumn;
        protected NumericUpDown numPocKusuVDavce;
        protected Label label4;
        protected Label label32;
        protected ComboBox cboVK;
        protected Button btnNovyUkon;
        protected Button btnUlozitDoKalkulace;
        protected TpvControls.MyLabel lblVysledekTAC;
        protected TpvControls.MyLabel lblVysledekTBC;
        protected TpvControls.MyLabel lblVysledekTD;
        protected TpvControls.MyLabel lblVysledekTD_kus;
        protected TpvControls.MyRtbSubSrcipt rtbTAC;
        protected TpvControls.MyRtbSubSrcipt rtbTB;
        protected TpvControls.MyRtbSubSrcipt rtbTD;
        protected TpvControls.MyRtbSubSrcipt rtbTDkus;
        protected PictureBox pictureBoxNahled;
        protected ErrorProvider errorProvider1;
        protected ToolTip toolTip1;
        protected MenuStrip menuStrip1;
        protected ToolStripMenuItem ToolStripMenuItemNapoveda;
        protected ToolStripMenuItem toolStripMenuItem_NacistZeSchranky;
        protected ToolStripMenuItem toolStripMenuItemNovy;
        protected ToolStripMenuItem toolStripMenuItemVychVse;
        protected ToolStripMenuItem toolStripMenuItemVychFrezy;
        protected ToolStripMenuItem toolStripMenuItemVychNoze;
        protected ToolStripMenuItem toolStripMenuItemVychVrtak;
        protected ToolStripMenuItem toolStripMenuItemVychZavitnik;
        protected ToolStripMenuItem toolStripMenuItemNastVychNastr;
        protected ToolStripMenuItem toolStripMenuItemNastVychVse;
        protected ToolStripMenuItem toolStripMenuItemNastVychFrezy;
        protected ToolStripMenuItem toolStripMenuItemNastVychNoze;
        protected ToolStripMenuItem toolStripMenuItemNastVychVrt;
        protected ToolStripMenuItem toolStripMenuItemNastVychZav;
        protected ToolStripMenuItem toolStripMenuItemNastVychNastroje;
        /// <summary>
        /// These are created so they are never null, but the base form does not add them to any
        /// container. Only a derived form that places them makes them part of the XML that clsUkony
        /// writes.
        /// </summary>
        public RadioButton rbKompetni = new RadioButton();
        public RadioButton rbZjednoduseny = new RadioButton();
        public RadioButton rbZakladniInfo = new RadioButton();

        /// <summary>Time per piece (TA) summed by SumaCasu.</summary>
        public double TAC;
        protected bool bDontRunHandler;
        protected bool bZmena;
        protected bool bChceckInclToCalc;
        protected string sOperace = string.Empty;
        protected string puvodniH = string.Empty;
        /// <summary>
        /// The default display format has two decimals: 3.456 is shown as "3.46".
        /// </summary>
        protected string sFormat = "0.00";
        protected NumberStyles style = NumberStyles.Float;
        /// <summary>
        /// Numbers are parsed and shown with the user's current culture, so the decimal separator
        /// follows the system settings.
        /// </summary>
        protected CultureInfo culture = CultureInfo.CurrentCulture;
        protected frmBaseFiltered ParentFilteredForm;
        protected string XmlForLoad = string.Empty;

        public frmBaseTABD()
        {
            // The other constructors chain to this one, so every control already exists when they
            // set fields or numPocKusuVDavce.
            InitializeBase();
        }

        public frmBaseTABD(frmBaseFiltered frm) : this()
        {
            this.ParentFilteredForm = frm;
        }

        /// <summary>Opened from a calculation: xml is the saved operation, pieces the batch size.</summary>
        public frmBaseTABD(string xml, int pieces, double setup) : this()
        {
            this.XmlForLoad = xml;
            this.OtevrenoZKalkulace = true;
            // Setting Value above Maximum would throw, so the batch size is capped. For example,
            // 2,000,000 pieces becomes 1,000,000, and 0 or fewer pieces leaves 1. The change
            // raises ValueChanged, so an override runs here, before a derived constructor's body.
            if (pieces > 0) this.numPocKusuVDavce.Value = Math.Min(pieces, (int)this.numPocKusuVDavce.Maximum);
        }

        private void InitializeBase()
        {
            this.components = new Container();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage4 = new TabPage();
            this.dgvOperace = new TpvControls.MyDataGridView();
            this.Chb = new DataGridViewCheckBoxColumn();
            this.bSelectedKtg = new DataGridViewCheckBoxColumn();
            this.OperationNumberColumn = new DataGridViewTextBoxColumn();
            this.OperationKeyColumn = new DataGridViewTextBoxColumn();
            this.OperationNameColumn = new DataGridViewTextBoxColumn();
            this.TaskTypeColumn = new DataGridViewTextBoxColumn();
            this.TaskTypeNameColumn = new DataGridViewTextBoxColumn();
            this.DescriptionColumn = new DataGridViewTextBoxColumn();
            this.DetailColumn = new DataGridViewTextBoxColumn();
            this.ProgramColumn = new DataGridViewTextBoxColumn();
            this.ProgramSetupColumn = new DataGridViewTextBoxColumn();
            this.ToolNameColumn = new DataGridViewTextBoxColumn();
            this.quantityColumn = new DataGridViewTextBoxColumn();
            this.Quantity1Column = new DataGridViewTextBoxColumn();
            this.Quantity2Column = new DataGridViewTextBoxColumn();
            this.Setup1Column = new DataGridViewTextBoxColumn();
            this.Setup2Column = new DataGridViewTextBoxColumn();
            this.Range1Column = new DataGridViewTextBoxColumn();
            this.Range2Column = new DataGridViewTextBoxColumn();
            this.Param1Column = new DataGridViewTextBoxColumn();
            this.Param2Column = new DataGridViewTextBoxColumn();
            this.Param3Column = new DataGridViewTextBoxColumn();
            this.SecondaryValueColumn = new DataGridViewTextBoxColumn();
            this.AmountColumn = new DataGridViewTextBoxColumn();
            this.Option1Column = new DataGridViewTextBoxColumn();
            this.Option2Column = new DataGridViewTextBoxColumn();
            this.Option3Column = new DataGridViewTextBoxColumn();
            this.Option4Column = new DataGridViewTextBoxColumn();
            this.Option5Column = new DataGridViewTextBoxColumn();
            this.ExtraColumn = new DataGridViewTextBoxColumn();
            this.NoteColumn = new DataGridViewTextBoxColumn();
            this.TimeColumn = new DataGridViewTextBoxColumn();
            this.TimeColumn2 = new DataGridViewTextBoxColumn();
            this.TimeValueColumn = new DataGridViewTextBoxColumn();
            this.TacValueColumn = new DataGridViewTextBoxColumn();
            this.TotalColumn = new DataGridViewTextBoxColumn();
            this.ValueColumn = new DataGridViewTextBoxColumn();
            this.NameColumn = new DataGridViewTextBoxColumn();
            this.ModeColumn = new DataGridViewTextBoxColumn();
            this.PositionColumn = new DataGridViewTextBoxColumn();
            this.CalcColumn = new DataGridViewTextBoxColumn();
            this.ChecklistColumn = new DataGridViewTextBoxColumn();
            this.FlagColumn = new DataGridViewTextBoxColumn();
            this.XmlDataColumn = new DataGridViewTextBoxColumn();
            this.numPocKusuVDavce = new NumericUpDown();
            this.label4 = new Label();
            this.label32 = new Label();
            this.cboVK = new ComboBox();
            this.btnNovyUkon = new Button();
            this.btnUlozitDoKalkulace = new Button();
            this.lblVysledekTAC = new TpvControls.MyLabel();
            this.lblVysledekTBC = new TpvControls.MyLabel();
            this.lblVysledekTD = new TpvControls.MyLabel();
            this.lblVysledekTD_kus = new TpvControls.MyLabel();
            this.rtbTAC = new TpvControls.MyRtbSubSrcipt();
            this.rtbTB = new TpvControls.MyRtbSubSrcipt();
            this.rtbTD = new TpvControls.MyRtbSubSrcipt();
            this.rtbTDkus = new TpvControls.MyRtbSubSrcipt();
            this.pictureBoxNahled = new PictureBox();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.menuStrip1 = new MenuStrip();
            // The menu handler ignores its arguments and only calls OnLoadNewFormClicked.
            this.toolStripMenuItemNovy = new ToolStripMenuItem("Nový", null, delegate { OnLoadNewFormClicked(); });
            this.ToolStripMenuItemNapoveda = new ToolStripMenuItem("Nápověda", null, this.ToolStripMenuItemNapoveda_Click);
            this.toolStripMenuItem_NacistZeSchranky = new ToolStripMenuItem("NacistZeSchranky", null, this.toolStripMenuItem_NacistZeSchranky_Click);
            this.toolStripMenuItemVychVse = new ToolStripMenuItem("VychVse", null, this.toolStripMenuItemVychVse_Click);
            this.toolStripMenuItemVychFrezy = new ToolStripMenuItem("VychFrezy", null, this.toolStripMenuItemVychFrezy_Click);
            this.toolStripMenuItemVychNoze = new ToolStripMenuItem("VychNoze", null, this.toolStripMenuItemVychNoze_Click);
            this.toolStripMenuItemVychVrtak = new ToolStripMenuItem("VychVrtak", null, this.toolStripMenuItemVychVrtak_Click);
            this.toolStripMenuItemVychZavitnik = new ToolStripMenuItem("VychZavitnik", null, this.toolStripMenuItemVychZavitnik_Click);
            this.toolStripMenuItemNastVychNastr = new ToolStripMenuItem("NastVychNastr", null, this.toolStripMenuItemNastVychNastr_Click);
            this.toolStripMenuItemNastVychVse = new ToolStripMenuItem("NastVychVse", null, this.toolStripMenuItemNastVychVse_Click);
            this.toolStripMenuItemNastVychFrezy = new ToolStripMenuItem("NastVychFrezy", null, this.toolStripMenuItemNastVychFrezy_Click);
            this.toolStripMenuItemNastVychNoze = new ToolStripMenuItem("NastVychNoze", null, this.toolStripMenuItemNastVychNoze_Click);
            this.toolStripMenuItemNastVychVrt = new ToolStripMenuItem("NastVychVrt", null, this.toolStripMenuItemNastVychVrt_Click);
            this.toolStripMenuItemNastVychZav = new ToolStripMenuItem("NastVychZav", null, this.toolStripMenuItemNastVychZav_Click);
            this.toolStripMenuItemNastVychNastroje = new ToolStripMenuItem("NastVychNastroje", null, this.toolStripMenuItemNastVychNastroje_Click);
            // The order of this array is the order on the menu bar. The "Uložit" item has no
            // field, so it can be reached only through menuStrip1.Items.
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItemNovy, new ToolStripMenuItem("Uložit", null, this.toolStripMenuItemUlozit_Click), this.toolStripMenuItem_NacistZeSchranky, this.toolStripMenuItemVychVse, this.toolStripMenuItemVychFrezy, this.toolStripMenuItemVychNoze, this.toolStripMenuItemVychVrtak, this.toolStripMenuItemVychZavitnik, this.toolStripMenuItemNastVychNastr, this.toolStripMenuItemNastVychVse, this.toolStripMenuItemNastVychFrezy, this.toolStripMenuItemNastVychNoze, this.toolStripMenuItemNastVychVrt, this.toolStripMenuItemNastVychZav, this.toolStripMenuItemNastVychNastroje, this.ToolStripMenuItemNapoveda });

            // clsUkony reads cells through the names "OperationNameColumn", "TacValueColumn" and
            // "NoteColumn". Renaming any of them gives an empty text or a time of 0 there.
            this.Chb.Name = "Chb";
            this.bSelectedKtg.Name = "bSelectedKtg";
            this.OperationNumberColumn.Name = "OperationNumberColumn";
            this.OperationKeyColumn.Name = "OperationKeyColumn";
            this.OperationNameColumn.Name = "OperationNameColumn";
            this.TaskTypeColumn.Name = "TaskTypeColumn";
            this.TaskTypeNameColumn.Name = "TaskTypeNameColumn";
            this.DescriptionColumn.Name = "DescriptionColumn";
            this.DetailColumn.Name = "DetailColumn";
            this.ProgramColumn.Name = "ProgramColumn";
            this.ProgramSetupColumn.Name = "ProgramSetupColumn";
            this.ToolNameColumn.Name = "ToolNameColumn";
            this.quantityColumn.Name = "quantityColumn";
            this.Quantity1Column.Name = "Quantity1Column";
            this.Quantity2Column.Name = "Quantity2Column";
            this.Setup1Column.Name = "Setup1Column";
            this.Setup2Column.Name = "Setup2Column";
            this.Range1Column.Name = "Range1Column";
            this.Range2Column.Name = "Range2Column";
            this.Param1Column.Name = "Param1Column";
            this.Param2Column.Name = "Param2Column";
            this.Param3Column.Name = "Param3Column";
            this.SecondaryValueColumn.Name = "SecondaryValueColumn";
            this.AmountColumn.Name = "AmountColumn";
            this.Option1Column.Name = "Option1Column";
            this.Option2Column.Name = "Option2Column";
            this.Option3Column.Name = "Option3Column";
            this.Option4Column.Name = "Option4Column";
            this.Option5Column.Name = "Option5Column";
            this.ExtraColumn.Name = "ExtraColumn";
            this.NoteColumn.Name = "NoteColumn";
            this.TimeColumn.Name = "TimeColumn";
            this.TimeColumn2.Name = "TimeColumn2";
            this.TimeValueColumn.Name = "TimeValueColumn";
            this.TacValueColumn.Name = "TacValueColumn";
            this.TotalColumn.Name = "TotalColumn";
            this.ValueColumn.Name = "ValueColumn";
            this.NameColumn.Name = "NameColumn";
            this.ModeColumn.Name = "ModeColumn";
            this.PositionColumn.Name = "PositionColumn";
            this.CalcColumn.Name = "CalcColumn";
            this.ChecklistColumn.Name = "ChecklistColumn";
            this.FlagColumn.Name = "FlagColumn";
            this.XmlDataColumn.Name = "XmlDataColumn";
            // clsUkony finds this grid only by the name "dataGridView". Renaming it makes every
            // operation handed to a calculation come out empty.
            this.dgvOperace.Name = "dataGridView";
            // With no placeholder row, the last row is always a real one. ZapisUkon relies on this
            // when it takes Rows.Count - 1 as the row it just added.
            this.dgvOperace.AllowUserToAddRows = false;
            // The order of this list sets each column's Index. ZapisUkon addresses cells through
            // those indices, not through positions.
            this.dgvOperace.Columns.AddRange(new DataGridViewColumn[] { this.Chb, this.bSelectedKtg, this.OperationNumberColumn, this.OperationKeyColumn, this.OperationNameColumn, this.TaskTypeColumn, this.TaskTypeNameColumn, this.DescriptionColumn, this.DetailColumn, this.ProgramColumn, this.ProgramSetupColumn, this.ToolNameColumn, this.quantityColumn, this.Quantity1Column, this.Quantity2Column, this.Setup1Column, this.Setup2Column, this.Range1Column, this.Range2Column, this.Param1Column, this.Param2Column, this.Param3Column, this.SecondaryValueColumn, this.AmountColumn, this.Option1Column, this.Option2Column, this.Option3Column, this.Option4Column, this.Option5Column, this.ExtraColumn, this.NoteColumn, this.TimeColumn, this.TimeColumn2, this.TimeValueColumn, this.TacValueColumn, this.TotalColumn, this.ValueColumn, this.NameColumn, this.ModeColumn, this.PositionColumn, this.CalcColumn, this.ChecklistColumn, this.FlagColumn, this.XmlDataColumn });
            this.dgvOperace.Location = new Point(6, 100);
            this.dgvOperace.Size = new Size(990, 380);
            this.dgvOperace.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The cell's text before editing is kept for the CellEndEdit override.
            // Convert.ToString turns a null cell into an empty string.
            this.dgvOperace.CellBeginEdit += delegate (object sender, DataGridViewCellCancelEventArgs e) { this.puvodniH = Convert.ToString(this.dgvOperace[e.ColumnIndex, e.RowIndex].Value); };
            this.dgvOperace.CellEndEdit += new DataGridViewCellEventHandler(this.dgvOperace_CellEndEdit);
            // RowIndex is -1 on the header row, so a header double-click opens nothing.
            this.dgvOperace.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) Zadani(e.RowIndex); };

            // Maximum is raised before any value is set, because the default maximum of
            // NumericUpDown is 100. Minimum 1 keeps the batch size from reaching 0.
            this.numPocKusuVDavce.Maximum = 1000000;
            this.numPocKusuVDavce.Minimum = 1;
            this.numPocKusuVDavce.Value = 1;
            this.numPocKusuVDavce.Name = "numPocKusuVDavce";
            this.numPocKusuVDavce.Size = new Size(80, 20);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label32.Name = "label32";
            this.label32.AutoSize = true;
            this.cboVK.Name = "cboVK";
            // DropDownList lets Text come only from the items, so the kod_DV that clsUkony reads
            // is always an item's text or empty.
            this.cboVK.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnNovyUkon.Name = "btnNovyUkon";
            this.btnNovyUkon.Location = new Point(576, 10);
            this.btnNovyUkon.Size = new Size(110, 23);
            this.btnNovyUkon.Text = "+";
            // Row -1 asks Zadani for a new operation rather than an edit.
            this.btnNovyUkon.Click += delegate { Zadani(-1); };
            this.btnUlozitDoKalkulace.Name = "btnUlozitDoKalkulace";
            this.btnUlozitDoKalkulace.Location = new Point(576, 40);
            this.btnUlozitDoKalkulace.Size = new Size(110, 23);
            this.btnUlozitDoKalkulace.Text = "OK";
            // A caller using ShowDialog receives Yes, not OK. Close also ends the form when it was
            // shown without ShowDialog.
            this.btnUlozitDoKalkulace.Click += delegate { this.DialogResult = DialogResult.Yes; this.Close(); };
            this.lblVysledekTAC.Name = "lblVysledekTAC";
            this.lblVysledekTBC.Name = "lblVysledekTBC";
            this.lblVysledekTD.Name = "lblVysledekTD";
            this.lblVysledekTD_kus.Name = "lblVysledekTD_kus";
            this.rtbTAC.Name = "rtbTAC";
            this.rtbTB.Name = "rtbTB";
            this.rtbTD.Name = "rtbTD";
            this.rtbTDkus.Name = "rtbTDkus";
            // Each caption box is paired with the label after it on one row. Captions sit at x 820
            // (width 55) and values at x 880 (width 100), and y grows by 20 only after a label.
            // That gives rows at y 10, 30, 50 and 70. The array must keep each caption before its
            // label.
            int y = 10;
            foreach (Control l in new Control[] { this.rtbTAC, this.lblVysledekTAC, this.rtbTB, this.lblVysledekTBC, this.rtbTD, this.lblVysledekTD, this.rtbTDkus, this.lblVysledekTD_kus })
            {
                l.Size = new Size(l.Name.StartsWith("rtb") ? 55 : 100, 18);
                l.Location = new Point(l.Name.StartsWith("rtb") ? 820 : 880, y);
                if (!l.Name.StartsWith("rtb")) y += 20;
            }
            this.rtbTAC.Text = "TA";
            this.rtbTB.Text = "TB";
            this.rtbTD.Text = "TD";
            this.rtbTDkus.Text = "TD/ks";
            this.pictureBoxNahled.Name = "pictureBoxNahled";
            this.pictureBoxNahled.Dock = DockStyle.Fill;

            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Controls.AddRange(new Control[] { this.dgvOperace, this.numPocKusuVDavce, this.label4, this.label32, this.cboVK, this.btnNovyUkon, this.btnUlozitDoKalkulace, this.rtbTAC, this.lblVysledekTAC, this.rtbTB, this.lblVysledekTBC, this.rtbTD, this.lblVysledekTD, this.rtbTDkus, this.lblVysledekTD_kus });
            this.tabPage2.Name = "tabPage2";
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Controls.Add(this.pictureBoxNahled);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2, this.tabPage4 });
            // The handler is attached after Value was set to 1, so that initial assignment does
            // not call it. A change from the calculation constructor does.
            this.numPocKusuVDavce.ValueChanged += new EventHandler(this.numPocKusuVDavce_ValueChanged);
            // The docked tab control is added before the menu strip because the control added last
            // docks first. The menu therefore takes the top edge and the tabs fill the rest.
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Load += delegate
            {
                // Saved values are applied on Load, when the constructors of derived forms have
                // created their controls. They are applied before the entries of the parent
                // filtered form are read.
                if (this.XmlForLoad != string.Empty) ValueHelpers.NactiZXML(this.XmlForLoad, this);
                if (this.ParentFilteredForm != null) NactiZeSeznamu(this.ParentFilteredForm);
            };
        }

        /// <summary>Opens the module's operation dialog: row -1 adds an operation, another value edits that row.</summary>
        protected virtual void Zadani(int row) { }
        protected virtual void SumaCasu() { }
        protected virtual void SumaTAC() { }
        protected virtual void Obnovit() { }
        protected virtual void numPocKusuVDavce_ValueChanged(object sender, EventArgs e) { }
        protected virtual void dgvOperace_CellEndEdit(object sender, DataGridViewCellEventArgs e) { }
        protected virtual void ToolStripMenuItemNapoveda_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItem_NacistZeSchranky_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemVychVse_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemVychFrezy_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemVychNoze_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemVychVrtak_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemVychZavitnik_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemNastVychNastr_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemNastVychVse_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemNastVychFrezy_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemNastVychNoze_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemNastVychVrt_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemNastVychZav_Click(object sender, EventArgs e) { }
        protected virtual void toolStripMenuItemNastVychNastroje_Click(object sender, EventArgs e) { }

        protected virtual void VypoctiCas(int row) { }
        protected virtual void VypoctiCenu() { }
        protected virtual void UpdateOperationValues() { }
        protected virtual void NactiStatistiku() { }
        protected void UlozKrokZpet(string popis) { }
        protected void UlozKrokZpetZTmp() { }

        /// <summary>
        /// Writes a confirmed operation dialog into the grid the way frmTrObro4 does before its
        /// type-specific branches: a new row for row -1 (the row itself otherwise), the Tag of the
        /// dialog's selected tab as the operation number and the tab text as its name, then the
        /// totals. The type-specific cells of the other modules are not in the first commit.
        /// </summary>
        protected void ZapisUkon(int row, Form dialog)
        {
            // The search is breadth first, so the tab control nearest the dialog with a selected
            // tab wins over any nested deeper. A dialog without one writes nothing and adds no
            // row.
            TabControl tabs = null;
            Queue<Control> fronta = new Queue<Control>();
            fronta.Enqueue(dialog);
            while (tabs == null && fronta.Count > 0)
            {
                Control c = fronta.Dequeue();
                if (c is TabControl && ((TabControl)c).SelectedTab != null) tabs = (TabControl)c;
                foreach (Control d in c.Controls) fronta.Enqueue(d);
            }
            if (tabs == null) return;
            if (row == -1)
            {
                // Without a placeholder row, the added row is the last one.
                dgvOperace.Rows.Add();
                row = dgvOperace.Rows.Count - 1;
            }
            // The change flag is set as soon as a tab control is found, before the cells are
            // written.
            bZmena = true;
            // A tab whose Tag is null gives an empty operation number, since Convert.ToString
            // returns an empty string for null.
            dgvOperace[OperationNumberColumn.Index, row].Value = Convert.ToString(tabs.SelectedTab.Tag);
            dgvOperace[OperationNameColumn.Index, row].Value = tabs.SelectedTab.Text;
            // The check box Chb is set on every row written here, edited rows included.
            dgvOperace[Chb.Index, row].Value = true;
            // Totals are recomputed only after all cells are filled, so they include the new or
            // changed row.
            SumaCasu();
        }

        /// <summary>Editing is allowed unless the form was opened only to show a record.</summary>
        protected bool CheckEditable(bool hlaska)
        {
            return true;
        }
    }
}
