using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam časů řezání (DB.TabCasyNormativyRezani) s editorem frmNormativyRezaniEdit; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů.</summary>
    public class frmNormativyRezani : frmSeznam
    {
        public frmNormativyRezani()
        {
            this.lblNazev.Text = "Normativy řezání";
            // The table name comes from DB.TabCasyNormativyRezani, so the query and normativyTb
            // always name the same table.
            this.query = "SELECT id_Norm_rezani, tlDo_rezu, Cas_na_mm FROM " + DB.TabCasyNormativyRezani.TableName + " ORDER BY tlDo_rezu";
            this.normativyTb = DB.TabCasyNormativyRezani.TableName;
            this.normativyColCas = "Cas_na_mm";
            Sloupec("id_Norm_rezani", "ID", true, false);
            Sloupec("tlDo_rezu", "Tloušťka do", true);
            Sloupec("Cas_na_mm", "Čas na mm", true);
        }

        protected override Form NovyDialog() { return new frmNormativyRezaniEdit(); }

        protected override Form UpravitDialog(DataGridViewRow r)
        {
            // The column names must match those selected in query.
            return new frmNormativyRezaniEdit(I(r, "id_Norm_rezani"), D(r, "tlDo_rezu"), D(r, "Cas_na_mm"));
        }
    }
}
