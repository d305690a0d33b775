/*
 * Shows the rows of the SQLite role table in a grid and lets the user add, edit or cancel a role,
 * using frmRoleEdit dialogs for add and edit. The designer's Load handler first applies the row
 * styles from AppSettings and then calls NactiGrid. The buttons, the grid's double-click and the
 * three overridden menu handlers all lead to the same three onClick methods. Each of those methods
 * first checks fce.EnableEditForUltimateVersion, and after a confirmed change it reloads the whole
 * grid from the database.
 */
using System;
using System.Windows.Forms;
using tpv;


namespace TpvEdit
{
    public partial class frmRole : frmBaseEdit
    {
        public frmRole()
        {
            InitializeComponent();
        }

        // Novy/ Add
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            onClickNewRow(null, null);
        }

        // zmenit/ change/ edit
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            onClickEditRow(null, null);
        }

        // odstranit delete
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            onClickDelRow(null, null);
        }

        /// <summary>
        /// Each call binds the grid to a newly loaded DataTable; rows come ordered by
        /// selectableforaction.
        /// </summary>
        protected override void NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT * from role order by selectableforaction";
            // With auto-generation off, only the designer's columns appear, filled by their
            // DataPropertyName, so a table column with no matching column stays hidden.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = ado.ReturnDataTable();
            fce.setColumnsWidth(dataGridView1, false, 55, true, false);
        }

        #region novy role

        private void onClickNewRow(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            frmRoleEdit frm = new frmRoleEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(frm, toolTip1);
            // The dialog blocks until closed; only an OK result triggers the reload and row
            // selection below.
            DialogResult drI = frm.ShowDialog();
            if (drI == DialogResult.OK)
            {
                NactiGrid();
                fce.SelectRowByLastId(dataGridView1, "role");
            }
        }

        #endregion

        #region Zmenit radek
        private void onClickEditRow(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            try
            {
                // A result of -1 means no row is selected, and the method returns without doing
                // anything.
                int positionRow = fce.SelectedRow(dataGridView1);
                if (positionRow == -1) return;

                // The id comes from the hidden idrole column, so the grid has to keep that column
                // bound even though users never see it.
                int id = Int32.Parse(dataGridView1[idrole.Name, positionRow].Value.ToString());
                // Role 1 can never be edited, even though cancelling also refuses every id up to
                // 4.
                if (id == 1)
                {
                    MessageBox.Show(tpv.Translate.LngM("Administrátora nelze měnit!", "Admin not change!"), _caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                frmRoleEdit frm = new frmRoleEdit(id);
                frm.StartPosition = FormStartPosition.CenterParent;
                new tpv.Localization(frm, toolTip1);
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Rebinding in NactiGrid resets scroll and selection, so both are saved first
                    // and put back afterwards; the selection is restored by row index, not by id.
                    int scroll = dataGridView1.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    dataGridView1.FirstDisplayedScrollingRowIndex = scroll;
                    dataGridView1.Rows[positionRow].Selected = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception here, including a failed parse of the id, is passed to ErrToLog
                // instead of propagating.
                new ErrToLog(ex, Text, true, _caption);
            }
        }
        #endregion

        #region storno radek
        private void onClickDelRow(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            int positionRow = fce.SelectedRow(dataGridView1);
            if (positionRow == -1) return;

            // Unlike the edit path, this read and the user check below run outside the try block.
            int id = Int32.Parse(dataGridView1[idrole.Name, positionRow].Value.ToString());
            string name = dataGridView1[this.name.Name, positionRow].Value.ToString();

            // Systemove role nelze stornovat
            if (id <= 4)
            {
                // Ids 1 through 4 are refused; for example, id 4 stops here, while id 5 goes on to
                // the user check.
                MessageBox.Show(tpv.Translate.LngM("Systémovou roli nelze stornovat!", "The system role can not be removed!"), _caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Kontrola zda se nachazi uzivatel v teto roli
            AdoSQLite ado = new AdoSQLite();
            // Only users whose dd_rec is null are counted, so a role held only by users with
            // dd_rec set can still be cancelled.
            ado.SetQuery = "SELECT Count(*) FROM users WHERE idrole=@idrole AND dd_rec Is Null";
            ado.AddParameter("@idrole", id);
            int pocet = ado.ReturnIntOneValue();
            if (pocet > 0)
            {
                MessageBox.Show(tpv.Translate.LngM("Některé uživatele používají tuto roli!", "Some users are still using this role!"), _caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Ptani se, zda chce opravdu smazat vybranou polozku
            DialogResult dr = MessageBox.Show(string.Format(tpv.Translate.LngM("Opravdu chcete stornovat roli '{0}'?", "Do you want cancel role '{0}'?"), name), _caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr != DialogResult.Yes) return;

            // Storno vybranou polozku
            try
            {
                // The role is cancelled first, then the grid is reloaded, and only after that is
                // the log entry written and the success message shown.
                fce.StornoDbItem("role", id, true);
                NactiGrid();

                log log = new log(Text, -1, 7, id);
                log.UlozitLog();

                MessageBox.Show(tpv.Translate.LngM("Záznam byl úspěšně stornován!", "Record was successfully canceled!"), _caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, Text, true, _caption);
            }
        }
        #endregion


    }
}
