/*
 * Adds or edits one row of the Vlastni_koeficient SQLite table that belongs to a calculation
 * group. The constructor used sets id: -1 means a new record, and any other value means an
 * existing row. On load, the form is filled only if the query returns exactly one row. Saving
 * validates the fields and checks for a duplicate name within the same group. It then runs either
 * an INSERT, or a history query followed by an UPDATE. Each write is followed by a log entry and
 * closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public partial class frmVlastniKoef_Edit : Form
    {
        /// <summary>
        /// The value -1 marks add mode; the Load handler, the duplicate check and the save branch
        /// all read this field.
        /// </summary>
        int id = -1;        //Identifikátor
        /// <summary>
        /// Used by the INSERT and by the duplicate-name check; the UPDATE never changes the group
        /// of an existing row.
        /// </summary>
        int idKS = -1;      //ID kalkulační skupina

        /// <summary>
        /// Konstruktor pro přidávání
        /// </summary>
        public frmVlastniKoef_Edit(int idKS)
        {
            InitializeComponent();
            this.idKS = idKS;
        }

        /// <summary>
        /// Konstruktor pro editaci
        /// </summary>
        public frmVlastniKoef_Edit(int idKS, int id)
        {
            InitializeComponent();
            this.idKS = idKS;
            this.id = id;
        }

        private void frmVlastniKoef_Edit_Load(object sender, EventArgs e)
        {
            // nastavit titulek
            if (id == -1)
            {
                this.lblGradient1.Text = Translate.LngM("Přídavný příplatek", "Box - added extra");
            }

            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT oznaceni, hodnota, otevrenyM3Box, volitelny, posledni_prirazeny_material FROM [Vlastni_koeficient] " +
                            "WHERE id = @id ORDER BY hodnota";
            ado.AddParameter("@id", id);
            System.Data.DataTable ds = ado.ReturnDataTable();

            if (ds.Rows.Count == 1)
            {
                this.textBox1.Text = ds.Rows[0]["oznaceni"].ToString();
                this.myTextBox1.Text = ds.Rows[0]["hodnota"].ToString();
                this.myTextBox2.Text = ds.Rows[0]["posledni_prirazeny_material"].ToString();
                // The stored flag is shown in checkBox2; checkBox1 is disabled and checked in the
                // designer and is never set here.
                this.checkBox2.Checked = fce.ReturnBoolean(ds.Rows[0]["otevrenyM3Box"].ToString(), false);
            }
        }

        /// <summary>
        /// Every check runs before any result is reported, so each faulty field gets its own error
        /// icon in one pass rather than only the first.
        /// </summary>
        private void myButton3_Click(object sender, EventArgs e)
        {
            int errorCount = 0;

            errorProvider1.Clear();

            // kontroly vstupních hodnot
            if (this.textBox1.Text.Trim().Length == 0) { errorProvider1.SetError(this.textBox1, Translate.LngM("Zadejte hodnotu", "Enter a value")); errorCount++; }
            if (fce.IsDouble(this.myTextBox1.Text) == false) { errorProvider1.SetError(this.myTextBox1, Translate.LngM("Hodnota musí být numerická", "Value must be numeric")); errorCount++; }
            // The last assigned material is optional: empty text passes, and only non-empty text
            // must parse as a double.
            if (this.myTextBox2.Text.Length > 0 && fce.IsDouble(this.myTextBox2.Text) == false) { errorProvider1.SetError(this.myTextBox2, Translate.LngM("Hodnota musí být numerická", "Value must be numeric")); errorCount++; }

            // kontrola názvu v DB
            AdoSQLite ado = new AdoSQLite();
            // Counts other rows in the same group with the same name, excluding this record's own
            // id, so saving an unchanged name while editing does not count itself. This query runs
            // even when the earlier checks already failed.
            ado.SetQuery = "SELECT COUNT(id) FROM [Vlastni_koeficient] WHERE (oznaceni = @oznaceni AND id_kalkulSkupina = @idKS AND id <> @id)";
            ado.AddParameter("@oznaceni", this.textBox1.Text);
            ado.AddParameter("@idKS", this.idKS);
            ado.AddParameter("@id", this.id);
            int duplicateCount = ado.ReturnIntOneValue();

            if (duplicateCount > 0)
            {
                errorProvider1.SetError(this.textBox1, Translate.LngM("Záznam se stejným názvem na této úrovni již existuje", "Same name on this level already exists"));
                errorCount++;
            }

            // Any error stops the save before a write command is built, leaving the dialog open
            // for correction.
            if (errorCount > 0)
            {
                MessageBox.Show(Translate.LngM("DATA NEJSOU ZADANÁ KORREKTNĚ!!", "DATA IS NOT PROPERLY!!"), "INFO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // uložit
            ado = new AdoSQLite();
            if (this.id == -1)
            {
                // přidání nového vlastního koeficientu
                try
                {
                    ado.SetQuery = "INSERT INTO [Vlastni_koeficient] (id_kalkulSkupina, oznaceni, hodnota, posledni_prirazeny_material, otevrenyM3Box, [time], [machine], [user], userProfile) " +
                                "VALUES (@idKS, @oznaceni, @hodnota, @posledni_prirazeny_material, @otevrenyM3Box, @time, @machine, @user, @userProfile)";

                    ado.AddParameter("@idKS", this.idKS);
                    ado.AddParameter("@oznaceni", this.textBox1.Text);
                    ado.AddParameterAsDouble("@hodnota", this.myTextBox1.Text);
                    ado.AddParameterAsBoolean("@otevrenyM3Box", this.checkBox2.Checked);
                    ado.AddParameterAsDouble("@posledni_prirazeny_material", this.myTextBox2.Text);

                    ado.AddParameter("@time", DateTime.Now);
                    ado.AddParameter("@machine", Environment.MachineName);
                    ado.AddParameter("@user", Environment.UserName);
                    ado.AddParameter("@userProfile", App.LogonName);
                    ado.ExecuteCommand();

                    // The log gets this.id, which stays -1 in add mode because the new row's id is
                    // not read back.
                    log log = new log(this.Text, -1, (int)log.opLOGR.Insert, this.id);
                    log.UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    // On an exception the error goes to ErrToLog, and neither DialogResult nor
                    // Close is reached, so the dialog remains open.
                    new ErrToLog(ex, this.Text, true, "INFO");
                }
            }
            else
            {
                //aktualizace vlastního koeficientu
                try
                {
                    // archivace zaznumu
                    ado.SetQuery = fce.GetQueryForSaveHistory("Vlastni_koeficient");
                    // This parameter belongs to the history query, which runs first; the UPDATE
                    // below uses a new command with its own @id.
                    ado.AddParameter("@id", this.id);
                    // The history query and the UPDATE share one try block, so if the history
                    // write throws, the UPDATE is skipped.
                    ado.ExecuteCommand();
                    // update
                    ado = new AdoSQLite();
                    ado.SetQuery = "UPDATE [Vlastni_koeficient] SET oznaceni = @oznaceni, hodnota = @hodnota, posledni_prirazeny_material = @posledni_prirazeny_material, " +
                                   "otevrenyM3Box = @otevrenyM3Box, " +
                                   "[time] = @time, [machine] = @machine, [user] = @user, userProfile = @userProfile WHERE id = @id";

                    ado.AddParameter("@id", this.id);
                    ado.AddParameter("@oznaceni", this.textBox1.Text);
                    ado.AddParameterAsDouble("@hodnota", this.myTextBox1.Text);
                    ado.AddParameterAsBoolean("@otevrenyM3Box", this.checkBox2.Checked);
                    ado.AddParameterAsDouble("@posledni_prirazeny_material", this.myTextBox2.Text);

                    ado.AddParameter("@time", DateTime.Now);
                    ado.AddParameter("@machine", Environment.MachineName);
                    ado.AddParameter("@user", Environment.UserName);
                    ado.AddParameter("@userProfile", App.LogonName);
                    ado.ExecuteCommand();

                    log log = new log(this.Text, -1, (int)log.opLOGR.Update, this.id);
                    log.UlozitLog();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, this.Text, true, "INFO");
                }
            }
        }

        /// <summary>
        /// The designer sets this button as the form's CancelButton, so pressing Esc also leads
        /// here.
        /// </summary>
        private void myButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
