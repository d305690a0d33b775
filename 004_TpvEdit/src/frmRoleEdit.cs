using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace role (tabulka role; vlastní kód dialogu není v prvním commitu; pole podle sloupců seznamu frmRole).</summary>
    public class frmRoleEdit : frmEditRadek
    {
        public frmRoleEdit() : this(-1) { }

        public frmRoleEdit(int id)
        {
            this.tabulka = "role";
            this.sloupecId = "idrole";
            this.id = id;
            Nadpis(id == -1 ? "Nová role" : "Editace role");
            PridejText("name", "Název:", false);
            // Each flag below is a checkbox bound to its own column of role.
            PridejCheck("selectableforaction", "Volitelná pro akci");
            PridejCheck("CollectSumInfo", "Souhrnné informace");
            PridejCheck("Active", "Aktivní");
            PridejCheck("RemoveItem", "Odebrat položku");
            PridejCheck("ZmenitCenu", "Změnit cenu");
            PridejCheck("CMD", "CMD");
            PridejCheck("PrepnoutEAN", "Přepnout EAN");
            PridejCheck("MailToCentr", "Mail do centra");
            // Reads the row only after all fields are added, so every column has a field to fill.
            NactiRadek();
        }
    }
}
