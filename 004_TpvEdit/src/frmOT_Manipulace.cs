using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam časů manipulace (OT_Manipulace) s editorem frmOT_Manipulace_Edit; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů.</summary>
    public class frmOT_Manipulace : frmSeznam
    {
        public frmOT_Manipulace()
        {
            this.lblNazev.Text = "Manipulace";
            // Sorted by weight and then by length, the two keys the time depends on.
            this.query = "SELECT idOT_Manipulace, Hmotnost, Delka, Cas FROM OT_Manipulace ORDER BY Hmotnost, Delka";
            this.normativyTb = "OT_Manipulace";
            this.normativyColCas = "Cas";
            Sloupec("idOT_Manipulace", "ID", true, false);
            Sloupec("Hmotnost", "Hmotnost", true);
            Sloupec("Delka", "Délka", true);
            Sloupec("Cas", "Čas", true);
        }

        protected override Form NovyDialog() { return new frmOT_Manipulace_Edit(); }

        protected override Form UpravitDialog(DataGridViewRow r)
        {
            // The column names must match those selected in query.
            return new frmOT_Manipulace_Edit(I(r, "idOT_Manipulace"), D(r, "Hmotnost"), D(r, "Delka"), D(r, "Cas"));
        }
    }
}
