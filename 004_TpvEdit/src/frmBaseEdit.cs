using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>
    /// Vizuální základ seznamů normativů: menu Editace (nový, upravit, odstranit, odstranit vše,
    /// násobit, import, kopírování), Historie a Info, kontextové menu gridu a společné akce nad
    /// tabulkou normativyTb. Odvozené formuláře plní grid v NactiGrid a nastavují tabulky a sloupce.
    /// </summary>
    public class frmBaseEdit : Form
    {
        /// <summary>
        /// Derived forms set the query strings, table and column names; an empty normativyTb turns
        /// off the delete, multiply and import actions.
        /// </summary>
        protected string query = string.Empty;
        protected string queryForHistory = string.Empty;
        protected string queryForInfo = string.Empty;
        protected int id_Typ = -1;
        protected string normativyTb = string.Empty;
        protected string normativyColCas = string.Empty;
        protected string normativyColIdZpusob = string.Empty;
        protected string zpusobTb = string.Empty;
        protected string zpusobColNazev = string.Empty;
        protected string zpusobId = string.Empty;
        protected string typK = string.Empty;
        protected List<SloupceProImport> sloupceImport = new List<SloupceProImport>();
        /// <summary>
        /// Holds the last coefficient entered in Násobit; it starts at 1.
        /// </summary>
        protected double multipleValue = 1;
        protected bool bDontRunHandler = true;
        protected bool bHistory = false;
        protected string _caption = "TPV";

        private System.ComponentModel.IContainer componentsBase;
        protected MenuStrip menuStrip1;
        protected ToolStripMenuItem toolStripMenuItemEditace;
        protected ToolStripMenuItem toolStripMenuItemNovy;
        protected ToolStripMenuItem toolStripMenuItemUpravit;
        protected ToolStripMenuItem toolStripMenuItemOdstranit;
        protected ToolStripSeparator toolStripSeparatorEditace;
        protected ToolStripMenuItem toolStripMenuItemOdstranitVse;
        protected ToolStripMenuItem toolStripMenuItemNasobit;
        protected ToolStripMenuItem toolStripMenuItemImportovatData;
        protected ToolStripMenuItem toolStripMenuItemKopirovatDataZ;
        protected ToolStripMenuItem toolStripMenuItemHistorie;
        protected ToolStripMenuItem toolStripMenuItemInfo;
        protected ContextMenuStrip contextMenuStrip1;

        public frmBaseEdit()
        {
            this.componentsBase = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.toolStripMenuItemEditace = new ToolStripMenuItem("Editace");
            this.toolStripMenuItemNovy = new ToolStripMenuItem("Nový", null, (a, e) => toolStripMenuItemNovy_Click(a, e));
            this.toolStripMenuItemUpravit = new ToolStripMenuItem("Upravit", null, (a, e) => toolStripMenuItemUpravit_Click(a, e));
            this.toolStripMenuItemOdstranit = new ToolStripMenuItem("Odstranit", null, (a, e) => toolStripMenuItemOdstranit_Click(a, e));
            this.toolStripSeparatorEditace = new ToolStripSeparator();
            this.toolStripMenuItemOdstranitVse = new ToolStripMenuItem("Odstranit vše", null, (a, e) => toolStripMenuItemOdstranitVse_Click(a, e));
            this.toolStripMenuItemNasobit = new ToolStripMenuItem("Násobit", null, (a, e) => toolStripMenuItemNasobit_Click(a, e));
            this.toolStripMenuItemImportovatData = new ToolStripMenuItem("Importovat data", null, (a, e) => toolStripMenuItemImportovatData_Click(a, e));
            this.toolStripMenuItemKopirovatDataZ = new ToolStripMenuItem("Kopírovat data z", null, (a, e) => toolStripMenuItemKopirovatDataZ_Click(a, e));
            this.toolStripMenuItemHistorie = new ToolStripMenuItem("Historie", null, (a, e) => toolStripMenuItemHistorie_Click(a, e));
            this.toolStripMenuItemInfo = new ToolStripMenuItem("Info", null, (a, e) => toolStripMenuItemInfo_Click(a, e));
            this.contextMenuStrip1 = new ContextMenuStrip(this.componentsBase);

            // Bulk actions stay hidden until a derived form shows them; the base class never shows
            // them.
            this.toolStripSeparatorEditace.Visible = false;
            this.toolStripMenuItemOdstranitVse.Visible = false;
            this.toolStripMenuItemNasobit.Visible = false;
            this.toolStripMenuItemImportovatData.Visible = false;
            this.toolStripMenuItemKopirovatDataZ.Visible = false;
            this.toolStripMenuItemEditace.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItemNovy, this.toolStripMenuItemUpravit, this.toolStripMenuItemOdstranit,
                this.toolStripSeparatorEditace, this.toolStripMenuItemOdstranitVse, this.toolStripMenuItemNasobit,
                this.toolStripMenuItemImportovatData, this.toolStripMenuItemKopirovatDataZ });
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItemEditace, this.toolStripMenuItemHistorie, this.toolStripMenuItemInfo });
            this.menuStrip1.Dock = DockStyle.Top;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(300, 24);

            // kontextové menu gridu vede na tytéž obslužné metody jako hlavní menu
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // The Opening handler refers to these items by index, so they must keep this order: 0
            // Nový, 1 Upravit, 2 Odstranit, 3 Historie.
            this.contextMenuStrip1.Items.Add("Nový", null, (a, e) => toolStripMenuItemNovy_Click(a, e));
            this.contextMenuStrip1.Items.Add("Upravit", null, (a, e) => toolStripMenuItemUpravit_Click(a, e));
            this.contextMenuStrip1.Items.Add("Odstranit", null, (a, e) => toolStripMenuItemOdstranit_Click(a, e));
            this.contextMenuStrip1.Items.Add("Historie", null, (a, e) => toolStripMenuItemHistorie_Click(a, e));
            // Each time the menu opens, its items copy the visibility of the matching main menu
            // items, so hiding a main menu item hides its context entry too.
            this.contextMenuStrip1.Opening += (a, e) =>
            {
                this.contextMenuStrip1.Items[0].Visible = this.toolStripMenuItemNovy.Visible;
                this.contextMenuStrip1.Items[1].Visible = this.toolStripMenuItemUpravit.Visible;
                this.contextMenuStrip1.Items[2].Visible = this.toolStripMenuItemOdstranit.Visible;
                this.contextMenuStrip1.Items[3].Visible = this.toolStripMenuItemHistorie.Visible;
            };

            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
        }

        protected override void Dispose(bool disposing)
        {
            // contextMenuStrip1 was created in componentsBase, so disposing the container also
            // disposes the context menu.
            if (disposing && (this.componentsBase != null))
            {
                this.componentsBase.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Naplní grid; přepisuje každý odvozený seznam.
        /// </summary>
        protected virtual void NactiGrid()
        {
        }

        protected virtual void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
        }

        protected virtual void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Grid, nad kterým pracují společné akce: ten, jemuž formulář přidělil contextMenuStrip1,
        /// jinak první grid formuláře.
        /// </summary>
        protected MyDataGridView GridBase()
        {
            // Depth-first walk over all nested controls. It uses an explicit stack, so "first"
            // means first in this walk, not first on screen. Returns null when the form has no
            // MyDataGridView.
            MyDataGridView prvni = null;
            Stack<Control> zasobnik = new Stack<Control>();
            zasobnik.Push(this);
            while (zasobnik.Count > 0)
            {
                Control c = zasobnik.Pop();
                foreach (Control ch in c.Controls)
                {
                    MyDataGridView g = ch as MyDataGridView;
                    if (g != null)
                    {
                        // A grid that uses this form's context menu wins at once, whatever its
                        // position.
                        if (g.ContextMenuStrip == this.contextMenuStrip1) return g;
                        if (prvni == null) prvni = g;
                    }
                    // Grids are pushed too, so controls nested inside a grid are also searched.
                    zasobnik.Push(ch);
                }
            }
            return prvni;
        }

        /// <summary>
        /// Sloupec s klíčem řádku: sloupec vázaný na ID, jinak první sloupec gridu.
        /// </summary>
        private DataGridViewColumn SloupecId(DataGridView dgv)
        {
            // Matches a column bound to ID in any case, or an unbound column named ID.
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (string.Equals(col.DataPropertyName, "ID", StringComparison.OrdinalIgnoreCase) ||
                    (col.DataPropertyName == string.Empty && string.Equals(col.Name, "ID", StringComparison.OrdinalIgnoreCase)))
                    return col;
            }
            // Returns null only when the grid has no columns.
            return dgv.Columns.Count > 0 ? dgv.Columns[0] : null;
        }

        /// <summary>
        /// Bound columns use their DataPropertyName; unbound ones use their Name.
        /// </summary>
        private static string NazevDb(DataGridViewColumn col)
        {
            return col.DataPropertyName != string.Empty ? col.DataPropertyName : col.Name;
        }

        /// <summary>
        /// Odstraní vybraný řádek z tabulky normativyTb.
        /// </summary>
        protected virtual void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            // Returns before any prompt when editing is not enabled.
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            MyDataGridView dgv = GridBase();
            if (dgv == null || normativyTb == string.Empty) { return; }
            // SelectedRow gives -1 when no row is selected.
            int radek = fce.SelectedRow(dgv);
            if (radek == -1) { return; }
            if (MessageBox.Show(Translate.LngM("Opravdu chcete odstranit vybraný záznam?", "Do you want to delete the selected record?"),
                _caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) { return; }
            OdstranitRadek(dgv, radek);
        }

        /// <summary>
        /// Smaže řádek gridu z tabulky normativyTb (podle klíče řádku), zapíše log a znovu načte grid.
        /// </summary>
        protected void OdstranitRadek(MyDataGridView dgv, int radek)
        {
            DataGridViewColumn colId = SloupecId(dgv);
            // Reads the key before deleting, because NactiGrid rebuilds the rows.
            object id = dgv[colId.Index, radek].Value;
            try
            {
                AdoSQLite ado = new AdoSQLite();
                // Only the key value is a parameter. The table and column names are put into the
                // SQL text from the form's fields and grid columns.
                ado.SetQuery = "DELETE FROM [" + normativyTb + "] WHERE [" + NazevDb(colId) + "] = @ID";
                ado.AddParameter("@ID", id);
                ado.ExecuteCommand();
                // Action code 7 is the delete code, also used by Odstranit vše. A key that is not
                // an integer is logged as -1.
                new log(this.Text, id_Typ, 7, fce.IsInteger2(id, -1)).UlozitLog();
                // The grid reloads only after a successful delete. On an exception the error is
                // logged and the grid is left as it was.
                NactiGrid();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        /// <summary>
        /// Odstraní všechny řádky zobrazené v gridu (tj. vybraného způsobu) z tabulky normativyTb.
        /// </summary>
        protected virtual void toolStripMenuItemOdstranitVse_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            MyDataGridView dgv = GridBase();
            // An empty grid returns before the confirmation prompt.
            if (dgv == null || normativyTb == string.Empty || dgv.Rows.Count == 0) { return; }
            if (MessageBox.Show(Translate.LngM("Opravdu chcete odstranit všechny zobrazené záznamy?", "Do you want to delete all displayed records?"),
                _caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) { return; }
            DataGridViewColumn colId = SloupecId(dgv);
            // One AdoSQLite instance carries all row commands. ConfirmTransaction runs only after
            // the last row, and RejectTransaction runs on any exception.
            AdoSQLite ado = new AdoSQLite();
            try
            {
                // Only rows shown in the grid are deleted, not the whole table.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    ado.SetQuery = "DELETE FROM [" + normativyTb + "] WHERE [" + NazevDb(colId) + "] = @ID";
                    ado.AddParameter("@ID", row.Cells[colId.Index].Value);
                    ado.ExcecuteCommandTransaction();
                }
                ado.ConfirmTransaction();
                // Logged once for the whole batch, with -1 in place of a row key.
                new log(this.Text, id_Typ, 7, -1).UlozitLog();
                NactiGrid();
            }
            catch (Exception ex)
            {
                ado.RejectTransaction();
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        /// <summary>
        /// Vynásobí sloupec normativyColCas všech zobrazených řádků zadaným koeficientem.
        /// </summary>
        protected virtual void toolStripMenuItemNasobit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            MyDataGridView dgv = GridBase();
            // Lists without normativyColCas have no column to multiply, so the action does nothing
            // for them.
            if (dgv == null || normativyTb == string.Empty || normativyColCas == string.Empty) { return; }
            InputBoxResult result = InputBox.Show(Translate.LngM("Zadejte hodnotu násobícího koeficientu:", "Enter the multiplying coefficient:"), _caption);
            if (result.ReturnCode != DialogResult.OK) { return; }
            if (!fce.IsDouble(result.Text))
            {
                MessageBox.Show(Translate.LngM("Je zadána neplatná hodnota", "Invalid value"), _caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // double.Parse uses the current culture, just as the IsDouble check before it is
            // expected to.
            multipleValue = double.Parse(result.Text);
            DataGridViewColumn colId = SloupecId(dgv);
            AdoSQLite ado = new AdoSQLite();
            try
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // The multiplication runs in SQL on the stored value, row by row for the
                    // displayed rows only. Example: coefficient 1.5 turns 40 into 60; running it
                    // twice turns it into 90.
                    ado.SetQuery = "UPDATE [" + normativyTb + "] SET [" + normativyColCas + "] = [" + normativyColCas + "] * @koef WHERE [" + NazevDb(colId) + "] = @ID";
                    ado.AddParameterAsDouble("@koef", multipleValue);
                    ado.AddParameter("@ID", row.Cells[colId.Index].Value);
                    ado.ExcecuteCommandTransaction();
                }
                ado.ConfirmTransaction();
                // Action code 5 is the update code, as in frmEditRadek.
                new log(this.Text, id_Typ, 5, -1).UlozitLog();
                NactiGrid();
            }
            catch (Exception ex)
            {
                ado.RejectTransaction();
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        /// <summary>
        /// Import řádků do tabulky normativyTb pro vybraný způsob (typK, jinak zpusobId).
        /// </summary>
        protected virtual void toolStripMenuItemImportovatData_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            MyDataGridView dgv = GridBase();
            if (dgv == null || normativyTb == string.Empty) { return; }
            try
            {
                DataGridViewColumn colId = SloupecId(dgv);
                // Rebuilt on every import so columns from an earlier run don't remain.
                sloupceImport.Clear();
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // Only visible columns are offered, minus the key and the způsob column, which
                    // frmImport gets separately. Their order follows the grid's column indexes.
                    if (col.Visible && col != colId && NazevDb(col) != normativyColIdZpusob)
                    {
                        SloupceProImport imp = new SloupceProImport();
                        imp.colNazevDb = NazevDb(col);
                        imp.colNazevHlavicka = col.HeaderText;
                        sloupceImport.Add(imp);
                    }
                }
                // The target is typK when set, otherwise zpusobId.
                frmImport f = new frmImport(typK != string.Empty ? typK : zpusobId, normativyTb, normativyColIdZpusob,
                    sloupceImport, string.Empty, string.Empty, string.Empty);
                f.id_Typ = id_Typ;
                f.StartPosition = FormStartPosition.CenterParent;
                // Reloads only when the import dialog returns OK.
                if (f.ShowDialog() == DialogResult.OK)
                    NactiGrid();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        /// <summary>
        /// Zkopíruje do prázdného seznamu řádky jiného způsobu (tabulka zpusobTb).
        /// </summary>
        protected virtual void toolStripMenuItemKopirovatDataZ_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            if (normativyTb == string.Empty || normativyColIdZpusob == string.Empty || zpusobTb == string.Empty) { return; }
            // Target id: typK when set, otherwise zpusobId.
            string cil = typK != string.Empty ? typK : zpusobId;
            InputBoxResult result = InputBox.Show(Translate.LngM("Zadejte ID způsobu, ze kterého se data zkopírují:", "Enter the ID of the source:"), _caption);
            // Cancel, an empty entry or a missing target ends the action without a message.
            if (result.ReturnCode != DialogResult.OK || result.Text == string.Empty || cil == string.Empty) { return; }
            AdoSQLite ado = new AdoSQLite();
            try
            {
                // sloupce tabulky kromě klíče a sloupce způsobu
                ado.SetQuery = "SELECT * FROM [" + normativyTb + "] WHERE 1=0";
                DataTable dt = ado.ReturnDataTable();
                List<string> sloupce = new List<string>();
                foreach (DataColumn col in dt.Columns)
                {
                    // Leaving out the column named ID (any case) keeps the source keys out of the
                    // inserted rows.
                    if (!string.Equals(col.ColumnName, "ID", StringComparison.OrdinalIgnoreCase) && col.ColumnName != normativyColIdZpusob)
                        sloupce.Add("[" + col.ColumnName + "]");
                }
                string seznam = string.Join(", ", sloupce.ToArray());
                ado = new AdoSQLite();
                // One INSERT … SELECT copies every source row and replaces the způsob column with
                // the target. Example: source 3 with 5 rows, target 8 gives 5 new rows with 8 in
                // normativyColIdZpusob. Rows already under the target stay, so each run appends
                // another copy.
                ado.SetQuery = "INSERT INTO [" + normativyTb + "] ([" + normativyColIdZpusob + "], " + seznam + ") SELECT @cil, " + seznam +
                    " FROM [" + normativyTb + "] WHERE [" + normativyColIdZpusob + "] = @zdroj";
                ado.AddParameter("@cil", cil);
                // The source id is passed as the entered text. An id with no rows inserts nothing
                // and shows no message.
                ado.AddParameter("@zdroj", result.Text);
                ado.ExecuteCommand();
                NactiGrid();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        /// <summary>
        /// Historie vybraného řádku podle queryForHistory.
        /// </summary>
        protected virtual void toolStripMenuItemHistorie_Click(object sender, EventArgs e)
        {
            MyDataGridView dgv = GridBase();
            if (dgv == null || queryForHistory == string.Empty) { return; }
            int radek = fce.SelectedRow(dgv);
            if (radek == -1) { return; }
            try
            {
                // A key that is not an integer is passed as -1.
                int id = fce.IsInteger2(dgv[SloupecId(dgv).Index, radek].Value, -1);
                frmHistorie f = new frmHistorie(dgv, queryForHistory, id, this);
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        /// <summary>
        /// Informace k seznamu podle queryForInfo (text první buňky výsledku).
        /// </summary>
        protected virtual void toolStripMenuItemInfo_Click(object sender, EventArgs e)
        {
            if (queryForInfo == string.Empty) { return; }
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = queryForInfo;
                MyDataGridView dgv = GridBase();
                int radek = dgv == null ? -1 : fce.SelectedRow(dgv);
                // The query always gets @ID, even when nothing is selected.
                ado.AddParameter("@ID", radek == -1 ? (object)(-1) : dgv[SloupecId(dgv).Index, radek].Value);
                DataTable dt = ado.ReturnDataTable();
                // Only the first cell of the first row is shown. With no rows the message box is
                // empty.
                string text = dt.Rows.Count > 0 && dt.Columns.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
                MessageBox.Show(text, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, _caption);
            }
        }

        /// <summary>
        /// Přidá do gridu skryté sloupce se záznamem změn (kdo a kdy řádek vytvořil, změnil,
        /// zrušil); zobrazuje je frmHistorie.
        /// </summary>
        protected void InsertColForHistory(MyDataGridView dgv)
        {
            foreach (string nazev in new string[] { "Zruseno", "VytvNa", "VytvCas", "ZmenNa", "ZmenCas" })
            {
                // Columns that already exist are skipped, so calling this again does not duplicate
                // them.
                if (dgv.Columns.Contains(nazev)) { continue; }
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = nazev;
                col.HeaderText = nazev;
                col.DataPropertyName = nazev;
                // Null cells show "-".
                col.DefaultCellStyle.NullValue = "-";
                if (nazev.EndsWith("Cas"))
                    col.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";
                col.Visible = false;
                dgv.Columns.Add(col);
            }
        }
    }
}
