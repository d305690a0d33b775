using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace koeficientů drátu pro řezání v tdVypocetKoeficientu (vlastní kód dialogu není v prvním commitu; pole podle seznamu frmDratorez).</summary>
    public class frmDratorez_Edit : frmEditRadek
    {
        public frmDratorez_Edit(int id, int id_Typ)
        {
            this.tabulka = "tdVypocetKoeficientu";
            this.sloupecId = "id";
            this.id = id;
            Nadpis("Editace drátu");
            PridejText("Description", "Popis:", false, false);
            PridejText("diameter", "Průměr:", true, false);
            PridejText("stcDF1", "DF1:", true, false);
            PridejText("stcDF2", "DF2:", true, false);
            PridejText("calcKoef", "Koeficient:", true);
            NactiRadek();
        }
    }
}
