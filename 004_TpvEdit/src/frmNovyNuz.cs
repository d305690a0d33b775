using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Nový nůž daného typu (vlastní kód dialogu není v prvním commitu). Zapisuje příkazem _.sqlContent.Nuz_Insert jako kopie nože ve frmSoustruzeniEdit.</summary>
    public class frmNovyNuz : frmEditRadek
    {
        private int idTyp;
        private MyTextBox txtNazev;

        public frmNovyNuz(int idTyp)
        {
            this.idTyp = idTyp;
            Nadpis("Nový nůž");
            txtNazev = PridejText("Nazev", "Název:", false);
        }

        protected override void sbExecute_Click(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            // A name that is empty after trimming is rejected. The error is shown on the field,
            // and the dialog stays open.
            if (txtNazev.Text.Trim() == string.Empty)
            {
                this.errorProvider1.SetError(txtNazev, Translate.LngM("Povinná položka", "Required field"));
                return;
            }
            try
            {
                AdoSQLite sql = new AdoSQLite();
                sql.SetQuery = _.sqlContent.Nuz_Insert;
                // The trimmed name is stored, the same text that passed the check.
                sql.AddParameter("Nazev", txtNazev.Text.Trim());
                sql.AddParameter("id_Typ", idTyp);
                sql.AddParameter("Zaznam", DateTime.Now);
                sql.AddParameter("PC", System.Environment.MachineName);
                sql.AddParameter("Uzivatel", System.Environment.UserName);
                sql.AddParameter("LogonUser", App.LogonName);
                sql.ExecuteCommand();
                // The log entry and OK result follow only a successful insert. A failure is
                // logged, and the dialog stays open.
                new log(this.Text, idTyp, 6, -1).UlozitLog();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "TPV");
            }
        }
    }
}
