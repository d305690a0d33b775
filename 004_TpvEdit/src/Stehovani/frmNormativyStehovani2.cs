/*
 * Shows rows from one table in a read-only grid, loaded through AdoSQLite, and lets the user add,
 * edit or delete them. On load it builds the list, history and info queries from the table name,
 * adds a history column if the list query calls for it, fills the grid, then sets the table and
 * time-column names the base form uses. Add and edit open frmNormativyStehovani2Edit as a modal
 * dialog and reload the grid only when it returns OK. Delete, the context-menu items and
 * double-click all go through these same handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit.Stehovani
{
    public partial class frmNormativyStehovani2 : TpvEdit.frmBaseEdit
    {
        public frmNormativyStehovani2()
        {
            InitializeComponent();
        }
        private void frmNormativyStehovani2_Load(object sender, EventArgs e)
        {
            string tabulka = c.al(2020305658);
            string podminka = c.al(2020142091) + tabulka + c.al(2020142120) + tabulka + c.al(2020142542);
            this.query = c.al(2020305560) + podminka + c.al(2020305596);
            this.queryForHistory = c.al(2020305505) + tabulka + c.al(2020143824);
            this.queryForInfo = c.al(2020143772) + tabulka + c.al(2020144119);
            dgwSeznamNorem.ContextMenuStrip = contextMenuStrip1;
            // The history column is inserted only when the list query contains this fragment, and
            // this happens before NactiGrid binds the data.
            if (this.query.Contains(c.al(2020137635)))
            {
                InsertColForHistory(dgwSeznamNorem);
            }
            NactiGrid();
            // Runs after the first grid load, so the base-class table and column names are set
            // only once the data is shown.
            Bazove();
        }
        public void Bazove()
        {
            this.normativyTb = c.al(2020305658);
            this.normativyColCas = c.al(2020305542);
            this.id_Typ = id_Typ;
            this.toolStripSeparatorEditace.Visible = true;
            this.toolStripMenuItemNasobit.Visible = true;
            this.toolStripMenuItemOdstranitVse.Visible = true;
        }
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // Menu items reuse the button handlers with null arguments; the handlers never read
            // sender or e.
            btnPridat_Click(null, null);
        }
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnUpravit_Click(null, null);
        }
        protected override void NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = this.query;
            dgwSeznamNorem.DataSource = ado.ReturnDataTable();
            // The import menu item is offered only while the grid has no rows.
            toolStripMenuItemImportovatData.Visible = dgwSeznamNorem.Rows.Count == 0;
        }
        private void btnZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void btnUpravit_Click(object sender, EventArgs e)
        {
            if(!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            try
            {
                //----- Zjisti se vybraný řádek
                int iSelectedIndex = fce.SelectedRow(dgwSeznamNorem);
                // With no selected row (-1) the edit silently does nothing.
                if(iSelectedIndex==-1)return;
                // An empty or non-numeric cell makes Parse throw, which the catch below logs
                // instead of crashing the form.
                int idNorma = int.Parse(dgwSeznamNorem[c.al(2020144029), iSelectedIndex].Value.ToString());
                double Vzdalenost = double.Parse(dgwSeznamNorem[c.al(2020259567), iSelectedIndex].Value.ToString());
                double Cas = double.Parse(dgwSeznamNorem[c.al(2020305542), iSelectedIndex].Value.ToString());
                
                frmNormativyStehovani2Edit stehovaniNormaEdit = new frmNormativyStehovani2Edit(idNorma, Vzdalenost, Cas);
                stehovaniNormaEdit.StartPosition = FormStartPosition.CenterParent;
                new Localization(stehovaniNormaEdit, this.toolTip1);
                DialogResult DR = stehovaniNormaEdit.ShowDialog();
                if (DR == DialogResult.OK)
                {
                    // The scroll position is saved before the reload and restored afterwards, so
                    // the view does not jump back to the top.
                    int ScrollPosition = dgwSeznamNorem.FirstDisplayedScrollingRowIndex;
                    NactiGrid();
                    dgwSeznamNorem.FirstDisplayedScrollingRowIndex = ScrollPosition;
                    // The same row index is selected again. If the reload returns fewer rows, this
                    // throws and the catch logs it.
                    dgwSeznamNorem.Rows[iSelectedIndex].Selected = true;
                }
            }
            catch(Exception err)
            {
                new ErrToLog(err, this.Text, true, c.al(2020133062));
            }
        }
        private void btnPridat_Click(Object sender, EventArgs e)
        {
            if(!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }
            try
            {
                //----- Zjisti se vybraný řádek
                int iSelectedIndex = fce.SelectedRow(dgwSeznamNorem);

                frmNormativyStehovani2Edit stehovaniNormaEdit = new frmNormativyStehovani2Edit();
                stehovaniNormaEdit.StartPosition = FormStartPosition.CenterParent;
                new Localization(stehovaniNormaEdit, this.toolTip1);
                DialogResult DR = stehovaniNormaEdit.ShowDialog();
                if (DR == DialogResult.OK)
                {
                    NactiGrid();
                    // After the reload, the row with the table's last id is selected, which is
                    // normally the newly added row.
                    fce.SelectRowByLastId(dgwSeznamNorem, c.al(2020305658));
                }
            }
            catch (Exception err)
            {
                new ErrToLog(err, this.Text, true, c.al(2020133062));
            }
        }
        private void btnOdstranit_Click(object sender, EventArgs e)
        {
            // Deletion is handled entirely by the base form's menu handler.
            base.toolStripMenuItemOdstranit_Click(null, null);
        }

        private void dgwSeznamNorem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell edits the currently selected row.
            btnUpravit_Click(null, null);
        }
        
    }
}
