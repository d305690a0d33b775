/*
 * Lists the live rows of the klemp_daily_delka table (storno = 0, sorted by charakteristika) in a
 * read-only grid and lets the user add, edit or remove them through buttons, grid double-click or
 * the context menu. Each action first passes fce.EnableEditForUltimateVersion(true) and stops if
 * it returns false. Add and edit open frmKlempDilyDelkaEdit modally and reload the grid through
 * NactiGrid only when it returns OK. Delete confirms, calls fce.StornoDbItem, reloads and writes a
 * log entry.
 */
using tpv;
using System.Windows.Forms;
using System;
using System.Linq;

namespace TpvEdit
{
    public partial class frmKlempDilyDelka : frmBaseEdit
    {
        public frmKlempDilyDelka()
        {
            InitializeComponent();
        }

        private void FrmKlempDilyDelka_Load(object sender, EventArgs e)
        {
            // The selected columns id, charakteristika and delka must match the DataPropertyName
            // of col1, col2 and col3, or the grid cells stay empty.
            query = "SELECT klemp_daily_delka.id, charakteristika, delka FROM klemp_daily_delka WHERE storno = 0 ORDER BY charakteristika COLLATE PRIMARYKEY";
            queryForHistory = "SELECT id, charakteristika FROM klemp_daily_delka WHERE (id = @id)";
            queryForInfo = "SELECT pAddInfo FROM klemp_daily_delka WHERE id = @id";

            dgw1.ContextMenuStrip = contextMenuStrip1;

            // The history column is inserted only when the query text contains sn.cPar, and only
            // before the first load.
            if (query.Contains(sn.cPar))
            {
                InsertColForHistory(dgw1);
            }

            NactiGrid();
        }

        /// <summary>
        /// The three context-menu overrides call the button handlers with null arguments, which
        /// those handlers never read.
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            btnNovy_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnUpravit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btnOdstran_Click(null, null);
        }

        protected override void NactiGrid()
        {
            // A new AdoSQLite is created on each call, and the result replaces the whole
            // DataSource.
            AdoSQLite sql = new AdoSQLite();
            sql.SetQuery = "PRAGMA case_sensitive_like=OFF";
            sql.SetQuery = query;

            dgw1.DataSource = sql.ReturnDataTable2();
        }

        private void btnOdstran_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            // -1 means no selected row, so nothing is deleted.
            int i = fce.SelectedRow(dgw1);
            if (i == -1) return;

            // The id comes from the hidden col1, and the col2 text is only shown in the
            // confirmation message.
            int id = Int32.Parse(dgw1[col1.Name, i].Value.ToString());
            string puvodniHod = dgw1[col2.Name, i].Value.ToString();

            DialogResult odpoved = MessageBox.Show(
                                        string.Format(Translate.LngM("Opravdu chcete odstranit záznam [{0}]?", "msgOdstranitZaznam"), puvodniHod),
                                        sn.Dotaz,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning);
            if (odpoved == DialogResult.Yes)
            {
                try
                {
                    fce.StornoDbItem("klemp_daily_delka", id, true);

                    NactiGrid();

                    // Logged only after the call and the reload succeed; any exception skips the
                    // log and the success message.
                    log Log = new log(Text, -1, 7, id);
                    Log.UlozitLog();

                    MessageBox.Show(
                                    Translate.LngM("Vámi vybraná položka byla úspěšně odstraněna.", "msgPolozkaOdstranena"),
                                    sn.Dotaz,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, Text, true, sn.Dotaz);
                }
            }
        }

        private void btnUpravit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            try
            {
                int row = fce.SelectedRow(dgw1);

                if (row == -1) return;

                int id = Int32.Parse(dgw1[col1.Name, row].Value.ToString());
                string puvodniChar = dgw1[col2.Name, row].Value.ToString();
                // double.Parse reads the current culture, so the charakteristika text must also be
                // numeric; otherwise the FormatException is caught below and the edit form never
                // opens.
                double puvodniDelka = double.Parse(dgw1[col3.Name, row].Value.ToString());
                double puvodniCharHod = double.Parse(puvodniChar);

                frmKlempDilyDelkaEdit formular = new frmKlempDilyDelkaEdit(id, puvodniCharHod, puvodniDelka);
                formular.StartPosition = FormStartPosition.CenterParent;
                Localization loc = new Localization(formular, toolTip1);

                DialogResult dialog = formular.ShowDialog();

                if (dialog == DialogResult.OK)
                {
                    // Rebinding resets scrolling, so the first visible row is saved and restored
                    // around the reload.
                    int prvniZobrazenyRadek = dgw1.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    dgw1.FirstDisplayedScrollingRowIndex = prvniZobrazenyRadek;

                    // The previous row index is reselected, not the id.
                    dgw1.Rows[row].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, sn.Dotaz);
            }
        }

        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            frmKlempDilyDelkaEdit formular = new frmKlempDilyDelkaEdit();
            formular.StartPosition = FormStartPosition.CenterParent;
            Localization loc = new Localization(formular, toolTip1);

            DialogResult dialog = formular.ShowDialog();

            if (dialog == DialogResult.OK)
            {
                NactiGrid();
                // After a reload the new record is located through the table's last id rather than
                // by row position.
                fce.SelectRowByLastId(dgw1, "klemp_daily_delka");
            }
        }
    }
}
