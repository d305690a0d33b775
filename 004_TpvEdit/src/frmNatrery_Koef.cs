using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam koeficientů nátěrů daného typu (NatreryKoef) s editorem frmNatrery_Koef_Edit; vlastní kód seznamu není v prvním commitu, napsán na vzor frmOhybacky_Koef a frmPraskLak_Koef.</summary>
    public class frmNatrery_Koef : frmSeznam
    {
        public frmNatrery_Koef(int id_Typ)
        {
            this.id_Typ = id_Typ;
            this.lblNazev.Text = "Koeficienty nátěrů";
            this.query = "SELECT id, Koeficient, KoefDle, Vychozi FROM NatreryKoef WHERE IdTyp = @id_Typ ORDER BY Koeficient";
            this.normativyTb = "NatreryKoef";
            Sloupec("id", "ID", true, false);
            Sloupec("Koeficient", "Koeficient", true);
            Sloupec("KoefDle", "Koeficient dle");
            Sloupec("Vychozi", "Výchozí");
        }

        protected override Form NovyDialog() { return new frmNatrery_Koef_Edit(-1, id_Typ); }

        protected override Form UpravitDialog(DataGridViewRow r) { return new frmNatrery_Koef_Edit(I(r, "id"), id_Typ); }
    }
}
