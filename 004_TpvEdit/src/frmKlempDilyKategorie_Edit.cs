using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace kategorie klempířských dílů (SklKategorieDilu; vlastní kód dialogu není v prvním commitu; hodnoty předává seznam frmKlempDilyKategorie, obrázek zůstává).</summary>
    public class frmKlempDilyKategorie_Edit : frmEditRadek
    {
        /// <summary>
        /// In the defaults, -1 means a new row, NaN means an empty price field, and there is no
        /// image.
        /// </summary>
        public frmKlempDilyKategorie_Edit() : this(-1, string.Empty, string.Empty, string.Empty, double.NaN, double.NaN, null) { }

        public frmKlempDilyKategorie_Edit(int id, string kod, string skupina, string prefix, double jcenaSOchl, double jcenaBezOchl, Image img)
        {
            this.tabulka = "SklKategorieDilu";
            this.id = id;
            // Only new rows get bStorno 0. Editing leaves the stored value alone.
            if (id == -1) { this.pevne["bStorno"] = 0; }
            Nadpis(id == -1 ? "Nová kategorie" : "Editace kategorie");
            PridejText("sKod", "Kód:", false).Text = kod;
            PridejText("sNazev", "Skupina dílů:", false).Text = skupina;
            PridejText("sPrefix", "Prefix:", false, false).Text = prefix;
            // NaN shows an empty field instead of the text "NaN".
            PridejText("fJCenaSOchlazenim", "J.c. s ochlazením:", true).Text = double.IsNaN(jcenaSOchl) ? string.Empty : jcenaSOchl.ToString();
            PridejText("fJCenaBezOchlazeni", "J.c. bez ochlazení:", true).Text = double.IsNaN(jcenaBezOchl) ? string.Empty : jcenaBezOchl.ToString();
        }
    }
}
