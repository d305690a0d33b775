using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace řádku tabulky Stehovani (vlastní kód dialogu není v prvním commitu; pole podle seznamu frmStehovaniTB).</summary>
    public class frmStehovaniTbEdit : frmEditRadek
    {
        public frmStehovaniTbEdit() : this(-1) { }

        public frmStehovaniTbEdit(int id)
        {
            this.tabulka = "Stehovani";
            this.sloupecId = "ILocalId";
            this.id = id;
            Nadpis(id == -1 ? "Nové stehování" : "Editace stehování");
            PridejText("Name", "Název:", false);
            PridejText("Height", "Výška:", true);
            PridejText("Vysunuto", "Vysunuto:", true, false);
            NactiRadek();
        }
    }
}
