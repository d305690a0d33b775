using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace koeficientu lisů v tabulce KOEF (vlastní kód dialogu není v prvním commitu; pole podle seznamu frmLisy_Koeficienty).</summary>
    public class frmLisy_KoeficientyEdit : frmEditRadek
    {
        public frmLisy_KoeficientyEdit(int id)
        {
            this.tabulka = "KOEF";
            this.id = id;
            if (id == -1) { this.pevne["Storno"] = 0; this.pevne["ID_DA"] = 14; } // seznam čte ID_DA = 14
            Nadpis(id == -1 ? "Nový koeficient" : "Editace koeficientu");
            PridejText("Nazev", "Název:", false);
            PridejCheck("Activ", "Aktivní");
            PridejText("BatchCodeSUJCHR", "Kód SUJCHR:", false, false);
            PridejText("BatchCodeJCHR", "Kód JCHR:", false, false);
            NactiRadek();
        }
    }
}
