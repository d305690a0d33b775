using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace normativu pálení pro zvolený způsob (normativy_paleni; vlastní kód dialogu není v prvním commitu). Volající nastaví jednotky a čte cboZpusobPal.</summary>
    public class frmNormativyPaleniEdit : frmEditRadek
    {
        public bool bJednVMin_M = true;
        public bool bCasPropv_M = true;
        public ComboBox cboZpusobPal;
        private MyTextBox txtNormativ;
        private MyTextBox txtNormativNaCas;

        /// <summary>
        /// NaN values and an empty time give a blank new normative for the given způsob.
        /// </summary>
        public frmNormativyPaleniEdit(int idZpusob) : this(-1, idZpusob, double.NaN, double.NaN, double.NaN, string.Empty) { }

        public frmNormativyPaleniEdit(int id, int idZpusob, double hodnotaZpusobu, double normativ, double normativNaCas, string cas)
        {
            this.tabulka = "normativy_paleni";
            this.id = id;
            Nadpis(id == -1 ? "Nový normativ" : "Editace normativu");
            cboZpusobPal = PridejCombo("id_zpusob", "Způsob pálení:", "SELECT ID, nazev FROM zpusob_paleni ORDER BY nazev");
            // Preselects the způsob after the combo has been filled from zpusob_paleni.
            cboZpusobPal.SelectedValue = idZpusob;
            PridejText("n_zpusob_paleni", "Hodnota:", true).Text = double.IsNaN(hodnotaZpusobu) ? string.Empty : hodnotaZpusobu.ToString();
            txtNormativ = PridejText("o_m_min", "Normativ:", true);
            txtNormativ.Text = double.IsNaN(normativ) ? string.Empty : normativ.ToString();
            txtNormativNaCas = PridejText("cas_o_m_min", "Normativ na čas:", true);
            txtNormativNaCas.Text = double.IsNaN(normativNaCas) ? string.Empty : normativNaCas.ToString();
            PridejText("cas_min", "Čas:", true, false).Text = cas;
            // Runs on Load rather than in the constructor, so the caller can set bJednVMin_M and
            // bCasPropv_M after construction. pole[2]–pole[4] are the Normativ, Normativ na čas
            // and Čas fields, in the order they were added above.
            this.Load += (a, e) =>
            {
                // sloupce podle jednotek, ve kterých seznam hodnoty zobrazuje
                pole[2].Sloupec = bJednVMin_M ? "o_m_min" : "o_kg";
                pole[3].Sloupec = bCasPropv_M ? "cas_o_m_min" : "cas_o_kg";
                // The Čas column follows bJednVMin_M, not bCasPropv_M.
                pole[4].Sloupec = bJednVMin_M ? "cas_min" : "cas_propv";
            };
        }
    }
}
