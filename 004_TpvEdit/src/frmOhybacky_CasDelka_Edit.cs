/*
 * A dialog for creating or editing one row of the Ohybacka_CasDelka table, which holds a row
 * length and four time values. The parameterless constructor sets up creation mode with Id -1. The
 * other constructor loads an existing row into the text boxes, and when the length is not numeric
 * it locks the length box and shows the name there instead. Saving validates the inputs and checks
 * for another row with the same length. It then either inserts a new row, or copies the current
 * row to the history table and updates it inside a transaction, logs the action and closes with
 * OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using tpv;
using TpvControls;

namespace TpvEdit
{
    public partial class frmOhybacky_CasDelka_Edit : Form
    {
        #region Supremon
        /// <summary>
        /// Id -1 marks creation mode. Save uses it to choose between insert and
        /// history-plus-update, and the duplicate query excludes this ID so an edited row does not
        /// count itself.
        /// </summary>
        private int Id = -1;
        /// <summary>
        /// Holds the row's original length text. Save uses whether it parses as a double to decide
        /// if the length box is validated and whether Delka_Rady gets the entered number or null.
        /// </summary>
        private string HodnotaOj = string.Empty;
        public frmOhybacky_CasDelka_Edit()
        {
            InitializeComponent();
            mylblGradient1.Text = "Ohýbačka čas délka - nová";
            this.Icon = Icon.FromHandle(((Bitmap)this.imageList1.Images[2]).GetHicon());
            // "N/A" is not numeric, but in creation mode Id == -1 still forces the length box to
            // be validated.
            this.HodnotaOj = "N/A";
        }


        /// <summary>
        /// nazev is shown only when delkaDo is not numeric. tA goes to myTextBox2, taJeden to
        /// myTextBox4, lemovani to myTextBox3 and tB to myTextBox1.
        /// </summary>
        public frmOhybacky_CasDelka_Edit(int id, string delkaDo, string nazev, double tA, double taJeden, double lemovani, double tB)
        {
            InitializeComponent();
            this.Id = id;
            this.HodnotaOj = delkaDo;

            this.myTextBox2.Text = tA.ToString();
            this.myTextBox4.Text = taJeden.ToString();
            this.myTextBox3.Text = lemovani.ToString();
            this.myTextBox1.Text = tB.ToString();


            mylblGradient1.Text = "Ohýbačka čas délka - editace";
            this.Icon = Icon.FromHandle(((Bitmap)this.imageList1.Images[3]).GetHicon());

            // A non-numeric length marks a row outside the length series. The box leaves numeric
            // mode before it receives the name text, then it is relabelled and disabled so it
            // cannot be edited.
            if (fce.IsDouble(delkaDo))
            {
                myTextBox5.Text = delkaDo;               
            }
            else
            {
                myTextBox5.UseAsNumericTextBox = false;
                myTextBox5.Text = nazev;
                lblOJ.Text = Translate.LngM("Mimo řadu", "Nie w kolejce");
                myTextBox5.ReadOnly = true;
                myTextBox5.Enabled = false;
            }            
        }

        #endregion
        #region
        /// <summary>
        /// myButton2 is also the form's CancelButton and carries DialogResult Cancel.
        /// </summary>
        private void myButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
            // Each failing check sets its own error marker and this flag, so every invalid field
            // is marked in one pass instead of stopping at the first.
            bool IsError = false;
            errorProvider1.Clear();

            #region      Predvalidace  
            

            // The length is checked only for new rows or rows whose original length is numeric.
            // The check is skipped for a disabled box showing a name.
            if (this.Id == -1 || fce.IsDouble(this.HodnotaOj))
            {
                if (!fce.IsDouble(myTextBox5.Text))
                {
                    errorProvider1.SetError(myTextBox5, Translate.LngM("Chybně zadaná hodnota!", "Błędnie wpisana wartość!"));
                    IsError = true;
                }
            }

            if (!fce.IsDouble(myTextBox2.Text))
            {
                errorProvider1.SetError(myTextBox2, Translate.LngM("Chybně zadaná hodnota!", "Błędnie wpisana wartość!"));
                IsError = true;
            }

            if (!fce.IsDouble(myTextBox4.Text))
            {
                errorProvider1.SetError(myTextBox4, Translate.LngM("Chybně zadaná hodnota!", "Błędnie wpisana wartość!"));
                IsError = true;
            }

            if (!fce.IsDouble(myTextBox3.Text))
            {
                errorProvider1.SetError(myTextBox3, Translate.LngM("Chybně zadaná hodnota!", "Błędnie wpisana wartość!"));
                IsError = true;
            }

            if (!fce.IsDouble(myTextBox1.Text))
            {
                errorProvider1.SetError(myTextBox1, Translate.LngM("Chybně zadaná hodnota!", "Błędnie wpisana wartość!"));
                IsError = true;
            }

            // Counts other rows with the same length, leaving out this row's own ID. It runs even
            // when earlier checks failed, so its marker appears together with theirs.
            AdoSQLite Ado = new AdoSQLite();
            Ado.SetQuery = @"select count(ID) from Ohybacka_CasDelka where Delka_rady = @dr and ID <> @id";
            Ado.AddParameterAsDouble("@dr", myTextBox5.Text);
            Ado.AddParameter("@id", this.Id);
            int duplicateCount = Ado.ReturnIntOneValue();
            if (duplicateCount > 0)
            {
                errorProvider1.SetError(myTextBox5, Translate.LngM("Hodnota délky rady je již zadaná", "Taka wartość czasu jest już wpisana"));
                IsError = true;
            }



            // Nothing is written if any check failed, and the dialog stays open with its markers
            // shown.
            if (IsError)
            {
                return;
            }

            // The write uses a new instance rather than the one that holds the duplicate query and
            // its parameters.
            Ado = new AdoSQLite();         

            #endregion
            if (this.Id == -1)
            {               
                try
                {
                    // Besides the values, the audit columns record the time, machine name, Windows
                    // user and application login.
                    Ado.SetQuery = @"insert into Ohybacka_CasDelka 
(ID,Delka_Rady,TA,TA1ks,Lemovani, TB ,Datum_zapisu,PC_Name,WindowsUsername, APPUser) values
(@id,@dr,@ta,@ta1,@lem,@tb,@dz,@pc,@wu, @au);";

                    Ado.AddParameter("@id", this.Id);
                    Ado.AddParameterAsDouble("@dr", myTextBox5.Text);
                    Ado.AddParameterAsDouble("@ta", myTextBox2.Text);
                    Ado.AddParameterAsDouble("@ta1", myTextBox4.Text);
                    Ado.AddParameterAsDouble("@lem", myTextBox3.Text);
                    Ado.AddParameterAsDouble("@tb", myTextBox1.Text);

                    Ado.AddParameter("@dz", DateTime.Now);
                    Ado.AddParameter("@pc", Environment.MachineName);
                    Ado.AddParameter("@wu", Environment.UserName);
                    Ado.AddParameter("@au", App.LogonName);
                    Ado.ExecuteCommand();



                    // The third log argument is 6 here and 5 in the edit path below.
                    log l = new log(this.Text, -1, 6, this.Id);
                    l.UlozitLog();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();


                }
                catch (Exception ex)
                {
                    // On failure the dialog stays open and DialogResult is not set.
                    new ErrToLog(ex, this.Text, true, "Chyba proměnná text");
                }


            }
            else
            {
                // The current row is first copied to history and then updated, both through the
                // transactional execute. The transaction is committed only after both succeed.
                try
                {                    
                    //insert do history
                    Ado.SetQuery = fce.GetQueryForSaveHistory(@"insert into Ohybacka_CasDelka_History select *,@HistComment,@zusk from Ohybacka_CasDelka where ID = @id");
                    Ado.AddParameter("@id", this.Id);
                    Ado.ExcecuteCommandTransaction();

                    Ado.SetQuery = @"update Ohybacka_CasDelka set  

Delka_Rady = @dr,
TA = @ta,
TA1ks = @ta1,
Lemovani = @lem,
TB = @tb ,

Datum_zapisu = @dz,
PC_Name = @pc,
WindowsUsername = @wu, 
APPUser = @au

where ID = @id";


                    Ado.AddParameter("@id", this.Id);

                  
                    // For a row outside the length series, the length is stored as null rather
                    // than as the displayed name.
                    if (fce.IsDouble(this.HodnotaOj))
                    {
                        Ado.AddParameterAsDouble("@dr", myTextBox5.Text);
                    }
                    else
                    {
                        Ado.AddParameter("@dr", System.DBNull.Value);
                    }

                    
                    Ado.AddParameterAsDouble("@ta", myTextBox2.Text);
                    Ado.AddParameterAsDouble("@ta1", myTextBox4.Text);
                    Ado.AddParameterAsDouble("@lem", myTextBox3.Text);
                    Ado.AddParameterAsDouble("@tb", myTextBox1.Text);

                    

                    Ado.AddParameter("@dz", DateTime.Now);
                    Ado.AddParameter("@pc", Environment.MachineName);
                    Ado.AddParameter("@wu", Environment.UserName);
                    Ado.AddParameter("@au", App.LogonName);

                    Ado.ExcecuteCommandTransaction();
                    Ado.ConfirmTransaction();

                    log l = new log(this.Text, -1, 5, this.Id);
                    l.UlozitLog();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();

                }
                catch (Exception ex)
                {
                    // Rolls back both the history copy and the update before recording the error.
                    Ado.RejectTransaction();
                    new ErrToLog(ex, this.Text, true, "Chyba proměnná text");
                }
            }

           
        }


     

        #endregion

        private void frmOhybacky_CasDelka_Edit_Load(object sender, EventArgs e)
        {

        }
    }
}
