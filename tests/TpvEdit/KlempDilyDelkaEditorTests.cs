using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Délky klempířských dílů: editor frmKlempDilyDelkaEdit (tabulka KlempDilyDelka).</summary>
    [Collection("TpvEdit databaze")]
    public class KlempDilyDelkaEditorTests
    {
        private static DialogResult Uloz(frmKlempDilyDelkaEdit f, string tloustka, string prorez)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtTloustkaDo").Text = tloustka;
            TpvEditDb.Pole<MyTextBox>(f, "txtProrez").Text = prorez;
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(f, "btnOk")));
            return f.DialogResult;
        }

        [Fact]
        public void Editor_PridaDvaRadky_ChybnouTloustkuOdmitne()
        {
            int pred = TpvEditDb.Tabulka("SELECT id FROM KlempDilyDelka").Rows.Count;
            Assert.Equal(DialogResult.OK, Uloz(new frmKlempDilyDelkaEdit(), "1", "5"));
            Assert.Equal(DialogResult.OK, Uloz(new frmKlempDilyDelkaEdit(), "2", "6"));
            Assert.Equal(pred + 2, TpvEditDb.Tabulka("SELECT id FROM KlempDilyDelka").Rows.Count);

            frmKlempDilyDelkaEdit chybna = new frmKlempDilyDelkaEdit();
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "tlusty", "5"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "ep").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtTloustkaDo")));
            Assert.Equal(pred + 2, TpvEditDb.Tabulka("SELECT id FROM KlempDilyDelka").Rows.Count);
        }
    }
}
