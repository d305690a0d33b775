using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using TpvEdit.Stehovani;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Stěhování tabule: seznam frmStehovaniTB a editor frmStehovaniTbEdit (tabulka Stehovani, klíč ILocalId).
    /// Seznam řádky neodstraňuje (jeho Odstranit je prázdné a skryté).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class StehovaniTbEditorTests
    {
        /// <summary>
        /// Controls["…"] searches only the form's direct children, so both text boxes must sit on
        /// the form itself.
        /// </summary>
        private static DialogResult Uloz(frmStehovaniTbEdit f, string nazev, string vyska)
        {
            f.Controls["txtName"].Text = nazev;
            f.Controls["txtHeight"].Text = vyska;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviAChybnouVyskuOdmitne()
        {
            frmStehovaniTB seznam = new frmStehovaniTB();
            TpvEditDb.Volej(seznam, "frmStehovaniTB_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dgvHistory");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmStehovaniTbEdit(), "Tabule A", "1200"));
            Assert.Equal(DialogResult.OK, Uloz(new frmStehovaniTbEdit(), "Tabule B", "900"));
            frmStehovaniTbEdit chybna = new frmStehovaniTbEdit();
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Tabule C", "vysoko"));
            // A non-numeric height is rejected with an ErrorProvider message on txtHeight.
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtHeight"]));
            // The list is refreshed by re-running its Load handler.
            TpvEditDb.Volej(seznam, "frmStehovaniTB_Load", null, null);
            Assert.Equal(pred + 2, grid.Rows.Count);

            // Upravit jako obsluha Upravit: ILocalId ze skrytého sloupce
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dgvHistory", "ILocalId", TpvEditDb.Radek(seznam, "dgvHistory", "colName", "Tabule A")));
            // Given an ILocalId, the editor loads the record itself, which the name check
            // confirms.
            frmStehovaniTbEdit uprava = new frmStehovaniTbEdit(id);
            Assert.Equal("Tabule A", uprava.Controls["txtName"].Text);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Tabule A", "1250"));
            TpvEditDb.Volej(seznam, "frmStehovaniTB_Load", null, null);
            // The edit adds no row.
            Assert.Equal(pred + 2, grid.Rows.Count);
            // Looked up by ILocalId, since the name did not change.
            Assert.Equal(1250.0, double.Parse(TpvEditDb.Bunka(seznam, "dgvHistory", "colHeight", TpvEditDb.Radek(seznam, "dgvHistory", "ILocalId", id.ToString()))));
            // "Tabule B" is left untouched by the edit of "Tabule A".
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT ILocalId FROM Stehovani WHERE Name = 'Tabule B' AND Height = 900").Rows.Count);
        }
    }
}
