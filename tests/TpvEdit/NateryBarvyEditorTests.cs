using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Nátěry: seznam frmNateryBarvy a editor frmNateryBarvyEdit (tabulka NR_Povlaky, název jedinečný v rámci způsobu).</summary>
    [Collection("TpvEdit databaze")]
    public class NateryBarvyEditorTests
    {
        private static DialogResult Uloz(frmNateryBarvyEdit f, string nazev)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtNazev").Text = nazev;
            // Spreading rate and layer thickness are always the same valid values, so only the
            // name decides the outcome.
            TpvEditDb.Pole<MyTextBox>(f, "txtVydatnost").Text = "5";
            TpvEditDb.Pole<MyTextBox>(f, "txtTlVrstvy").Text = "60";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "btnOk_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Uprava_NazevJinehoNateruOdmitne()
        {
            // Both coatings use the same constructor argument 7. They therefore share the group in
            // which the name must be unique.
            Assert.Equal(DialogResult.OK, Uloz(new frmNateryBarvyEdit(7), "Email bílý"));
            Assert.Equal(DialogResult.OK, Uloz(new frmNateryBarvyEdit(7), "Email černý"));
            int id = System.Convert.ToInt32(TpvEditDb.Tabulka("SELECT id FROM NR_Povlaky WHERE Nazev = 'Email černý'").Rows[0][0]);

            // úprava jako UpravitDialog seznamu: přejmenování na název, který způsob už má
            frmNateryBarvyEdit uprava = new frmNateryBarvyEdit(id, "Email černý", 5, 60, "");
            Assert.NotEqual(DialogResult.OK, Uloz(uprava, "Email bílý"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(uprava, "errorProvider").GetError(TpvEditDb.Pole<MyTextBox>(uprava, "txtNazev")));
            // The refused rename leaves just the one row named "Email bílý".
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT id FROM NR_Povlaky WHERE Nazev = 'Email bílý'").Rows.Count);
        }
    }
}
