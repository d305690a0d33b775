/*
 * Shows rows of the tpv_koef_tb_barvy table in a read-only grid and lets the user add, edit,
 * delete or re-describe them. On load the form builds a select over the table and several
 * left-joined lookup tables, and NactiGrid binds that query's result to the grid. Add and edit
 * open frmSvarovaniTbEdit modally and then rerun the load handler. Delete and the new-description
 * action change the database themselves and then call NactiGrid. Each action first calls
 * fce.EnableEditForUltimateVersion and stops when it returns false, and the context-menu handlers
 * forward to the button handlers with null arguments.
 */
using System;
using System.Windows.Forms;

namespace TpvEdit
{
    public partial class frmSvarovaniTB : frmBaseEdit
    {
        /// <summary>
        /// The type id is kept in id_Typ, which is passed on to the edit form and scopes the
        /// duplicate-name check in button1_Click.
        /// </summary>
        public frmSvarovaniTB(int id_Typ)
        {
            InitializeComponent();
            this.id_Typ = id_Typ;
        }

        private void frmSvarovaniTB_Load(object sender, EventArgs e)
        {
            string tableName = "tpv_koef_tb_barvy";
            string joinText = " left join ";
            string textFrom;
            // The FROM clause is assembled from 13 pieces: the base table aliased z, then five
            // left joins, each written as the join keyword followed by its table and ON condition.
            string[] parts = new string[13];
            parts[0] = " from ";
            parts[1] = tableName;
            parts[2] = " z";
            parts[3] = joinText;
            parts[4] = "tpv_uzivatele u on z.user_name = u.uzivatel";
            parts[5] = joinText;
            parts[6] = "tpv_koef_tb_barvy z2 on z.auto_id = z2.id_nadrizenem";
            parts[7] = joinText;
            parts[8] = "p_czprogtyp_4 c on z.id_cordflags = c.zkr";
            parts[9] = joinText;
            parts[10] = "p_zdroj_vazby_tpv f on z.id_zdroj = f.id_system_lpp";
            parts[11] = joinText;
            parts[12] = "tpv_koef_tb_barvy_hst z3 on z.auto_id = z3.id_nadrizenem_hst";
            textFrom = string.Concat(parts);

            // The substr calls turn a zmena_kdy value laid out as YYYY-MM-DD hh:mm:ss into
            // YYYY.MM.DD hh:mm. The joins to z2 and z3 can give several rows per z row, but none
            // of their columns are selected, so distinct folds those rows back together. Only rows
            // with id_system below 999999 are listed.
            query = "select distinct z.id,z.auto_id,z.nazev, c.zkr, f.nazev as zdroj, z.koef, z.pomocna, substr(z.zmena_kdy,1,4) || '." +
                      "' || substr(z.zmena_kdy,6,2) || '." + "' || substr(z.zmena_kdy,9,2) || ' ' || substr(z.zmena_kdy,12,5) as zmena_kdy23, z.zmena_stroj, z.zmena_uzivatel, z.zmena_jmeno as zmena_jmeno " +
                        textFrom + " where z.id_system < 999999  order by z.nazev";
            // Same select as query but without the id_system filter.
            queryForHistory = "select distinct z.id,z.auto_id,z.nazev, c.zkr, f.nazev as zdroj, z.koef, z.pomocna, substr(z.zmena_kdy,1,4) || '." +
                      "' || substr(z.zmena_kdy,6,2) || '." + "' || substr(z.zmena_kdy,9,2) || ' ' || substr(z.zmena_kdy,12,5) as zmena_kdy23, z.zmena_stroj, z.zmena_uzivatel, z.zmena_jmeno as zmena_jmeno " +
                        textFrom + " order by z.nazev";
            // $index is a placeholder in the text and is not bound by any parameter here.
            queryForInfo = "select nazev from " + tableName + " where id = $index";

            dataGridView.ContextMenuStrip = contextMenuStrip1;
            if (query.Contains("zmena_kdy_hst"))
                InsertColForHistory(dataGridView);

            // With generation off, only the designer's columns appear, and each is filled through
            // its DataPropertyName.
            dataGridView.AutoGenerateColumns = false;
            NactiGrid();
        }

        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            myButton3_Click(null, null);
        }

        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            myButton4_Click(null, null);
        }

        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            myButton2_Click(null, null);
        }

        /// <summary>
        /// Uses a fresh AdoSQLite per call and reads the current query field, so
        /// frmSvarovaniTB_Load must have run first.
        /// </summary>
        protected override void NactiGrid()
        {
            tpv.AdoSQLite ado = new tpv.AdoSQLite();
            ado.SetQuery = query;
            dataGridView.DataSource = ado.ReturnDataTable();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myButton4_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            int index = fce.SelectedRow(dataGridView);
            if (index == -1) return;

            // The record id comes from the hidden col_id column of the selected row.
            int id = int.Parse(dataGridView[col_id.Name, index].FormattedValue.ToString());
            frmSvarovaniTbEdit fr = new frmSvarovaniTbEdit(id_Typ, id);
            fr.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(fr, toolTip1);
            DialogResult dr = fr.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // After the reload, the scroll offset and selection are restored by row position,
                // not by id, so they land on whatever row now sits at that index of the
                // name-ordered list.
                int scroll = dataGridView.FirstDisplayedScrollingRowIndex;
                frmSvarovaniTB_Load(null, null);
                dataGridView.FirstDisplayedScrollingRowIndex = scroll;
                dataGridView.Rows[index].Selected = true;
            }
        }

        private void myButton3_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            frmSvarovaniTbEdit fr = new frmSvarovaniTbEdit(id_Typ);
            fr.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(fr, toolTip1);

            DialogResult dr = fr.ShowDialog();

            if (dr == DialogResult.OK)
            {
                frmSvarovaniTB_Load(null, null);
                // Moves the selection to the newest record of the table, which should be the row
                // the dialog just saved.
                fce.SelectRowByLastId(dataGridView, "tpv_koef_tb_barvy");
                MessageBox.Show(tpv.Translate.LngF("Změny byly úspěšně uloženy."), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            myButton4_Click(null, null);
        }

        private void myButton2_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            int index = fce.SelectedRow(dataGridView);
            if (index == -1) return;
            var id = int.Parse(dataGridView[col_id.Name, index].Value.ToString());
            DialogResult dr = MessageBox.Show(tpv.Translate.LngM("Opravdu chcete tento dílčí koeficient odstranit?", "msgOdstranitKoef"),
                "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr != DialogResult.Yes) return;

            tpv.AdoSQLiteSaveDb ss = new tpv.AdoSQLiteSaveDb(false, false);
            // Looks for rows in tpv_sortim_zaznam_koef that link to this id. The catalogue and
            // system-threshold values are fixed constants.
            ss.SetQuery = "select * from tpv_sortim_zaznam_koef where id_link_tpv_koef_tb = $id_link_tpv_koef_tb and id_katalog = $id_katalog and id_system > $idSystemPlus";
            ss.AddParameter("id_link_tpv_koef_tb", id);
            ss.AddParameter("id_katalog", 18);
            ss.AddParameter("idSystemPlus", 6);
            int count = 0;
            System.Data.DataSet dsVazby = ss.ReturnDataSet();
            // Rows from every table in the returned set are summed. Any nonzero total blocks the
            // delete.
            for (int i = 0; i < dsVazby.Tables.Count; i++)
            {
                count += dsVazby.Tables[i].Rows.Count;
            }
            if (count > 0)
            {
                MessageBox.Show(tpv.Translate.LngM("Tento item je používán v sestavách, storno nelze provést.", "msgItemPouzivan"), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The delete goes through fce.StornoDbItem with the table name and id. Errors from
                // it, the reload or the log write are passed to ErrToLog instead of propagating.
                fce.StornoDbItem("tpv_koef_tb_barvy", id, true);

                NactiGrid();

                // Writes a log entry with -1 as the type argument and 7 as the action code, next
                // to the deleted id.
                tpv.log klog = new tpv.log(this.Text, -1, 7, id);
                klog.UlozitLog();

                MessageBox.Show(tpv.Translate.LngM("Item byl úspěšně odstraněn.", "msgItemOdstranen"), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "TPV");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true)) return;

            int index = fce.SelectedRow(dataGridView);
            if (index == -1) return;

            // IsInteger2 returns -1 when the cell text does not parse, which ends the action
            // quietly.
            int id = fce.IsInteger2(dataGridView[col_id.Index, index].FormattedValue.ToString(), -1, true);
            if (id == -1) return;

            tpv.AdoSQLite ado = new tpv.AdoSQLite();

            try
            {
                // The input box starts with the selected row's current name.
                tpv.InputBoxResult novyPopis = tpv.InputBox.Show(tpv.Translate.LngM("Vlož nový popis : ", "msgNovyPopis"), tpv.Translate.LngM("Vložit nový popis koeficientu/podmínky", "msgNovyPopisTitulek"), dataGridView[col_poznamka.Index, index].FormattedValue.ToString());
                if (novyPopis.ReturnCode != DialogResult.OK) return;

                // The trimmed new name must not already exist for this id_Typ. If the text is "
                // ABC ", the check and the insert both use "ABC".
                ado.SetQuery = "select count(*) from tpv_koef_tb_barvy where nazev = $popis and id_typ = $id_Typ";
                ado.AddParameter("popis", novyPopis.Text.Trim());
                ado.AddParameter("id_Typ", id_Typ);
                int pocetStejnych = int.Parse(ado.ReturnOneValue());

                if (pocetStejnych > 0)
                {
                    MessageBox.Show(string.Format(tpv.Translate.LngM("Zvolený popis {0} je obsazen jinou položkou.", "msgPopisObsazen"), novyPopis.Text), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ado = new tpv.AdoSQLite();
                // Inserts a new record that links back to the selected id through
                // id_link_tpv_koef_tb, with change time, machine, Windows user and logon name as
                // audit fields.
                ado.SetQuery = fceDb.GetInsertForNewKoef();
                ado.AddParameter("nazev", novyPopis.Text.Trim());
                ado.AddParameter("id_link_tpv_koef_tb", id);
                ado.AddParameter("zmena_kdy", DateTime.Now);
                ado.AddParameter("zmena_stroj", Environment.MachineName);
                ado.AddParameter("zmena_uzivatel", Environment.UserName);
                ado.AddParameter("zmena_jmeno", tpv.App.LogonName);
                ado.ExecuteCommand();

                // Logs action code 6 with this form's id_Typ and the source id.
                tpv.log klog = new tpv.log(this.Text, id_Typ, 6, id);
                klog.UlozitLog();

                NactiGrid();
                MessageBox.Show(tpv.Translate.LngF("Změny byly úspěšně uloženy."), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, this.Text, true, "TPV");
            }
        }
    }
}
