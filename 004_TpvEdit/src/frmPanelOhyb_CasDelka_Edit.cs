using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace řádku panel_ohyb_cas_delka (vlastní kód dialogu není v prvním commitu; hodnoty předává seznam frmPanelOhyb_CasDelka).</summary>
    public class frmPanelOhyb_CasDelka_Edit : frmEditRadek
    {
        public frmPanelOhyb_CasDelka_Edit() : this(-1, string.Empty, string.Empty, double.NaN, double.NaN) { }

        public frmPanelOhyb_CasDelka_Edit(int id, string poradi, string popis, double minutesPerMeter, double coefficient)
        {
            this.tabulka = "panel_ohyb_cas_delka";
            this.sloupecId = "id_panel_ohyb_cas_delka";
            this.id = id;
            Nadpis(id == -1 ? "Nový záznam" : "Editace záznamu");
            // Pořadí is validated as a number but passed in and shown as text.
            PridejText("poradi", "Pořadí:", true).Text = poradi;
            // The column is chosen by Translate.LngM, so the description is written to
            // descriptionRU or descriptionCZ depending on the active language.
            PridejText(Translate.LngM("descriptionRU", "descriptionCZ"), "Popis:", false).Text = popis;
            // NaN shows an empty field instead of the text "NaN".
            PridejText("minutes_per_meter", "Minuty na metr:", true).Text = double.IsNaN(minutesPerMeter) ? string.Empty : minutesPerMeter.ToString();
            PridejText("coefficient", "Koeficient:", true).Text = double.IsNaN(coefficient) ? string.Empty : coefficient.ToString();
        }
    }
}
