/*
 * Edit dialog for one row of the Ohybacky_Koef table, used both to add a row (id -1) and to change
 * an existing one. On load it fills the bending-system and order-type combo boxes from one batched
 * query and, when the row exists, copies its columns into the fields. Saving validates the name
 * and the six numeric fields and rejects a name already used under the same id_Typ and
 * id_TypNariadenia. It then inserts or updates inside a transaction, sets DialogResult to OK and
 * closes. Checking Všeobecný first clears General on every row of the same id_Typ.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public partial class frmOhybacky_Koef_Edit : Form
    {
        /// <summary>
        /// Row being edited; -1 means a new row. Load, the duplicate check and the insert-or-update
        /// choice in save all read it.
        /// </summary>
        private int mID = -1;
        /// <summary>
        /// Type the row belongs to. It scopes the duplicate check and the General reset, and is
        /// written only on insert, so an edit never moves a row to another type.
        /// </summary>
        private int mid_Typ = -1;
        public frmOhybacky_Koef_Edit(int id, int id_Typ)
        {
            InitializeComponent();
            mID = id;
            mid_Typ = id_Typ;
        }
        private void btnStorno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every check runs and adds to this count instead of stopping at the first failure, so
            // all bad fields are marked in one pass.
            int iPocetChyb = 0;
            // Clears marks left by an earlier click; without this, fields the user has corrected
            // would stay flagged.
            this.errorProvider1.Clear();
            if (this.txtNazov.Text.Trim().Length == 0)
            {
                this.errorProvider1.SetError(this.txtNazov, Translate.LngM("Pole 'Názov' nemôže byť prázdne", "Empty value in field 'Name'"));
                iPocetChyb++;
            }
            if (!fce.IsDouble(this.txtKp.Text))
            {
                this.errorProvider1.SetError(this.txtKp, Translate.LngM("Nesprávna hodnota", "Wrong value"));
                iPocetChyb++;
            }            
            if (!fce.IsDouble(this.txtPercenta.Text))
            {
                this.errorProvider1.SetError(this.txtPercenta, Translate.LngM("Nesprávna hodnota", "Wrong value"));
                iPocetChyb++;
            }
            if (!fce.IsDouble(this.txtKm.Text))
            {
                this.errorProvider1.SetError(this.txtKm, Translate.LngM("Nesprávna hodnota", "Wrong value"));
                iPocetChyb++;
            }
            if (!fce.IsDouble(this.txtMzdaHod.Text))
            {
                this.errorProvider1.SetError(this.txtMzdaHod, Translate.LngM("Nesprávna hodnota", "Wrong value"));
                iPocetChyb++;
            }
            if (!fce.IsDouble(this.txtPoolHodFix.Text))
            {
                this.errorProvider1.SetError(this.txtPoolHodFix, Translate.LngM("Nesprávna hodnota", "Wrong value"));
                iPocetChyb++;
            }
            if (!fce.IsDouble(this.txtPoolMesFix.Text))
            {
                this.errorProvider1.SetError(this.txtPoolMesFix, Translate.LngM("Nesprávna hodnota", "Wrong value"));
                iPocetChyb++;
            }
            
            // Runs even when earlier checks failed, so a duplicate name is reported together with
            // bad numbers. The id <> @idt condition leaves the edited row out: editing row 7 named
            // "A" without renaming finds no clash with row 7 itself.
            AdoSQLite SQL = new AdoSQLite();
            SQL.SetQuery = "SELECT COUNT() FROM Ohybacky_Koef WHERE Nazov = @Nazov AND id_Typ =@id_Typ AND id_TypNariadenia =@id_TypNariadenia AND  id <> @idt";

            SQL.AddParameter("@Nazov", txtNazov.Text);
            SQL.AddParameter("@id_Typ", mid_Typ);
            SQL.AddParameter("@id_TypNariadenia", cboTypNariadenia.SelectedValue);
            SQL.AddParameter("@idt", mID);
            int iPocetType = SQL.ReturnIntOneValue();
            if (iPocetType > 0)
            {
                this.errorProvider1.SetError(this.txtNazov, Translate.LngM("Zadaný názov už existuje", "Entered name already exist."));
                iPocetChyb++;
            }
            // Nothing is written while any check failed; the form stays open with the error marks
            // shown.
            if (iPocetChyb > 0)
            {
                MessageBox.Show(Translate.LngM("Skontrolujte prosím všetky hodnoty.", "Please check all enetered values."), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // A fresh instance carries the write transaction; the catch block rejects the
                // transaction on this same object.
                SQL = new AdoSQLite();
                try
                {
                    if (mID == -1)
                    {
                        // Clearing General on all rows of the type first means the row written
                        // next with General = 1 is the only general one of its type. This runs
                        // before the insert, inside the transaction the catch block rejects.
                        if (chkVseobecny.Checked)
                        {
                            SQL.SetQuery = "UPDATE Ohybacky_Koef SET General = 0 WHERE id_Typ = @Typ";
                            SQL.AddParameter("@Typ", mid_Typ);
                            SQL.ExcecuteCommandTransaction();
                        }
                        // Besides the edited values, the row stores the save time, machine name,
                        // OS user and application logon name.
                        SQL.SetQuery = "INSERT INTO Ohybacky_Koef (Nazov, Kp, Km, Percenta, PoolHod, PoolHodFix, PoolMesFix, General, id_OhybovySystem, id_TypNariadenia, id_Typ, PC, Comp, Userr, Usserappl) " +
                                       "VALUES (@Nazov, @Kp, @Km, @Percenta, @PoolHod, @PoolHodFix, @PoolMesFix, @General, @id_OhybovySystem, @id_TypNariadenia, @id_Typ, @PC, @Comp, @Userr, @Usserappl)";
                        SQL.AddParameter("@Nazov", this.txtNazov.Text);

                        // The text was already checked with fce.IsDouble above, so conversion here
                        // gets parseable input.
                        SQL.AddParameterAsDouble("@Kp", this.txtKp.Text);
                        SQL.AddParameterAsDouble("@Km", this.txtKm.Text);
                        SQL.AddParameterAsDouble("@Percenta", this.txtPercenta.Text);
                        SQL.AddParameterAsDouble("@PoolHod", this.txtMzdaHod.Text);
                        SQL.AddParameterAsDouble("@PoolHodFix", this.txtPoolHodFix.Text);
                        SQL.AddParameterAsDouble("@PoolMesFix", this.txtPoolMesFix.Text);
                        SQL.AddParameterAsBoolean("@General", this.chkVseobecny.Checked);                        
                        SQL.AddParameter("@id_OhybovySystem", this.cboOhybovy_Systém.SelectedValue);
                        SQL.AddParameter("@id_TypNariadenia", this.cboTypNariadenia.SelectedValue);
                        SQL.AddParameter("@id_Typ", mid_Typ);
                        SQL.AddParameter("@PC", DateTime.Now);
                        SQL.AddParameter("@Comp", Environment.MachineName);
                        SQL.AddParameter("@Userr", Environment.UserName);
                        SQL.AddParameter("@Usserappl", App.LogonName);
                        SQL.ExcecuteCommandTransaction();
                        // The dialog reports OK only after the transaction is confirmed; an
                        // exception before this point skips it.
                        SQL.ConfirmTransaction();

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // The history query is built from this UPDATE prefix and runs first, keyed
                        // by @id in the same transaction, so it executes before the row is
                        // overwritten below.
                        SQL.SetQuery = fce.GetQueryForSaveHistory("UPDATE Ohybacky_Koef SET ");
                        SQL.AddParameter("@id", mID);
                        SQL.ExcecuteCommandTransaction();
                        // Same General reset as on insert. It comes after the history step and
                        // before the row's own update, which then sets this row's General to 1.
                        if (chkVseobecny.Checked)
                        {
                            SQL.SetQuery = "UPDATE Ohybacky_Koef SET General = 0 WHERE id_Typ = @Typ";
                            SQL.AddParameter("@Typ", mid_Typ);
                            SQL.ExcecuteCommandTransaction();
                        }
                        // id_Typ is not in the SET list, so the row keeps its type; the audit
                        // columns are refreshed with the current time, machine and users.
                        SQL.SetQuery = "UPDATE Ohybacky_Koef SET Nazov = @Nazov, Kp = @Kp, Km = @Km, Percenta = @Percenta, PoolHod = @PoolHod, PoolHodFix = @PoolHodFix, PoolMesFix = @PoolMesFix, " +
                                       "General = @General, id_OhybovySystem = @id_OhybovySystem, id_TypNariadenia = @id_TypNariadenia, PC = @PC, Comp = @Comp, Userr = @Userr, Usserappl = @Usserappl WHERE id = @id";
                        SQL.AddParameter("@id", mID);
                        SQL.AddParameter("@Nazov", this.txtNazov.Text);

                        SQL.AddParameterAsDouble("@Kp", this.txtKp.Text);
                        SQL.AddParameterAsDouble("@Km", this.txtKm.Text);
                        SQL.AddParameterAsDouble("@Percenta", this.txtPercenta.Text);
                        SQL.AddParameterAsDouble("@PoolHod", this.txtMzdaHod.Text);
                        SQL.AddParameterAsDouble("@PoolHodFix", this.txtPoolHodFix.Text);
                        SQL.AddParameterAsDouble("@PoolMesFix", this.txtPoolMesFix.Text);
                        SQL.AddParameterAsBoolean("@General", this.chkVseobecny.Checked);                        
                        SQL.AddParameter("@id_OhybovySystem", this.cboOhybovy_Systém.SelectedValue);
                        SQL.AddParameter("@id_TypNariadenia", this.cboTypNariadenia.SelectedValue);
                        SQL.AddParameter("@PC", DateTime.Now);
                        SQL.AddParameter("@Comp", Environment.MachineName);
                        SQL.AddParameter("@Userr", Environment.UserName);
                        SQL.AddParameter("@Usserappl", App.LogonName);
                        SQL.ExcecuteCommandTransaction();
                        SQL.ConfirmTransaction();

                        // A log entry is written only for edits and only after the commit, using
                        // the form title and this row's id.
                        log SavLog = new log(this.Text, -1, 5, mID);
                        SavLog.UlozitLog();

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {                    
                    // Rolls back every statement run so far, including the General reset and the
                    // history step. The error is then logged, while the form stays open with its
                    // DialogResult unchanged.
                    SQL.RejectTransaction();
                    ErrToLog ch = new ErrToLog(ex, this.Text, true, "Chyba");
                }
            }
        }


        private void Ohybacky_Koef_Edit_Load(object sender, EventArgs e)
        {
            // A new row gets a different header text; the window title stays the same.
            if (mID == -1)
            {
                this.lblGradient1.Text = "Pridanie Koeficient OS";
            }
            AdoSQLite SQL = new AdoSQLite();
            // Three result sets come back in this order and are read by index: Tables[0] holds the
            // bending systems not cancelled, sorted by name; Tables[1] holds the edited row;
            // Tables[2] holds the order types. Reordering the statements would bind the wrong
            // tables.
            SQL.SetQuery = "SELECT * FROM OhybovySystem WHERE storno= 0  ORDER BY nazov;" +
                            "SELECT * FROM Ohybacky_Koef WHERE id =@id;"+
                            "SELECT * FROM TypNariaden";
            SQL.AddParameter("@id", mID);
            DataSet ds = SQL.ReturnDataSet();
            this.cboOhybovy_Systém.DataSource = ds.Tables[0];
            this.cboOhybovy_Systém.DisplayMember = "Nazov";
            this.cboOhybovy_Systém.ValueMember = "ID";
            // Selecting index 0 gives a new row a default system. At least one non-cancelled
            // system must exist for this to succeed.
            this.cboOhybovy_Systém.SelectedIndex = 0;
            this.cboTypNariadenia.DataSource = ds.Tables[2];
            this.cboTypNariadenia.DisplayMember = "Nazov";
            this.cboTypNariadenia.ValueMember = "ID";
            this.cboTypNariadenia.SelectedIndex = 0;
            DataTable dt = ds.Tables[1];
            // With id -1 no row comes back, so a new record keeps empty fields and the default
            // combo selections. Exactly one row is required before any field is filled.
            if (dt.Rows.Count == 1)
            {
                this.txtNazov.Text = dt.Rows[0]["Nazov"].ToString();
                this.txtKp.Text = dt.Rows[0]["Kp"].ToString();
                this.txtKm.Text = dt.Rows[0]["Km"].ToString();
                this.txtPercenta.Text = dt.Rows[0]["Percenta"].ToString();
                this.txtMzdaHod.Text = dt.Rows[0]["PoolHod"].ToString();
                this.cboOhybovy_Systém.SelectedValue = dt.Rows[0]["id_OhybovySystem"].ToString();
                this.cboTypNariadenia.SelectedValue = dt.Rows[0]["id_TypNariadenia"].ToString();
                this.txtPoolHodFix.Text = dt.Rows[0]["PoolHodFix"].ToString();
                this.txtPoolMesFix.Text = dt.Rows[0]["PoolMesFix"].ToString();
                // A NULL General column leaves the box unchecked instead of failing in
                // Convert.ToBoolean.
                this.chkVseobecny.Checked = dt.Rows[0]["General"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["General"]);
                     
            }
        }



    }
}
