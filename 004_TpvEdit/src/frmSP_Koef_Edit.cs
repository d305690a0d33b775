using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace koeficientu SP_Koef daného typu (vlastní kód dialogu není v prvním commitu; pole podle seznamu frmSP_Koef).</summary>
    public class frmSP_Koef_Edit : frmEditRadek
    {
        public frmSP_Koef_Edit(int id, int id_Typ)
        {
            this.tabulka = "SP_Koef";
            this.id = id;
            this.pevne["ID_Boss"] = id_Typ;
            Nadpis(id == -1 ? "Nový koeficient" : "Editace koeficientu");
            PridejText("Popis", "Popis:", false);
            PridejText("Koef", "Koeficient:", true);
            NactiRadek();
        }
    }
}
