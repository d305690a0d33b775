using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace svařovacího drátu (tabulka SvarDraty; vlastní kód dialogu není v prvním commitu; hodnoty předává seznam frmSvarDraty).</summary>
    public class frmSvarDratyEdit : frmEditRadek
    {
        /// <summary>
        /// NaN marks a missing price, so a new record shows an empty field instead of 0.
        /// </summary>
        public frmSvarDratyEdit(int pid) : this(pid, string.Empty, string.Empty, double.NaN) { }

        public frmSvarDratyEdit(int pid, string nazev, string mnozstvi, double cena)
        {
            this.tabulka = "SvarDraty";
            this.sloupecId = "Pid";
            // An id of -1 means a new record, which picks the heading.
            this.id = pid;
            Nadpis(pid == -1 ? "Nový drát" : "Editace drátu");
            PridejText("Nazev", "Název:", false).Text = nazev;
            PridejText("mnzst", "Množství:", true).Text = mnozstvi;
            // ToString uses the current culture's decimal separator.
            PridejText("cenaSDph", "Cena s DPH:", true).Text = double.IsNaN(cena) ? string.Empty : cena.ToString();
        }
    }
}
