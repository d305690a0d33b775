using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Seznam výsekových nástrojů daného typu s editorem frmVysekavacky_Edit; vlastní kód seznamu není v prvním commitu. Tabulku i dotazy editoru skrývají skryté texty, proto seznam nemá dotaz (query) a grid zůstává prázdný; Nový otevře editor.</summary>
    public class frmVysekavacky : frmSeznam
    {
        public frmVysekavacky(int id_Typ)
        {
            this.id_Typ = id_Typ;
            this.lblNazev.Text = "Vysekávačky";
            Sloupec("ID", "ID", true, false);
        }

        protected override Form NovyDialog() { return new frmVysekavacky_Edit(-1, id_Typ); }

        protected override Form UpravitDialog(DataGridViewRow r) { return new frmVysekavacky_Edit(I(r, "ID"), id_Typ); }
    }
}
