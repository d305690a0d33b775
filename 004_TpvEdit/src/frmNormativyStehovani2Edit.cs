using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace normy stehování (vzdálenost, čas); tabulka a sloupce jsou skryté texty jako v seznamu frmNormativyStehovani2 (vlastní kód dialogu není v prvním commitu).</summary>
    public class frmNormativyStehovani2Edit : frmEditRadek
    {
        public frmNormativyStehovani2Edit() : this(-1, double.NaN, double.NaN) { }

        public frmNormativyStehovani2Edit(int id, double vzdalenost, double cas)
        {
            this.tabulka = c.al(2020305658);
            this.sloupecId = c.al(2020144029);
            this.id = id;
            Nadpis(id == -1 ? "Nová norma" : "Editace normy");
            PridejText(c.al(2020259567), "Vzdálenost:", true).Text = double.IsNaN(vzdalenost) ? string.Empty : vzdalenost.ToString();
            PridejText(c.al(2020305542), "Čas:", true).Text = double.IsNaN(cas) ? string.Empty : cas.ToString();
        }
    }
}
