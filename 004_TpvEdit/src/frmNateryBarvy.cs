using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam nátěrových hmot (NR_Povlaky) s editorem frmNateryBarvyEdit; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů. Nový nátěr dostane způsob vybraného řádku (jinak 0).</summary>
    public class frmNateryBarvy : frmSeznam
    {
        public frmNateryBarvy()
        {
            this.lblNazev.Text = "Nátěry";
            this.query = "SELECT id, NaturyDataSetData_id, Nazev, SpotrebaM2, TlVrstvyMax, Pozn FROM NR_Povlaky ORDER BY Nazev";
            this.normativyTb = "NR_Povlaky";
            Sloupec("id", "ID", true, false);
            Sloupec("NaturyDataSetData_id", "Způsob", true, false);
            Sloupec("Nazev", "Název");
            Sloupec("SpotrebaM2", "Vydatnost m2", true);
            Sloupec("TlVrstvyMax", "Tl. vrstvy", true);
            Sloupec("Pozn", "Poznámka");
        }

        protected override Form NovyDialog()
        {
            int radek = fce.SelectedRow(dataGridView1);
            return new frmNateryBarvyEdit(radek == -1 ? 0 : I(dataGridView1.Rows[radek], "NaturyDataSetData_id"));
        }

        protected override Form UpravitDialog(DataGridViewRow r)
        {
            return new frmNateryBarvyEdit(I(r, "id"), S(r, "Nazev"), D(r, "SpotrebaM2"), D(r, "TlVrstvyMax"), S(r, "Pozn"));
        }
    }
}
