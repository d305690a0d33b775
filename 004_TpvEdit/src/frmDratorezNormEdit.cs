/*
 * Edits a table of numeric values held in DRATOREZBRUSHODNOTY for one selection of cmbMateriál,
 * cmbDrat and cmbNastrojDrat. Load binds the material list and then calls the material handler,
 * which rebinds the two dependent lists and calls NactiHodnoty. NactiHodnoty pivots the matching
 * database rows into one grid row per DRAT_MM and one value column per POCITADLO. Each finished
 * cell edit is written at once as an insert or update; one button adds an empty diameter row and
 * another deletes a row's records. The firsttick flag silences the combo handlers while lists are
 * rebound, and Zmena reports whether any write completed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmDratorezNormEdit : Form
    {
        /// <summary>
        /// Initial IDs for the three lists, where -1 selects the first entry instead of a specific
        /// ID. The two dependent ones are reapplied every time the material changes, not only on
        /// load.
        /// </summary>
        private int MatID1 = -1;
        private int DratID1 = -1;
        private int NastrojDratID1 = -1;
        public frmDratorezNormEdit(int mat, int drat, int tech)
        {
            InitializeComponent();
            MatID1 = mat;
            DratID1 = drat;
            NastrojDratID1 = tech;
        }

        /// <summary>
        /// Set only after an insert, update or delete command returns without an exception.
        /// </summary>
        private bool Zmenatival = false;
        public bool Zmena
        {
            get { return Zmenatival; }
        }
        /// <summary>
        /// Diameters in grid row order. NactiHodnoty fills it, btnNoveCelistvo_Click extends it and
        /// checks it for duplicates.
        /// </summary>
        List<double> prumery = new List<double>();

        /// <summary>
        /// firsttick is still true when SelectedIndex or SelectedValue is set here, so the material
        /// handler ignores that change. The flag is then cleared and the handler called directly,
        /// so the dependent lists and the grid load exactly once.
        /// </summary>
        private void frmEditValues_Load(object sender, EventArgs e)
        {
            AdoSQLite msq9 = new AdoSQLite();
            msq9.SetQuery = "select ID,MATERIÁL from DRATOREZBRUSNEMATNAZEV";
            cmbMateriál.DataSource = msq9.ReturnDataTable();
            cmbMateriál.DisplayMember = "MATERIÁL";
            cmbMateriál.ValueMember = "ID";

            if (MatID1 == -1)
                cmbMateriál.SelectedIndex = 0;
            else cmbMateriál.SelectedValue = MatID1;

            firsttick = false;
            cmbMateriál_SelectedIndexChanged(null, null);

        }

        /// <summary>
        /// Starts true so that the selection changes raised while the load handler binds
        /// cmbMateriál do nothing.
        /// </summary>
        bool firsttick = true;
        private void cmbMateriál_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (firsttick)
                return;

            // Held true while both dependent combos are rebound, so their SelectedIndexChanged
            // handlers return early. The grid is then filled by the single NactiHodnoty call at the end.
            firsttick = true;
            AdoSQLite msq = new AdoSQLite();
            // Lists the material's entries whose ID does not already appear as BRUS_ID in
            // DRATOREZBRUSHODNOTY for the same material, leaving out rows with a null ID.
            msq.SetQuery = "SELECT ID,DRÁT_VÝROBCE FROM DRATOREZBRUSNEMATHODNVYROBCE WHERE MAT_ID=@MAT_ID AND (NOT ID IN (SELECT BRUS_ID FROM DRATOREZBRUSHODNOTY WHERE MAT_ID=@MAT_ID)) AND NOT ID IS NULL";
            msq.AddParameter("@MAT_ID", cmbMateriál.SelectedValue);
            cmbDrat.DataSource = msq.ReturnDataTable();
            cmbDrat.ValueMember = "ID";
            cmbDrat.DisplayMember = "DRÁT_VÝROBCE";
            // An empty list leaves no selection, and NactiHodnoty then treats SelectedValue as null.
            if (cmbDrat.Items.Count > 0)
            {
                if (DratID1 == -1)
                    cmbDrat.SelectedIndex = 0;
                else cmbDrat.SelectedValue = DratID1;
            }

            // Same filter shape as the cmbDrat query, here excluding IDs already used as
            // TECHNOL_ID.
            msq.SetQuery = "SELECT ID,TECHNOL_ID FROM DRATOREZBRUSNEMATHODNNAST WHERE MAT_ID=@MAT_ID AND (NOT ID IN (SELECT TECHNOL_ID FROM DRATOREZBRUSHODNOTY WHERE MAT_ID=@MAT_ID)) AND NOT ID IS NULL";
            msq.AddParameter("@MAT_ID", cmbMateriál.SelectedValue);
            cmbNastrojDrat.DataSource = msq.ReturnDataTable();
            cmbNastrojDrat.ValueMember = "ID";
            cmbNastrojDrat.DisplayMember = "TECHNOL_ID";
            if (cmbNastrojDrat.Items.Count > 0)
            {
                if (NastrojDratID1 == -1)
                    cmbNastrojDrat.SelectedIndex = 0;
                else cmbNastrojDrat.SelectedValue = NastrojDratID1;
            }

            firsttick = false;
            NactiHodnoty();
        }
        /// <summary>
        /// Rebinding inside the material handler raises this with firsttick set, so only a direct
        /// change of cmbDrat reloads the grid here; the tool handler below works the same way.
        /// </summary>
        private void cmbDrat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (firsttick)
                return;

            NactiHodnoty();
        }
        private void cmbNastrojDrat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (firsttick)
                return;

            NactiHodnoty();
        }

        /// <summary>
        /// Rebuilds the grid from the database for the current selection. cmbDrat and
        /// cmbNastrojDrat add a filter only when their selected value's string form differs from
        /// "-1". MAT_ID always closes the WHERE clause, so each appended "and " is followed by a
        /// condition.
        /// </summary>
        private void NactiHodnoty()
        {
            dgvValues.Rows.Clear();
            AdoSQLite msq2 = new AdoSQLite();
            string dotaz = "SELECT ID,DRAT_MM,POCITADLO,HODNOTA FROM DRATOREZBRUSHODNOTY WHERE ";

            if (cmbDrat.SelectedValue.NullSafeToString() != "-1")
            {
                dotaz += "BRUS_ID=@BRUS_ID and ";
                msq2.AddParameter("@BRUS_ID", cmbDrat.SelectedValue);
            }

            if (cmbNastrojDrat.SelectedValue.NullSafeToString() != "-1")
            {
                dotaz += "TECHNOL_ID=@TECHNOL_ID AND ";
                msq2.AddParameter("@TECHNOL_ID", cmbNastrojDrat.SelectedValue);
            }


            dotaz += "MAT_ID=@MAT_ID order by DRAT_MM";
            msq2.SetQuery = dotaz;
            msq2.AddParameter("@MAT_ID", cmbMateriál.SelectedValue);
            DataTable hodnoty = msq2.ReturnDataTable();
            // prumery holds the diameters in the same order as the grid rows, so a diameter's index in
            // prumery is also its row index. Rows arrive sorted by DRAT_MM, and several database rows
            // with the same diameter fill one grid row.
            prumery = new List<double>();
            for (int i = 0; i < hodnoty.Rows.Count; i++)
            {
                double drmm = hodnoty.Rows[i]["DRAT_MM"].ToString().IsDouble2(-1);
                int index = -1;
                if (!prumery.Contains(drmm))
                {
                    prumery.Add(drmm);
                    dgvValues.Rows.Add();
                    index = dgvValues.Rows.Count - 1;
                }
                else
                    index = prumery.IndexOf(drmm);

                // The ID cell is overwritten for each database row with this diameter, so it ends
                // up holding the ID of the last one read.
                dgvValues[ID.Name, index].Value = hodnoty.Rows[i]["ID"].ToString();
                dgvValues[Průměr.Name, index].Value = hodnoty.Rows[i]["DRAT_MM"].ToString();
                int pocitadlo = int.Parse(hodnoty.Rows[i]["POCITADLO"].ToString());
                // Columns are ID (0), Průměr (1) and _0 to _8 (2 to 10), so POCITADLO 1 lands in
                // _0 and POCITADLO 3 in column 4, which is _2. CellEndEdit reverses this with
                // ColumnIndex - 1.
                dgvValues[pocitadlo + 1, index].Value = hodnoty.Rows[i]["HODNOTA"].ToString();
            }

            dgvValues.setColumnsWidth(false, 55, true, false);
        }
        /// <summary>
        /// Returns the first row whose diameter equals prumer exactly, or -1 if there is none. A cell
        /// that cannot be parsed counts as -1.
        /// </summary>
        private int checkIfDrat(double prumer)
        {
            int index = -1;
            for (int i = 0; i < dgvValues.Rows.Count; i++)
            {
                double drmm = dgvValues[Průměr.Name, i].Value.IsDouble2(-1, false);
                if (drmm == prumer)
                {
                    return i;
                }
            }
            return index;
        }

        string old_value = string.Empty;
        /// <summary>
        /// Stores the formatted text before editing so CellEndEdit can skip the write when the text
        /// is unchanged, for example when a cell is only entered and left.
        /// </summary>
        private void dgvValues_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            old_value = dgvValues[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
        }

        private void dgvValues_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A non-integer ID cell makes int.Parse throw, which skips the write and lands in
                // the catch below. Rows added by btnNoveCelistvo_Click carry "-1" here, which
                // parses.
                int ID = int.Parse(dgvValues[0, e.RowIndex].FormattedValue.ToString());
                string novy = dgvValues[e.ColumnIndex, e.RowIndex].FormattedValue.ToString();
                if (novy == old_value)
                    return;

                AdoSQLite msq = new AdoSQLite();
                // The lookup uses the same filters as NactiHodnoty plus POCITADLO and DRAT_MM, so
                // it targets the record behind this one cell.
                string dotaz = "SELECT * FROM DRATOREZBRUSHODNOTY WHERE MAT_ID=@MAT_ID and ";

                msq.AddParameter("@MAT_ID", cmbMateriál.SelectedValue);

                if (cmbDrat.SelectedValue.NullSafeToString() != "-1")
                {
                    dotaz += "BRUS_ID=@BRUS_ID and ";
                    msq.AddParameter("@BRUS_ID", cmbDrat.SelectedValue);
                }

                if (cmbNastrojDrat.SelectedValue.NullSafeToString() != "-1")
                {
                    dotaz += "TECHNOL_ID=@TECHNOL_ID AND ";
                    msq.AddParameter("@TECHNOL_ID", cmbNastrojDrat.SelectedValue);
                }
                dotaz += "POCITADLO=@POCITADLO AND DRAT_MM=@DRAT_MM";

                msq.AddParameter("@DRAT_MM", dgvValues[Průměr.Name, e.RowIndex].Value);
                // POCITADLO is the value column's index in the grid minus one, the same mapping
                // NactiHodnoty uses when filling cells.
                msq.AddParameter("@POCITADLO", e.ColumnIndex - 1);

                /// testuju, zda data existují
                msq.SetQuery = dotaz;
                DataTable dt = msq.ReturnDataTable();
                // No matching record means the cell has no database row yet, as for every cell of
                // a newly added diameter, so a record is inserted. Otherwise the first match is
                // updated by its ID.
                if (dt.Rows.Count == 0)
                {
                    /// nevytvořeno, přidá se
                    msq.SetQuery = "INSERT INTO DRATOREZBRUSHODNOTY(MAT_ID,BRUS_ID,TECHNOL_ID,DRAT_MM,POCITADLO,HODNOTA) VALUES (@MAT_ID,@BRUS_ID,@TECHNOL_ID,@DRAT_MM,@POCITADLO,@HODNOTA)";
                }
                else
                {
                    /// existuje - aktualizuje se
                    msq.SetQuery = "UPDATE DRATOREZBRUSHODNOTY SET HODNOTA=@HODNOTA WHERE ID=@ID";
                    msq.AddParameter("@ID", dt.Rows[0]["ID"]);
                }
                msq.AddParameter("@MAT_ID", cmbMateriál.SelectedValue);
                msq.AddParameter("@BRUS_ID", cmbDrat.SelectedValue);
                msq.AddParameter("@TECHNOL_ID", cmbNastrojDrat.SelectedValue);
                msq.AddParameter("@POCITADLO", e.ColumnIndex - 1);
                msq.AddParameter("@DRAT_MM", dgvValues[Průměr.Name, e.RowIndex].Value);
                // CellValidating runs before this handler and has already rejected non-empty text
                // that is not a number.
                msq.AddParameterAsDouble("@HODNOTA", novy);
                msq.AddParameter("@DATE_UPDATE", DateTime.Now);
                msq.AddParameter("@MAC_ADDRESS", Environment.MachineName);
                msq.AddParameter("@LOGIN_NAME", Environment.UserName);
                msq.AddParameter("@LOGIN_NAME_TPV", App.LogonName);
                msq.ExecuteCommand();

                // Reached only when ExecuteCommand returns. Any exception goes to ErrToLog, and
                // the grid keeps the edited text.
                Zmenatival = true;
            }
            catch (Exception ex)
            {
                new ErrToLog("updateConnection", ex, true, "Error");
            }

        }

        /// <summary>
        /// Values are written on each cell edit, so closing needs no separate save step. The
        /// designer sets this button's DialogResult to Cancel.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes the database records behind one grid row and removes that row. The row comes
        /// from fce.SelectedRow or, failing that, from the current cell, and the handler returns
        /// when neither gives one.
        /// </summary>
        private void btnNoveCelistvo1_Click(object sender, EventArgs e)
        {
            try
            {
                if (!fce.EnableEditForUltimateVersion(true))
                    return;

                int row = fce.SelectedRow(dgvValues);
                if (row == -1)
                {
                    if (dgvValues.CurrentCell == null)
                        return;

                    row = dgvValues.CurrentCell.RowIndex;
                    if (row == -1)
                        return;
                }

                int ID = int.Parse(dgvValues[0, row].FormattedValue.ToString());
                AdoSQLite msq = new AdoSQLite();
                // The DELETE matches BRUS_ID, TECHNOL_ID and DRAT_MM, so it removes all records
                // with those three values whatever their POCITADLO.
                string dotaz = "DELETE FROM DRATOREZBRUSHODNOTY WHERE BRUS_ID=@BRUS_ID and TECHNOL_ID=@TECHNOL_ID AND DRAT_MM=@DRAT_MM";
                msq.AddParameter("@MAT_ID", cmbMateriál.SelectedValue);
                if (cmbDrat.SelectedValue.NullSafeToString() != "-1")
                {
                    msq.AddParameter("@BRUS_ID", cmbDrat.SelectedValue);
                }

                if (cmbNastrojDrat.SelectedValue.NullSafeToString() != "-1")
                {
                    msq.AddParameter("@TECHNOL_ID", cmbNastrojDrat.SelectedValue);
                }

                msq.AddParameter("@DRAT_MM", dgvValues[Průměr.Name, row].Value);
                msq.SetQuery = dotaz;

                msq.AddParameter("@BRUS_ID", cmbDrat.SelectedValue);
                msq.AddParameter("@MAT_ID", cmbMateriál.SelectedValue);
                msq.AddParameter("@TECHNOL_ID", cmbNastrojDrat.SelectedValue);
                msq.AddParameter("@DRAT_MM", dgvValues[Průměr.Name, row].Value);
                msq.AddParameter("@DATE_UPDATE", DateTime.Now);
                msq.AddParameter("@MAC_ADDRESS", Environment.MachineName);
                msq.AddParameter("@LOGIN_NAME", Environment.UserName);
                msq.AddParameter("@LOGIN_NAME_TPV", App.LogonName);
                dgvValues.Rows.RemoveAt(row);
                msq.ExecuteCommand();

                Zmenatival = true;
            }
            catch (Exception ex)
            {
                new ErrToLog("updateConnection", ex, true, "Error");
            }
        }

        /// <summary>
        /// Adds an empty grid row for a new diameter without touching the database. Records are
        /// created only when a value cell in that row is edited, through the insert branch of
        /// CellEndEdit. A row left without values therefore disappears at the next NactiHodnoty
        /// reload.
        /// </summary>
        private void btnNoveCelistvo_Click(object sender, EventArgs e)
        {
            int index = -1;
            if (!fce.EnableEditForUltimateVersion(true))
                return;

            double prumer = 0;
            InputBoxResult inp = InputBox.Show(string.Format(Translate.LngM("ED_EVE_ADD_DRATOREZ_NORM1", "ED_EVE_ADD_DRATOREZ_NORM1_2"), string.Empty), "Error", string.Empty);
            if (inp.ReturnCode == DialogResult.OK)
            {
                if (!inp.Text.IsDouble())
                {
                    MessageBox.Show(Translate.LngF("error2"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Example: entering 2.5 when prumery holds 1 and 3 appends the new row last, after
                // 3, with ID "-1" and Průměr from prumer.ToString(). Order by DRAT_MM returns only
                // at the next reload.
                prumer = double.Parse(inp.Text);
                // The duplicate check uses prumery, which holds the diameters loaded or added since
                // the last reload.
                if (!prumery.Contains(prumer))
                {
                    prumery.Add(prumer);
                    dgvValues.Rows.Add();
                    // The new row's Průměr cell is still empty, so checkIfDrat normally finds no
                    // match and the fallback picks the last row, the one just added.
                    index = checkIfDrat(prumer);
                    if (index == -1)
                        index = dgvValues.Rows.Count - 1;
                    dgvValues[ID.Name, index].Value = "-1";
                    dgvValues[Průměr.Name, index].Value = prumer.ToString();
                }
                else
                    MessageBox.Show(Translate.LngF("ED_EVE_ADD_DRATOREZ_NORM2"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else return;
        }

        /// <summary>
        /// Only value columns (index 2 and up) are checked: empty text is allowed and anything else
        /// must pass IsDouble. e.Cancel keeps the editor open, so CellEndEdit does not run for
        /// invalid text.
        /// </summary>
        private void dgvValues_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex > 1)
            {
                string s = e.FormattedValue.ToString().NullSafeToString();
                if (!string.IsNullOrEmpty(s) && !s.IsDouble())
                {
                    MessageBox.Show(Translate.LngM("error1_1", "error1_2"));
                    e.Cancel = true;
                    return;
                }
            }
        }


    }
}
