using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam závitníků daného typu s editorem frmZavitnikyEdit; vlastní kód seznamu není v prvním commitu. Dotazy editoru skrývají skryté texty, proto seznam nemá dotaz (query) a grid zůstává prázdný; Nový otevře editor. Volající čte bNew a bDel.</summary>
    public class frmZavitniky : frmSeznam
    {
        public frmZavitniky(int id_Typ)
        {
            this.id_Typ = id_Typ;
            this.lblNazev.Text = "Závitníky";
            Sloupec("ID", "ID", true, false);
            Sloupec("Nazev", "Název");
            Sloupec("RR", "Řezná rychlost", true);
        }

        protected override Form NovyDialog() { return new frmZavitnikyEdit(id_Typ); }

        protected override Form UpravitDialog(DataGridViewRow r) { return new frmZavitnikyEdit(I(r, "ID"), id_Typ, S(r, "Nazev"), D(r, "RR")); }
    }
}
