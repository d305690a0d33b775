/*
 * Shows the coefficient records for one type id in a read-only grid and lets the user add, edit,
 * storno or copy them. The type id given to the constructor is kept in id_Typ. It fills the grid
 * query's parameter, scopes the copy's name check, and is passed to the edit dialog. On load the
 * form builds its query strings once, then NactiGrid binds the query result. Each change handler
 * runs the same gate check first, does its work through the edit dialog or a database command, and
 * after a successful change calls NactiGrid again so the grid shows the stored state.
 */
namespace TpvEdit
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using tpv;
    using TpvControls;

    /// <summary>
    /// Třída pro koeficienty klempířských dílů
    /// </summary>
    public class frmKlempDilyKoeficienty : frmBaseEdit
    {
        #region "--- [S] Proměnné ---"

        /// <summary>
        /// Container that owns the ImageList and ToolTip created with it in InitializeComponent;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ImageList ImageList1;
        private MyButton myButtonZpet;
        private MyButton myButtonAkceptovat;
        private MyButton myButton3;
        private MyButton myButton2;
        private MylblGradient lWelcome;
        /// <summary>
        /// Read-only grid with single, full-row selection; every handler takes the chosen row from
        /// it and reads the record id from the hidden id column.
        /// </summary>
        private MyDataGridView myDataGridView1;
        private ToolTip toolTip1;
        private MyButton myButton1;
        /// <summary>
        /// Hidden column whose cells give the record id used by the edit, delete and copy handlers,
        /// which look it up by Name or Index, so it must stay in the grid even though it is not
        /// visible.
        /// </summary>
        private DataGridViewTextBoxColumn Column_MM_ID;
        private DataGridViewTextBoxColumn Column_MM_Nazev;
        private DataGridViewTextBoxColumn Column_MM_Je_Smazano;
        private DataGridViewTextBoxColumn Column_MM_OptLock;
        private DataGridViewTextBoxColumn Column_MM_Hodnota1;
        private DataGridViewTextBoxColumn Column_MM_Hodnota2;
        private DataGridViewTextBoxColumn Column_MM_Hodnota3;
        private DataGridViewTextBoxColumn Column_MM_Hodnota4;
        private DataGridViewTextBoxColumn Column_MM_Hodnota5;
        private DataGridViewTextBoxColumn Column_MM_Hodnota6;
        private DataGridViewCheckBoxColumn Column_MM_Vychozi;

        #endregion "--- [E] Proměnné ---"
        #region "--- [S] Konstrukce formuláře a události ---"
        /// <summary>
        /// Builds the controls first, then stores the type id that later fills the grid query's
        /// parameter and is passed to the edit dialog; no query runs until the Load event.
        /// </summary>
        public frmKlempDilyKoeficienty(int id_Typ)
        {
            /*
             * Provede inicializaci po spuštění
             */
            InitializeComponent();
            //
            // Načtu předané proměnné do lokálních proměnných
            //
            this.id_Typ = id_Typ;
        }

        /// <summary>
        /// Načte seznam požadovaných položek do gridu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmKlempDilyKoeficienty_Load(object sender, System.EventArgs e)
        {
            //
            // Nastaví dotaz pro načtení aktuálních koeficientů
            //
            string tableName = c.al(2020145751); string dps_number = c.al(2020132832);
            // The shared middle of the queries: the table name and dps_number are spliced between
            // fixed pieces, dps_number five times, so query and queryForHistory differ only in
            // their final piece.
            string queryAfterSelectColumns = c.al(2020142091) + tableName + c.al(2020142120) + dps_number + c.al(2020145762) + dps_number + c.al(2020145675) + dps_number + c.al(2020145688) + dps_number + c.al(2020145703) + dps_number + c.al(2020145713);
            query = c.al(2020206784) + queryAfterSelectColumns + c.al(2020145357);
            queryForHistory = c.al(2020206784) + queryAfterSelectColumns + c.al(2020145275);
            // queryForInfo is built from the table name alone, without the shared middle part.
            queryForInfo = c.al(2020143772) + tableName + c.al(2020144119);
            //
            // Kontextove menu
            //
            this.myDataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            //
            // Přidám do grid sloupce pro zobrazení historie, pokud dotaz je na historii
            //
            if (query.Contains(c.al(2020137635))) InsertColForHistory(myDataGridView1);
            //
            // Načtu data do grid
            //
            NactiGrid();
        }

        #endregion "--- [E] Konstrukce formuláře a události ---"
        #region "--- [S] Grid akce vybere se nový interval a nastaví se jako aktuálí ---"

        /// <summary>
        /// The context menu items only delegate to the button handlers with null arguments; those
        /// handlers never read sender or e, so the result matches a button click.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, System.EventArgs e)
        {
            Novy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, System.EventArgs e)
        {
            Upravit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, System.EventArgs e)
        {
            Odstranit_Click(null, null);
        }

        /// <summary>
        /// Načte do gridu aktuální koeficienty
        /// </summary>
        protected override void NactiGrid()
        {
            //
            // Naplním grid daty
            //
            AdoSQLite ado = new AdoSQLite();
            // query is built in the Load handler, so NactiGrid must not run before it; a fresh
            // AdoSQLite is made on every reload and its single parameter is filled with id_Typ.
            ado.SetQuery = query;
            ado.AddParameter(c.al(2020139082), id_Typ);
            // With automatic columns off, only the designer columns are shown, each matched to a
            // result column by its DataPropertyName; result columns with no match stay hidden.
            this.myDataGridView1.AutoGenerateColumns = false;
            // Assigning a new DataTable replaces all previous rows, so Upravit_Click restores the
            // scroll position afterwards.
            this.myDataGridView1.DataSource = ado.ReturnDataTable();
            //
            // A nastavím šířky
            //
            fce.setColumnsWidth(this.myDataGridView1, false, 55, true, false);
        }

        /// <summary>
        /// Vybere položku, kterou chce editovat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Upravit_Click(object sender, System.EventArgs e)
        {
            //
            // Zjistím, zda je uživatel UltimateVersion
            //
            if (!fce.EnableEditForUltimateVersion(true)) return;
            //
            // Zjistím, kterou položku potřebuju informace
            //
            int rowIndex = fce.SelectedRow(this.myDataGridView1);
            // -1 from the row lookup ends the handler, so no dialog opens without a selected row.
            if (rowIndex == -1) return;
            //
            // Načtu data položky
            //
            int idKoef = int.Parse(myDataGridView1[Column_MM_ID.Name, rowIndex].FormattedValue.ToString());
            //
            // Spustím editaci, kde zjistím, co se má provádět, INSERT, nebo UPDATE
            //
            frmKlempDilyKoeficienty_Edit frmKlempDilyKoeficienty_Edit = new frmKlempDilyKoeficienty_Edit(idKoef, id_Typ);
            // The dialog gets the record id from the grid plus the type id; Novy_Click opens the
            // same dialog with -1 instead of a grid id.
            frmKlempDilyKoeficienty_Edit.StartPosition = FormStartPosition.CenterParent;
            Localization lokalizace = new Localization(frmKlempDilyKoeficienty_Edit, this.toolTip1);
            // ShowDialog blocks until the dialog closes; only an OK result leads to a reload.
            DialogResult dr = frmKlempDilyKoeficienty_Edit.ShowDialog();
            //
            // Pokud provedli změnu a akceptovali, že to chtějí uložit, uložím
            //
            if (dr == DialogResult.OK)
            {
                //
                // Aktualizuji grid a vrátím tam první zobrazený řádek
                //
                int prvniZobrazenyRadek = this.myDataGridView1.FirstDisplayedScrollingRowIndex;
                // The first visible row is read before the reload and written back after it so the
                // list does not jump; e.g. if row 20 was at the top, row 20 is at the top again,
                // and the row at the old index is then reselected.
                NactiGrid();
                this.myDataGridView1.FirstDisplayedScrollingRowIndex = prvniZobrazenyRadek;
                this.myDataGridView1.Rows[rowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Vyvolá okno pro vložení nového koeficientu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Novy_Click(object sender, System.EventArgs e)
        {
            //
            // Zjistím, zda je uživatel UltimateVersion
            //
            if (!fce.EnableEditForUltimateVersion(true)) return;
            //
            // Spustím editaci, kde zjistím, co se má provádět, INSERT, nebo UPDATE
            //
            frmKlempDilyKoeficienty_Edit frmKlempDilyKoeficienty_Edit = new frmKlempDilyKoeficienty_Edit(-1, id_Typ);
            // Passing -1 where Upravit_Click passes a grid id is what separates a new record from
            // an edit.
            frmKlempDilyKoeficienty_Edit.StartPosition = FormStartPosition.CenterParent;
            Localization lokalizace = new Localization(frmKlempDilyKoeficienty_Edit, this.toolTip1);
            // After OK the grid is reloaded and the row holding the last inserted id of the table
            // is selected, so the new record is highlighted.
            DialogResult dr = frmKlempDilyKoeficienty_Edit.ShowDialog();
            //
            // Pokud provedli změnu a akceptovali, že to chtějí uložit, uložím
            //
            if (dr == DialogResult.OK)
            {
                //
                // Aktualizuji grid
                //
                NactiGrid();
                //
                // Vyberu řádek s posledním ID= přidaným
                //
                fce.SelectRowByLastId(this.myDataGridView1, c.al(2020145751));
            }
        }
        /// <summary>
		/// Odstraní (stornuje) vybraný koeficient
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Odstranit_Click(object sender, System.EventArgs e)
        {
            //
            // Zjistím, zda je uživatel UltimateVersion
            //
            if (!fce.EnableEditForUltimateVersion(true)) return;
            //
            // Zjistím, kterou položku potřebuju informace
            //
            int rowIndex = fce.SelectedRow(this.myDataGridView1);
            // As in Upravit_Click, no selected row means no action; here the id is read from the
            // raw cell Value rather than its formatted text.
            if (rowIndex == -1) return;
            //
            // Načtu data položky
            //
            int id = int.Parse(myDataGridView1[Column_MM_ID.Name, rowIndex].Value.ToString());
            //
            // Zeptám se, zda chce aktuální koeficient stornovat
            //
            DialogResult result = MessageBox.Show(Translate.LngM(c.al(2020145547), c.al(2020145565)), c.al(2020133062), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer other than Yes leaves the record untouched.
            if (result != DialogResult.Yes) return;
            //
            // Pokud se rovná výchozí koeficient 1, pak se nesmí stornovat
            //
            if (id == 1)
            {
                // The record with id 1 is refused here, after the confirmation, so it is never
                // stornoed from this form.
                MessageBox.Show(Translate.LngM(c.al(2020206631), c.al(2020206651)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //
            // Zjistím, zda se tento koeficient někde používá
            //
            AdoSQLiteSaveDb adoSave = new AdoSQLiteSaveDb(false,false);
            // The usage query takes the record id and the fixed value 45 as parameters, and its
            // result can hold several tables.
            adoSave.SetQuery = c.al(2020207018);
            adoSave.AddParameter(c.al(2020134473), id);
            adoSave.AddParameter(c.al(2020146712), 45);
            //
            // Zjistím, zda data vrátila nějaký záznam
            //
            int total = 0;
            DataSet ds = adoSave.ReturnDataSet();
            // Rows of every returned table are added up; e.g. tables with 0, 2 and 1 rows give
            // total 3, and any total above zero means the coefficient is still referenced, so it
            // is kept.
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                total += ds.Tables[i].Rows.Count;
            }
            if (total > 0)
            {
                MessageBox.Show(Translate.LngM(c.al(2020206966), c.al(2020206858)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //
            // A nakonec provedu vlastní stornování dat
            //
            try
            {
                // The storno, reload, log entry and success message run in this order inside one
                // try; if the storno throws, none of the later steps run and the error goes to
                // ErrToLog.
                fce.StornoDbItem(c.al(2020145751), id, true);
                //
                // Aktualizuji grid
                //
                NactiGrid();
                //
                // Uložím Logovací zápis
                //
                log l = new log(this.Text, -1, 7, id);
                // The log entry gets the form text, -1, code 7 and the record id; the copy handler
                // logs code 6 with id_Typ instead of -1.
                l.UlozitLog();
                //
                // Oznámím úspěšné stornování
                //
                MessageBox.Show(Translate.LngM(c.al(2020137805), c.al(2020137798)), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, c.al(2020133062));
            }
        }

        /// <summary>
        /// Zavře formulář
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButtonZpet_Click(object sender, System.EventArgs e)
        {
            // myButtonZpet is also the form's CancelButton, so Esc closes the form the same way.
            Close();
        }

        /// <summary>
        /// Dvojklikem na řádek spustí editaci
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click goes through Upravit_Click, so it keeps the gate and selection checks;
            // the clicked cell in e is not used, the current selection decides the row.
            Upravit_Click(null, null);
        }

        #endregion "--- [E] Grid akce vyber se nový interval a nastavý jako aktuální ---"
        #region "--- [S] Metoda Dispose ---"

        /// <summary>
        /// Uvolní všechny použité prostředky
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the container's ImageList and ToolTip only on an explicit dispose, then
            // lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion "--- [E] Metoda Dispose ---"
        #region "--- [S] Kód vytvořený návrhářem ---"

        /// <summary>
        /// Vyžadovaná metoda pro podporu Designeru - neupravovat
        /// obsah této metody v editoru kódu
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKlempDilyKoeficienty));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myButtonZpet = new TpvControls.MyButton();
            this.myButtonAkceptovat = new TpvControls.MyButton();
            this.myButton3 = new TpvControls.MyButton();
            this.myButton2 = new TpvControls.MyButton();
            this.lWelcome = new TpvControls.MylblGradient();
            this.myDataGridView1 = new TpvControls.MyDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myButton1 = new TpvControls.MyButton();
            this.Column_MM_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Je_Smazano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_OptLock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Hodnota1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Hodnota2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Hodnota3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Hodnota4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Hodnota5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Hodnota6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MM_Vychozi = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(c.al(2020131979))));
            this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, c.al(2020139437));
            this.ImageList1.Images.SetKeyName(1, c.al(2020133055));
            this.ImageList1.Images.SetKeyName(2, c.al(2020139426));
            this.ImageList1.Images.SetKeyName(3, c.al(2020133037));
            this.ImageList1.Images.SetKeyName(4, c.al(2020139337));
            // 
            // myButtonZpet
            // 
            this.myButtonZpet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonZpet.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonZpet.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonZpet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonZpet.ImageIndex = 1;
            this.myButtonZpet.ImageList = this.ImageList1;
            this.myButtonZpet.Location = new System.Drawing.Point(787, 403);
            this.myButtonZpet.Name = "myButtonZpet";
            this.myButtonZpet.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.myButtonZpet.Size = new System.Drawing.Size(101, 23);
            this.myButtonZpet.TabIndex = 41;
            this.myButtonZpet.Text = c.al(2020132243);
            this.myButtonZpet.Click += new System.EventHandler(this.myButtonZpet_Click);
            // 
            // myButtonAkceptovat
            // 
            this.myButtonAkceptovat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButtonAkceptovat.BackColor = System.Drawing.Color.Gainsboro;
            this.myButtonAkceptovat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButtonAkceptovat.ImageIndex = 2;
            this.myButtonAkceptovat.ImageList = this.ImageList1;
            this.myButtonAkceptovat.Location = new System.Drawing.Point(787, 134);
            this.myButtonAkceptovat.Name = "myButtonAkceptovat";
            this.myButtonAkceptovat.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.myButtonAkceptovat.Size = new System.Drawing.Size(101, 23);
            this.myButtonAkceptovat.TabIndex = 43;
            this.myButtonAkceptovat.Text = c.al(2020139370);
            this.myButtonAkceptovat.Click += new System.EventHandler(this.Odstranit_Click);
            // 
            // myButton3
            // 
            this.myButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton3.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton3.ImageIndex = 4;
            this.myButton3.ImageList = this.ImageList1;
            this.myButton3.Location = new System.Drawing.Point(787, 105);
            this.myButton3.Name = "myButton3";
            this.myButton3.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.myButton3.Size = new System.Drawing.Size(101, 23);
            this.myButton3.TabIndex = 44;
            this.myButton3.Text = c.al(2020135199);
            this.myButton3.Click += new System.EventHandler(this.Novy_Click);
            // 
            // myButton2
            // 
            this.myButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton2.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myButton2.ImageIndex = 3;
            this.myButton2.ImageList = this.ImageList1;
            this.myButton2.Location = new System.Drawing.Point(787, 76);
            this.myButton2.Name = "myButton2";
            this.myButton2.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.myButton2.Size = new System.Drawing.Size(101, 23);
            this.myButton2.TabIndex = 42;
            this.myButton2.Text = c.al(2020132952);
            this.myButton2.Click += new System.EventHandler(this.Upravit_Click);
            // 
            // lWelcome
            // 
            this.lWelcome.Barva1 = System.Drawing.Color.DimGray;
            this.lWelcome.Barva2 = System.Drawing.Color.Black;
            this.lWelcome.BarvaPera = System.Drawing.Color.Black;
            this.lWelcome.Dock = System.Windows.Forms.DockStyle.Top;
            this.lWelcome.Font = new System.Drawing.Font(c.al(2020132399), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lWelcome.ForeColor = System.Drawing.Color.White;
            this.lWelcome.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lWelcome.Location = new System.Drawing.Point(0, 24);
            this.lWelcome.Name = "lWelcome";
            this.lWelcome.Size = new System.Drawing.Size(894, 49);
            this.lWelcome.TabIndex = 40;
            this.lWelcome.Text = c.al(2020208263);
            this.lWelcome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myDataGridView1
            // 
            this.myDataGridView1.AllowUserToAddRows = false;
            this.myDataGridView1.AllowUserToDeleteRows = false;
            this.myDataGridView1.AllowUserToResizeColumns = false;
            this.myDataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(c.al(2020132399), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.myDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_MM_ID,
            this.Column_MM_Nazev,
            this.Column_MM_Je_Smazano,
            this.Column_MM_OptLock,
            this.Column_MM_Hodnota1,
            this.Column_MM_Hodnota2,
            this.Column_MM_Hodnota3,
            this.Column_MM_Hodnota4,
            this.Column_MM_Hodnota5,
            this.Column_MM_Hodnota6,
            this.Column_MM_Vychozi});
            this.myDataGridView1.CustomBackColorForAlternateRow = System.Drawing.Color.Gainsboro;
            this.myDataGridView1.CustomSelectionBackColor = System.Drawing.Color.Silver;
            this.myDataGridView1.CustomSelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(c.al(2020132399), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView1.DrawString = c.al(2020132969);
            this.myDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.myDataGridView1.Location = new System.Drawing.Point(3, 76);
            this.myDataGridView1.MultiSelect = false;
            this.myDataGridView1.Name = "myDataGridView1";
            this.myDataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(c.al(2020132399), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.myDataGridView1.RowHeadersVisible = false;
            this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView1.Size = new System.Drawing.Size(778, 350);
            this.myDataGridView1.TabIndex = 39;
            this.myDataGridView1.UseAlternateRowsCellsStyle = true;
            this.myDataGridView1.UseBorderSelectedCell = false;
            this.myDataGridView1.UseBorderSelectedRow = true;
            this.myDataGridView1.UseClearSelection = false;
            this.myDataGridView1.UseCustomSelection = false;
            this.myDataGridView1.UsePaintBackground = false;
            this.myDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.myDataGridView1_CellDoubleClick);
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.myButton1.Location = new System.Drawing.Point(787, 163);
            this.myButton1.Name = "myButton1";
            this.myButton1.RoundCorners = ((TpvControls.Corners)((((TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight) | TpvControls.Corners.BottomLeft) 
            | TpvControls.Corners.BottomRight)));
            this.myButton1.Size = new System.Drawing.Size(101, 23);
            this.myButton1.TabIndex = 70;
            this.myButton1.Text = c.al(2020114499);
            this.toolTip1.SetToolTip(this.myButton1, c.al(2020114556));
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // Column_MM_ID
            // 
            this.Column_MM_ID.DataPropertyName = c.al(2020133250);
            this.Column_MM_ID.HeaderText = c.al(2020133250);
            this.Column_MM_ID.Name = c.al(2020133269);
            this.Column_MM_ID.ReadOnly = true;
            this.Column_MM_ID.Visible = false;
            // 
            // Column_MM_Nazev
            // 
            this.Column_MM_Nazev.DataPropertyName = c.al(2020133898);
            this.Column_MM_Nazev.HeaderText = c.al(2020146328);
            this.Column_MM_Nazev.Name = c.al(2020140626);
            this.Column_MM_Nazev.ReadOnly = true;
            // 
            // Column_MM_Je_Smazano
            // 
            this.Column_MM_Je_Smazano.DataPropertyName = c.al(2020084227);
            this.Column_MM_Je_Smazano.HeaderText = c.al(2020082889);
            this.Column_MM_Je_Smazano.Name = c.al(2020208202);
            this.Column_MM_Je_Smazano.ReadOnly = true;
            // 
            // Column_MM_OptLock
            // 
            this.Column_MM_OptLock.DataPropertyName = c.al(2020146264);
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_MM_OptLock.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_MM_OptLock.HeaderText = c.al(2020146259);
            this.Column_MM_OptLock.Name = c.al(2020146275);
            this.Column_MM_OptLock.ReadOnly = true;
            // 
            // Column_MM_Hodnota1
            // 
            this.Column_MM_Hodnota1.DataPropertyName = c.al(2020115107);
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_MM_Hodnota1.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_MM_Hodnota1.HeaderText = c.al(2020115107);
            this.Column_MM_Hodnota1.Name = c.al(2020115130);
            this.Column_MM_Hodnota1.ReadOnly = true;
            // 
            // Column_MM_Hodnota2
            // 
            this.Column_MM_Hodnota2.DataPropertyName = c.al(2020115017);
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_MM_Hodnota2.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column_MM_Hodnota2.HeaderText = c.al(2020208215);
            this.Column_MM_Hodnota2.Name = c.al(2020115008);
            this.Column_MM_Hodnota2.ReadOnly = true;
            // 
            // Column_MM_Hodnota3
            // 
            this.Column_MM_Hodnota3.DataPropertyName = c.al(2020208248);
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column_MM_Hodnota3.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column_MM_Hodnota3.HeaderText = c.al(2020208143);
            this.Column_MM_Hodnota3.Name = c.al(2020208150);
            this.Column_MM_Hodnota3.ReadOnly = true;
            this.Column_MM_Hodnota3.Visible = false;
            // 
            // Column_MM_Hodnota4
            // 
            this.Column_MM_Hodnota4.DataPropertyName = c.al(2020114643);
            this.Column_MM_Hodnota4.HeaderText = c.al(2020114643);
            this.Column_MM_Hodnota4.Name = c.al(2020114674);
            this.Column_MM_Hodnota4.ReadOnly = true;
            this.Column_MM_Hodnota4.Visible = false;
            // 
            // Column_MM_Hodnota5
            // 
            this.Column_MM_Hodnota5.DataPropertyName = c.al(2020208161);
            this.Column_MM_Hodnota5.HeaderText = c.al(2020208181);
            this.Column_MM_Hodnota5.Name = c.al(2020208588);
            this.Column_MM_Hodnota5.ReadOnly = true;
            this.Column_MM_Hodnota5.Visible = false;
            // 
            // Column_MM_Hodnota6
            // 
            this.Column_MM_Hodnota6.DataPropertyName = c.al(2020146336);
            this.Column_MM_Hodnota6.HeaderText = c.al(2020208604);
            this.Column_MM_Hodnota6.Name = c.al(2020198047);
            this.Column_MM_Hodnota6.ReadOnly = true;
            // 
            // Column_MM_Vychozi
            // 
            this.Column_MM_Vychozi.DataPropertyName = c.al(2020114560);
            this.Column_MM_Vychozi.HeaderText = c.al(2020114582);
            this.Column_MM_Vychozi.Name = c.al(2020114596);
            this.Column_MM_Vychozi.ReadOnly = true;
            // 
            // frmKlempDilyKoeficienty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.myButtonZpet;
            this.ClientSize = new System.Drawing.Size(894, 433);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.myButtonZpet);
            this.Controls.Add(this.myButtonAkceptovat);
            this.Controls.Add(this.myButton3);
            this.Controls.Add(this.myButton2);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.lWelcome);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = c.al(2020208623);
            this.Text = c.al(2020208263);
            this.Load += new System.EventHandler(this.frmKlempDilyKoeficienty_Load);
            this.Controls.SetChildIndex(this.lWelcome, 0);
            this.Controls.SetChildIndex(this.myDataGridView1, 0);
            this.Controls.SetChildIndex(this.myButton2, 0);
            this.Controls.SetChildIndex(this.myButton3, 0);
            this.Controls.SetChildIndex(this.myButtonAkceptovat, 0);
            this.Controls.SetChildIndex(this.myButtonZpet, 0);
            this.Controls.SetChildIndex(this.myButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion "--- [E] Kód vytvořený návrhářem ---"

        /// <summary>
        /// Vytvoří kopii vybraného koeficientu pod novým názvem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myButton1_Click(object sender, System.EventArgs e)
        {
            //
            // Zjistím, zda je uživatel UltimateVersion
            //
            if (!fce.EnableEditForUltimateVersion(true)) return;
            //
            // Zjistím, kterou položku potřebuju informace
            //
            int rowIndex = fce.SelectedRow(this.myDataGridView1);
            // The copy handler keeps the same order as the others: gate check, selected row, then
            // a parsed id.
            if (rowIndex == -1) return;
            //
            // Načtu data položky
            //
            int id = fce.IsInteger2(myDataGridView1[Column_MM_ID.Index, rowIndex].FormattedValue.ToString(), -1, true);
            // -1 is the fallback given to IsInteger2, and that value ends the copy before any
            // prompt appears.
            if (id == -1) return;
            // This instance serves only the name check; a new one is created for the insert, so
            // the insert command is built with its own parameters.
            AdoSQLite ado = new AdoSQLite();
            try
            {
                //
                // Zeptám se na nový název, předvyplním název vybrané položky
                //
                InputBoxResult vysledek = InputBox.Show(Translate.LngM(c.al(2020147131), c.al(2020147023)), Translate.LngM(c.al(2020147030), c.al(2020147050)), myDataGridView1[Column_MM_Nazev.Name, rowIndex].FormattedValue.ToString());
                // The prompt is prefilled with the selected record's name; cancelling returns
                // early with nothing written.
                if (vysledek.ReturnCode != DialogResult.OK) return;
                //
                // Nyní provedu kontrolu, zda tento název už neexistuje
                //
                ado.SetQuery = c.al(2020147062);
                // The name is trimmed before both the duplicate check and the insert, so ' ABC '
                // is checked and stored as 'ABC'; the check is limited to the current id_Typ.
                ado.AddParameter(c.al(2020141656), vysledek.Text.Trim());
                ado.AddParameter(c.al(2020133984), id_Typ);
                // int.Parse expects the count query to return one number; any count above zero
                // blocks the copy and shows the entered text in the warning.
                int count = int.Parse(ado.ReturnOneValue());
                if (count > 0)
                {
                    MessageBox.Show(String.Format(Translate.LngM(c.al(2020141685), c.al(2020141582)), vysledek.Text), c.al(2020133062), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //
                // Vložím kopii vybraného koeficientu pod novým názvem
                //
                ado = new AdoSQLite();
                // The insert statement comes from fceDb; it takes the new name, the source record
                // id, the current time, the machine name, the operating-system user name and the
                // application logon name.
                ado.SetQuery = fceDb.GetInsertForNewKoef();
                ado.AddParameter(c.al(2020146408), vysledek.Text.Trim());
                ado.AddParameter(c.al(2020134473), id);
                ado.AddParameter(c.al(2020134787), DateTime.Now);
                ado.AddParameter(c.al(2020134806), Environment.MachineName);
                ado.AddParameter(c.al(2020134819), Environment.UserName);
                ado.AddParameter(c.al(2020134835), tpv.App.LogonName);
                // After the command runs, the log is written and the grid reloaded; a failure
                // anywhere in the try goes to ErrToLog and skips the later steps.
                ado.ExecuteCommand();
                //
                // Uložím Logovací zápis
                //
                log l = new log(this.Text, id_Typ, 6, id);
                l.UlozitLog();
                //
                // Aktualizuji grid
                //
                NactiGrid();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, c.al(2020133062));
            }
        }
    }
}
