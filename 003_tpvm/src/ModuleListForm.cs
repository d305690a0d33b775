/*
 * Two WinForms list forms built on frmBaseFiltered show rows from a SQLite query in a DataGridView
 * with popup column filters. On Load each form turns off sorting, fills the grid through
 * Napln_Grid, and then builds the filter columns and toolbar. Napln_Grid replaces the bound table
 * dt and creates a new DgvFilterManager. Deleting goes Odstranit → RemoveRow: module check, base
 * call, a logon check in the Ultimate edition, confirmation, storno of the record by its ID, then
 * a refill. Because each refill creates a fresh filter manager, filters are saved before it, then
 * restored and rebuilt after it, and handlers are attached again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using tpv;
using DgvFilterPopup;
/// <summary>
/// Lists the query's rows for one type value. That value also decides which amount columns stay
/// visible.
/// </summary>
public sealed class ModuleListForm : frmBaseFiltered
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.DataGridViewTextBoxColumn OBDOBI_ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn CTVRTLETI;
    private System.Windows.Forms.DataGridViewTextBoxColumn NAZEV;
    private System.Windows.Forms.DataGridViewTextBoxColumn POCET_CIN;
    private System.Windows.Forms.DataGridViewTextBoxColumn GASTR;
    private System.Windows.Forms.DataGridViewTextBoxColumn TRZBA_VRATNA;
    private System.Windows.Forms.DataGridViewTextBoxColumn TRZBA_NEVRATNA;
    private System.Windows.Forms.DataGridViewTextBoxColumn HOTOVOST;
    private System.Windows.Forms.DataGridViewTextBoxColumn KREDITKY;
    private System.Windows.Forms.DataGridViewTextBoxColumn UCTY;
    private System.Windows.Forms.DataGridViewTextBoxColumn BEZ_DANE;
    private System.Windows.Forms.DataGridViewTextBoxColumn PROCENT;
    private System.Windows.Forms.DataGridViewTextBoxColumn KUPONY;
    private System.Windows.Forms.DataGridViewTextBoxColumn DATUM;
    /// <summary>
    /// The constructor overwrites this default with pTyp. The value is then compared in the Load
    /// handler and sent as the query parameter in Napln_Grid.
    /// </summary>
    private string Typ = StringResolver.ResolveString(-1194211189);
    private string TypText = string.Empty;
    /// <summary>
    /// Passed to HlaskaONeregModulu. A false result ends RemoveRow before anything else runs.
    /// </summary>
    private int BaseIdModul = 34;
    public ModuleListForm(string pTyp, string pTypText)
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        // Leaves a 10-pixel gap inside the panel, e.g. a 1038x423 panel gives a 1028x413 grid.
        // Anchoring all four sides keeps that gap when the panel resizes.
        this.dataGridView1.Size = new Size(this.panel1.Width - 10, this.panel1.Height - 10);
        this.dataGridView1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

        this.Typ = pTyp;
        this.TypText = pTypText;
        // pTypText is substituted into the translated format string to build the window title.
        this.Text = string.Format(Translate.LngM(StringResolver.ResolveString(-1194327707), StringResolver.ResolveString(-1194327790)), pTypText);
    }

    private void frmPrehledPodleTypu_Load(object sender, System.EventArgs e)
    {
        // Each branch hides the columns that do not apply to that type, and a Typ matching no
        // branch keeps all of them. NAZEV, CTVRTLETI, POCET_CIN, TRZBA_VRATNA, KUPONY and DATUM
        // are never hidden here, and the third branch keeps GASTR visible.
        if (this.Typ == StringResolver.ResolveString(-1194211189))
        {
            HOTOVOST.Visible = false;
            UCTY.Visible = false;
            PROCENT.Visible = false;
            TRZBA_NEVRATNA.Visible = false;
            KREDITKY.Visible = false;
            BEZ_DANE.Visible = false;
            GASTR.Visible = false;
        }
        else if (this.Typ == StringResolver.ResolveString(-1194301838) || this.Typ == StringResolver.ResolveString(-1194315516))
        {
            UCTY.Visible = false;
            PROCENT.Visible = false;
            KREDITKY.Visible = false;
            BEZ_DANE.Visible = false;
            GASTR.Visible = false;
        }
        else if (this.Typ == StringResolver.ResolveString(-1194230907) || this.Typ == StringResolver.ResolveString(-1194200862))
        {
            HOTOVOST.Visible = false;
            UCTY.Visible = false;
            PROCENT.Visible = false;
            TRZBA_NEVRATNA.Visible = false;
            KREDITKY.Visible = false;
            BEZ_DANE.Visible = false;
        }
        // Must be set before Napln_Grid binds dt, so only the designer columns appear, matched to
        // data by DataPropertyName.
        this.dataGridView1.AutoGenerateColumns = false;

        ValueHelpers.DisableDataGridViewSorting(this.dataGridView1);

        this.Napln_Grid();

        ValueHelpers.DisableDataGridViewSorting(this.dataGridView1);
        ValueHelpers.setColumnsWidth(this.dataGridView1, false, 55, true, false);
        this.VytvorSloupce(false, true);
        // The handler is attached here at load. A later Napln_Grid replaces fm, so RemoveRow
        // attaches it again to the new manager.
        this.fm.PopupClosed += new EventHandler(this.fm_PopupClosed);
        // One rectangle per grid column; Columns.Count includes hidden columns such as OBDOBI_ID.
        this.arrRect = new System.Drawing.Rectangle[this.dataGridView1.Columns.Count];
        this.AktualizujToolsStrip();

        this.toolStripMenuItemOtevrit.Visible = false;
        this.nazevModuluToolStripMenuItem.Text = Translate.LngM(StringResolver.ResolveString(-1194230529), StringResolver.ResolveString(-1194231314));
        // The size at load becomes the minimum, so the form cannot be shrunk below its first
        // layout.
        this.MinimumSize = this.Size;
    }

    /// <summary>
    /// Runs the query with Typ as its single parameter, replaces dt and the grid's data source, and
    /// builds a new filter manager on the grid. Handlers on the previous manager do not carry over,
    /// so each caller attaches them again.
    /// </summary>
    private void Napln_Grid()
    {
        AdoSQLiteSaveDb myDb = new AdoSQLiteSaveDb(false, false);
        myDb.SetQuery = StringResolver.ResolveString(-1194327563);
        myDb.AddParameter(StringResolver.ResolveString(-1194233757), this.Typ);
        this.dt = myDb.ReturnDataTable();

        this.dataGridView1.DataSource = this.dt;

        this.fm = new DgvFilterPopup.DgvFilterManager(this.dataGridView1);
    }

    /// <summary>
    /// The row to cancel is taken from the grid's current selection; pRadek is only passed on to
    /// the base class.
    /// </summary>
    protected override void RemoveRow(int pRadek)
    {
        if (!ValueHelpers.HlaskaONeregModulu(this.BaseIdModul)) { return; } // FIRST

        base.RemoveRow(pRadek);

        // In the Ultimate edition a deletion needs a logged-on user. An empty LogonName shows a
        // warning and stops before anything is changed.
        if (tpv.AppSettings.App_IsUltimate)
        {
            if (tpv.App.LogonName == string.Empty)
            {
                MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194245494), StringResolver.ResolveString(-1194245497)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        int indexRadku = ValueHelpers.SelectedRow(this.dataGridView1);

        if (indexRadku == -1)
        {
            return;
        }

        // Column 0 is the hidden OBDOBI_ID column. int.Parse on its formatted value throws if the
        // cell is empty or not a number.
        const int sloupec = 0; // sloupec, kde se nacházi ID z databáze

        string id = this.dataGridView1[sloupec, indexRadku].FormattedValue.ToString();

        DialogResult zprava;
        zprava = MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194245868), StringResolver.ResolveString(-1194245886)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (zprava == DialogResult.No)
        {
            return;
        }
        // Filters are saved before they are switched off and before Napln_Grid discards the
        // manager. LoadTempFilters puts them back on the new manager, and RebuildFilter applies
        // them to the refilled rows.
        this.SaveTempFilters();

        this.fm.ActivateAllFilters(false);
        // Stornos the record with the parsed ID; the last argument is passed as true.
        ValueHelpers.StornoDbSaveItem(StringResolver.ResolveString(-1194328012), int.Parse(id), true);
        AdoSQLiteSaveDb myDb = new AdoSQLiteSaveDb(false, false); // vcetne storno



        this.Napln_Grid();
        this.fm.PopupClosed += new EventHandler(this.fm_PopupClosed);

        this.LoadTempFilters();
        //aktualizuj filtr dle přetavených dat


        this.fm.RebuildFilter();
    }

    /// <summary>
    /// Stops when nothing is selected; otherwise RemoveRow reads the selection again itself.
    /// </summary>
    protected override void Odstranit()
    {
        int indexRadku = ValueHelpers.SelectedRow(this.dataGridView1);

        if (indexRadku == -1)
        {
            return;
        }
        RemoveRow(indexRadku);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Adds 14 columns in a fixed order. OBDOBI_ID must stay first because RemoveRow reads the ID
    /// from column 0. Only TRZBA_VRATNA uses Fill, and the FillWeight values are relative to one
    /// another.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
        this.OBDOBI_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.CTVRTLETI = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.NAZEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.POCET_CIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.GASTR = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.TRZBA_VRATNA = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.TRZBA_NEVRATNA = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.HOTOVOST = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.KREDITKY = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.UCTY = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.BEZ_DANE = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.PROCENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.KUPONY = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DATUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OBDOBI_ID,
            this.CTVRTLETI,
            this.NAZEV,
            this.POCET_CIN,
            this.GASTR,
            this.TRZBA_VRATNA,
            this.TRZBA_NEVRATNA,
            this.HOTOVOST,
            this.KREDITKY,
            this.UCTY,
            this.BEZ_DANE,
            this.PROCENT,
            this.KUPONY,
            this.DATUM});
        this.dataGridView1.Size = new System.Drawing.Size(1029, 414);
        // 
        // mylblGradient3
        // 
        this.mylblGradient3.Size = new System.Drawing.Size(1495, 3);
        // 
        // panel1
        // 
        this.panel1.Size = new System.Drawing.Size(1038, 423);
        // 
        // OBDOBI_ID
        // 
        this.OBDOBI_ID.DataPropertyName = StringResolver.ResolveString(-1194237917);
        this.OBDOBI_ID.HeaderText = StringResolver.ResolveString(-1194237917);
        this.OBDOBI_ID.Name = StringResolver.ResolveString(-1194230051);
        this.OBDOBI_ID.Visible = false;
        // 
        // CTVRTLETI
        // 
        this.CTVRTLETI.DataPropertyName = StringResolver.ResolveString(-1194327844);
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.CTVRTLETI.DefaultCellStyle = dataGridViewCellStyle1;
        this.CTVRTLETI.FillWeight = 47.62154F;
        this.CTVRTLETI.HeaderText = StringResolver.ResolveString(-1194327861);
        this.CTVRTLETI.Name = StringResolver.ResolveString(-1194327826);
        this.CTVRTLETI.ReadOnly = true;
        // 
        // NAZEV
        // 
        this.NAZEV.DataPropertyName = StringResolver.ResolveString(-1194327911);
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.NAZEV.DefaultCellStyle = dataGridViewCellStyle2;
        this.NAZEV.FillWeight = 47.62154F;
        this.NAZEV.HeaderText = StringResolver.ResolveString(-1194315136);
        this.NAZEV.Name = StringResolver.ResolveString(-1194327916);
        this.NAZEV.ReadOnly = true;
        // 
        // POCET_CIN
        // 
        this.POCET_CIN.DataPropertyName = StringResolver.ResolveString(-1194327877);
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.POCET_CIN.DefaultCellStyle = dataGridViewCellStyle3;
        this.POCET_CIN.FillWeight = 47.62154F;
        this.POCET_CIN.HeaderText = StringResolver.ResolveString(-1194298609);
        this.POCET_CIN.Name = StringResolver.ResolveString(-1194327882);
        this.POCET_CIN.ReadOnly = true;
        // 
        // GASTR
        // 
        this.GASTR.DataPropertyName = StringResolver.ResolveString(-1194327899);
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.GASTR.DefaultCellStyle = dataGridViewCellStyle4;
        this.GASTR.FillWeight = 47.62154F;
        this.GASTR.HeaderText = StringResolver.ResolveString(-1194326190);
        this.GASTR.Name = StringResolver.ResolveString(-1194326208);
        this.GASTR.ReadOnly = true;
        // 
        // TRZBA_VRATNA
        // 
        this.TRZBA_VRATNA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.TRZBA_VRATNA.DataPropertyName = StringResolver.ResolveString(-1194326159);
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.TRZBA_VRATNA.DefaultCellStyle = dataGridViewCellStyle5;
        this.TRZBA_VRATNA.FillWeight = 47.62154F;
        this.TRZBA_VRATNA.HeaderText = StringResolver.ResolveString(-1194326164);
        this.TRZBA_VRATNA.Name = StringResolver.ResolveString(-1194326255);
        this.TRZBA_VRATNA.ReadOnly = true;
        // 
        // TRZBA_NEVRATNA
        // 
        this.TRZBA_NEVRATNA.DataPropertyName = StringResolver.ResolveString(-1194326272);
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.TRZBA_NEVRATNA.DefaultCellStyle = dataGridViewCellStyle6;
        this.TRZBA_NEVRATNA.FillWeight = 47.62154F;
        this.TRZBA_NEVRATNA.HeaderText = StringResolver.ResolveString(-1194326223);
        this.TRZBA_NEVRATNA.Name = StringResolver.ResolveString(-1194221349);
        this.TRZBA_NEVRATNA.ReadOnly = true;
        // 
        // HOTOVOST
        // 
        this.HOTOVOST.DataPropertyName = StringResolver.ResolveString(-1194326239);
        dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.HOTOVOST.DefaultCellStyle = dataGridViewCellStyle7;
        this.HOTOVOST.FillWeight = 47.62154F;
        this.HOTOVOST.HeaderText = StringResolver.ResolveString(-1194315423);
        this.HOTOVOST.Name = StringResolver.ResolveString(-1194326052);
        this.HOTOVOST.ReadOnly = true;
        // 
        // KREDITKY
        // 
        this.KREDITKY.DataPropertyName = StringResolver.ResolveString(-1194326077);
        dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.KREDITKY.DefaultCellStyle = dataGridViewCellStyle8;
        this.KREDITKY.FillWeight = 47.62154F;
        this.KREDITKY.HeaderText = StringResolver.ResolveString(-1194326020);
        this.KREDITKY.Name = StringResolver.ResolveString(-1194221363);
        this.KREDITKY.ReadOnly = true;
        // 
        // UCTY
        // 
        this.UCTY.DataPropertyName = StringResolver.ResolveString(-1194326036);
        dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.UCTY.DefaultCellStyle = dataGridViewCellStyle9;
        this.UCTY.FillWeight = 47.62154F;
        this.UCTY.HeaderText = StringResolver.ResolveString(-1194315660);
        this.UCTY.Name = StringResolver.ResolveString(-1194326113);
        this.UCTY.ReadOnly = true;
        // 
        // BEZ_DANE
        // 
        this.BEZ_DANE.DataPropertyName = StringResolver.ResolveString(-1194326130);
        dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.BEZ_DANE.DefaultCellStyle = dataGridViewCellStyle10;
        this.BEZ_DANE.FillWeight = 400.021F;
        this.BEZ_DANE.HeaderText = StringResolver.ResolveString(-1194326081);
        this.BEZ_DANE.Name = StringResolver.ResolveString(-1194326097);
        this.BEZ_DANE.ReadOnly = true;
        // 
        // PROCENT
        // 
        this.PROCENT.DataPropertyName = StringResolver.ResolveString(-1194326438);
        dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.PROCENT.DefaultCellStyle = dataGridViewCellStyle11;
        this.PROCENT.FillWeight = 376.1421F;
        this.PROCENT.HeaderText = StringResolver.ResolveString(-1194315764);
        this.PROCENT.Name = StringResolver.ResolveString(-1194326443);
        this.PROCENT.ReadOnly = true;
        // 
        // KUPONY
        // 
        this.KUPONY.DataPropertyName = StringResolver.ResolveString(-1194326460);
        dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        this.KUPONY.DefaultCellStyle = dataGridViewCellStyle12;
        this.KUPONY.FillWeight = 47.62154F;
        this.KUPONY.HeaderText = StringResolver.ResolveString(-1194315192);
        this.KUPONY.Name = StringResolver.ResolveString(-1194326411);
        this.KUPONY.ReadOnly = true;
        // 
        // DATUM
        // 
        this.DATUM.DataPropertyName = StringResolver.ResolveString(-1194326502);
        dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle13.Format = StringResolver.ResolveString(-1194230072);
        this.DATUM.DefaultCellStyle = dataGridViewCellStyle13;
        this.DATUM.FillWeight = 47.62154F;
        this.DATUM.HeaderText = StringResolver.ResolveString(-1194326507);
        this.DATUM.Name = StringResolver.ResolveString(-1194326471);
        this.DATUM.ReadOnly = true;
        // 
        // ModuleListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1038, 469);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194326488);
        this.ShowIcon = false;
        this.Text = StringResolver.ResolveString(-1194326321);
        this.Load += new System.EventHandler(this.frmPrehledPodleTypu_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}






/// <summary>
/// Lists the rows of one query that takes no parameters. TYP gets a combo-box filter and CAS a date
/// filter, and Enter in a text or combo filter closes its popup.
/// </summary>
public sealed class DateFilteredListForm : frmBaseFiltered
{
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.DataGridViewTextBoxColumn POCET_ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn NAZEV;
    private System.Windows.Forms.DataGridViewTextBoxColumn TYP;
    private System.Windows.Forms.DataGridViewTextBoxColumn DATUM;
    private System.Windows.Forms.DataGridViewTextBoxColumn CAS;
    /// <summary>
    /// Module number checked by HlaskaONeregModulu at the start of RemoveRow.
    /// </summary>
    private int BaseIdModul = 20;
    public DateFilteredListForm()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        this.dataGridView1.Size = new Size(this.panel1.Width - 10, this.panel1.Height - 10);
        this.dataGridView1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
    }

    private void frmBarPocetNapoju_Load(object sender, System.EventArgs e)
    {
        this.dataGridView1.AutoGenerateColumns = false;

        ValueHelpers.DisableDataGridViewSorting(this.dataGridView1);

        this.Napln_Grid();
        this.toolStripMenuItemOtevrit.Visible = false;

        this.VytvorSloupce(false, true);
        this.fm.PopupClosed += new EventHandler(this.fm_PopupClosed);
        this.arrRect = new System.Drawing.Rectangle[this.dataGridView1.Columns.Count];
        this.AktualizujToolsStrip();

        this.PripojEnterHandlery();
        this.nazevModuluToolStripMenuItem.Text = Translate.LngM(StringResolver.ResolveString(-1194230529), StringResolver.ResolveString(-1194231314));
    }

    /// <summary>
    /// Same refill pattern as the other form, but with no parameter. The TYP and CAS filters
    /// replace the manager's entries for those column names.
    /// </summary>
    private void Napln_Grid()
    {
        AdoSQLiteSaveDb myDb = new AdoSQLiteSaveDb(false, false);
        myDb.SetQuery = StringResolver.ResolveString(-1194255858);
        this.dt = myDb.ReturnDataTable();

        this.dataGridView1.DataSource = this.dt;

        this.fm = new DgvFilterPopup.DgvFilterManager(this.dataGridView1);
        // TYP and CAS get custom filters on each new manager. Because of this, the Enter handlers
        // must be hooked into the filters again after each fill.
        this.fm[this.TYP.Name] = new DgvFilterPopup.DgvComboBoxColumnFilter();
        this.fm[this.CAS.Name] = new DgvFilterPopup.DgvDateColumnFilter();
    }

    /// <summary>
    /// Enter (char 13) in the TYP combo filter activates the filter first and then closes the
    /// popup, so the chosen value is applied before the popup goes away.
    /// </summary>
    private void keyPressINT(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            fm.ActivateFilter(true); //zpusobi že filtr se aktivuje
            fm.FilterHost.Popup.Close(); //změna dafult chování (tj. uzavření popup)
        }
    }

    /// <summary>
    /// Visits visible text-box columns only, so the hidden POCET_ID is skipped. Each filter found
    /// in fm gets a KeyPress handler that matches its type, and CAS's date filter gets none. This
    /// must run after Napln_Grid, because the filters belong to the current manager, and once per
    /// manager so a handler is not added twice.
    /// </summary>
    private void PripojEnterHandlery()
    {
        for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
        {
            DataGridViewColumn col = this.dataGridView1.Columns[i];
            if (!col.Visible || col.GetType() != typeof(DataGridViewTextBoxColumn))
            {
                continue;
            }
            object f = this.fm[col.Name];
            if (f.GetType() == typeof(DgvFilterPopup.DgvTextBoxColumnFilter))
            {
                ((DgvTextBoxColumnFilter)f).TextBoxValue.KeyPress += this.keyPressStringType;
            }
            else if (f.GetType() == typeof(DgvFilterPopup.DgvComboBoxColumnFilter))
            {
                ((DgvComboBoxColumnFilter)f).ComboBoxValue.KeyPress += this.keyPressINT;
            }
        }
    }

    /// <summary>
    /// Enter only closes the text filter popup; unlike keyPressINT it does not call ActivateFilter.
    /// </summary>
    private void keyPressStringType(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            fm.FilterHost.Popup.Close(); //změna dafult chování (tj. uzavření popup)
        }
    }

    protected override void RemoveRow(int pRadek)
    {
        if (!ValueHelpers.HlaskaONeregModulu(this.BaseIdModul)) { return; } // FIRST

        base.RemoveRow(pRadek);

        if (tpv.AppSettings.App_IsUltimate)
        {
            if (tpv.App.LogonName == string.Empty)
            {
                MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194245494), StringResolver.ResolveString(-1194245497)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        int indexRadku = ValueHelpers.SelectedRow(this.dataGridView1);

        if (indexRadku == -1)
        {
            return;
        }

        // Looks up the ID cell by the POCET_ID column name rather than by index, so column order
        // does not matter here.
        string sloupec = this.POCET_ID.Name; // sloupec, kde se nacházi ID z databáze

        string id = this.dataGridView1[sloupec, indexRadku].FormattedValue.ToString();

        DialogResult zprava;
        zprava = MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194245868), StringResolver.ResolveString(-1194245886)), StringResolver.ResolveString(-1194234587), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (zprava == DialogResult.No)
        {
            return;
        }

        this.SaveTempFilters();
        this.fm.ActivateAllFilters(false);
        ValueHelpers.StornoDbSaveItem(StringResolver.ResolveString(-1194255689), int.Parse(id), true);
        AdoSQLiteSaveDb myDb = new AdoSQLiteSaveDb(false, false); // vcetne storno

        this.Napln_Grid();
        // The new manager needs PopupClosed and the Enter handlers before LoadTempFilters and
        // RebuildFilter work on it.
        this.fm.PopupClosed += new EventHandler(this.fm_PopupClosed);
        this.PripojEnterHandlery();
        this.LoadTempFilters(); // pokud mám nějaký filtr, tak aktivuj nenulovy filtrovací popup

        //aktualizuj filtr dle přetavených dat
        this.fm.RebuildFilter();
    }

    protected override void Odstranit()
    {
        int indexRadku = ValueHelpers.SelectedRow(this.dataGridView1);

        if (indexRadku == -1)
        {
            return;
        }
        RemoveRow(indexRadku);
    }

    /// <summary>
    /// Runs the base behaviour, then shows a fixed resolved message.
    /// </summary>
    protected override void OpenRow(int pRadek)
    {
        base.OpenRow(pRadek);
        MessageBox.Show(StringResolver.ResolveString(-1194256034));
    }

    /// <summary>
    /// Keeps the current filters in the temporary store, to be restored by
    /// fm_AfterFilterNullActivity.
    /// </summary>
    private void fm_BeforeFilterActivity(object sender, EventArgs e)
    {
        this.SaveTempFilters();
    }

    private void fm_AfterFilterNullActivity(object sender, EventArgs e)
    {
        this.LoadTempFilters();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
            components.Dispose();
        base.Dispose(disposing);
    }

    #region VCD exported automated Initialization of Components
    /// <summary>
    /// Builds five columns, with POCET_ID hidden and NAZEV filling the remaining width. DATUM and
    /// CAS are right-aligned with their own format strings, and CAS sets NullValue to null.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        this.POCET_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.NAZEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.TYP = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.DATUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.CAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.POCET_ID,
            this.NAZEV,
            this.TYP,
            this.DATUM,
            this.CAS});
        // 
        // POCET_ID
        // 
        this.POCET_ID.DataPropertyName = StringResolver.ResolveString(-1194237917);
        this.POCET_ID.HeaderText = StringResolver.ResolveString(-1194237917);
        this.POCET_ID.Name = StringResolver.ResolveString(-1194230051);
        this.POCET_ID.Visible = false;
        // 
        // NAZEV
        // 
        this.NAZEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.NAZEV.DataPropertyName = StringResolver.ResolveString(-1194256042);
        this.NAZEV.HeaderText = StringResolver.ResolveString(-1194256059);
        this.NAZEV.Name = StringResolver.ResolveString(-1194256032);
        this.NAZEV.ReadOnly = true;
        // 
        // TYP
        // 
        this.TYP.DataPropertyName = StringResolver.ResolveString(-1194256117);
        this.TYP.HeaderText = StringResolver.ResolveString(-1194256124);
        this.TYP.Name = StringResolver.ResolveString(-1194256083);
        this.TYP.ReadOnly = true;
        // 
        // DATUM
        // 
        this.DATUM.DataPropertyName = StringResolver.ResolveString(-1194252818);
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle1.Format = StringResolver.ResolveString(-1194230072);
        this.DATUM.DefaultCellStyle = dataGridViewCellStyle1;
        this.DATUM.HeaderText = StringResolver.ResolveString(-1194256787);
        this.DATUM.Name = StringResolver.ResolveString(-1194255918);
        this.DATUM.ReadOnly = true;
        // 
        // CAS
        // 
        this.CAS.DataPropertyName = StringResolver.ResolveString(-1194239181);
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        dataGridViewCellStyle2.Format = StringResolver.ResolveString(-1194255929);
        dataGridViewCellStyle2.NullValue = null;
        this.CAS.DefaultCellStyle = dataGridViewCellStyle2;
        this.CAS.HeaderText = StringResolver.ResolveString(-1194239181);
        this.CAS.Name = StringResolver.ResolveString(-1194255873);
        this.CAS.ReadOnly = true;
        // 
        // DateFilteredListForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(873, 500);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringResolver.ResolveString(-1194255889);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Text = StringResolver.ResolveString(-1194231314);
        this.Load += new System.EventHandler(this.frmBarPocetNapoju_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
