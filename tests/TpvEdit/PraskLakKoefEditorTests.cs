using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Prášková lakování: editor frmPraskLak_Koef_Edit (tabulka rvc_praskLak_operace_typ).</summary>
    [Collection("TpvEdit databaze")]
    public class PraskLakKoefEditorTests
    {
        [Fact]
        public void Uprava_NactePolozku()
        {
            TpvEditDb.Tabulka("INSERT INTO rvc_praskLak_operace_typ (id, nazev, id_kat, drupoh, poradi, cena, ks_h, km, jedn_cena, mn_km, gb, default_bool) " +
                "VALUES (801, 'Lakování RAL', 1, 0, 1, 12.5, 4, 3, 2, 1, 7, 0)");
            frmPraskLak_Koef_Edit uprava = new frmPraskLak_Koef_Edit(801, 1);
            TpvEditDb.Volej(uprava, "OnLoad", System.EventArgs.Empty);
            Assert.Equal("Lakování RAL", TpvEditDb.Pole<MyTextBox>(uprava, "txtNazev").Text);
            Assert.Equal(12.5, double.Parse(TpvEditDb.Pole<MyTextBox>(uprava, "txtCena").Text));
        }

        [Fact]
        public void Nova_NabidneTypyKategorie()
        {
            TpvEditDb.Tabulka("INSERT INTO rvc_praskLak_operace_typ (id, nazev, id_kat, drupoh, poradi) VALUES (811, 'Základ', 7, 0, 1)");
            frmPraskLak_Koef_Edit nova = new frmPraskLak_Koef_Edit(-1, 7);
            TpvEditDb.Volej(nova, "OnLoad", System.EventArgs.Empty);
            Assert.Equal("Základ", TpvEditDb.Pole<ComboBox>(nova, "cboTyp").Text);
        }
    }
}
