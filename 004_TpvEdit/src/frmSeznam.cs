using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Společné rozvržení seznamů normativů, jejichž vlastní kód v prvním commitu není
    /// (frmVrtaky, frmNormativyProrez, …): na vzor sourozeneckých seznamů (frmHustota,
    /// frmHoraky) nadpis, grid naplněný dotazem query (parametr @id_Typ) a tlačítka Nový,
    /// Upravit, Odstranit, Zavřít; Nový a Upravit otevřou řádkový editor, který seznam vrací
    /// v NovyDialog/UpravitDialog, Odstranit maže řádek z normativyTb.
    /// </summary>
    public class frmSeznam : frmBaseEdit
    {
        public MyDataGridView dataGridView1;
        protected MylblGradient lblNazev;
        protected MyButton btnNovy;
        protected MyButton btnUpravit;
        protected MyButton btnOdstranit;
        protected MyButton btnZavrit;
        protected ToolTip toolTip1;

        /// <summary>Nastaví se po uložení nebo odstranění řádku.</summary>
        public bool bZmena = false;
        public bool bNew = false;
        public bool bDel = false;

        public frmSeznam()
        {
            this.dataGridView1 = new MyDataGridView();
            this.lblNazev = new MylblGradient();
            this.toolTip1 = new ToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();

            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.Gainsboro;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Only columns added through Sloupec appear in the grid, and their names must match
            // the query's column names.
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Location = new Point(3, 76);
            this.dataGridView1.Size = new Size(600, 300);
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            // Header cells report RowIndex -1, so a double click on a column header does not open
            // the editor.
            this.dataGridView1.CellDoubleClick += (a, e) => { if (e.RowIndex >= 0) toolStripMenuItemUpravit_Click(null, null); };

            this.lblNazev.Barva1 = Color.DimGray;
            this.lblNazev.Barva2 = Color.Black;
            this.lblNazev.BarvaPera = Color.Black;
            this.lblNazev.Dock = DockStyle.Top;
            this.lblNazev.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblNazev.ForeColor = Color.White;
            this.lblNazev.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNazev.Location = new Point(0, 24);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new Size(716, 49);
            this.lblNazev.TextAlign = ContentAlignment.MiddleCenter;

            // Rows start at the grid's top (76) and step by 29 px, which is a 23 px button plus a
            // 6 px gap: 76, 105, 134.
            this.btnNovy = Tlacitko("btnNovy", "Nový", 76, (a, e) => toolStripMenuItemNovy_Click(null, null));
            this.btnUpravit = Tlacitko("btnUpravit", "Upravit", 105, (a, e) => toolStripMenuItemUpravit_Click(null, null));
            this.btnOdstranit = Tlacitko("btnOdstranit", "Odstranit", 134, (a, e) => toolStripMenuItemOdstranit_Click(null, null));
            // 353 + 23 = 376, the grid's bottom edge (76 + 300), so Zavřít lines up with the
            // bottom of the grid.
            this.btnZavrit = Tlacitko("btnZavrit", "Zavřít", 353, (a, e) => this.Close());
            this.btnZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnZavrit.DialogResult = DialogResult.Cancel;

            this.CancelButton = this.btnZavrit;
            this.ClientSize = new Size(716, 380);
            this.MinimumSize = new Size(500, 340);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblNazev);
            this.Controls.SetChildIndex(this.lblNazev, 0);
            this.Load += (a, e) =>
            {
                // The window title is copied from the heading on Load, so subclasses set
                // lblNazev.Text in their constructor.
                this.Text = this.lblNazev.Text;
                // NactiGrid returns early while bDontRunHandler is set, so the flag must be
                // cleared before the first load.
                bDontRunHandler = false;
                NactiGrid();
            };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MyButton Tlacitko(string nazev, string text, int y, EventHandler klik)
        {
            MyButton b = new MyButton();
            b.Name = nazev;
            b.Text = text;
            b.BackColor = Color.Gainsboro;
            b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // 609 is the grid's right edge (3 + 600) plus a 6 px gap.
            b.Location = new Point(609, y);
            b.Size = new Size(101, 23);
            b.Click += klik;
            this.Controls.Add(b);
            return b;
        }

        /// <summary>Přidá sloupec gridu vázaný na sloupec dotazu.</summary>
        protected void Sloupec(string nazev, string hlavicka, bool cislo = false, bool viditelny = true)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = nazev;
            col.DataPropertyName = nazev;
            col.HeaderText = hlavicka;
            col.Visible = viditelny;
            if (cislo)
            {
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            this.dataGridView1.Columns.Add(col);
        }

        protected string S(DataGridViewRow r, string sloupec)
        {
            return Convert.ToString(r.Cells[sloupec].Value);
        }

        protected double D(DataGridViewRow r, string sloupec)
        {
            return fce.IsDouble2(Convert.ToString(r.Cells[sloupec].Value), 0);
        }

        protected int I(DataGridViewRow r, string sloupec)
        {
            return fce.IsInteger2(r.Cells[sloupec].Value, -1);
        }

        protected override void NactiGrid()
        {
            // With no query set, the grid stays unbound.
            if (bDontRunHandler || query == string.Empty) { return; }
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = query;
            ado.AddParameter("@id_Typ", id_Typ);
            this.dataGridView1.DataSource = ado.ReturnDataTable();
            fce.setColumnsWidth(this.dataGridView1, false, 55, true, false);
        }

        /// <summary>Editor nového řádku; null = seznam řádky nepřidává.</summary>
        protected virtual Form NovyDialog()
        {
            return null;
        }

        /// <summary>Editor vybraného řádku.</summary>
        protected virtual Form UpravitDialog(DataGridViewRow r)
        {
            return null;
        }

        private bool Otevri(Form f)
        {
            // A null editor means the list does not offer this action, and false skips the reload.
            if (f == null) { return false; }
            f.StartPosition = FormStartPosition.CenterParent;
            new Localization(f, this.toolTip1);
            // Only an OK result counts as a change; cancelling leaves the flags and grid
            // untouched.
            return f.ShowDialog() == DialogResult.OK;
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            try
            {
                if (Otevri(NovyDialog()))
                {
                    // bNew is set only here, while bZmena also covers edits and deletes.
                    bZmena = bNew = true;
                    NactiGrid();
                    if (this.dataGridView1.Rows.Count > 0)
                    {
                        // The reloaded grid's last row is selected, whatever order the query
                        // returns.
                        this.dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            int radek = fce.SelectedRow(this.dataGridView1);
            if (radek == -1) { return; }
            try
            {
                if (Otevri(UpravitDialog(this.dataGridView1.Rows[radek])))
                {
                    bZmena = true;
                    // The scroll position is read before the reload, because rebinding the
                    // DataSource resets it.
                    int prvni = this.dataGridView1.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    // The reload can return fewer rows, so the old index may no longer exist.
                    if (radek < this.dataGridView1.Rows.Count)
                    {
                        // FirstDisplayedScrollingRowIndex is -1 when no row was displayed, and it
                        // cannot be set to that.
                        if (prvni >= 0) this.dataGridView1.FirstDisplayedScrollingRowIndex = prvni;
                        this.dataGridView1.Rows[radek].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            // A delete is detected only by the row count falling after the base handler runs.
            int pocet = this.dataGridView1.Rows.Count;
            base.toolStripMenuItemOdstranit_Click(sender, e);
            if (this.dataGridView1.Rows.Count < pocet)
            {
                bZmena = bDel = true;
            }
        }
    }
}
