using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Pomocné normativy: editor frmNormativyPomocneEdit (NormativyPomocne), seznam frmNormativyPomocne.</summary>
    [Collection("TpvEdit databaze")]
    public class NormativyPomocneEditorTests
    {
        private static DialogResult Uloz(frmNormativyPomocneEdit f, string nazev, string sirka)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtNazev").Text = nazev;
            TpvEditDb.Pole<MyTextBox>(f, "txtSirka").Text = sirka;
            TpvEditDb.Pole<MyTextBox>(f, "txtHmotnost").Text = "2";
            TpvEditDb.Pole<MyTextBox>(f, "txtVyska").Text = "3";
            TpvEditDb.Pole<MyTextBox>(f, "txtKoeficient").Text = "1";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "btnUlozit_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Editor_PridaNormativ_ChybnouSirkuOdmitne_SeznamNacteGrid()
        {
            Assert.Equal(DialogResult.OK, Uloz(new frmNormativyPomocneEdit(1), "Pomocný 1", "1"));
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT id FROM NormativyPomocne WHERE id_Z = 1").Rows.Count);

            frmNormativyPomocneEdit chybny = new frmNormativyPomocneEdit(1);
            Assert.NotEqual(DialogResult.OK, Uloz(chybny, "Pomocný 2", "široký"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybny, "errProvider").GetError(TpvEditDb.Pole<MyTextBox>(chybny, "txtSirka")));
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT id FROM NormativyPomocne").Rows.Count);

            frmNormativyPomocne seznam = new frmNormativyPomocne();
            TpvEditDb.Volej(seznam, "NacistTypyNormativu");
            TpvEditDb.Nastav(seznam, "_IniLoad", false);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(TpvEditDb.Tabulka("SELECT ID FROM NormativPomocny WHERE ID_TypNormativu = (SELECT ID FROM NormativPomocnyCisel ORDER BY Nazev LIMIT 1)").Rows.Count,
                TpvEditDb.Pole<MyDataGridView>(seznam, "cgrid_normativy").Rows.Count);
        }
    }
}
