/*
 * Lists the coefficient rows of one goods type, whose id comes in through the constructor and is
 * bound to @idTypZbozi in every query. On load the form builds three SQL strings in inherited
 * fields: the grid query, a history variant and an info query. It then attaches the context menu
 * and fills the grid through NactiGrid. Edit and new both open frmTZ_Koef_Edit modally and reload
 * only on OK. Removal needs confirmation, refuses id 1 and rows referenced from TypZbozi, then
 * marks the row through fce.StornoDbItem, reloads and logs.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public partial class frmTZ_Koef : frmBaseEdit
    {
        /// <summary>
        /// id_Typ is set after InitializeComponent but before the form is shown, so it is ready
        /// when Load runs NactiGrid.
        /// </summary>
        public frmTZ_Koef(int id_Typ)
        {
            InitializeComponent();
            this.id_Typ = id_Typ;
        }

        // load
        private void frmTZ_Koef_Load(object sender, EventArgs e)
        {
            // Only the menu entries are hidden; their overridden handlers below still exist.
            toolStripMenuItemNovy.Visible = false;
            toolStripMenuItemOdstranit.Visible = false;

            // cc is a double quote used to quote aliases holding spaces or brackets. Each alias
            // must equal a grid column's DataPropertyName character for character, or that column
            // stays empty.
            string tbl = "TypZboziKoef";
            string cc = "\"";
            string sel = ", " + tbl + ".Id " + cc + "Id" + cc + "," +
                "TeritorialnimCelkyName AS " + cc + "Teritorialní celek" + cc + "," +
                "Koeficient AS " + cc + "Koeficient" + cc + "," +
                "TeritorialnimCelkyName AS " + cc + "Teritorialní celek" + cc + "," +
                "TyZbOD AS " + cc + "Od [mm]" + cc + "," +
                "TyZbDO AS " + cc + "Do [mm]" + cc + "," +
                "TyZbDM AS " + cc + "Délka [mm]" + cc + "," +
                "TyZbPLO AS " + cc + "Plocha [m2]" + cc;

            // The correlated subquery returns at most one id (ORDER BY DatPlatnostOd DESC LIMIT 1,
            // open pairing only), so each coefficient joins at most one versioned row and still
            // appears with nulls when none matches. The history query drops that subquery and adds
            // Odstraneno for the check box column. The info query picks the user abbreviation by
            // TypZbozi.Odstraneno: 0 or -1 use the coefficient's user, 1 uses the TypZbozi user,
            // anything else gives 'x'.
            query = @"SELECT TypZboziKoef.IdTeritorialnihoCelku AS IdTerCelek " + sel +
                @" FROM " + tbl + @" 
                    LEFT JOIN TvTzK as " + tbl + @"_v ON " + tbl + @"_v.Id = (SELECT tv.Id 
                                        FROM " + tbl + @"_v as tv 
                                        WHERE tv.DatumUkonceniParovani IS NULL AND tv.Id = " + tbl + @".Id 
                                        ORDER BY tv.DatPlatnostOd DESC LIMIT 1) 
                    LEFT JOIN TeritorialnimCelky ON TeritorialnimCelky.Id = IdTeritorialnihoCelku
                    WHERE IdTypZbozi = @idTypZbozi 
                    ORDER BY TeritorialnimCelkyName";

            // HistoryView
            queryForHistory = @"SELECT TypZboziKoef.IdTeritorialnihoCelku AS IdTerCelek" + sel + ", " + tbl + ".Odstraneno" + @" FROM " + tbl + @" 
            LEFT JOIN TvTzK as " + tbl + @"_v ON "
                            + tbl + @"_v.Id = " + tbl + @".Id
                            LEFT JOIN TeritorialnimCelky ON TeritorialnimCelky.Id = IdTeritorialnihoCelku
                            WHERE IdTypZbozi = @idTypZbozi
                            ORDER BY TeritorialnimCelkyName";

            // InfoView
            queryForInfo = @"SELECT
              strftime('%d/%m/%Y', chto.DatPlatnostOd) AS " + cc + "InfoDatumPlatnosti" + cc + @"
             ,TyZbKod AS " + cc + "InfoKodZbozi" + cc + @"
             ,TyZbNazev AS " + cc + "InfoNazevZbozi" + cc + @"
             ,TeritorialnimCelkyName AS " + cc + "InfoTerCelek" + cc + @"
             ,Koeficient AS " + cc + "InfoKoeficient" + cc + @"  
             ,TyZbOD AS " + cc + "InfoTyZbOD" + cc + @"
             ,TyZbDO AS " + cc + "InfoTyZbDO" + cc + @"
             ,TyZbDM AS " + cc + "InfoTyZbDM" + cc + @"
             ,TyZbPLO AS " + cc + "InfoTyZbPLO" + cc + @"
             ,TypZbozi.Poznamka AS " + cc + "InfoPoznamka" + cc + @"
             ,case when TypZbozi.Odstraneno = 0 THEN 
                (SELECT Zkratka FROM Uzivatel WHERE Uzivatel.Id = chto.IdUzivatele) else
                CASE WHEN TypZbozi.Odstraneno = -1 THEN 
                (SELECT Zkratka FROM Uzivatel WHERE Uzivatel.Id = chto.IdUzivatele) else
                CASE WHEN TypZbozi.Odstraneno = 1 THEN 
                (SELECT Zkratka FROM Uzivatel WHERE Uzivatel.Id = TypZbozi.IdUzivatele) else
                'x'
                 END
                 END
                 END
                 AS " + cc + "InfoZkratkaUzivatele" + cc + @"
                ,strftime('%d/%m/%Y %H:%M:%S', TypZbozi.DatumZmeny) AS " + cc + "InfoDatumZmeny" + cc + @" 
            FROM TypZbozi
                LEFT JOIN " + tbl + @" as chto ON chto.IdTypZbozi = TypZbozi.Id
                LEFT JOIN TeritorialnimCelky ON TeritorialnimCelky.Id = IdTeritorialnihoCelku
                WHERE TypZbozi.Id = @idTypZbozi
                ORDER BY TeritorialnimCelkyName";

            // Right-click on the grid then reaches the overridden menu handlers below.
            dgvW.ContextMenuStrip = contextMenuStrip1;

            // The history column is inserted only if the grid query contains the text zmena
            // followed by a comma and a quote.
            if (query.Contains("zmena," + cc))
            {
                InsertColForHistory(dgvW);
            }
            // The grid loads last because NactiGrid reads the query assigned above.
            NactiGrid();
        }

        // nový
        protected override void toolStripMenuItemNovy_Click(object sender, EventArgs e)
        {
            // The menu handlers pass null sender and args; the toolbar handlers never read them.
            toolbarNew_Click(null, null);
        }

        // změnit
        protected override void toolStripMenuItemUpravit_Click(object sender, EventArgs e)
        {
            toolbarEdit_Click(null, null);
        }

        // odstranit
        protected override void toolStripMenuItemOdstranit_Click(object sender, EventArgs e)
        {
            toolbarRemove_Click(null, null);
        }

        // styl Nactigridu
        protected override void NactiGrid()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = query;
            // id_Typ is passed as a parameter, not concatenated into the SQL.
            ado.AddParameter("@idTypZbozi", id_Typ);

            // This must be false before DataSource is set so only designer columns show. For
            // example, the result's "Plocha [m2]" column has no grid column and is not displayed.
            dgvW.AutoGenerateColumns = false;
            dgvW.DataSource = ado.ReturnDataTable();

            fce.setColumnsWidth(dgvW, false, 55, true, false);
        }

        // edit
        private void toolbarEdit_Click(object sender, EventArgs e)
        {
            // When the check returns false, no dialog opens.
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }

            // -1 means no row is selected.
            int pozice = fce.SelectedRow(dgvW);
            if (pozice == -1)
            {
                return;
            }

            // The id comes from the hidden Id column's formatted text; int.Parse throws if that
            // text is empty or not numeric.
            int id = int.Parse(dgvW[dgvWColumnId.Name, pozice].FormattedValue.ToString());

            // The real row id is passed here, where the new handler passes -1.
            frmTZ_Koef_Edit frm = new frmTZ_Koef_Edit(id, id_Typ);
            frm.StartPosition = FormStartPosition.CenterParent;
            Localization localization = new Localization(frm, toolTip1);

            // změna
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // After a reload ordered by TeritorialnimCelkyName, scroll and selection are
                // restored by position, not by id.
                int pom = dgvW.FirstDisplayedScrollingRowIndex;
                NactiGrid();
                dgvW.FirstDisplayedScrollingRowIndex = pom;
                dgvW.Rows[pozice].Selected = true;
            }
        }

        // novy
        private void toolbarNew_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }

            frmTZ_Koef_Edit frm = new frmTZ_Koef_Edit(-1, id_Typ);
            frm.StartPosition = FormStartPosition.CenterParent;
            Localization localization = new Localization(frm, toolTip1);

            DialogResult dr = frm.ShowDialog();

            if (dr == DialogResult.OK)
            {
                // The reload comes first so the added row is in the grid before the helper selects
                // it.
                NactiGrid();
                fce.SelectRowByLastId(dgvW, "TypZboziKoef");
            }
        }

        // smazat
        private void toolbarRemove_Click(object sender, EventArgs e)
        {
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }

            int pozice = fce.SelectedRow(dgvW);
            if (pozice == -1)
            {
                return;
            }

            // Unlike edit, this reads the cell's raw Value.
            int id = int.Parse(dgvW[dgvWColumnId.Name, pozice].Value.ToString());

            // Any answer other than Yes aborts before any other check.
            DialogResult dr = MessageBox.Show(Translate.LngM("Opravdu chcete údaj odstranit?", "Delete?"), "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr != DialogResult.Yes)
            {
                return;
            }

            // Id 1 is refused even after the user confirms.
            if (id == 1)
            {
                MessageBox.Show(Translate.LngM("Položku nelze odstranit!", "Cannot be removed!"), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // kontrola vazby na Cenik
            AdoSQLiteSaveDb adoKO = new AdoSQLiteSaveDb(false, false);
            // Any TypZbozi row whose IdTerKoef equals this id blocks removal. Row counts are
            // summed over every table in the returned DataSet.
            adoKO.SetQuery = @"SELECT Id FROM TypZbozi WHERE TypZbozi.IdTerKoef = @id";
            adoKO.AddParameter("@id", id);
            adoKO.AddParameter("@limit", 45);
            int ko = 0;
            System.Data.DataSet dsKO = adoKO.ReturnDataSet();
            for (int i = 0; i < dsKO.Tables.Count; i++)
            {
                ko += dsKO.Tables[i].Rows.Count;
            }
            if (ko > 0)
            {
                MessageBox.Show(Translate.LngM("Typ zboží nelze odstranit! Existují na něj návazné údaje.", "Item cannot be removed! There are dependent data."), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An exception from storno, reload or logging goes to ErrToLog, and the success
            // message is then skipped.
            try
            {
                fce.StornoDbItem("TypZboziKoef", id, true);
                NactiGrid();

                // log
                log log = new log(this.Text, -1, 7, id);
                log.UlozitLog();

                MessageBox.Show(Translate.LngM("Vymazáno", "Removal is complete"), "TPV", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "TPV");
            }
        }

        private void dgvW_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Edit uses the grid's current selection, not e.RowIndex.
            toolbarEdit_Click(null, null);
        }
    }
}
