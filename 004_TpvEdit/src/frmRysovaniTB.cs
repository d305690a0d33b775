/*
 * Lists times from RysovaniTB, sorted by Zpusob, and opens frmRysovaniTAB_Edit with false: with no
 * other arguments for a new row, or with the selected row's ID, Zpusob and Cas for an edit.
 */
using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam časů rýsování TB (RysovaniTB), dvojče frmRysovaniTA, s editorem frmRysovaniTAB_Edit(false, …); vlastní kód seznamu není v prvním commitu.</summary>
    public class frmRysovaniTB : frmSeznam
    {
        public frmRysovaniTB()
        {
            this.lblNazev.Text = "Rýsování TB";
            this.query = "SELECT ID, Zpusob, Cas FROM RysovaniTB ORDER BY Zpusob";
            this.normativyTb = "RysovaniTB";
            this.normativyColCas = "Cas";
            Sloupec("ID", "ID", true, false);
            Sloupec("Zpusob", "Způsob");
            Sloupec("Cas", "Čas", true);
        }

        protected override Form NovyDialog() { return new frmRysovaniTAB_Edit(false); }

        /// <summary>
        /// ID, Zpusob and Cas here are the names the query selects and Sloupec registers, so
        /// renaming one means renaming it in all three places.
        /// </summary>
        protected override Form UpravitDialog(DataGridViewRow r) { return new frmRysovaniTAB_Edit(false, I(r, "ID"), S(r, "Zpusob"), D(r, "Cas")); }
    }
}
