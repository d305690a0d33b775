using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Nový stroj (drát) daného typu v tdTypObrabenehoMat (vlastní kód dialogu není v prvním commitu). Volající čte txtStroj.</summary>
    public class frmNovyStrojTrObr : frmEditRadek
    {
        public MyTextBox txtStroj;

        public frmNovyStrojTrObr(int id_Typ)
        {
            this.tabulka = "tdTypObrabenehoMat";
            this.sloupecId = "id";
            this.pevne["id_Typ"] = id_Typ;
            this.pevne["Validity"] = 1;
            Nadpis("Nový stroj");
            txtStroj = PridejText("Name", "Název:", false);
        }
    }
}
