/*
 * Shows the records of the table named by InsLang.PomerLD in a read-only grid and lets the user
 * add, edit or remove them. Load fills the grid through NactiGrid, and the New, Edit and Delete
 * buttons, the overridden menu items and a double-click on a row all run the same three handlers.
 * Each handler first asks fce.EnableEditForUltimateVersion and stops if it refuses. Adding and
 * editing go through a modal frmPomerLD_Edit, and the grid is reloaded only when that dialog
 * returns OK.
 */
using System;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    /// <summary>
    /// Pomery na lodích
    /// </summary>
    public partial class frmPomerLD : frmBaseEdit
    {
        /// <summary>
        /// Kontruktor
        /// </summary>
        public frmPomerLD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Při načtení formuláře načte grid
        /// </summary>
        private void frmPomerLD_Load(object sender, EventArgs e)
        {
            NactiGrid();
        }


        /// <summary>
        /// ToolStripMenu - nový záznam
        /// </summary>
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // The menu items reuse the button handlers with null arguments, which works because
            // the handlers never read sender or e.
            btnNovy_Click(null, null);
        }
        /// <summary>
        /// ToolStripMenu - upravit záznam
        /// </summary>
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            btnEdit_Click(null, null);
        }

        /// <summary>
        /// ToolStripMenu - odstranit záznam
        /// </summary>
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            btnDelete_Click(null, null);
        }
        
        /// <summary>
        /// Naplní grid daty z tabulky
        /// </summary>
        protected override void NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            // The aliases come from InsLang, and Translate.LngM picks between two column
            // expressions for the name and the unit. The designer columns bind by
            // DataPropertyName, so these aliases decide which result column fills each grid
            // column. "order by 2" sorts by the second selected column, the name.
            ado.SetQuery = @"select Id as '" + InsLang.Id + @"'
                        , " + Translate.LngM (InsLang.NazevPomeru, InsLang.sNazev) + @" as '" + InsLang.Nazev + @"' 
                        , Sazba as """ + InsLang.Sazba + @""" 
                        , " + Translate.LngM (InsLang.jednLng, InsLang.jedn) + @" as '" + InsLang.jednotka + @"'
                        from " + InsLang.PomerLD + " order by 2";
            this.dataGridView.DataSource = ado.ReturnDataTable();
            fce.setColumnsWidth(this.dataGridView, false, 55, true, false);
        }

        /// <summary>
        /// Editace záznamu
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            // fce.SelectedRow returns -1 when no row is selected, and the edit then does nothing.
            int index = fce.SelectedRow(dataGridView);
            if (index == -1)
                return;
            // The key is read from col_Id, which is hidden but still bound, so the id is available
            // without being shown.
            int id = int.Parse(this.dataGridView[col_Id.Name, index].Value.ToString());
            string sNazevPomeru = this.dataGridView[col_Nazev.Name, index].FormattedValue.ToString();
            string sNazevJednotky = this.dataGridView[col_Jednotka.Name, index].FormattedValue.ToString();
            double dSazba = double.Parse(this.dataGridView[col_Sazba.Name, index].Value.ToString());


            frmPomerLD_Edit frm = new frmPomerLD_Edit(id, sNazevPomeru, sNazevJednotky, dSazba);
            frm.StartPosition = FormStartPosition.CenterParent;
            new Localization(frm, toolTip);

            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The scroll position is saved first because rebinding the grid in NactiGrid
                // resets it.
                int iFirstRow = this.dataGridView.FirstDisplayedScrollingRowIndex;
                NactiGrid();
                // nastaví první displayed row
                this.dataGridView.FirstDisplayedScrollingRowIndex = iFirstRow;
                // The row is reselected by its old index, which assumes the reload keeps the same
                // order by name.
                this.dataGridView.Rows[index].Selected = true;


            }
        }

        /// <summary>
        /// Nový záznam
        /// </summary>
        private void btnNovy_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            frmPomerLD_Edit frm = new frmPomerLD_Edit();
            frm.StartPosition = FormStartPosition.CenterParent;
            new Localization(frm, toolTip);

            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                NactiGrid();
                // A new record's position in the sorted grid is not known, so it is selected by
                // the last id in tables.PomerLD.
                fce.SelectRowByLastId(dataGridView, tables.PomerLD);
            }
        }

        /// <summary>
        /// Stornování záznamu
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            int iIndex = fce.SelectedRow(dataGridView);
            if (iIndex == -1) return;
            int id = int.Parse(this.dataGridView[col_Id.Name, iIndex].Value.ToString());

            string sNazevPomeru = this.dataGridView[col_Nazev.Name, iIndex].FormattedValue.ToString();
            if (!fce.IsDouble(sNazevPomeru))
            {
                MessageBox.Show(Translate.LngM(InsLang.idPomeruJeCislo, InsLang.IdPomeruJeCislo),
                  InsLang.tpv, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Nothing is removed unless the user answers Yes.
            DialogResult dr = MessageBox.Show(Translate.LngM(InsLang.ChcetePomerStornovat, InsLang.ChcetePomerStornovatLD),
                InsLang.tpv, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr != DialogResult.Yes)
                return;
            try
            {
                // Removal is refused when the grid holds two or fewer rows, so at least two
                // records always remain after this check.
                if (dataGridView.Rows.Count <= 2)
                {
                    MessageBox.Show(Translate.LngM(InsLang.NelzePomerOdstranitKdyzPouzePoslEditLD, InsLang.NelzePomerOdstranitKdyzPouzePoslEditLDD),
                        InsLang.tpv, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // The record is passed to fce.StornoDbItem, and the grid is reloaded afterwards.
                // If that call throws, the reload, the log entry and the confirmation message are
                // all skipped.
                fce.StornoDbItem(tables.PomerLD, id, true);

                NactiGrid();

                log log = new log(this.Text, -1, (int)log.Operation.Odstraneni, id);
                log.UlozitLog();

                MessageBox.Show(Translate.LngM(InsLang.Stornovano, InsLang.Vymazano),
                  InsLang.tpv, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                // The error is handled by the ErrToLog constructor itself, so the instance is
                // never kept.
                ErrToLog err = new ErrToLog(ex, this.Text, true, InsLang.tpv);
            }
        }


        /// <summary>
        /// grid - dvojitý klik na ltačítko myši
        /// </summary>
        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell, header included, runs the edit handler on whichever row
            // is currently selected.
            btnEdit_Click(null, null);
        }

     
    }
}
