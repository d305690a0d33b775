/*
 * Lists the non-archived rows of Pk_DenniKlempTlakoveMaterialy, joined to their Pk_Mena row, in a
 * read-only grid where the user can add, edit or delete them. On load the form fills its inherited
 * query fields, attaches the base context menu and fills the grid through NactiGrid. The buttons,
 * the context menu items and a grid double-click all lead to the same three handlers. Each handler
 * first checks fce.EnableEditForUltimateVersion. Add and edit open frmKlempDilyTlMatEdit as a
 * modal dialog and reload the grid only when it returns OK.
 */
using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    public partial class frmKlempDilyTlMat : frmBaseEdit
    {
        public frmKlempDilyTlMat()
        {
            InitializeComponent();
        }

        void myButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        void frmKlempDilyTlMat_Load(object sender, EventArgs e)
        {
            // Only rows whose Pk_DKTM_arch is null are listed. They are ordered by id, so the rows
            // keep the same positions across reloads.
            this.query = "SELECT * FROM Pk_DenniKlempTlakoveMaterialy inner join Pk_Mena on (F" +
                "k_Mena_id = Pk_Mena_id) where Pk_DKTM_arch is n" +
                "ull order by Pk_DKTM_id";
            // History lists the newest entries first, at most 50 of them. The {0} slot takes a
            // Pk_DKTM_id value.
            this.queryForHistory = "SELECT Fk_Histories_id as hid, Pk_Histories_datum as Datum, Pk_Users_jmeno as Uzivate" +
                "l, Pk_Histories_cas as Cas FROM Pk_Histories inner join Pk_Users on (Fk_Users_id" +
                " = Pk_Users_id) where Fk_Pk_DKTM_id = {0} order by hid desc limit 50";
            this.queryForInfo = "SELECT Pk_Users_jmeno as Uzivatel, Pk_DKTM_datumVkladu as Datum, Pk_DKTM_cas as " +
                "Cas FROM Pk_DenniKlempTlakoveMaterialy inner join Pk_Users on (Fk_Users_id = Pk_" +
                "Users_id) where Pk_DKTM_id = {0}";
            myDataGridView1.ContextMenuStrip = contextMenuStrip1;
            InsertColForHistory(myDataGridView1);

            NactiGrid();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            myButtonNewItem_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            myDataGridEditItem_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            myButtonDelete_Click(null, null);
        }

        /// <summary>
        /// Each call builds a new AdoSQLite, runs the list query and replaces the grid's whole
        /// DataSource. The edit handler restores the scroll position and selection afterwards.
        /// </summary>
        protected override void NactiGrid()
        {
            var ado = new AdoSQLite();
            ado.SetQuery = query;
            myDataGridView1.DataSource = ado.ReturnDataTable();
        }

        /// <summary>
        /// Klik na button odstranit
        /// </summary>
        void myButtonDelete_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            // A result of -1 ends the handler before any prompt is shown.
            int radek = fce.SelectedRow(myDataGridView1);
            if (radek == -1) return;

            int id = int.Parse(myDataGridView1[Pk_DKTM_id.Name, radek].Value.ToString());
            string druh = myDataGridView1[Pk_DKTM_druh.Name, radek].Value.ToString();

            // The prompt shows the druh text of the row. Any answer other than Yes leaves the
            // record untouched.
            DialogResult odpoved = MessageBox.Show(String.Format(Translate.LngM("Opravdu chcete odstranit položku '{0}'?", "Do you really want to delete the item '{0}'?"), druh),
                                              F.Constants._MsgBox_tit_info,
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Warning);
            if (odpoved != DialogResult.Yes) return;

            try
            {
                // The grid reload, the log entry and the success message follow in that order. If
                // any step throws, the rest are skipped and ErrToLog reports the exception.
                fce.StornoDbItem("Pk_DenniKlempTlakoveMaterialy", id, true);
                NactiGrid();

                log log = new log(this.Text, -1, 7, id);
                log.UlozitLog();

                MessageBox.Show(Translate.LngM("Odstranění bylo dokončeno.", "Deletion has been completed."),
                                                  F.Constants._MsgBox_tit_info,
                                                  MessageBoxButtons.OK,
                                                  MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, F.Constants._MsgBox_tit_info);
            }
        }

        /// <summary>
        /// Editace zazanmu
        /// </summary>
        void myDataGridEditItem_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            try
            {
                int radek = fce.SelectedRow(myDataGridView1);
                if (radek == -1) return;

                int id = int.Parse(myDataGridView1[Pk_DKTM_id.Name, radek].Value.ToString());
                string druh = myDataGridView1[Pk_DKTM_druh.Name, radek].Value.ToString();
                // The value shown in the Cena column is passed to the dialog as prorez.
                double prorez = double.Parse(myDataGridView1[Pk_Mena_nazev3.Name, radek].Value.ToString());

                // druh must parse as a number in the current culture; for example, the text "12"
                // becomes 12.0 and is passed as tlDo. Text that is not a number throws, and the
                // catch below reports it through ErrToLog.
                var tlDo = double.Parse(druh);

                var f = new frmKlempDilyTlMatEdit(id, tlDo, prorez);
                f.StartPosition = FormStartPosition.CenterParent;
                new Localization(f, toolTip1);
                DialogResult odpoved = f.ShowDialog();

                if (odpoved == System.Windows.Forms.DialogResult.OK)
                {
                    // The scroll position is saved before the reload and restored after it, and
                    // the same row index is selected again. Because the list is ordered by id, the
                    // edited row stays at that index.
                    int prvniZobrazenyRadek = myDataGridView1.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    myDataGridView1.FirstDisplayedScrollingRowIndex = prvniZobrazenyRadek;
                    myDataGridView1.Rows[radek].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, F.Constants._MsgBox_tit_info);
            }
        }

        /// <summary>
        /// Novy zaznam
        /// </summary>
        void myButtonNewItem_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            var f = new frmKlempDilyTlMatEdit();
            f.StartPosition = FormStartPosition.CenterParent;
            new Localization(f, toolTip1);
            DialogResult odpoved = f.ShowDialog();

            if (odpoved == System.Windows.Forms.DialogResult.OK)
            {
                NactiGrid();
                // After the reload, the row found from the table's last id is selected.
                fce.SelectRowByLastId(myDataGridView1, "Pk_DenniKlempTlakoveMaterialy");
            }
        }
    }
}
