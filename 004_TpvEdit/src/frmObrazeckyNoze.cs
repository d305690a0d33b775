/*
 * Shows the rows of the ObrazeckyNoze table in a read-only grid and lets the user add, edit and
 * remove them. Load fills the query strings shared with the base form, and NactiGrid then rebinds
 * the grid from the query. The buttons, the context-menu overrides and a double click all lead to
 * the same three handlers. Each handler first checks fce.EnableEditForUltimateVersion(true), and a
 * successful change is followed by another NactiGrid call.
 */
using System;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmObrazeckyNoze : frmBaseEdit
    {
        public frmObrazeckyNoze()
        {
            InitializeComponent();
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmObrazeckyNoze_Load(object sender, EventArgs e)
        {
            // Rows are ordered by nazev, so a row's index after a reload follows name order, not
            // id.
            query = "Select idObrazeckyNoze, nazev, sirkaObrazecku, vyskaObrazecku FROM ObrazeckyNoze ORDER BY nazev";
            queryForHistory = "SELECT [OpCode], [TimeStamp], [SessionId], [IdUser], [idObrazeckyNoze], [nazev], "
                + "[sirkaObrazecku], [vyskaObrazecku] "
                + "FROM [ObrazeckyNozeHistory] ORDER BY [SessionId] DESC, [HistoryId] DESC;";
            queryForInfo = "SELECT [idObrazeckyNoze], [nazev], [sirkaObrazecku], [vyskaObrazecku] "
                            + "FROM [ObrazeckyNoze];";
            // The context menu comes from the base form; its item handlers are overridden below to
            // reach this form's actions.
            dataGridView.ContextMenuStrip = contextMenuStrip1;

            // Contains is case-sensitive and the query above starts with "Select", so with this
            // text the history column is always inserted.
            if (query.Contains("Select"))
                InsertColForHistory(dataGridView);

            // Must run after query is assigned, because NactiGrid reads it.
            NactiGrid();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // Null sender and args are passed; the handlers never read them.
            bUzavrit_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            bUpr_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            bOdstr_Click(null, null);
        }

        /// <summary>
        /// Načtení a zobrazení dat v DataGridView
        /// </summary>
        protected override void NactiGrid()
        {
            // A new AdoSQLite is created on every reload, and no connection object is kept on the
            // form.
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = query;
            // Replacing the DataSource rebuilds all rows, so any earlier selection is lost and
            // must be set again by the caller.
            dataGridView.DataSource = ado.ReturnDataTable();
        }

        /// <summary>
        /// Odstranění obrazce na nože
        /// </summary>
        private void bOdstr_Click(object sender, EventArgs e)
        {
            // zjistíme jm. právo, je-li dostupná pouze ultimátní verze, která je potvrzena
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            // -1 means no row is selected, and the handler then returns without a message.
            int active = fce.SelectedRow(dataGridView);
            if (active == -1) return;
            // The key comes from the hidden id column and is parsed from its text.
            int idobrazeckyNoze = int.Parse(dataGridView[idObrazeckyNoze.Name, active].Value.ToString());
            string nazev = dataGridView[this.nazev.Name, active].Value.ToString();
            DialogResult result = MessageBox.Show(string.Format(Translate.LngM("ObrazeckyNozeOdstranitDotaz",
                "Opravdu chcete z databáze odstranit\nobrazec \"{0}\"?"), nazev),
                "Odstranění", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Anything but Yes, including closing the dialog, cancels the removal.
            if (result != DialogResult.Yes)
                return;
            try
            {
                // The grid is reloaded right after StornoDbItem so it shows the table's new state.
                fce.StornoDbItem("ObrazeckyNoze", idobrazeckyNoze, true);
                NactiGrid();
                // The log entry and success message are reached only if the removal and reload did
                // not throw; otherwise ErrToLog handles the exception.
                log log = new log(this.Text, -1, 7, idobrazeckyNoze);
                log.UlozitLog();
                MessageBox.Show(Translate.LngM("PolozkaOdstranena", "Položka byla úspěšně odstraněna."), "Odstranění",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "Odstranění");
            }
        }

        /// <summary>
        /// Otevře formulář pro editaci obrazce na nože
        /// </summary>
        private void bUpr_Click(object sender, EventArgs e)
        {
            try
            {
                // zjistíme jm. právo, je-li dostupná pouze ultimátní verze, která je potvrzena
                if (!fce.EnableEditForUltimateVersion(true))
                    return;

                int active = fce.SelectedRow(dataGridView);
                if (active == -1) return;

                int idobrazeckyNoze = int.Parse(dataGridView[idObrazeckyNoze.Name, active].Value.ToString());
                double nazev = double.Parse(dataGridView[this.nazev.Name, active].Value.ToString());
                double sirkaObrazecku = double.Parse(dataGridView[this.sirkaObrazecku.Name, active].Value.ToString());
                double vyskaObrazecku = double.Parse(dataGridView[this.vyskaObrazecku.Name, active].Value.ToString());

                // The current cell values are passed into the edit form's constructor.
                frmObrazeckyNozeEdit frm = new frmObrazeckyNozeEdit(idobrazeckyNoze, nazev, sirkaObrazecku, vyskaObrazecku);
                frm.StartPosition = FormStartPosition.CenterParent;
                new Localization(frm, toolTip);
                DialogResult result = frm.ShowDialog();
                if (result == DialogResult.OK)
                {
                    NactiGrid();
                    // Reselects by position, so after a rename that changes the name order this
                    // may highlight a different row.
                    dataGridView.Rows[active].Selected = true;
                }
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "Odstranění");
            }
        }

        /// <summary>
        /// Otevře formulář pro vytvoření nového obrazce na nože
        /// </summary>
        private void bUzavrit_Click(object sender, EventArgs e)
        {
            // zjistíme jm. právo, je-li dostupná pouze ultimátní verze, která je potvrzena
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            // The parameterless constructor opens the edit form for a new item.
            frmObrazeckyNozeEdit frm = new frmObrazeckyNozeEdit();
            frm.StartPosition = FormStartPosition.CenterParent;
            new Localization(frm, toolTip);
            DialogResult result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Unlike edit, no row is reselected after adding.
                NactiGrid();
            }
        }

        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double click, which is ignored.
            if (e.RowIndex != -1)
                bUpr_Click(null, null);
        }
    }
}
