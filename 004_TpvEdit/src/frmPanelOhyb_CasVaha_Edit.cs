using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace řádku PanelOhyb_CasVaha (vlastní kód dialogu není v prvním commitu; hodnoty předává seznam frmPanelOhyb_CasVaha).</summary>
    public class frmPanelOhyb_CasVaha_Edit : frmEditRadek
    {
        public frmPanelOhyb_CasVaha_Edit() : this(-1, string.Empty, string.Empty, double.NaN) { }

        public frmPanelOhyb_CasVaha_Edit(int id, string caption, string captionEn, double pohybovaJednotka)
        {
            this.tabulka = "PanelOhyb_CasVaha";
            this.sloupecId = "CasVahaId";
            this.id = id;
            Nadpis(id == -1 ? "Nový záznam" : "Editace záznamu");
            PridejText("Caption", "Popis:", false).Text = caption;
            PridejText("Caption_EN", "Popis EN:", false, false).Text = captionEn;
            PridejText("Color", "Pohybová jednotka:", true).Text = double.IsNaN(pohybovaJednotka) ? string.Empty : pohybovaJednotka.ToString();
            // seznam ukazuje jen popis v jazyce programu: druhý popis se načte z tabulky, aby ho úprava nesmazala
            NactiRadek();
        }
    }
}
