using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam časů ohýbačky podle délky (Ohybacka_CasDelka) s editorem frmOhybacky_CasDelka_Edit; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů.</summary>
    public class frmOhybacky_CasDelka : frmSeznam
    {
        public frmOhybacky_CasDelka()
        {
            this.lblNazev.Text = "Ohýbačka čas délka";
            // Sorted by Delka_Rady, the length limit each row applies up to.
            this.query = "SELECT ID, Delka_Rady, TA, TA1ks, Lemovani, TB FROM Ohybacka_CasDelka ORDER BY Delka_Rady";
            this.normativyTb = "Ohybacka_CasDelka";
            Sloupec("ID", "ID", true, false);
            Sloupec("Delka_Rady", "Délka do", true);
            Sloupec("TA", "TA", true);
            Sloupec("TA1ks", "TA 1 ks", true);
            Sloupec("Lemovani", "Lemování", true);
            Sloupec("TB", "TB", true);
        }

        protected override Form NovyDialog() { return new frmOhybacky_CasDelka_Edit(); }

        protected override Form UpravitDialog(DataGridViewRow r)
        {
            // Delka_Rady is passed as text while the times are passed as numbers. The list's own
            // title goes along as well.
            return new frmOhybacky_CasDelka_Edit(I(r, "ID"), S(r, "Delka_Rady"), this.lblNazev.Text, D(r, "TA"), D(r, "TA1ks"), D(r, "Lemovani"), D(r, "TB"));
        }
    }
}
