using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Vlastní materiálové položky: editor frmVlastniM_Edit (tabulka VlastniM, jednotky z VlastniMJ,
    /// historie VlastniM_history).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class VlastniMEditorTests
    {
        /// <summary>
        /// Load is invoked directly so the editor fills its controls without the form being shown.
        /// </summary>
        private static frmVlastniM_Edit Otevri(frmVlastniM_Edit f)
        {
            TpvEditDb.Volej(f, "OnLoad", System.EventArgs.Empty);
            return f;
        }

        [Fact]
        public void NovaPolozka_NabidneJednotkyAUpravaUloziHistorii()
        {
            // Two units are inserted so the unit combo box has at least two entries; the check
            // uses >= because the shared database may already hold other units.
            TpvEditDb.Tabulka("INSERT INTO VlastniMJ (ID, Nazev) VALUES (951, 'ks'), (952, 'm')");
            frmVlastniM_Edit nova = Otevri(new frmVlastniM_Edit(951));
            Assert.True(TpvEditDb.Pole<MyComboBox>(nova, "cbJednotka").Items.Count >= 2);
            TpvEditDb.Pole<MyTextBox>(nova, "txtNazev").Text = "Lepidlo M";
            TpvEditDb.Pole<MyTextBox>(nova, "txtMzdaZaMj").Text = "12";
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(nova, "btnOk")));
            Assert.Equal(DialogResult.OK, nova.DialogResult);

            // The ID is looked up by name, then passed as the second constructor argument to open
            // that row for editing.
            int id = System.Convert.ToInt32(TpvEditDb.Tabulka("SELECT ID FROM VlastniM WHERE Polozka = 'Lepidlo M'").Rows[0][0]);
            frmVlastniM_Edit uprava = Otevri(new frmVlastniM_Edit(951, id));
            Assert.Equal("Lepidlo M", TpvEditDb.Pole<MyTextBox>(uprava, "txtNazev").Text);
            TpvEditDb.Pole<MyTextBox>(uprava, "txtMzdaZaMj").Text = "15";
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(uprava, "btnOk")));
            Assert.Equal(DialogResult.OK, uprava.DialogResult);
            Assert.Equal(15.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Mzda FROM VlastniM WHERE ID = " + id).Rows[0][0]));
            // After the edit, the history row must still hold the previous wage 12 while VlastniM
            // holds 15.
            Assert.Equal(12.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Mzda FROM VlastniM_history WHERE ID = " + id).Rows[0][0]));
        }
    }
}
