/*
 * Shows the rows of the vlastni_koef table that are not marked deleted in a read-only grid, opens
 * frmVlastniKoefM_Edit to add or change a record, and stornos the selected record. Every editing
 * action first calls fce.EnableEditForUltimateVersion(true) and returns early when it is false.
 * NactiGrid fills the grid on Load and again after each successful add, edit or delete. The menu
 * items and the cell double-click call the same handlers with a null sender and null arguments,
 * which the handlers never read.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmVlastniKoefM : frmBaseEdit
    {
        private void myButtonAdd_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;
            // A new record is opened with id -1, while the edit path passes the selected row's id.
            frmVlastniKoefM_Edit frmEdit = new frmVlastniKoefM_Edit(-1);
            frmEdit.StartPosition = FormStartPosition.CenterParent;
            new Localization(frmEdit, toolTip1);
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                this.NactiGrid();
                // The grid has just been rebuilt, so fce.SelectRowByLastId on vlastni_koef finds
                // the new record instead of using a row position.
                fce.SelectRowByLastId(this.myDataGridView1, "vlastni_koef");
            }
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            this.myButtonAdd_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            this.myButtonEdit_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            this.myButtonDel_Click(null, null);
        }

        protected override void NactiGrid()
        {
            this.myDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.myDataGridView1.RowTemplate.Height = 30;
            AdoSQLite adoSQLite = new AdoSQLite();
            // Rows where smazan is not 0 are hidden. The newest platnost comes first, and ties are
            // sorted by nazev. Columns bind by DataPropertyName, so the Koeficient column shows
            // the Hodnota field.
            adoSQLite.SetQuery = "SELECT * FROM vlastni_koef WHERE smazan = 0 ORDER BY platnost DESC, nazev";
            this.myDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.myDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.myDataGridView1.DataSource = adoSQLite.ReturnDataTable();
        }

        private void myButtonEdit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;
            int index = fce.SelectedRow(this.myDataGridView1);
            // fce.SelectedRow returns -1 when no row is selected, and then nothing happens.
            if (index == -1)
                return;
            int intId = int.Parse(this.myDataGridView1[this.id.Name, index].FormattedValue.ToString());
            frmVlastniKoefM_Edit frmEdit = new frmVlastniKoefM_Edit(intId);
            frmEdit.StartPosition = FormStartPosition.CenterParent;
            new Localization(frmEdit, toolTip1);
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                // Reloading replaces the data source and resets scrolling, so the first visible
                // row is saved and restored. The old index is then selected again, which picks
                // whatever row sits at that position after the reload.
                int displayedScrollingRowIndex = this.myDataGridView1.FirstDisplayedScrollingRowIndex;
                this.NactiGrid();
                this.myDataGridView1.FirstDisplayedScrollingRowIndex = displayedScrollingRowIndex;
                this.myDataGridView1.Rows[index].Selected = true;
            }
        }

        private void myButtonDel_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
                return;
            int index = fce.SelectedRow(this.myDataGridView1);
            if (index == -1)
                return;
            int intId = int.Parse(this.myDataGridView1[this.id.Name, index].Value.ToString());
            if (MessageBox.Show(tpv.Translate.LngM("MsgOptionDelete", "Přejete si odstranit vybraný záznam?"), "TPV Edit", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                return;
            try
            {
                // An exception here skips the reload, the log entry and the success message, and
                // goes to ErrToLog instead.
                fce.StornoDbItem("vlastni_koef", intId, true);
                this.NactiGrid();
                new log(this.Text, -1, 7, intId).UlozitLog();
                MessageBox.Show(Translate.LngM("Successfully_record_stornoed", "Záznam byl úspěšně odstraněn."), "TPV Edit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "TPV Edit");
            }
        }

        private void myButtonOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The clicked cell is ignored. Editing uses the row found by fce.SelectedRow.
            this.myButtonEdit_Click(null, null);
        }
    }
}
