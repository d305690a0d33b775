/*
 * Dialog that edits two cutting-speed values for one record id: the editing constructor fills two
 * numeric text boxes, and the save button handler checks both, then in one transaction saves a
 * history entry and inserts a new reznaRychlost row, logs the insert and closes with OK.
 */
using System;
using System.Windows.Forms;
using tpv;
using TpvControls;


namespace TpvEdit
{
    public partial class frmReznaRychlost : Form
    {
        /// <summary>
        /// ID záznamu z Objednávky - detail polozky
        /// </summary>
        int id = -1;
        /// <summary>
        /// Set only by the editing constructor; saving reads the text boxes, not these fields.
        /// </summary>
        double rrVnejsi;
        double rrVnitrni;

        /// <summary>
        /// Konstruktor (normální)
        /// </summary>
        public frmReznaRychlost()
        {
            InitializeComponent();
        }
        /// <summary>
        /// konstruktor pro editaci
        /// </summary>
        public frmReznaRychlost(int id, double rrVnejsi, double rrVnitrni)
            : this()
        {
            this.id = id;
            this.rrVnejsi = rrVnejsi;
            this.rrVnitrni = rrVnitrni;
            // Forces a comma decimal separator in the shown text, e.g. 2.5 becomes "2,5".
            Txt_Delka.Text = rrVnejsi.ToString().Replace('.', ',');
            Txt_ObjemMl.Text = rrVnitrni.ToString().Replace('.', ',');
        }


        void FrmReznaRychlost_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Handles the "Uložit" button, which is also the form's AcceptButton, so Enter saves too.
        /// </summary>
        void BtnCancel_Click(object sender, EventArgs e)
        {
            bool error = false;
            // Removes marks from an earlier attempt; both fields are then checked before
            // returning, so every bad field is marked at once.
            errorProvider1.Clear();
            if (!fce.IsDouble(Txt_Delka.Text))
            {
                errorProvider1.SetError(Txt_Delka, Translate.LngM(frmMain.prLang, frmMain.wrongNumberFormat));
                error = true;
            }
            if (!fce.IsDouble(Txt_ObjemMl.Text))
            {
                errorProvider1.SetError(Txt_ObjemMl, Translate.LngM(frmMain.prLang, frmMain.wrongNumberFormat));
                error = true;
            }
            if (error)
                return;

            AdoSQLite ado = new AdoSQLite();
            try
            {
                // The history entry for this id is written before the new row, inside the same
                // transaction.
                ado.SetQuery = fce.GetQueryForSaveHistory("reznaRychlost", "save");
                ado.AddParameter("@idVEM", id);
                ado.ExcecuteCommandTransaction();      // uložím historii pro danou položku


                ado.SetQuery = @"INSERT INTO reznaRychlost (idVEM, rrVnejsi, rrVnitrni, TimeStamp, NazevPocitace, NazevUzivatele, [USERNAME]) 
                                 VALUES (@idVEM, @rrVnejsi, @rrVnitrni, @TimeStamp, @NazevPocitace, @NazevUzivatele, @UserName);";
                ado.AddParameter("@idVEM", id);
                ado.AddParameterAsDouble("@rrVnejsi", Txt_Delka.Text);
                ado.AddParameterAsDouble("@rrVnitrni", Txt_ObjemMl.Text);
                ado.AddParameter("@TimeStamp", DateTime.Now);
                ado.AddParameter("@NazevPocitace", System.Environment.MachineName);
                ado.AddParameter("@NazevUzivatele", System.Environment.UserName);
                ado.AddParameter("@UserName", tpv.App.LogonName);
                ado.ExcecuteCommandTransaction();      // vložím záznmay
                ado.ConfirmTransaction();
                log log = new log(this.Text, -1, tpv.EnumLogin.insert, id);
                log.UlozitLog();

                // OK tells the caller a row was stored; the back button closes with Cancel.
                DialogResult = DialogResult.OK;
                Close();  
            }
            catch (Exception ex)
            {
                // Rolls back the history entry and the insert together, and the dialog stays open
                // with the entered values.
                ado.RejectTransaction();
                new ErrToLog(ex, this.Text, true, "Chyba při zápisu do tabulky");
            }
        }

    }
}
