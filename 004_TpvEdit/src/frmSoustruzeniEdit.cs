/*
 * Lets the user pick a cutting tool of one module type and view or edit its roughness tables, name
 * and calculation flags. A combo box lists the tools for the type, and two read-only grids show
 * the selected tool's rows keyed by cutting speed (Vc) and by MRR. Queries run through
 * tpv.AdoSQLite with text from _.sqlContent, and the grids are reloaded after each dialog that
 * returns OK. The shared reLoad flag is false until the Load handler has filled the form, and it
 * is cleared again around programmatic refills so that combo and checkbox events do not re-query
 * or write during them. Each handler that writes data first calls fce.EnableEditForUltimateVersion
 * and returns when it is false, and each successful change raises the public bZmena flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TpvEdit
{
    /// <summary>
    /// frm Soustruzení
    /// </summary>
    public class frmSoustruzeniEdit : Form
    {
        /// <summary>
        /// Gate for cboNuz_SelectedIndexChanged and both checkbox handlers. While it is false,
        /// binding or setting values from code neither reloads the grids nor writes checkbox state
        /// back to the database.
        /// </summary>
        private bool reLoad;
        private string modulName = "Modul Soustružení";
        /// <summary>
        /// Module type that filters the tool list and is passed to every query. The parameterless
        /// constructor keeps the Soustruzeni value, and the other constructor replaces it.
        /// </summary>
        private int idtyp = (int)tpv.Moduly.Id_Typ.Soustruzeni;
        /// <summary>
        /// Tool to preselect after the first load of the combo box; -1 means no preselection.
        /// </summary>
        private int idNuz = -1;
        /// <summary>
        /// true = pokud došlo ke změně
        /// </summary>
        public bool bZmena = false;
        /// <summary>
        /// konstruktor
        /// </summary>
        public frmSoustruzeniEdit()
        {
            // Leaves idtyp at its default and idNuz at -1, so the combo box opens on whatever item
            // binding selects first.
            InitializeComponent();
        }

        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="id_Typ">id typu</param>
        /// <param name="id_Noze">id Noze</param>
        public frmSoustruzeniEdit(int id_Typ, int id_Noze = -1)
        {
            InitializeComponent();
            // Both values must be set before the Load handler runs, because loadNuz and all grid
            // queries read them from these fields.
            this.idtyp = id_Typ;
            this.idNuz = id_Noze;

            // The window title comes from the module type, and it is also the source name passed
            // to error logging and to the change log.
            this.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)id_Typ);
        }

        /// <summary>
        /// načtení NOZE zadaného Typu
        /// </summary>
        private void loadNuz()
        {
            // Binds the combo box to every tool of type idtyp. Column 0 of the result is used as
            // the value (the tool id) and column 1 as the display text, so the query must return
            // them in that order.
            tpv.AdoSQLite s = new tpv.AdoSQLite();
            s.SetQuery = _.sqlContent.Nuz_SelectBy_id_Typ;
            s.AddParameter("id_Typ", this.idtyp);
            DataTable dt = s.ReturnDataTable();
            // Assigning DataSource can raise SelectedIndexChanged. Callers keep reLoad false at
            // that point so the grids are not reloaded half-way through.
            this.cboNuz.DataSource = dt;
            this.cboNuz.DisplayMember = dt.Columns[1].ToString();
            this.cboNuz.ValueMember = dt.Columns[0].ToString();

            // SelectedValue is set only for a real id. If no row has that value, the combo box
            // keeps its current selection.
            if (idNuz != -1)
                this.cboNuz.SelectedValue = idNuz;

        }

        /// <summary>
        /// načtení drsností
        /// </summary>
        private void LoadDrsnosti()
        {
            // AutoGenerateColumns is turned off so that only the designer columns and the history
            // columns added by InsertColForHistory appear, whatever extra fields the query
            // returns.
            dgvDrsnostHrubovani.AutoGenerateColumns = false;
            // získání doby PosuvC - pro výpočet MRR
            tpv.AdoSQLite q = new tpv.AdoSQLite();
            q.SetQuery = _.sqlContent.Nuz_SelectById;
            q.AddParameter("id", this.cboNuz.SelectedValue);
            q.AddParameter("id_Typ", idtyp);
            // The single value read for the selected tool is converted with 1.6 as the second
            // argument of fce.IsDouble2, and the result is then compared with 1.6.
            double currentPosuvC = fce.IsDouble2(q.ReturnOneValue(), 1.6);

            // When the value equals 1.6 exactly, the PosuvC update query runs on the same query
            // object, before the roughness rows are read.
            if (currentPosuvC == 1.6)
            {
                q.SetQuery = _.sqlContent.Nuz_Update_PosuvC_For_Zero_Values;
                q.ExecuteCommand();
            }

            // načtení drsností
            q = new tpv.AdoSQLite();
            q.SetQuery = _.sqlContent.Nuz_Hrubovani_SelectAll_dgv;
            q.AddParameter("id", this.cboNuz.SelectedValue);
            q.AddParameter("id_Typ", idtyp);
            dgvDrsnostHrubovani.DataSource = q.ReturnDataTable();
        }
        /// <summary>
        /// načtení drásnotí MRR
        /// </summary>
        private void LoadDrsnostiMRR()
        {
            // Mirrors LoadDrsnosti, including the PosuvC check and update, but fills the MRR grid
            // from the VA query.
            dgvDrsnostMRR.AutoGenerateColumns = false;

            tpv.AdoSQLite q = new tpv.AdoSQLite();
            q.SetQuery = _.sqlContent.Nuz_SelectById;
            q.AddParameter("id", this.cboNuz.SelectedValue);
            q.AddParameter("id_Typ", idtyp);
            double currentPosuvC = fce.IsDouble2(q.ReturnOneValue(), 1.6);

            if (currentPosuvC == 1.6)
            {
                q.SetQuery = _.sqlContent.Nuz_Update_PosuvC_For_Zero_Values;
                q.ExecuteCommand();
            }
            // New query object, for the same reason as in LoadDrsnosti; the id and id_Typ
            // parameters are added again.
            q = new tpv.AdoSQLite();
            q.SetQuery = _.sqlContent.Nuz_VA_SelectAll_dgv;
            q.AddParameter("id_Typ", idtyp);
            q.AddParameter("id", this.cboNuz.SelectedValue);
            dgvDrsnostMRR.DataSource = q.ReturnDataTable();
        }

        // drsnost dle Vc Hrubovani
        private void btnEditDrsnostiHrubovani_Click(object sender, EventArgs e)
        {
            // podmínka - pokud nemám editační práva - tak je brát Read-Only mode
            if (!fce.EnableEditForUltimateVersion(true)) return;

            // A failure in parsing or in the dialog is logged through tpv.ErrToLog and the grid
            // stays as it was.
            try
            {
                // -1 means no row is selected, and then nothing opens.
                int row = fce.SelectedRow(this.dgvDrsnostHrubovani);
                if (row == -1)
                    return;

                // Cells are read by column Name. double.Parse uses the current culture, so the
                // grid's display format and the parse culture must match, or the parse throws and
                // the error is logged.
                int idItem = int.Parse(dgvDrsnostHrubovani["id_item", row].Value.ToString());

                double Vc = double.Parse(dgvDrsnostHrubovani["Vc", row].Value.ToString());
                // Drsnost is taken from FormattedValue, the text shown in the cell, rather than
                // from the raw bound value.
                double Drsnost = double.Parse(dgvDrsnostHrubovani[this.clmDrsnost.Name, row].FormattedValue.ToString());
                double Fz = double.Parse(dgvDrsnostHrubovani["Fz", row].Value.ToString());
                double ap = double.Parse(dgvDrsnostHrubovani["ap", row].Value.ToString());

                // The false flag selects the Vc (roughing) mode of the dialog. The remaining
                // arguments are passed in the order Vc, roughness, Fz, ap.
                frmDrsnotPosuvTriska f = new frmDrsnotPosuvTriska(idItem, false, Vc, Drsnost, Fz, ap);
                f.StartPosition = FormStartPosition.CenterParent;
                tpv.Localization l = new tpv.Localization(f, toolTip1);

                DialogResult result = f.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // After the reload the same row index is reselected. This assumes the reload
                    // returns rows in the same order and at least as many of them.
                    LoadDrsnosti();
                    dgvDrsnostHrubovani.Rows[row].Selected = true;
                    bZmena = true;
                }
            }
            catch (Exception err)
            {
                new tpv.ErrToLog(err, this.Text, true, tpv.App.NAZEV);
            }
        }

        // drsnost dle MRR
        private void btnEditDrsnostiMRR_Click(object sender, EventArgs e)
        {
            // podmínka - pokud nemám editační práva - tak je brát Read-Only mode
            if (!fce.EnableEditForUltimateVersion(true)) return;

            try
            {
                // Same flow as the roughing edit, but on the MRR grid and with the dialog in MRR
                // mode.
                int row = fce.SelectedRow(this.dgvDrsnostMRR);
                if (row == -1)
                    return;

                int idItem = int.Parse(dgvDrsnostMRR["id_item", row].Value.ToString());
                // In this grid the column named Fz is bound to field Vc, the column named MRR to
                // field Fz, and the column named PosuvD to field ap. The local variables therefore
                // hold those fields, not the ones their names suggest.
                double Fz = double.Parse(dgvDrsnostMRR["Fz", row].Value.ToString());
                double Drsnost = double.Parse(dgvDrsnostMRR[this.clmVAdrsnost.Name, row].FormattedValue.ToString());
                double MRR = double.Parse(dgvDrsnostMRR["MRR", row].Value.ToString());
                double maxHloubkaRezu = double.Parse(dgvDrsnostMRR["PosuvD", row].Value.ToString());

                // The true flag selects MRR mode. Arguments follow the variable order Fz,
                // roughness, MRR, maxHloubkaRezu.
                frmDrsnotPosuvTriska f = new frmDrsnotPosuvTriska(idItem, true, Fz, Drsnost, MRR, maxHloubkaRezu);
                f.StartPosition = FormStartPosition.CenterParent;
                tpv.Localization l = new tpv.Localization(f, toolTip1);

                DialogResult result = f.ShowDialog();
                if (result == DialogResult.OK)
                {
                    LoadDrsnostiMRR();
                    dgvDrsnostMRR.Rows[row].Selected = true;
                    bZmena = true;
                }
            }
            catch (Exception err)
            {
                new tpv.ErrToLog(err, this.Text, true, tpv.App.NAZEV);
            }
        }

        // smazání nože
        private void btnDelNuz_Click(object sender, EventArgs e)
        {
            // podmínka - pokud nemám editační práva - tak je brát Read-Only mode
            if (!fce.EnableEditForUltimateVersion(true)) return;

            // This local value shadows the idNuz field. It throws when the combo box has no
            // selection, and because it sits outside the try block that exception is not logged
            // here.
            int idNuz = int.Parse(this.cboNuz.SelectedValue.ToString());

            DialogResult mes = MessageBox.Show(tpv.Translate.LngM("Ok = Pokračujte ve smazání dat, Cancel = Zrušte smazání dat.", "DelNuzDotaz"), tpv.App.NAZEV, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // The dialog offers Yes and No buttons, so only No cancels the deletion.
            if (mes == DialogResult.No)
                return;
            try
            {
                // Deletion goes through fce.StornoDbItem with the Nuz_Storno query. The combo box
                // and both grids are then reloaded so the removed tool no longer appears.
                fce.StornoDbItem(_.sqlContent.Nuz_Storno, idNuz, true);

                // reLoad is not cleared here, so rebinding may also trigger the combo handler's
                // reload before the explicit calls below.
                loadNuz();

                LoadDrsnosti();
                LoadDrsnostiMRR();

                // The deletion is written to the change log with module type, event type and tool
                // id before the user is told it succeeded.
                tpv.log l = new tpv.log(Text, idtyp, (int)tpv.log.EventType.deleteNuz, idNuz);
                l.UlozitLog();

                MessageBox.Show(tpv.Translate.LngM("Položka byla smazána.", "DelNuzOK"), tpv.App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Information);
                bZmena = true;
            }
            catch (Exception err)
            {
                new tpv.ErrToLog(err, this.Text, true, tpv.App.NAZEV);
            }
        }

        // edit názvu nože
        private void btnEditNuz_Click(object sender, EventArgs e)
        {
            // podmínka - pokud nemám editační práva - tak je brát Read-Only mode
            if (!fce.EnableEditForUltimateVersion(true)) return;

            // The input box is prefilled with the current tool name.
            tpv.InputBoxResult result = tpv.InputBox.Show(tpv.Translate.LngM("Zadejte název nože a potvrďte tlačítkem OK.", "EditNuzZadani"), tpv.App.NAZEV, this.cboNuz.Text);

            if (result.ReturnCode == DialogResult.OK)
            {

                // An empty name is rejected. A name made only of spaces is not caught by this
                // test.
                if (result.Text == string.Empty)
                {
                    MessageBox.Show(tpv.Translate.LngM("Zadejte prosím název nože.", "EditNuzPrazdny"), tpv.App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                int idNuz = int.Parse(this.cboNuz.SelectedValue.ToString());

                tpv.AdoSQLite q = new tpv.AdoSQLite();
                q.SetQuery = _.sqlContent.Nuz_SelectBy_Nazev;
                q.AddParameter("Nazev", result.Text);
                // The count query matches by name only, without a type or id filter. Any existing
                // tool with that name, including the tool being edited with its name unchanged,
                // blocks the rename.
                int count = int.Parse(q.ReturnOneValue());

                if (count > 0)
                {
                    MessageBox.Show(tpv.Translate.LngM("Zadaný název nože je duplicitní.", "EditNuzDuplicita"), tpv.App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The update reuses the query object from the count lookup.
                q.SetQuery = _.sqlContent.Nuz_Editace_Nazev;
                q.AddParameter("id", idNuz);
                q.AddParameter("Nazev", result.Text);
                q.ExecuteCommand();

                // Both grids are reloaded after rebinding the combo box so they match its current
                // selection.
                loadNuz();

                LoadDrsnosti();
                LoadDrsnostiMRR();
                bZmena = true;
            }
        }

        // nový nůž
        private void btnNewNuz_Click(object sender, EventArgs e)
        {
            // podmínka - pokud nemám editační práva - tak je brát Read-Only mode
            if (!fce.EnableEditForUltimateVersion(true)) return;
            // The new-tool dialog receives the module type so the tool is created under idtyp.
            frmNovyNuz f = new frmNovyNuz(idtyp);
            f.StartPosition = FormStartPosition.CenterParent;
            tpv.Localization l = new tpv.Localization(f, toolTip1);
            DialogResult result = f.ShowDialog();
            if (result == DialogResult.OK)
            {
                // reLoad is cleared so that rebinding the combo box does not fire reloads or
                // checkbox writes. LoadNURcheckbox may set it back to true before the explicit
                // reloads that follow.
                reLoad = false;
                loadNuz();
                LoadNURcheckbox();
                LoadDrsnosti();
                LoadDrsnostiMRR();
                reLoad = true;
                MessageBox.Show(tpv.Translate.LngF("Položka byla zapsána."), tpv.App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Information);
                bZmena = true;
            }
        }

        /// <summary>
        /// provede reload drasností, když je proměnná ON
        /// </summary>
        private void cboNuz_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only after the form has finished loading and outside programmatic refills.
            // The checkbox reload comes last and manages reLoad itself.
            if (reLoad)
            {
                LoadDrsnosti();
                LoadDrsnostiMRR();
                LoadNURcheckbox();
            }
        }

        /// <summary>
        /// načte checkbox to typu nastavení TEP pro daný nůž
        /// </summary>
        private void LoadNURcheckbox()
        {

            // Uses the parameter name id_Noze, while the grid loaders pass id and id_Typ to the
            // same query.
            tpv.AdoSQLite q = new tpv.AdoSQLite();
            q.SetQuery = _.sqlContent.Nuz_SelectById;
            q.AddParameter("id_Noze", this.cboNuz.SelectedValue);
            DataTable dtNUZinfo = q.ReturnDataTable();

            // When no row comes back, the checkboxes keep their previous state.
            if (dtNUZinfo.Rows.Count > 0)
            {
                // reLoad is cleared while the four checkboxes are set, so their CheckedChanged
                // handlers do not write the loaded values straight back. Afterwards it is left
                // true whatever it was before. Boolean.Parse throws unless the stored text is
                // "True" or "False" (any case).
                reLoad = false;
                chkFyzMRR.Checked = Boolean.Parse(dtNUZinfo.Rows[0]["FyzMRR"].ToString());
                chkFyzVA.Checked = Boolean.Parse(dtNUZinfo.Rows[0]["FyzVA"].ToString());
                chkTepFyzFeed.Checked = Boolean.Parse(dtNUZinfo.Rows[0]["TepFyzFeed"].ToString());
                chkTepFyzVC.Checked = Boolean.Parse(dtNUZinfo.Rows[0]["TepFyzVC"].ToString());
                reLoad = true;
            }

        }

        /// <summary>
        /// Double-clicking any cell, header cells included, runs the edit-button handler. The
        /// handler ignores sender and e, so passing null is harmless.
        /// </summary>
        private void dgvDrsnostHrubovani_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditDrsnostiHrubovani_Click(null, null);
        }

        private void dgvDrsnostMRR_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEditDrsnostiMRR_Click(null, null);
        }

        // kopie do CAM
        private void btnKopieDoCAM_Click(object sender, EventArgs e)
        {
            // podmínka - pokud nemám editační práva - tak je brát Read-Only mode
            if (!fce.EnableEditForUltimateVersion(true)) return;

            // Throws when the combo box has no selection, and this line sits outside the try
            // block.
            int idNuz = int.Parse(this.cboNuz.SelectedValue.ToString());
            string NazevNuz = this.cboNuz.Text;

            frmCopyTo f = new frmCopyTo(idNuz, idtyp, "->CAM->", NazevNuz);
            // frmCopyTo returns the target type in idTypNovy. Cancel or a target of -1 stops the
            // copy before anything is written.
            DialogResult dr = f.ShowDialog();

            if (dr != DialogResult.OK)
                return;

            int id_TypNovy = f.idTypNovy;

            // kopie do CAM
            if (id_TypNovy == -1) return;
            tpv.AdoSQLite sql = new tpv.AdoSQLite();
            try
            {
                sql.SetQuery = _.sqlContent.Nuz_SelectMaxIdBy_id_Typ;
                sql.AddParameter("Nazev", NazevNuz);
                sql.AddParameter("id_Typ", id_TypNovy);
                // Returns a number for the tool name within the target type, and a positive result
                // adds a suffix. Example: name "Nůž A" with a result of 2 becomes "Nůž A (3)".
                int maxIdNam = sql.ReturnIntOneValue();
                if (maxIdNam > 0)
                    NazevNuz = NazevNuz + " " + "(" + (maxIdNam + 1).ToString() + ")";

                // The query object is reused, and the insert records the time, machine name,
                // Windows user name and application logon for the new tool.
                sql.SetQuery = _.sqlContent.Nuz_Insert;
                sql.AddParameter("Nazev", NazevNuz);
                sql.AddParameter("id_Typ", id_TypNovy);
                sql.AddParameter("Zaznam", DateTime.Now);
                sql.AddParameter("PC", System.Environment.MachineName);
                sql.AddParameter("Uzivatel", System.Environment.UserName);
                sql.AddParameter("LogonUser", tpv.App.LogonName);
                sql.ExecuteCommand();

                // vyhledání posledního záznamu
                sql = new tpv.AdoSQLite();
                // The new tool's id is taken as the highest tool id after the insert, so this
                // relies on no other insert happening in between.
                sql.SetQuery = _.sqlContent.Nuz_SelectMaxId_Noze;
                int id_Noze = int.Parse(sql.ReturnOneValue());

                sql = new tpv.AdoSQLite();
                // Reads the roughing rows of the source tool (idNuz), and each one is inserted
                // below under the new tool id and target type.
                sql.SetQuery = _.sqlContent.Nuz_HrubovaniOABby_id_Noze;
                sql.AddParameter("id", idNuz);
                DataTable dtOA = sql.ReturnDataTable();

                for (int i = 0; i < dtOA.Rows.Count; i++)
                {
                    sql.SetQuery = _.sqlContent.Nuz_Hrubovani_OA_Insert;
                    sql.AddParameter("id_Noze", id_Noze);
                    // The numeric fields are passed as text through AddParameterAsDouble.
                    // Viditelnost must parse as a bool or the copy stops and the error is logged.
                    sql.AddParameterAsDouble("Vc", dtOA.Rows[i]["Vc"].ToString());
                    sql.AddParameterAsDouble("Drsnost", dtOA.Rows[i]["Drsnost"].ToString());
                    sql.AddParameterAsDouble("Fz", dtOA.Rows[i]["Fz"].ToString());
                    sql.AddParameterAsDouble("ap", dtOA.Rows[i]["ap"].ToString());
                    sql.AddParameter("Viditelnost", bool.Parse(dtOA.Rows[i]["Viditelnost"].ToString()));
                    sql.AddParameter("id_Typ", id_TypNovy);
                    sql.AddParameter("Zaznam", DateTime.Now);
                    sql.AddParameter("PC", System.Environment.MachineName);
                    sql.AddParameter("Uzivatel", System.Environment.UserName);
                    sql.AddParameter("LogonUser", tpv.App.LogonName);
                    // Each row insert runs through the transactional call, and ConfirmTransaction
                    // after the loop commits all of them together. An exception before that point
                    // skips the confirm.
                    sql.ExcecuteCommandTransaction();
                }

                sql.ConfirmTransaction();

                // The message names the module chosen in the copy dialog and the final name,
                // including any added suffix.
                MessageBox.Show(string.Format(tpv.Translate.LngM("Nůž {0} je zkopírován do Vaší CAM databáze pod názvem: {1}.", "KopieNuzOK"), f.modul, NazevNuz), tpv.App.NAZEV,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception err)
            {
                new tpv.ErrToLog(err, this.Text, true, tpv.App.NAZEV);
            }
        }

        // aktualizace nastavení TEP pro daný nůž
        private void chkNejeVypocetTEP_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to chkTepFyzVC. It writes that checkbox's state through the NejeVypocetTEP
            // update, passed under the parameter name TepFyzFeed.
            if (!reLoad) return;
            if (!fce.EnableEditForUltimateVersion(true)) return;
            tpv.AdoSQLite q = new tpv.AdoSQLite();
            q.SetQuery = _.sqlContent.Nuz_Update_NejeVypocetTEP;
            q.AddParameter("id_Noze", this.cboNuz.SelectedValue);
            q.AddParameter("id_Typ", idtyp);
            q.AddParameterAsBoolean("TepFyzFeed", chkTepFyzVC.Checked);
            q.ExecuteCommand();
        }

        // kurzor ruky nad odkazem na historii změn
        private void dgvDrsnostHrubovani_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Shows a hand cursor only over a history cell that holds a positive integer,
                // matching the cells that CellClick will open. Any exception from the hit test is
                // swallowed so mouse movement never shows an error.
                DataGridView.HitTestInfo hit = dgvDrsnostHrubovani.HitTest(e.X, e.Y);
                if (hit.ColumnIndex == -1)
                {
                    dgvDrsnostHrubovani.Cursor = Cursors.Default;
                    return;
                }
                // Over column headers the cursor is left unchanged.
                if (hit.RowIndex == -1)
                    return;

                dgvDrsnostHrubovani.Cursor = Cursors.Default;
                // The history column keeps the name HistorieZmen because InsertColForHistory was
                // called without a prefix for this grid.
                if (dgvDrsnostHrubovani.Columns[hit.ColumnIndex].Name == "HistorieZmen" && hit.RowIndex != -1)
                {
                    string vals = fce.NullSafeToString(dgvDrsnostHrubovani[hit.ColumnIndex, hit.RowIndex].Value);
                    if (fce.IsInteger(vals))
                    {
                        int id = fce.IsInteger2(vals, -1, true);
                        if (id > 0)
                            dgvDrsnostHrubovani.Cursor = Cursors.Hand;
                    }
                }
            }
            catch
            {
            }
        }

        // zobrazení historie změn drsnosti
        private void dgvDrsnostMRR_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks report -1 and are ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
                return;
            // The VA_ prefix comes from InsertColForHistory being called with "VA_" for this grid
            // in the Load handler.
            if (dgvDrsnostMRR.Columns[e.ColumnIndex].Name == "VA_HistorieZmen" && e.RowIndex != -1)
            {
                string vals = fce.NullSafeToString(dgvDrsnostMRR[e.ColumnIndex, e.RowIndex].Value);
                if (fce.IsInteger(vals))
                {
                    int id = fce.IsInteger2(vals, -1, true);
                    // odkaz je validní
                    if (id > 0)
                        CheckHistory(dgvDrsnostMRR, "VA_");
                }
            }
        }

        // zobrazení historie změn
        private void CheckHistory(TpvControls.MyDataGridView dgv, string predpona)
        {
            // Opening the history view needs the same edit right as the data-changing handlers.
            if (!fce.EnableEditForUltimateVersion(true)) return;

            int row = fce.SelectedRow(dgv);
            if (row == -1)
                return;

            // Column 0 is the hidden id_item column, which is first in both grids' designer column
            // lists.
            int idItem = int.Parse(dgv[0, row].Value.ToString());
            string tabulka = "Nuz_Hrubovani";
            if (tabulka == string.Empty)
            {
                MessageBox.Show(tpv.Translate.LngF("Tabulka pro historii změn není definována."), tpv.App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only the roughing grid has a column named exactly HistorieZmen, because the MRR
            // grid's column carries the VA_ prefix. The zero-count warning therefore applies to
            // the roughing grid alone.
            if (dgv.Columns.Contains("HistorieZmen"))
            {
                // A non-numeric or empty count is read as 0 and shows the warning.
                int pocet = fce.IsInteger2(dgv["HistorieZmen", row].Value, 0, true);
                if (pocet == 0)
                {
                    MessageBox.Show(tpv.Translate.LngF("Pro tento záznam neexistuje historie změn."), tpv.App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // The history form gets the grid, the table name, the row id and this form as owner.
            // The prefix is set before ShowDialog so it can find the prefixed columns.
            frmHistorie f = new frmHistorie(dgv, tabulka, idItem, this);
            f.predpona = predpona;
            f.ShowDialog();
        }

        // kurzor ruky nad odkazem na historii změn
        private void dgvDrsnostMRR_MouseMove(object sender, MouseEventArgs e)
        {
            // Same cursor logic as the roughing grid, applied to the VA_HistorieZmen column.
            try
            {
                DataGridView.HitTestInfo hit = dgvDrsnostMRR.HitTest(e.X, e.Y);
                if (hit.ColumnIndex == -1)
                {
                    dgvDrsnostMRR.Cursor = Cursors.Default;
                    return;
                }
                if (hit.RowIndex == -1)
                    return;

                dgvDrsnostMRR.Cursor = Cursors.Default;
                if (dgvDrsnostMRR.Columns[hit.ColumnIndex].Name == "VA_HistorieZmen" && hit.RowIndex != -1)
                {
                    string vals = fce.NullSafeToString(dgvDrsnostMRR[hit.ColumnIndex, hit.RowIndex].Value);
                    if (fce.IsInteger(vals))
                    {
                        int id = fce.IsInteger2(vals, -1, true);
                        if (id > 0)
                            dgvDrsnostMRR.Cursor = Cursors.Hand;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// přidá do gridu sloupce pro historii změn
        /// </summary>
        protected void InsertColForHistory(TpvControls.MyDataGridView dgv, string predpona = "")
        {
            // Only the Name is prefixed; the DataPropertyName values are not. Both grids therefore
            // bind to the same result fields, HistorieZmen, Zaznam, PC, Uzivatel and LogonUser,
            // while their column names stay distinct. Call this once per grid and before data
            // binding, since each call adds five more columns.
            DataGridViewTextBoxColumn colHistorie = new DataGridViewTextBoxColumn();
            colHistorie.Width = 30;
            colHistorie.Name = predpona + "HistorieZmen";
            colHistorie.HeaderText = "HistorieZmen";
            colHistorie.DataPropertyName = "HistorieZmen";
            // N0 shows the history count as a whole number. The MouseMove and CellClick handlers
            // check this value to decide whether the cell acts as a link.
            colHistorie.DefaultCellStyle.Format = "N0";
            colHistorie.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns.Add(colHistorie);

            DataGridViewTextBoxColumn colZaznam = new DataGridViewTextBoxColumn();
            colZaznam.Name = predpona + "Zaznam";
            colZaznam.HeaderText = "Záznam";
            colZaznam.DataPropertyName = "Zaznam";
            colZaznam.DefaultCellStyle.Format = "dd.MM.yyyy HH:mm";
            colZaznam.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colZaznam.DefaultCellStyle.NullValue = "-";
            // Of the five columns only the history count is visible. The audit fields are kept
            // hidden in the grid so the history form can read them.
            colZaznam.Visible = false;
            dgv.Columns.Add(colZaznam);

            DataGridViewTextBoxColumn colPC = new DataGridViewTextBoxColumn();
            colPC.Name = predpona + "Pocitac";
            colPC.HeaderText = "Pocitac";
            colPC.DataPropertyName = "PC";
            colPC.DefaultCellStyle.NullValue = "-";
            colPC.Visible = false;
            dgv.Columns.Add(colPC);

            DataGridViewTextBoxColumn colUzivatel = new DataGridViewTextBoxColumn();
            colUzivatel.Name = predpona + "UzivatelPC";
            colUzivatel.HeaderText = "UzivatelPC";
            colUzivatel.DataPropertyName = "Uzivatel";
            colUzivatel.DefaultCellStyle.NullValue = "-";
            colUzivatel.Visible = false;
            dgv.Columns.Add(colUzivatel);

            DataGridViewTextBoxColumn colLogon = new DataGridViewTextBoxColumn();
            colLogon.Name = predpona + "Prihlaseny";
            colLogon.HeaderText = "Prihlaseny";
            colLogon.DataPropertyName = "LogonUser";
            colLogon.DefaultCellStyle.NullValue = "-";
            colLogon.Visible = false;
            dgv.Columns.Add(colLogon);
        }

        // zobrazení historie změn drsnosti
        private void dgvDrsnostHrubovani_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same as the MRR CellClick handler but with no prefix, matching the unprefixed
            // history column of this grid.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
                return;
            if (dgvDrsnostHrubovani.Columns[e.ColumnIndex].Name == "HistorieZmen" && e.RowIndex != -1)
            {
                string vals = fce.NullSafeToString(dgvDrsnostHrubovani[e.ColumnIndex, e.RowIndex].Value);
                if (fce.IsInteger(vals))
                {
                    int id = fce.IsInteger2(vals, -1, true);
                    // odkaz je validní
                    if (id > 0)
                        CheckHistory(dgvDrsnostHrubovani, string.Empty);
                }
            }
        }

        /// <summary>
        /// btnZavrit is also the CancelButton with DialogResult Cancel, so Esc closes the form the
        /// same way.
        /// </summary>
        private void btnZavrit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnVypocetPosuvuF1_Click(object sender, EventArgs e)
        {
            // Opens the feed calculation dialog without passing tool data, and its result is not
            // used.
            frm_VypocetDrsnosti f = new frm_VypocetDrsnosti();
            tpv.Localization l = new tpv.Localization(f, toolTip1);
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }

        // aktulizace
        private void chkSlopovaNamaha_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to chkTepFyzFeed. It writes that checkbox's state through the Slopova_namaha
            // update under the TepFyzFeed parameter.
            if (!reLoad) return;
            // podmínka - pokud nemám editační práva - tak je brát Read-Only mode
            if (!fce.EnableEditForUltimateVersion(true)) return;
            tpv.AdoSQLite q = new tpv.AdoSQLite();
            q.SetQuery = _.sqlContent.Nuz_Update_Slopova_namaha;
            q.AddParameter("id_Noze", this.cboNuz.SelectedValue);
            q.AddParameter("id_Typ", idtyp);
            q.AddParameterAsBoolean("TepFyzFeed", chkTepFyzFeed.Checked);
            q.ExecuteCommand();
        }

        // načtení dat formuláře
        private void frmSoustruzeniEdit_Load(object sender, EventArgs e)
        {

            // The feed checkbox is disabled for the Drazkovani module type.
            if (idtyp == (int)tpv.Moduly.Id_Typ.Drazkovani)
                chkTepFyzFeed.Enabled = false;

            // The order matters. The combo box is bound first so the grid queries have a selected
            // tool. History columns are added once, before binding. The checkboxes are filled
            // last, and reLoad is only then set so that user actions start taking effect.
            loadNuz();
            InsertColForHistory(dgvDrsnostHrubovani);
            InsertColForHistory(dgvDrsnostMRR, "VA_");
            LoadDrsnosti();
            LoadDrsnostiMRR();
            LoadNURcheckbox();
            reLoad = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components container, which owns the image list and tooltip,
            // before the base Form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. Besides placing controls, it wires each event used above, for
        /// example chkTepFyzFeed to chkSlopovaNamaha_CheckedChanged and chkTepFyzVC to
        /// chkNejeVypocetTEP_CheckedChanged. It also sets the column Names that the handlers use to
        /// read cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSoustruzeniEdit));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.imageList1 = new ImageList(this.components);
            this.dataGridView1 = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.btnNewDrsnostMRR = new TpvControls.MyButton();
            this.btnNewDrsnostHrubovani = new TpvControls.MyButton();
            this.btnEditDrsnostiMRR = new TpvControls.MyButton();
            this.btnEditDrsnostiHrubovani = new TpvControls.MyButton();
            this.btnNewNuz = new TpvControls.MyButton();
            this.btnDelDrsnostMRR = new TpvControls.MyButton();
            this.btnDelDrsnostHrubovani = new TpvControls.MyButton();
            this.btnEditNuz = new TpvControls.MyButton();
            this.btnDelNuz = new TpvControls.MyButton();
            this.dgvDrsnostMRR = new TpvControls.MyDataGridView();
            this.dgvDrsnostHrubovani = new TpvControls.MyDataGridView();
            this.cboNuz = new TpvControls.MyComboBox();
            this.lblNadpis = new TpvControls.MylblGradient();
            this.btnZavrit = new TpvControls.MyButton();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.btnVypocetPosuvuF1 = new TpvControls.MyButton();
            this.toolTip1 = new ToolTip(this.components);
            this.btnKopieDoCAM = new TpvControls.MyButton();
            this.grpFyz = new TpvControls.MyGroupBoxMOD();
            this.chkFyzVA = new CheckBox();
            this.chkFyzMRR = new CheckBox();
            this.chkTepFyzFeed = new CheckBox();
            this.chkTepFyzVC = new CheckBox();
            this.grpTep = new TpvControls.MyGroupBoxMOD();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.clmIdItem = new DataGridViewTextBoxColumn();
            this.clmVc = new DataGridViewTextBoxColumn();
            this.clmDrsnost = new DataGridViewTextBoxColumn();
            this.clmFz = new DataGridViewTextBoxColumn();
            this.clmAp = new DataGridViewTextBoxColumn();
            this.VA_clmIdItem = new DataGridViewTextBoxColumn();
            this.VA_clmFz = new DataGridViewTextBoxColumn();
            this.clmVAdrsnost = new DataGridViewTextBoxColumn();
            this.VA_clmMRR = new DataGridViewTextBoxColumn();
            this.VA_clmPosuvD = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrsnostMRR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrsnostHrubovani)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.grpFyz.SuspendLayout();
            this.grpTep.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 61);
            this.label1.Name = "label1";
            this.label1.Size = new Size(51, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Nástroj:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 172);
            this.label2.Name = "label2";
            this.label2.Size = new Size(95, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Drsnost dle Vc:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(384, 172);
            this.label3.Name = "label3";
            this.label3.Size = new Size(94, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Drsnost dle MRR:";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add.png");
            this.imageList1.Images.SetKeyName(1, "edit.png");
            this.imageList1.Images.SetKeyName(2, "delete.png");
            this.imageList1.Images.SetKeyName(3, "close.png");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dataGridView1.Location = new Point(12, 642);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(580, 128);
            this.dataGridView1.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id_item";
            this.dataGridViewTextBoxColumn1.HeaderText = "id_item";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Vc";
            this.dataGridViewTextBoxColumn2.HeaderText = "Vc";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Ra";
            this.dataGridViewTextBoxColumn3.HeaderText = "Ra";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Rz";
            this.dataGridViewTextBoxColumn4.HeaderText = "Rz";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Fz";
            this.dataGridViewTextBoxColumn5.HeaderText = "Fz";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ap";
            this.dataGridViewTextBoxColumn6.HeaderText = "ap";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // btnNewDrsnostMRR
            // 
            this.btnNewDrsnostMRR.BackColor = Color.Gainsboro;
            this.btnNewDrsnostMRR.ImageIndex = 0;
            this.btnNewDrsnostMRR.ImageList = this.imageList1;
            this.btnNewDrsnostMRR.Location = new Point(703, 217);
            this.btnNewDrsnostMRR.Name = "btnNewDrsnostMRR";
            this.btnNewDrsnostMRR.RoundCorners = TpvControls.Corners.All;
            this.btnNewDrsnostMRR.Size = new Size(38, 23);
            this.btnNewDrsnostMRR.TabIndex = 4;
            this.btnNewDrsnostMRR.Visible = false;
            // 
            // btnNewDrsnostHrubovani
            // 
            this.btnNewDrsnostHrubovani.BackColor = Color.Gainsboro;
            this.btnNewDrsnostHrubovani.ImageIndex = 0;
            this.btnNewDrsnostHrubovani.ImageList = this.imageList1;
            this.btnNewDrsnostHrubovani.Location = new Point(328, 217);
            this.btnNewDrsnostHrubovani.Name = "btnNewDrsnostHrubovani";
            this.btnNewDrsnostHrubovani.RoundCorners = TpvControls.Corners.All;
            this.btnNewDrsnostHrubovani.Size = new Size(38, 23);
            this.btnNewDrsnostHrubovani.TabIndex = 4;
            this.btnNewDrsnostHrubovani.Visible = false;
            // 
            // btnEditDrsnostiMRR
            // 
            this.btnEditDrsnostiMRR.BackColor = Color.Gainsboro;
            this.btnEditDrsnostiMRR.ImageIndex = 1;
            this.btnEditDrsnostiMRR.ImageList = this.imageList1;
            this.btnEditDrsnostiMRR.Location = new Point(703, 188);
            this.btnEditDrsnostiMRR.Name = "btnEditDrsnostiMRR";
            this.btnEditDrsnostiMRR.RoundCorners = TpvControls.Corners.All;
            this.btnEditDrsnostiMRR.Size = new Size(38, 23);
            this.btnEditDrsnostiMRR.TabIndex = 4;
            this.btnEditDrsnostiMRR.Click += new EventHandler(this.btnEditDrsnostiMRR_Click);
            // 
            // btnEditDrsnostiHrubovani
            // 
            this.btnEditDrsnostiHrubovani.BackColor = Color.Gainsboro;
            this.btnEditDrsnostiHrubovani.ImageIndex = 1;
            this.btnEditDrsnostiHrubovani.ImageList = this.imageList1;
            this.btnEditDrsnostiHrubovani.Location = new Point(328, 188);
            this.btnEditDrsnostiHrubovani.Name = "btnEditDrsnostiHrubovani";
            this.btnEditDrsnostiHrubovani.RoundCorners = TpvControls.Corners.All;
            this.btnEditDrsnostiHrubovani.Size = new Size(38, 23);
            this.btnEditDrsnostiHrubovani.TabIndex = 4;
            this.btnEditDrsnostiHrubovani.Click += new EventHandler(this.btnEditDrsnostiHrubovani_Click);
            // 
            // btnNewNuz
            // 
            this.btnNewNuz.BackColor = Color.Gainsboro;
            this.btnNewNuz.ImageIndex = 0;
            this.btnNewNuz.ImageList = this.imageList1;
            this.btnNewNuz.Location = new Point(261, 77);
            this.btnNewNuz.Name = "btnNewNuz";
            this.btnNewNuz.RoundCorners = TpvControls.Corners.All;
            this.btnNewNuz.Size = new Size(38, 21);
            this.btnNewNuz.TabIndex = 4;
            this.btnNewNuz.Click += new EventHandler(this.btnNewNuz_Click);
            // 
            // btnDelDrsnostMRR
            // 
            this.btnDelDrsnostMRR.BackColor = Color.Gainsboro;
            this.btnDelDrsnostMRR.ImageIndex = 2;
            this.btnDelDrsnostMRR.ImageList = this.imageList1;
            this.btnDelDrsnostMRR.Location = new Point(703, 246);
            this.btnDelDrsnostMRR.Name = "btnDelDrsnostMRR";
            this.btnDelDrsnostMRR.RoundCorners = TpvControls.Corners.All;
            this.btnDelDrsnostMRR.Size = new Size(38, 23);
            this.btnDelDrsnostMRR.TabIndex = 4;
            this.btnDelDrsnostMRR.Visible = false;
            // 
            // btnDelDrsnostHrubovani
            // 
            this.btnDelDrsnostHrubovani.BackColor = Color.Gainsboro;
            this.btnDelDrsnostHrubovani.ImageIndex = 2;
            this.btnDelDrsnostHrubovani.ImageList = this.imageList1;
            this.btnDelDrsnostHrubovani.Location = new Point(328, 246);
            this.btnDelDrsnostHrubovani.Name = "btnDelDrsnostHrubovani";
            this.btnDelDrsnostHrubovani.RoundCorners = TpvControls.Corners.All;
            this.btnDelDrsnostHrubovani.Size = new Size(38, 23);
            this.btnDelDrsnostHrubovani.TabIndex = 4;
            this.btnDelDrsnostHrubovani.Visible = false;
            // 
            // btnEditNuz
            // 
            this.btnEditNuz.BackColor = Color.Gainsboro;
            this.btnEditNuz.ImageIndex = 1;
            this.btnEditNuz.ImageList = this.imageList1;
            this.btnEditNuz.Location = new Point(348, 77);
            this.btnEditNuz.Name = "btnEditNuz";
            this.btnEditNuz.RoundCorners = TpvControls.Corners.All;
            this.btnEditNuz.Size = new Size(38, 21);
            this.btnEditNuz.TabIndex = 4;
            this.btnEditNuz.Click += new EventHandler(this.btnEditNuz_Click);
            // 
            // btnDelNuz
            // 
            this.btnDelNuz.BackColor = Color.Gainsboro;
            this.btnDelNuz.ImageIndex = 2;
            this.btnDelNuz.ImageList = this.imageList1;
            this.btnDelNuz.Location = new Point(304, 77);
            this.btnDelNuz.Name = "btnDelNuz";
            this.btnDelNuz.RoundCorners = TpvControls.Corners.All;
            this.btnDelNuz.Size = new Size(38, 21);
            this.btnDelNuz.TabIndex = 4;
            this.btnDelNuz.Click += new EventHandler(this.btnDelNuz_Click);
            // 
            // dgvDrsnostMRR
            // 
            this.dgvDrsnostMRR.AllowUserToAddRows = false;
            this.dgvDrsnostMRR.AllowUserToDeleteRows = false;
            this.dgvDrsnostMRR.AllowUserToResizeColumns = false;
            this.dgvDrsnostMRR.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.Gainsboro;
            this.dgvDrsnostMRR.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDrsnostMRR.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDrsnostMRR.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrsnostMRR.Columns.AddRange(new DataGridViewColumn[] {
            this.VA_clmIdItem,
            this.VA_clmFz,
            this.clmVAdrsnost,
            this.VA_clmMRR,
            this.VA_clmPosuvD});
            this.dgvDrsnostMRR.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.dgvDrsnostMRR.CustomSelectionBackColor = Color.Silver;
            this.dgvDrsnostMRR.CustomSelectionForeColor = Color.Black;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvDrsnostMRR.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDrsnostMRR.DrawString = "Žádná data";
            this.dgvDrsnostMRR.Location = new Point(387, 188);
            this.dgvDrsnostMRR.MultiSelect = false;
            this.dgvDrsnostMRR.Name = "dgvDrsnostMRR";
            this.dgvDrsnostMRR.ReadOnly = true;
            this.dgvDrsnostMRR.RowHeadersVisible = false;
            this.dgvDrsnostMRR.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDrsnostMRR.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrsnostMRR.Size = new Size(310, 191);
            this.dgvDrsnostMRR.TabIndex = 2;
            this.dgvDrsnostMRR.UseAlternateRowsCellsStyle = true;
            this.dgvDrsnostMRR.UseBorderSelectedCell = false;
            this.dgvDrsnostMRR.UseBorderSelectedRow = true;
            this.dgvDrsnostMRR.UseClearSelection = false;
            this.dgvDrsnostMRR.UseCustomSelection = false;
            this.dgvDrsnostMRR.UsePaintBackground = false;
            this.dgvDrsnostMRR.CellClick += new DataGridViewCellEventHandler(this.dgvDrsnostMRR_CellClick);
            this.dgvDrsnostMRR.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDrsnostMRR_CellDoubleClick);
            this.dgvDrsnostMRR.MouseMove += new MouseEventHandler(this.dgvDrsnostMRR_MouseMove);
            // 
            // dgvDrsnostHrubovani
            // 
            this.dgvDrsnostHrubovani.AllowUserToAddRows = false;
            this.dgvDrsnostHrubovani.AllowUserToDeleteRows = false;
            this.dgvDrsnostHrubovani.AllowUserToResizeColumns = false;
            this.dgvDrsnostHrubovani.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = Color.Gainsboro;
            this.dgvDrsnostHrubovani.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDrsnostHrubovani.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvDrsnostHrubovani.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrsnostHrubovani.Columns.AddRange(new DataGridViewColumn[] {
            this.clmIdItem,
            this.clmVc,
            this.clmDrsnost,
            this.clmFz,
            this.clmAp});
            this.dgvDrsnostHrubovani.CustomBackColorForAlternateRow = Color.Gainsboro;
            this.dgvDrsnostHrubovani.CustomSelectionBackColor = Color.Silver;
            this.dgvDrsnostHrubovani.CustomSelectionForeColor = Color.Black;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvDrsnostHrubovani.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDrsnostHrubovani.DrawString = "Žádná data";
            this.dgvDrsnostHrubovani.Location = new Point(12, 188);
            this.dgvDrsnostHrubovani.MultiSelect = false;
            this.dgvDrsnostHrubovani.Name = "dgvDrsnostHrubovani";
            this.dgvDrsnostHrubovani.ReadOnly = true;
            this.dgvDrsnostHrubovani.RowHeadersVisible = false;
            this.dgvDrsnostHrubovani.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDrsnostHrubovani.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrsnostHrubovani.Size = new Size(310, 191);
            this.dgvDrsnostHrubovani.TabIndex = 2;
            this.dgvDrsnostHrubovani.UseAlternateRowsCellsStyle = true;
            this.dgvDrsnostHrubovani.UseBorderSelectedCell = false;
            this.dgvDrsnostHrubovani.UseBorderSelectedRow = true;
            this.dgvDrsnostHrubovani.UseClearSelection = false;
            this.dgvDrsnostHrubovani.UseCustomSelection = false;
            this.dgvDrsnostHrubovani.UsePaintBackground = false;
            this.dgvDrsnostHrubovani.CellClick += new DataGridViewCellEventHandler(this.dgvDrsnostHrubovani_CellClick);
            this.dgvDrsnostHrubovani.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDrsnostHrubovani_CellDoubleClick);
            this.dgvDrsnostHrubovani.MouseMove += new MouseEventHandler(this.dgvDrsnostHrubovani_MouseMove);
            // 
            // cboNuz
            // 
            this.cboNuz.BorderColor = Color.Black;
            this.cboNuz.BorderStyle = ButtonBorderStyle.Solid;
            this.cboNuz.CrossDisabled = false;
            this.cboNuz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboNuz.FormattingEnabled = true;
            this.cboNuz.Location = new Point(12, 77);
            this.cboNuz.Name = "cboNuz";
            this.cboNuz.Size = new Size(243, 21);
            this.cboNuz.TabIndex = 1;
            this.cboNuz.SelectedIndexChanged += new EventHandler(this.cboNuz_SelectedIndexChanged);
            // 
            // lblNadpis
            // 
            this.lblNadpis.Barva1 = Color.DimGray;
            this.lblNadpis.Barva2 = Color.Black;
            this.lblNadpis.BarvaPera = Color.Black;
            this.lblNadpis.Dock = DockStyle.Top;
            this.lblNadpis.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.ForeColor = Color.White;
            this.lblNadpis.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblNadpis.Location = new Point(0, 0);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new Size(749, 46);
            this.lblNadpis.TabIndex = 0;
            this.lblNadpis.Text = "Řezné podmínky nožů";
            this.lblNadpis.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnZavrit
            // 
            this.btnZavrit.BackColor = Color.Gainsboro;
            this.btnZavrit.DialogResult = DialogResult.Cancel;
            this.btnZavrit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnZavrit.ImageIndex = 3;
            this.btnZavrit.ImageList = this.imageList1;
            this.btnZavrit.Location = new Point(640, 77);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.RoundCorners = TpvControls.Corners.All;
            this.btnZavrit.Size = new Size(101, 23);
            this.btnZavrit.TabIndex = 5;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.Click += new EventHandler(this.btnZavrit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 382);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(749, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 30;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(375, 17);
            this.toolStripStatusLabel1.Text = "Dvojklikem na řádek upravíte hodnoty drsnosti.";
            // 
            // btnVypocetPosuvuF1
            // 
            this.btnVypocetPosuvuF1.BackColor = Color.Gainsboro;
            this.btnVypocetPosuvuF1.Location = new Point(533, 77);
            this.btnVypocetPosuvuF1.Name = "btnVypocetPosuvuF1";
            this.btnVypocetPosuvuF1.RoundCorners = TpvControls.Corners.All;
            this.btnVypocetPosuvuF1.Size = new Size(101, 23);
            this.btnVypocetPosuvuF1.TabIndex = 31;
            this.btnVypocetPosuvuF1.Text = "Výpočet posuvu";
            this.btnVypocetPosuvuF1.Click += new EventHandler(this.btnVypocetPosuvuF1_Click);
            // 
            // btnKopieDoCAM
            // 
            this.btnKopieDoCAM.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnKopieDoCAM.BackColor = Color.Gainsboro;
            this.btnKopieDoCAM.Location = new Point(426, 77);
            this.btnKopieDoCAM.Name = "btnKopieDoCAM";
            this.btnKopieDoCAM.RoundCorners = TpvControls.Corners.All;
            this.btnKopieDoCAM.Size = new Size(101, 23);
            this.btnKopieDoCAM.TabIndex = 67;
            this.btnKopieDoCAM.Text = "Kopie do CAM";
            this.toolTip1.SetToolTip(this.btnKopieDoCAM, "Zkopíruje nůž do CAM databáze.");
            this.btnKopieDoCAM.Click += new EventHandler(this.btnKopieDoCAM_Click);
            // 
            // grpFyz
            // 
            this.grpFyz.BorderColor = SystemColors.ControlDarkDark;
            this.grpFyz.BorderColorLight = SystemColors.ControlLightLight;
            this.grpFyz.BorderRadius = 1;
            this.grpFyz.Controls.Add(this.chkFyzVA);
            this.grpFyz.Controls.Add(this.chkFyzMRR);
            this.grpFyz.Location = new Point(395, 30);
            this.grpFyz.Name = "grpFyz";
            this.grpFyz.Size = new Size(354, 44);
            this.grpFyz.TabIndex = 68;
            this.grpFyz.TabStop = false;
            this.grpFyz.Visible = false;
            // 
            // chkFyzVA
            // 
            this.chkFyzVA.AutoSize = true;
            this.chkFyzVA.Location = new Point(175, 13);
            this.chkFyzVA.Name = "chkFyzVA";
            this.chkFyzVA.Size = new Size(113, 17);
            this.chkFyzVA.TabIndex = 0;
            this.chkFyzVA.Text = "Fyzikální výpočet VA";
            this.chkFyzVA.UseVisualStyleBackColor = true;
            // 
            // chkFyzMRR
            // 
            this.chkFyzMRR.AutoSize = true;
            this.chkFyzMRR.Location = new Point(16, 13);
            this.chkFyzMRR.Name = "chkFyzMRR";
            this.chkFyzMRR.Size = new Size(130, 17);
            this.chkFyzMRR.TabIndex = 0;
            this.chkFyzMRR.Text = "Fyzikální výpočet MRR";
            this.chkFyzMRR.UseVisualStyleBackColor = true;
            // 
            // chkTepFyzFeed
            // 
            this.chkTepFyzFeed.AutoSize = true;
            this.chkTepFyzFeed.Location = new Point(15, 13);
            this.chkTepFyzFeed.Name = "chkTepFyzFeed";
            this.chkTepFyzFeed.Size = new Size(171, 17);
            this.chkTepFyzFeed.TabIndex = 0;
            this.chkTepFyzFeed.Text = "TEP - fyzikální výpočet posuvu";
            this.chkTepFyzFeed.UseVisualStyleBackColor = true;
            this.chkTepFyzFeed.CheckedChanged += new EventHandler(this.chkSlopovaNamaha_CheckedChanged);
            // 
            // chkTepFyzVC
            // 
            this.chkTepFyzVC.AutoSize = true;
            this.chkTepFyzVC.Location = new Point(204, 13);
            this.chkTepFyzVC.Name = "chkTepFyzVC";
            this.chkTepFyzVC.Size = new Size(136, 17);
            this.chkTepFyzVC.TabIndex = 0;
            this.chkTepFyzVC.Text = "TEP - fyzikální výpočet Vc";
            this.chkTepFyzVC.UseVisualStyleBackColor = true;
            this.chkTepFyzVC.CheckedChanged += new EventHandler(this.chkNejeVypocetTEP_CheckedChanged);
            // 
            // grpTep
            // 
            this.grpTep.BorderColor = SystemColors.ControlDarkDark;
            this.grpTep.BorderColorLight = SystemColors.ControlLightLight;
            this.grpTep.BorderRadius = 1;
            this.grpTep.Controls.Add(this.chkTepFyzVC);
            this.grpTep.Controls.Add(this.chkTepFyzFeed);
            this.grpTep.Location = new Point(12, 115);
            this.grpTep.Name = "grpTep";
            this.grpTep.Size = new Size(374, 44);
            this.grpTep.TabIndex = 68;
            this.grpTep.TabStop = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "id_item";
            this.dataGridViewTextBoxColumn7.HeaderText = "id_item";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Vc";
            this.dataGridViewTextBoxColumn8.HeaderText = "Vc";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Ra";
            this.dataGridViewTextBoxColumn9.HeaderText = "Ra";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Rz";
            this.dataGridViewTextBoxColumn10.HeaderText = "Rz";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // clmIdItem
            // 
            this.clmIdItem.DataPropertyName = "id_item";
            this.clmIdItem.HeaderText = "id_item";
            this.clmIdItem.Name = "id_item";
            this.clmIdItem.ReadOnly = true;
            this.clmIdItem.Visible = false;
            // 
            // clmVc
            // 
            this.clmVc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmVc.DataPropertyName = "Vc";
            this.clmVc.HeaderText = "Vc";
            this.clmVc.Name = "Vc";
            this.clmVc.ReadOnly = true;
            // 
            // clmDrsnost
            // 
            this.clmDrsnost.DataPropertyName = "Drsnost";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmDrsnost.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmDrsnost.HeaderText = "Drsnost Ra";
            this.clmDrsnost.Name = "clmDrsnost";
            this.clmDrsnost.ReadOnly = true;
            // 
            // clmFz
            // 
            this.clmFz.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmFz.DataPropertyName = "Fz";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.clmFz.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmFz.HeaderText = "Posuv f";
            this.clmFz.Name = "Fz";
            this.clmFz.ReadOnly = true;
            // 
            // clmAp
            // 
            this.clmAp.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.clmAp.DataPropertyName = "ap";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            dataGridViewCellStyle7.NullValue = null;
            this.clmAp.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmAp.HeaderText = "Hloubka řezu ap";
            this.clmAp.Name = "ap";
            this.clmAp.ReadOnly = true;
            // 
            // VA_clmIdItem
            // 
            this.VA_clmIdItem.DataPropertyName = "id_item";
            this.VA_clmIdItem.HeaderText = "id_item";
            this.VA_clmIdItem.Name = "id_item";
            this.VA_clmIdItem.ReadOnly = true;
            this.VA_clmIdItem.Visible = false;
            // 
            // VA_clmFz
            // 
            this.VA_clmFz.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.VA_clmFz.DataPropertyName = "Vc";
            this.VA_clmFz.HeaderText = "Vc";
            this.VA_clmFz.Name = "Fz";
            this.VA_clmFz.ReadOnly = true;
            // 
            // clmVAdrsnost
            // 
            this.clmVAdrsnost.DataPropertyName = "Drsnost";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.clmVAdrsnost.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmVAdrsnost.HeaderText = "Drsnost Ra";
            this.clmVAdrsnost.Name = "clmVAdrsnost";
            this.clmVAdrsnost.ReadOnly = true;
            // 
            // VA_clmMRR
            // 
            this.VA_clmMRR.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.VA_clmMRR.DataPropertyName = "Fz";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.VA_clmMRR.DefaultCellStyle = dataGridViewCellStyle9;
            this.VA_clmMRR.HeaderText = "Posuv f";
            this.VA_clmMRR.Name = "MRR";
            this.VA_clmMRR.ReadOnly = true;
            // 
            // VA_clmPosuvD
            // 
            this.VA_clmPosuvD.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.VA_clmPosuvD.DataPropertyName = "ap";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N3";
            this.VA_clmPosuvD.DefaultCellStyle = dataGridViewCellStyle10;
            this.VA_clmPosuvD.HeaderText = "Hloubka řezu ap";
            this.VA_clmPosuvD.Name = "PosuvD";
            this.VA_clmPosuvD.ReadOnly = true;
            // 
            // frmSoustruzeniEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new Size(749, 404);
            this.Controls.Add(this.grpTep);
            this.Controls.Add(this.grpFyz);
            this.Controls.Add(this.btnKopieDoCAM);
            this.Controls.Add(this.btnVypocetPosuvuF1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.btnNewDrsnostMRR);
            this.Controls.Add(this.btnNewDrsnostHrubovani);
            this.Controls.Add(this.btnEditDrsnostiMRR);
            this.Controls.Add(this.btnEditDrsnostiHrubovani);
            this.Controls.Add(this.btnNewNuz);
            this.Controls.Add(this.btnDelDrsnostMRR);
            this.Controls.Add(this.btnDelDrsnostHrubovani);
            this.Controls.Add(this.btnEditNuz);
            this.Controls.Add(this.btnDelNuz);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dgvDrsnostMRR);
            this.Controls.Add(this.dgvDrsnostHrubovani);
            this.Controls.Add(this.cboNuz);
            this.Controls.Add(this.lblNadpis);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSoustruzeniEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Soustružení";
            this.Load += new EventHandler(this.frmSoustruzeniEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrsnostMRR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrsnostHrubovani)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpFyz.ResumeLayout(false);
            this.grpFyz.PerformLayout();
            this.grpTep.ResumeLayout(false);
            this.grpTep.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TpvControls.MylblGradient lblNadpis;
        private TpvControls.MyComboBox cboNuz;
        private TpvControls.MyDataGridView dgvDrsnostHrubovani;
        private Label label1;
        private Label label2;
        private Label label3;
        private TpvControls.MyButton btnDelNuz;
        private ImageList imageList1;
        private TpvControls.MyButton btnNewNuz;
        private TpvControls.MyButton btnDelDrsnostHrubovani;
        private TpvControls.MyButton btnEditDrsnostiHrubovani;
        private TpvControls.MyButton btnNewDrsnostHrubovani;
        private TpvControls.MyButton btnDelDrsnostMRR;
        private TpvControls.MyButton btnEditDrsnostiMRR;
        private TpvControls.MyButton btnNewDrsnostMRR;
        private TpvControls.MyButton btnEditNuz;
        private TpvControls.MyDataGridView dgvDrsnostMRR;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private TpvControls.MyButton btnZavrit;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TpvControls.MyButton btnVypocetPosuvuF1;
        private ToolTip toolTip1;
        private TpvControls.MyButton btnKopieDoCAM;
        private TpvControls.MyGroupBoxMOD grpFyz;
        private CheckBox chkFyzVA;
        private CheckBox chkFyzMRR;
        private CheckBox chkTepFyzFeed;
        private CheckBox chkTepFyzVC;
        private TpvControls.MyGroupBoxMOD grpTep;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn VA_clmIdItem;
        private DataGridViewTextBoxColumn VA_clmFz;
        private DataGridViewTextBoxColumn clmVAdrsnost;
        private DataGridViewTextBoxColumn VA_clmMRR;
        private DataGridViewTextBoxColumn VA_clmPosuvD;
        private DataGridViewTextBoxColumn clmIdItem;
        private DataGridViewTextBoxColumn clmVc;
        private DataGridViewTextBoxColumn clmDrsnost;
        private DataGridViewTextBoxColumn clmFz;
        private DataGridViewTextBoxColumn clmAp;
    }
}
