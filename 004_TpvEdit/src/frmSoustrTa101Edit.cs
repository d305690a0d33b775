/*
 * Lets the user edit the twelve numeric formula values (Vzorec) that LogikaSoustr stores for one
 * Id_Typ. Load reads that type's rows ordered by IdVzor and puts them into the twelve text boxes
 * by position. OK checks that every box holds a double and marks each failing box with the error
 * provider. When all pass, it writes the values back in one parameterized UPDATE that picks each
 * row's value by the same position. intIdTyp is the state shared by both steps: the constructor
 * sets it and both handlers read it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TpvEdit
{
    public partial class frmSoustrTa101Edit : Form
    {
        /// <summary>
        /// Stays 1 when the parameterless constructor is used, so the form then edits the rows of
        /// type 1.
        /// </summary>
        private int intIdTyp = 1;
        public frmSoustrTa101Edit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Konstruktor s parametrem
        /// </summary>
        /// <param name="id_Typ">id_typ oddílu</param>
        public frmSoustrTa101Edit(int id_Typ)
        {
            InitializeComponent();
            // Must be set before the form is shown, because Load runs on showing and reads this
            // value, as does the OK handler.
            intIdTyp = id_Typ;
        }
        private void frmSoustrTa101Edit_Load(object sender, EventArgs e)
        {
            tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
            adoSQLite.SetQuery         = "Select Vzorec From LogikaSoustr Where Id_Typ =@pId_Typ Order By IdVzor";
            adoSQLite.AddParameter("@pId_Typ", intIdTyp);
            // The rows map to boxes by index 0 to 11 in IdVzor order; the OK handler's UPDATE
            // relies on that same order. A type with fewer than twelve rows makes a Rows indexer
            // below throw, and any rows past the twelfth are not shown.
            DataTable DataTableSoustr = adoSQLite.ReturnDataTable();
            tbPIZNE.Text                    = DataTableSoustr.Rows[0][0].ToString();
            tbPAE.Text                      = DataTableSoustr.Rows[1][0].ToString();
            tbPSE.Text                      = DataTableSoustr.Rows[2][0].ToString();
            tbPMEL.Text                     = DataTableSoustr.Rows[3][0].ToString();
            tbPJME.Text                     = DataTableSoustr.Rows[4][0].ToString();
            tbPIMEL.Text                    = DataTableSoustr.Rows[5][0].ToString();
            tbPSAE.Text                     = DataTableSoustr.Rows[6][0].ToString();
            tbPDAE.Text                     = DataTableSoustr.Rows[7][0].ToString();
            tbPOME.Text                     = DataTableSoustr.Rows[8][0].ToString();
            tbPAHD.Text                     = DataTableSoustr.Rows[9][0].ToString();
            tbPRTJE.Text                    = DataTableSoustr.Rows[10][0].ToString();
            tbLDA500.Text                   = DataTableSoustr.Rows[11][0].ToString();
        }

        private void m_btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything to the database.
            this.Close();
        }

        private void m_btnOK_Click(object sender, EventArgs e)
        {
            // When this check returns false, nothing is validated or saved.
            if (!fce.EnableEditForUltimateVersion(true)) { return; }
            // Removes markers left by an earlier attempt, so only the current failures are shown.
            m_errorProvider1.Clear();
            // Despite its name, this flag becomes true when any field fails. Setting a flag
            // instead of returning at the first failure lets every bad field be marked in one
            // pass.
            bool boolEnableSave = false;

            if (!fce.IsDouble(tbPIZNE.Text))
            {
                m_errorProvider1.SetError(tbPIZNE, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPAE.Text))
            {
                m_errorProvider1.SetError(tbPAE, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPSE.Text))
            {
                m_errorProvider1.SetError(tbPSE, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPMEL.Text))
            {
                m_errorProvider1.SetError(tbPMEL, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPJME.Text))
            {
                m_errorProvider1.SetError(tbPJME, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPIMEL.Text))
            {
                m_errorProvider1.SetError(tbPIMEL, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPSAE.Text))
            {
                m_errorProvider1.SetError(tbPSAE, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPDAE.Text))
            {
                m_errorProvider1.SetError(tbPDAE, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPOME.Text))
            {
                m_errorProvider1.SetError(tbPOME, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPAHD.Text))
            {
                m_errorProvider1.SetError(tbPAHD, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbPRTJE.Text))
            {
                m_errorProvider1.SetError(tbPRTJE, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            if (!fce.IsDouble(tbLDA500.Text))
            {
                m_errorProvider1.SetError(tbLDA500, tpv.Translate.LngM("MsgFormat", "MSG00000054"));
                boolEnableSave = true;
            }
            // Any failed field stops here, before a database object is created.
            if (boolEnableSave) { return; }
            tpv.AdoSQLite adoSQLite = new tpv.AdoSQLite();
            try
            {
                // The correlated Count gives each row its zero-based rank among rows of the same
                // Id_Typ ordered by IdVzor. For example, IdVzor values 3, 7 and 9 get ranks 0, 1
                // and 2, so row 7 receives @pVzorecAE, the value Load showed in tbPAE. Rows ranked
                // 12 or higher keep their old Vzorec. Two rows with equal IdVzor would get the
                // same rank and so the same value.
                adoSQLite.SetQuery = "UPDATE LogikaSoustr SET "+ 
                    "Vzorec = CASE (Select Count(*) From LogikaSoustr s Where s.Id_Typ = LogikaSoustr.Id_Typ And s.IdVzor < LogikaSoustr.IdVzor) " +
                    "When 0 Then @pVzorecIZNE When 1 Then @pVzorecAE When 2 Then @pVzorecSE When 3 Then @pVzorecMEL " +
                    "When 4 Then @pVzorecJME When 5 Then @pVzorecIMEL When 6 Then @pVzorecSAE When 7 Then @pVzorecDAE " +
                    "When 8 Then @pVzorecOME When 9 Then @pVzorecAHD When 10 Then @pVzorecRTJE When 11 Then @pVzorecDA500 " +
                    "Else Vzorec End " +
                    "Where Id_Typ = @pId_Typ";       //row position in IdVzor order, as in Load

                adoSQLite.AddParameter("@pId_Typ", intIdTyp);
                adoSQLite.AddParameterAsDouble("@pVzorecIZNE", tbPIZNE.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecAE", tbPAE.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecSE", tbPSE.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecMEL", tbPMEL.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecJME", tbPJME.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecIMEL", tbPIMEL.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecSAE", tbPSAE.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecDAE", tbPDAE.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecOME", tbPOME.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecAHD", tbPAHD.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecRTJE", tbPRTJE.Text);
                adoSQLite.AddParameterAsDouble("@pVzorecDA500", tbLDA500.Text); 
                // The form closes only after the command runs, the transaction is confirmed and
                // the log entry is saved.
                adoSQLite.ExcecuteCommandTransaction();
                adoSQLite.ConfirmTransaction();
                tpv.log log = new tpv.log(this.Text, intIdTyp, 5, -1);
                log.UlozitLog();
                this.Close();
            }
            catch (Exception ex)
            {
                // On any exception the transaction is rejected and the error is logged. The form
                // stays open with the entered values, so the user can try again.
                adoSQLite.RejectTransaction();
                new tpv.ErrToLog(ex, this.Text, true, "m_btnOK_Click");
            }
        }
    }
}
