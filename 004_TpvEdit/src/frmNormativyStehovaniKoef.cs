/*
 * Loads four coefficients (Mz, Fz, Fm, Mm) from row 1 of the BezepecnostiPrace table into numeric
 * text boxes when the form opens. Saving first passes a licence check, then checks that every box
 * holds a number. It then asks for confirmation and runs a history query followed by an UPDATE
 * through one AdoSQLite instance. That update stamps the row with time, machine, user and logon
 * name. Only after ConfirmTransaction does it write a log entry and close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using tpv;

namespace TpvEdit
{
    public partial class frmNormativyStehovaniKoef : Form
    {
        public frmNormativyStehovaniKoef()
        {
            InitializeComponent();
        }

        private void frmNormativyStehovaniKoef_Load(object sender, EventArgs e)
        {
            AdoSQLite ado = new AdoSQLite();
            // The three captions are switched to subscript display before the values are filled
            // in.
            rtbMz.SetSubscript();
            rtbFz.SetSubscript();
            rtbFm.SetSubscript();

            ado.SetQuery = "SELECT * FROM BezepecnostiPrace WHERE id = 1";
            // Rows[0] requires the query to return the row with id 1; each column is shown in its
            // box as ToString text.
            DataTable dt = ado.ReturnDataTable();
            txtMz.Text = dt.Rows[0]["Mz"].ToString();
            txtFz.Text = dt.Rows[0]["Fz"].ToString();
            txtFm.Text = dt.Rows[0]["Fm"].ToString();
            txtMm.Text = dt.Rows[0]["Mm"].ToString();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            ///test licence
            if (!fce.EnableEditForUltimateVersion(true))
            {
                return;
            }


            int pocetChyb = 0;
            // Clearing first drops markers from an earlier attempt. All four checks run without
            // stopping early, so every bad box gets its own marker. For example, two bad boxes
            // give pocetChyb = 2 and return here.
            errorProvider1.Clear();
            if (!fce.IsDouble(txtMz.Text))
            {
                errorProvider1.SetError(txtMz, Translate.LngM("NEODPOVÍDÁ POČTU","IS NOT EGUAL TO NUMBER OF WORKERS"));
                pocetChyb++;
            }

            if (!fce.IsDouble(txtFz.Text))
            {
                errorProvider1.SetError(txtFz, Translate.LngM("NEODPOVÍDÁ POČTU", "IS NOT EGUAL TO NUMBER OF WORKERS"));
                pocetChyb++;
            }

            if (!fce.IsDouble(txtFm.Text))
            {
                errorProvider1.SetError(txtFm, Translate.LngM("NEODPOVÍDÁ POČTU", "IS NOT EGUAL TO NUMBER OF WORKERS"));
                pocetChyb++;
            }

            if (!fce.IsDouble(txtMm.Text))
            {
                errorProvider1.SetError(txtMm, Translate.LngM("NEODPOVÍDÁ POČTU", "IS NOT EGUAL TO NUMBER OF WORKERS"));
                pocetChyb++;
            }

            if (pocetChyb > 0)
            {
                return;
            }


            DialogResult result;
            result = MessageBox.Show(Translate.LngM("Potvrdit úpravu koeficientů?", "Confirm modification of parameters ?"), "TpvEdit",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Answering No leaves the form open with nothing written.
            if (result == DialogResult.No)
            {
                return;
            }
            AdoSQLite ado = new AdoSQLite();
            // The history query for row 1 runs before the UPDATE, so it still sees the values
            // being replaced. Both commands use this same ado, and ConfirmTransaction is called
            // once after both.
            ado.SetQuery = fce.GetQueryForSaveHistory("BezepecnostiPrace");  //historie záloha
            ado.AddParameter("@id", 1);
            ado.ExcecuteCommandTransaction();
            ado.SetQuery = "UPDATE BezepecnostiPrace set Mz=@Mz, Fz=@Fz, Fm=@Fm, Mm=@Mm,eD=@eD,eU=@eU,eI=@eI,eP=@eP WHERE id= @id";
            ado.AddParameter("@id", 1);
            ado.AddParameterAsDouble("@Mz", txtMz.Text);
            ado.AddParameterAsDouble("@Fz", txtFz.Text);
            ado.AddParameterAsDouble("@Fm", txtFm.Text);
            ado.AddParameterAsDouble("@Mm", txtMm.Text);
            // Audit columns: eD time, eP machine, eU OS user, eI application logon.
            ado.AddParameter("@eD", DateTime.Now);
            ado.AddParameter("@eP", Environment.MachineName);
            ado.AddParameter("@eU", Environment.UserName);
            ado.AddParameter("@eI", App.LogonName);
            ado.ExcecuteCommandTransaction();

            //UCT
            ado.ConfirmTransaction();

            //LOG
            log logData = new log(this.Text, -1, (int)app.HistoryActionEnum.Modify, -1);
            logData.UlozitLog();

            this.Close();
        }
    }
}
