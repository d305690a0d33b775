/*
 * Dialog for creating or editing one row of the PomerLD table, which holds a ratio size and a
 * coefficient. The parameterless constructor prepares a new record. The four-argument constructor
 * fills the fields from an existing row. If that row's ratio is not numeric, it locks the ratio
 * box and shows the pomerLD text in it instead. CmdOK_Click validates both boxes and rejects a
 * ratio already used by another row. It then inserts or updates the row, writes a log entry and
 * closes the dialog with DialogResult.OK. If saving fails, the dialog stays open after the error
 * is reported.
 */
using System;
using System.Windows.Forms;
using tpv;
using TpvControls;
namespace TpvEdit
{
    public partial class frmPomerLD_Edit : Form
    {
        #region "Variables"
        /// <summary>
        /// Stays -1 for a new record and holds the edited row's ID otherwise. CmdOK_Click uses it
        /// to choose between INSERT and UPDATE, and to leave the edited row out of the duplicate
        /// check.
        /// </summary>
        int ID = -1;
        string PomerLD = string.Empty;
        /// <summary>
        /// Original ratio text from the caller. CmdOK_Click tests whether it is numeric to decide
        /// two things: whether txt_Pomer must contain a number, and whether the UPDATE stores that
        /// number or NULL.
        /// </summary>
        string Pomer = string.Empty;
        #endregion
        #region "Constructors"
        /// <summary>
        /// Konstruktor pro přidání nového záznamu
        /// </summary>
        public frmPomerLD_Edit()
        {
            InitializeComponent();
            lblGradient1.Text = "Nová poměrová velikost aviváže";
            Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)imageList1.Images[2]).GetHicon());
            // A numeric default, so a new record goes through the same ratio validation as an
            // edited numeric one.
            Pomer = "1";

        }
        /// <summary>
        /// konstruktor pro editaci záznamu
        /// </summary>
        /// <param name="id"></param>
        /// <param name="pomer"></param>
        /// <param name="pomerLD"></param>
        /// <param name="koef"></param>
        public frmPomerLD_Edit(int id,string pomer,string pomerLD,double koef)
        {
            InitializeComponent();
            ID = id;
            Pomer = pomer;
            txt_Koeficient.Text = koef.ToString();
            lblGradient1.Text = "Editace poměrové velikosti aviváže";
            Icon = System.Drawing.Icon.FromHandle(((System.Drawing.Bitmap)imageList1.Images[3]).GetHicon());

            // A non-numeric ratio marks a special size. Its descriptive pomerLD text is shown in a
            // disabled, read-only box under a different label, so the user can change only the
            // coefficient.
            if (fce.IsDouble(pomer)==true)
            {
                txt_Pomer.Text = pomer;         
            }
            else
            {
                txt_Pomer.UseAsNumericTextBox = false;
                txt_Pomer.Text = pomerLD;
                lbl2.Text = tpv.Translate.LngM("Velikost", "údaj");
                txt_Pomer.ReadOnly = true;
                txt_Pomer.Enabled = false;
            }
        }
        #endregion
        #region "Events"
        private void frmPomerLD_Edit_Load(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// potvrzení formuláře - uložení záznamu
        /// </summary>
        private void CmdOK_Click(object sender, System.EventArgs e)
        {
            // Collects every failed check, so each invalid box gets its error marker before the
            // single return below.
            bool Err = false;
            erp.Clear();
            if ((fce.IsDouble(Pomer)==true) && (fce.IsDouble(txt_Pomer.Text) == false)) 
            {
                erp.SetError(txt_Pomer,Translate.LngM("Povinná položka","Pomerová velikosti požadována pouze u běžné pomerové velikosti"));
                Err = true;
            }
            if (fce.IsDouble(txt_Koeficient.Text) == false)
            {
                erp.SetError(txt_Koeficient, Translate.LngM("Povinná položka", "Pomerová velikosti požadována pouze u běžné pomerové velikosti"));
                Err = true;
            }

            // Counts other rows with the same ratio value. ID<>@ID excludes the row being edited;
            // for a new record ID is -1.
            AdoSQLite myADO = new tpv.AdoSQLite();
            myADO.SetQuery = "SELECT COUNT(*) FROM PomerLD WHERE Pomer=@Pomer AND ID<>@ID";
            myADO.AddParameterAsDouble("@Pomer", txt_Pomer.Text);
            myADO.AddParameter("@ID", ID);
            int ipocet = myADO.ReturnIntOneValue();
            if (ipocet > 0)
            {
                erp.SetError(txt_Pomer,Translate.LngM("POZOR: Pomerová velikost je již zadána - neplatný vstup",
                    "V databázi již existuje zadaná velikost aviváže (neplatný vstup)."));
                Err = true;          
            }

            if (Err == true) { return; }
            // A fresh instance is used for the save, separate from the one that ran the duplicate
            // count.
            myADO = new AdoSQLite();
            if (ID == -1)
            {
                try
                {
                    myADO.SetQuery = "INSERT INTO PomerLD (ID, Pomer,Koeficient,dateInsert,Host,Uzivatel,UlozitKdo) VALUES(@ID,@dbl,@koef,@datum,@host,@userWindows,@uziv)";
                    myADO.AddParameter("@ID", ID);
                    myADO.AddParameterAsDouble("@dbl", txt_Pomer.Text );
                    myADO.AddParameterAsDouble("@koef", txt_Koeficient.Text);
                   
                    myADO.AddParameter("@datum",DateTime.Now );
                    myADO.AddParameter("@host",System.Environment.MachineName );
                    myADO.AddParameter("@userWindows",System.Environment.UserName );
                    myADO.AddParameter("@uziv",App.LogonName );              
                    myADO.ExecuteCommand();
                    //zápis do logu
                    tpv.log l = new tpv.log(this.Text,-1,(short)tpv.log.enumLogRecord.vytvoreni,ID );
                    l.UlozitLog();
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // The error is reported and DialogResult is left unset, so the dialog stays
                    // open for another attempt.
                    new tpv.ErrToLog(ex,this.Text, true, "Chyba při uložení záznamu!");
                }        
            }
            else
            {
                try
                {
                    // First runs the query from fce.GetQueryForSaveHistory for this ID, then the
                    // UPDATE, both as transaction commands. ConfirmTransaction commits them
                    // together, and the catch block rejects them together.
                    myADO.SetQuery = fce.GetQueryForSaveHistory("PomerLD");
                    myADO.AddParameter("@ID", ID);
                    myADO.ExcecuteCommandTransaction();
                    myADO.SetQuery = "UPDATE PomerLD SET Pomer=@dbl,Koeficient=@koef,dateInsert=@datum,Host=@host,Uzivatel=@userWindows,UlozitKdo=@uziv WHERE ID=@ID";
                    myADO.AddParameter("@ID", ID);
                    // When the original ratio was non-numeric, the disabled box's text is not
                    // stored and the Pomer column is written as NULL.
                    if (fce.IsDouble(Pomer) == true)
                    {
                        myADO.AddParameterAsDouble("@dbl", txt_Pomer.Text);
                    }
                    else
                    {
                        myADO.AddParameter("@dbl", DBNull.Value);
                    }
                    myADO.AddParameterAsDouble("@koef", txt_Koeficient.Text);

                    myADO.AddParameter("@datum", DateTime.Now);
                    myADO.AddParameter("@host", System.Environment.MachineName);
                    myADO.AddParameter("@userWindows", System.Environment.UserName);
                    myADO.AddParameter("@uziv", App.LogonName);
                    myADO.ExcecuteCommandTransaction();
                    myADO.ConfirmTransaction();
                    //zápis do logu
                    tpv.log l = new tpv.log(this.Text,-1, (short)tpv.log.enumLogRecord.editace, ID );
                    l.UlozitLog();
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    // Rolls back whatever ran in the transaction before the failure, then reports
                    // the error while the dialog stays open.
                    myADO.RejectTransaction();
                    new tpv.ErrToLog(ex, this.Text, true, "Chyba při uložení záznamu!");
                }
            }
        }
        /// <summary>
        /// zrušení formuláře
        /// </summary>
        private void cmdStorno_Click(object sender, System.EventArgs e)
        {
            // The button's DialogResult is set to Cancel in the designer, so the caller sees
            // Cancel after this close.
            Close();
        }
        #endregion
    }
}
