using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam brousicích svěrek (Brouseni_brousek_sv) s editorem frmBrouseniSvEdit; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů.</summary>
    public class frmBrouseniSv : frmSeznam
    {
        public frmBrouseniSv()
        {
            this.lblNazev.Text = "Brousicí svěrky";
            this.query = "SELECT ID, Sirka_BrouseniSV, Prevyseni_BrouseniSV, Delka_do_BrouseniSV, Casove_zpracovani_BrouseniSV FROM Brouseni_brousek_sv ORDER BY Sirka_BrouseniSV, Prevyseni_BrouseniSV, Delka_do_BrouseniSV";
            this.normativyTb = "Brouseni_brousek_sv";
            // Setting normativyColCas is what makes Násobit multiply this column.
            this.normativyColCas = "Casove_zpracovani_BrouseniSV";
            Sloupec("ID", "ID", true, false);
            Sloupec("Sirka_BrouseniSV", "Šířka", true);
            Sloupec("Prevyseni_BrouseniSV", "Převýšení", true);
            Sloupec("Delka_do_BrouseniSV", "Délka do", true);
            Sloupec("Casove_zpracovani_BrouseniSV", "Čas", true);
        }

        /// <summary>
        /// -1 is passed as the key of a new record.
        /// </summary>
        protected override Form NovyDialog() { return new frmBrouseniSvEdit(-1); }

        protected override Form UpravitDialog(DataGridViewRow r)
        {
            return new frmBrouseniSvEdit(I(r, "ID"), D(r, "Sirka_BrouseniSV"), D(r, "Prevyseni_BrouseniSV"), D(r, "Delka_do_BrouseniSV"), D(r, "Casove_zpracovani_BrouseniSV"));
        }
    }
}
