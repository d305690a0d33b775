using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam prořezů (proRezII) s editorem frmNormativyProrezEdit; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů.</summary>
    public class frmNormativyProrez : frmSeznam
    {
        public frmNormativyProrez()
        {
            this.lblNazev.Text = "Normativy prořezu";
            this.query = "SELECT ID, tlDo, hodnotaProrezu FROM proRezII ORDER BY tlDo";
            // The table and value column are the same ones the query reads.
            this.normativyTb = "proRezII";
            this.normativyColCas = "hodnotaProrezu";
            Sloupec("ID", "ID", true, false);
            Sloupec("tlDo", "Tloušťka do", true);
            Sloupec("hodnotaProrezu", "Prořez", true);
        }

        protected override Form NovyDialog() { return new frmNormativyProrezEdit(); }

        protected override Form UpravitDialog(DataGridViewRow r)
        {
            return new frmNormativyProrezEdit(I(r, "ID"), D(r, "tlDo"), D(r, "hodnotaProrezu"));
        }
    }
}
