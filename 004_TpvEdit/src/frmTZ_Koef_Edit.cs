using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace koeficientu TypZboziKoef (vlastní kód dialogu není v prvním commitu; pole podle sloupců seznamu frmTZ_Koef).</summary>
    public class frmTZ_Koef_Edit : frmEditRadek
    {
        public frmTZ_Koef_Edit(int id, int id_Typ)
        {
            this.tabulka = "TypZboziKoef";
            this.sloupecId = "Id";
            this.id = id;
            this.pevne["IdTypZbozi"] = id_Typ;
            Nadpis(id == -1 ? "Nový koeficient" : "Editace koeficientu");
            PridejText("IdTeritorialnihoCelku", "Teritoriální celek:", true);
            PridejText("Koeficient", "Koeficient:", true);
            NactiRadek();
        }
    }
}
