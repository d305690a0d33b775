/*
 * Shows a grid of coefficient records, and from it lets the user open an existing one, create one,
 * soft-delete one or add a new named coefficient linked to the selected row. The Load handler
 * builds the SQL text into the query fields first, and NactiGrid runs that query with ID_DA fixed
 * at 14 to rebind the grid. Every editing handler first passes fce.EnableEditForUltimateVersion,
 * then needs a selected row (except creation), and reloads the grid through NactiGrid after a
 * successful change. The context-menu overrides just forward to the button handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmLisy_Koeficienty : frmBaseEdit
    {
        public frmLisy_Koeficienty()
        {
            InitializeComponent();
        }

        private void frmLisy_Koeficienty_Load(object sender, EventArgs e)
        {
            string tabulka = "KOEF";
            string oddelovac = ", ";
            // Builds the shared column list with the table prefix only on ID, e.g. " KOEF.ID,
            // Nazev, Activ, BatchCodeSUJCHR, BatchCodeJCHR, Stav".
            string sloupce = " " + tabulka + ".ID" + oddelovac + "Nazev" + oddelovac + "Activ" + oddelovac +
                "BatchCodeSUJCHR" + oddelovac + "BatchCodeJCHR" + oddelovac + "Stav";

            // The main query hides soft-deleted rows with Storno = 0, while queryForHistory keeps
            // them; both sort by Nazev, so row order stays stable between reloads.
            query = "SELECT" + sloupce + ", DateCreate, LoginNameCreate, DateModify, LoginNameModify FROM KOEF WHERE ID_DA = @ID_DA AND Storno = 0 ORDER BY Nazev";
            queryForHistory = "SELECT" + sloupce + ", DateCreate, LoginNameCreate, DateModify, LoginNameModify FROM KOEF WHERE ID_DA = @ID_DA ORDER BY Nazev";
            queryForInfo = "SELECT * FROM " + tabulka + " WHERE ID = @ID";

            dgvKoeficienty.ContextMenuStrip = contextMenuStrip1;
            // History columns are inserted only when the query text contains this literal.
            if (query.Contains("6183090"))
            {
                InsertColForHistory(dgvKoeficienty);
            }
            // Turning auto-generation off keeps only the designer columns, which bind through
            // their DataPropertyName; it must happen before the first NactiGrid binds data.
            dgvKoeficienty.AutoGenerateColumns = false;
            NactiGrid();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            btnNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnDetail_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btnOdstranit_Click(null, null);
        }

        protected override void NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = query;
            // The ID_DA filter is fixed at 14 here, and the same value is used in the delete usage
            // check.
            ado.AddParameter("@ID_DA", 14);
            dgvKoeficienty.DataSource = ado.ReturnDataTable();
            // Reapplies column widths after each rebind, because replacing DataSource resets the
            // grid layout.
            fce.setColumnsWidth(dgvKoeficienty, false, 55, true, false);
        }

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvKoeficienty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnDetail_Click(null, null);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }

            try
            {
                // SelectedRow returns -1 when nothing is selected, which ends the handler
                // silently.
                int selectedRow = fce.SelectedRow(dgvKoeficienty);
                if (selectedRow == -1) { return; }
                // Reads the key from the hidden ID column through its grid name, which is
                // "ID_CODSKUP" rather than "ID".
                int id = int.Parse(dgvKoeficienty.Rows[selectedRow].Cells[ID.Name].Value.ToString());

                frmLisy_KoeficientyEdit frm = new frmLisy_KoeficientyEdit(id);
                frm.StartPosition = FormStartPosition.CenterParent;
                new Localization(frm, toolTipL);
                DialogResult dia = frm.ShowDialog();
                if (dia == DialogResult.OK)
                {
                    // Reloading resets scrolling, so the first visible row is saved and restored.
                    // The old row index is reselected, which relies on the reload keeping the same
                    // Nazev ordering and row count.
                    int scroll_radek = dgvKoeficienty.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    dgvKoeficienty.FirstDisplayedScrollingRowIndex = scroll_radek;
                    dgvKoeficienty.Rows[selectedRow].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null or non-numeric ID cell, is logged and shown
                // instead of propagating.
                new ErrToLog(ex, Text, true, msg_global.INFORMACE);
                return;
            }
        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }

            // An ID of -1 asks the edit form for a new record.
            frmLisy_KoeficientyEdit frm = new frmLisy_KoeficientyEdit(-1);
            frm.StartPosition = FormStartPosition.CenterParent;
            new Localization(frm, toolTipL);
            DialogResult dia = frm.ShowDialog();
            if (dia == DialogResult.OK)
            {
                NactiGrid();
                // After an insert, the newest KOEF row is selected instead of a remembered index,
                // because the new row's position in the sorted grid is unknown.
                fce.SelectRowByLastId(dgvKoeficienty, "KOEF");
            }
        }

        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }

            int selectedRow = fce.SelectedRow(dgvKoeficienty);
            if (selectedRow == -1) { return; }
            int id = int.Parse(dgvKoeficienty.Rows[selectedRow].Cells[ID.Name].Value.ToString());
            string naz = dgvKoeficienty.Rows[selectedRow].Cells[Nazev.Name].Value.ToString();
            DialogResult res = MessageBox.Show(String.Format(
                Translate.LngM("Opravdu chcete odstranit koeficient {0}?", "frmSkupinyZbozi_are_abou_to_delete"), naz), msg_global.INFORMACE,
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (res != DialogResult.Yes) { return; }

            try
            {
                AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb(false, false);
                ado.SetQuery = fceDb.QueryGetCount_KoefNePouziteVeCtvrtleti;
                ado.AddParameter("@ID_KOEF", id);
                ado.AddParameter("@ID_DA", 14);

                // The usage query may return several result sets, so rows are summed across all
                // tables; for example, tables with 0 and 2 rows give 2 and block deletion.
                int pocetRadkov = 0;
                DataSet dsFor = ado.ReturnDataSet();
                for (int i = 0; i < dsFor.Tables.Count; i++)
                {
                    pocetRadkov = pocetRadkov + dsFor.Tables[i].Rows.Count;
                }
                if (pocetRadkov > 0)
                {
                    MessageBox.Show(Translate.LngM(
                        "Koeficient nemůže být odstraněn protože je použit v hromadné dodávce ve čtvrtletí.\n" +
                        "Pro odstranění koeficient je nutné před tímto stornovat hromadnou dodávku.",
                        "frmLisy_KoeficientyEdit_cannot_delete_pocause_it_is_used_in_batch_deliveries"),
                        msg_global.INFORMACE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Deletion is a soft storno, so the reloaded grid drops the row through the Storno
                // = 0 filter while history queries still see it.
                fce.StornoDbItem("KOEF", id, true);
                NactiGrid();

                // The storno is logged only after the database change and reload succeed; any
                // exception skips both the log and the success message.
                log log = new log(Text, -1, (int)log.typZaznamu.Storno, id);
                log.UlozitLog();

                MessageBox.Show(Translate.LngM("Záznam byl úspěšně odstraněn.", "frmSkupinyZbozi_Item_has_been_successfully_removed"), msg_global.INFORMACE, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, msg_global.INFORMACE);
                return;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            int selectedRow = fce.SelectedRow(dgvKoeficienty);
            if (selectedRow == -1) { return; }
            // IsInteger2 falls back to -1 when the formatted ID text is not an integer, and that
            // value aborts the handler.
            int id = fce.IsInteger2(dgvKoeficienty[ID.Index, selectedRow].FormattedValue.ToString(), -1, true);
            if (id == -1) { return; }

            AdoSQLite ado = new AdoSQLite();
            try
            {
                // The input box is prefilled with the selected row's Nazev, so the user edits from
                // the existing name.
                InputBoxResult sVal = InputBox.Show(Translate.LngM("Synchronizace C.registr", "LISY_ORSD_CODSKUP"),
                    Translate.LngM("Zadejte 6místné číslo populace", "LISY_ORSD"), dgvKoeficienty[Nazev.Name, selectedRow].FormattedValue.ToString());
                if (sVal.ReturnCode != DialogResult.OK) { return; }

                // Rejects a name that already exists among non-deleted coefficients of the same
                // id_Typ type; the name is trimmed both here and on insert, so the check and the
                // stored value agree.
                ado.SetQuery = "SELECT COUNT(*) FROM KOEF WHERE Nazev = @Nazev AND ID_TYP_KOEF = @ID_TYP_KOEF AND Storno = 0";
                ado.AddParameter("@Nazev", sVal.Text.Trim());
                ado.AddParameter("@ID_TYP_KOEF", id_Typ);
                int pocet = int.Parse(ado.ReturnOneValue());
                if (pocet > 0)
                {
                    MessageBox.Show(String.Format(Translate.LngM("Koeficient {0} již existuje.", "frmLisy_Koeficienty_already_exists"), sVal.Text),
                        msg_global.INFORMACE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // A fresh AdoSQLite is created so the duplicate check's parameters are not carried
                // into the insert.
                ado = new AdoSQLite();
                ado.SetQuery = fceDb.GetInsertForNewKoef();
                ado.AddParameter("@Nazev", sVal.Text.Trim());
                // The selected row's ID goes in as @ID_KOEF, linking the new record to it, while
                // creation metadata comes from the local machine, Windows user and application
                // login.
                ado.AddParameter("@ID_KOEF", id);
                ado.AddParameter("@dateCreate", DateTime.Now);
                ado.AddParameter("@ComputerName", Environment.MachineName);
                ado.AddParameter("@WindowsUserName", Environment.UserName);
                ado.AddParameter("@LoginName", tpv.App.LogonName);
                ado.ExecuteCommand();

                tpv.log log = new tpv.log(Text, id_Typ, (int)tpv.log.typZaznamu.Zmena, id);
                log.UlozitLog();

                NactiGrid();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, msg_global.INFORMACE);
                return;
            }
        }
    }
}
