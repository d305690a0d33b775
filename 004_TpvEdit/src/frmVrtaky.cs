using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam vrtáků daného typu (Vrtak) s editorem frmVrtakyEdit; vlastní kód seznamu není v prvním commitu, napsán na vzor sourozeneckých seznamů. Volající čte bZmena.</summary>
    public class frmVrtaky : frmSeznam
    {
        /// <summary>
        /// The type id is kept because both dialogs below get it, so new and edited drills stay
        /// under the same type.
        /// </summary>
        public frmVrtaky(int id_Typ)
        {
            this.id_Typ = id_Typ;
            this.lblNazev.Text = "Vrtáky";
            this.query = "SELECT Id, Nazev, RychlostRezu, Posuv, RozsahOd, RozsahDo, MaxDelka, VzorecPosuv FROM Vrtak WHERE IDTyp = @id_Typ ORDER BY Nazev";
            this.normativyTb = "Vrtak";
            Sloupec("Id", "ID", true, false);
            Sloupec("Nazev", "Název");
            Sloupec("RychlostRezu", "Řezná rychlost", true);
            Sloupec("Posuv", "Posuv", true);
            Sloupec("RozsahOd", "Průměr od", true);
            Sloupec("RozsahDo", "Průměr do", true);
            Sloupec("MaxDelka", "Max. délka", true);
            Sloupec("VzorecPosuv", "Vzorec posuvu");
        }

        protected override Form NovyDialog() { return new frmVrtakyEdit(id_Typ); }

        /// <summary>
        /// The names read from the row must match the column names of the SELECT above.
        /// </summary>
        protected override Form UpravitDialog(DataGridViewRow r)
        {
            return new frmVrtakyEdit(I(r, "Id"), id_Typ, S(r, "Nazev"), D(r, "RychlostRezu"), D(r, "Posuv"), D(r, "RozsahOd"), D(r, "RozsahDo"), D(r, "MaxDelka"), S(r, "VzorecPosuv"));
        }
    }
}
