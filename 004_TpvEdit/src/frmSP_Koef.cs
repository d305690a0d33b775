/*
 * A list window for the coefficients whose ID_Boss equals the type ID given to the constructor,
 * with new, edit, delete and copy actions. Load builds the SQL text once and NactiGrid runs it to
 * fill the grid. After each change that succeeds, NactiGrid runs again to refresh the rows. The
 * context menu items and a double-click on a row reuse the button handlers. Every change action
 * first checks fce.EnableEditForUltimateVersion and does nothing when it returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmSP_Koef : frmBaseEdit
    {
        public frmSP_Koef(int id_Typ)
        {
            InitializeComponent();
            // id_Typ is later bound to @ID_Typ in NactiGrid, so it decides which ID_Boss group the
            // window lists, edits and copies into.
            this.id_Typ = id_Typ;
        }

        private void frmSP_Koef_Load(object sender, EventArgs e)
        {
            // subTab ends up in the SubTab column and in the FROM of queryForInfo.
            string subTab = "SP_Koef";
            string nula = "0";
            // Castka, Cena, Mnozstvi, Stav and JeDefault are not read from SP_Koef but returned as
            // the constant 0. This keeps those designer columns bound to a value.
            string sloupce = "  ID, ID_Boss, Popis, Koef, '" + subTab + "' as SubTab, " +
                             nula + " as Castka, " +
                             nula + " as Cena, " +
                             nula + " as Mnozstvi, " +
                             nula + " as Stav, " +
                             nula + " as JeDefault";
            // The list is sorted by Koef, while queryForHistory uses the same columns sorted by
            // ID.
            query = "SELECT " + sloupce +
                    " FROM SP_Koef" +
                    " WHERE ID_Boss = @ID_Typ" +
                    " ORDER BY Koef";
            queryForHistory = "SELECT " + sloupce +
                    " FROM SP_Koef" +
                    " WHERE ID_Boss = @ID_Typ" +
                    " ORDER BY ID";
            queryForInfo = "SELECT 'Koeficient' as Druh, Popis" +
                           " FROM " + subTab + "" +
                           " WHERE ID = @ID";

            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            // The extra history column is added only when the query text contains
            // Constants.DbColumnNameForInsertCol.
            if (query.Contains(Constants.DbColumnNameForInsertCol))
            {
                InsertColForHistory(this.dataGridView1);
            }
            NactiGrid();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // The handler ignores sender and e, so passing null is enough to reuse the button
            // logic.
            buttonNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            buttonUpravit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            buttonOdstranit_Click(null, null);
        }

        protected override void NactiGrid()
        {
            var a = new AdoSQLite();
            a.SetQuery = query;
            a.AddParameter(DbColumnNames.ID_Typ, id_Typ);
            // This must be set before DataSource. Otherwise the grid would add its own generated
            // columns next to the designer's.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = a.ReturnDataTable();
            // The column widths are recomputed after every reload.
            fce.setColumnsWidth(dataGridView1, false, 55, true, false);
        }

        private void buttonUpravit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            int selectedRow = fce.SelectedRow(dataGridView1);
            if (selectedRow == -1) { return; }
            // The ID is read from the hidden columnId of the selected row, and int.Parse throws if
            // that text is not an integer.
            int id = int.Parse(dataGridView1[columnId.Name, selectedRow].FormattedValue.ToString());
            var frmEdit = new frmSP_Koef_Edit(id, id_Typ);
            frmEdit.StartPosition = FormStartPosition.CenterParent;
            var loc = new Localization(frmEdit, toolTip1);
            DialogResult drs = frmEdit.ShowDialog();
            if (drs == DialogResult.OK)
            {
                // The scroll position is saved before the reload replaces the rows, and restored
                // afterwards. Reselection is by row position, not by ID.
                int i = this.dataGridView1.FirstDisplayedScrollingRowIndex;
                NactiGrid();
                this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                this.dataGridView1.Rows[selectedRow].Selected = true;
            }
        }

        private void buttonNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            // The edit form gets -1 as the ID in place of a selected row's ID.
            var frmEdit = new frmSP_Koef_Edit(-1, id_Typ);
            frmEdit.StartPosition = FormStartPosition.CenterParent;
            var loc = new Localization(frmEdit, toolTip1);
            DialogResult drs = frmEdit.ShowDialog();
            if (drs == DialogResult.OK)
            {
                NactiGrid();
                // After a reload, the row to select is found with SelectRowByLastId for SP_Koef,
                // since there was no prior selection.
                fce.SelectRowByLastId(dataGridView1, "SP_Koef");
            }
        }

        private void buttonOdstranit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            int selectedRow = fce.SelectedRow(dataGridView1);
            if (selectedRow == -1) { return; }
            int id = int.Parse(dataGridView1[columnId.Name, selectedRow].Value.ToString());
            DialogResult drs;
            string s = Translate.LngM("Chcete smazat vybranou položku?", "Do you want to delete the selected item?");
            drs = MessageBox.Show(s, Constants.TpvEditCaption,
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // The user confirms before the checks below run, so record 1 or a coefficient in use
            // is refused only after the Yes.
            if (drs != DialogResult.Yes) { return; }

            // ID 1 is blocked from deletion, whatever the database holds.
            if (id == 1) // element DEFAULT nelze vymazat
            {
                s = Translate.LngM("Tento záznam je pevně zabudován v systému, nelze jej vymazat", "This record is hard-coded in the system, can not be deleted.");
                MessageBox.Show(s, Constants.TpvEditCaption,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // zajímají mě počty součástí použitých ve faktuře
            var q = new AdoSQLiteSaveDb(false, false);
            // The count query is filtered by ID_Boss, with the coefficient's ID and the Smazany
            // state value as its parameters.
            q.SetQuery = fceDb.GetQueryCountStav(DbColumnNames.ID_Boss);
            q.AddParameter(DbColumnNames.ID, id);
            q.AddParameter(DbColumnNames.Stav, (int)Constants.StavFaktura.Smazany);
            int pocet = 0;
            DataSet ds = q.ReturnDataSet();
            // Rows from every table in the DataSet are added up. For example, tables with 0 and 3
            // rows give pocet 3, which blocks the delete.
            for (int i = 0; i < ds.Tables.Count; i++)
            {
                pocet = pocet + ds.Tables[i].Rows.Count;
            }
            if (pocet > 0)
            {
                s = Translate.LngM("Nelze vymazat, používaný koeficient", "Can not delete, the using coefficient");
                MessageBox.Show(s, Constants.TpvEditCaption,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The grid is reloaded, and the Delete action logged, only if StornoDbItem does
                // not throw. Any exception goes to ErrToLog and no success message is shown.
                fce.StornoDbItem("SP_Koef", id, true);
                NactiGrid();
                var log = new log(this.Text, -1, (int)Constants.IdUserAction.Delete, id);
                log.UlozitLog();
                s = Translate.LngM("Záznam je vymazán", "Record is deleted");
                MessageBox.Show(s, Constants.TpvEditCaption,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, Constants.TpvEditCaption);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell acts like Upravit on the selected row.
            buttonUpravit_Click(null, null);
        }

        private void buttonZavrit_Click(object sender, EventArgs e)
        {
            // Escape also ends here, because the designer makes this button the form's
            // CancelButton.
            Close();
        }

        private void buttonKopie_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            int selectedRow = fce.SelectedRow(dataGridView1);
            if (selectedRow == -1) { return; }
            // IsInteger2 falls back to -1 when the ID text does not parse, and the copy is then
            // cancelled.
            int id = fce.IsInteger2(dataGridView1[columnId.Index, selectedRow].FormattedValue.ToString(), -1, true);
            if (id == -1) { return; }

            var q = new AdoSQLite();
            try
            {
                // The input box is prefilled with the current name, and anything other than OK
                // cancels the copy.
                InputBoxResult ibr = InputBox.Show(Translate.LngM("Kopie", "Copy"),
                    Translate.LngM(
                        "Zadejte nový název pro tuto kopii.",
                        "Enter new name for this copy."),
                    dataGridView1[columnPopis.Name, selectedRow].FormattedValue.ToString()
                );
                if (ibr.ReturnCode != DialogResult.OK) { return; }
                // The duplicate check is built from the source name, with the typed name as
                // @Source and the current type as @ID_Boss. Any count above zero rejects the name.
                q.SetQuery = fce.GetQueryForDuplicateSource(dataGridView1[columnPopis.Name, selectedRow].FormattedValue.ToString().Trim());
                q.AddParameter(DbColumnNames.Source, ibr.Text.Trim());
                q.AddParameter(DbColumnNames.ID_Boss, id_Typ);
                int pocetZaznamu = int.Parse(q.ReturnOneValue());
                if (pocetZaznamu > 0)
                {
                    string s = string.Format(
                        Translate.LngM(
                        "Koeficient [{0}] existuje, " +
                               "vyberte prosím jiný název",
                        "Coefficient [{0}] exists, " +
                               "please choose another source"
                        ), ibr.Text);
                    MessageBox.Show(s, Constants.TpvEditCaption,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A new AdoSQLite instance is created for the insert.
                q = new AdoSQLite();
                // The new row is built from the source row's ID and the trimmed new name. The
                // current time is passed under the vcelkemDPH parameter name, along with the
                // machine, OS user and App.LogonName.
                q.SetQuery = fceDb.GetInsertForNewKoef();
                q.AddParameter(DbColumnNames.Popis, ibr.Text.Trim());
                q.AddParameter(DbColumnNames.ID, id);
                q.AddParameter(DbColumnNames.vcelkemDPH, DateTime.Now);
                q.AddParameter(DbColumnNames.MachineName, Environment.MachineName);
                q.AddParameter(DbColumnNames.UserName, Environment.UserName);
                q.AddParameter(DbColumnNames.App_LogonName, App.LogonName);
                q.ExecuteCommand();
                // The Duplicate log entry records id_Typ and the source ID, and is written only
                // after the insert has run.
                var log = new log(this.Text, id_Typ, (int)Constants.IdUserAction.Duplicate, id);
                log.UlozitLog();
                NactiGrid();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, Constants.TpvEditCaption);
            }
        }
    }

}
