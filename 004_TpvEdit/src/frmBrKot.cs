using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam kotoučů (BrakovaniKot) daného typu s editorem frmBrKotEdit; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů.</summary>
    public class frmBrKot : frmSeznam
    {
        public frmBrKot(int id_Typ)
        {
            this.id_Typ = id_Typ;
            this.lblNazev.Text = "Kotouče";
            // Filters on @id_Typ, so id_Typ is assigned before the query.
            this.query = "SELECT PkhID, Nazev, Prijcena, TLoustka, AP_Hrub, AP_Hlaz, RR_Hrub, RR_Hlaz, F_Hrub, F_Hlaz FROM BrakovaniKot WHERE Typ = @id_Typ ORDER BY Nazev";
            this.normativyTb = "BrakovaniKot";
            // The key is PkhID, not ID. frmBaseEdit.SloupecId then falls back to the first grid
            // column, so this column must stay first.
            Sloupec("PkhID", "ID", true, false);
            Sloupec("Nazev", "Název");
            Sloupec("Prijcena", "Průměr kotouče", true);
            Sloupec("TLoustka", "Šířka", true);
            Sloupec("AP_Hrub", "ap hrub.", true);
            Sloupec("AP_Hlaz", "ap hlaz.", true);
            Sloupec("RR_Hrub", "RR hrub.", true);
            Sloupec("RR_Hlaz", "RR hlaz.", true);
            Sloupec("F_Hrub", "f hrub.", true);
            Sloupec("F_Hlaz", "f hlaz.", true);
        }

        /// <summary>
        /// normativyColCas is not set here, so Násobit does nothing on this list.
        /// </summary>
        protected override Form NovyDialog() { return new frmBrKotEdit(id_Typ); }

        protected override Form UpravitDialog(DataGridViewRow r)
        {
            return new frmBrKotEdit(I(r, "PkhID"), id_Typ, S(r, "Nazev"), D(r, "Prijcena"), D(r, "TLoustka"), D(r, "AP_Hrub"), D(r, "AP_Hlaz"),
                D(r, "RR_Hrub"), D(r, "RR_Hlaz"), D(r, "F_Hrub"), D(r, "F_Hlaz"));
        }
    }
}
