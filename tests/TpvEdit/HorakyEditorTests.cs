using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Horáky: seznam frmHoraky (IdH, nazev = počet, sazbaDPH = koeficient) a editor frmHorakyEdit, který
    /// do téže tabulky (přes pohled jidelnicekcenytridy) vkládá řádek s id -1 (číslo mu dá spoušť schématu). Odstranění zastaví daný příkaz
    /// EXEC [spVerifyORemove], který SQLite neumí.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class HorakyEditorTests
    {
        private static DialogResult Uloz(frmHorakyEdit f, int pocet, string koeficient)
        {
            // The count is written only when the field is editable. A read-only count keeps the
            // value the editor was opened with.
            if (!TpvEditDb.Pole<NumericUpDown>(f, "udpPocet").ReadOnly) TpvEditDb.Pole<NumericUpDown>(f, "udpPocet").Value = pocet;
            TpvEditDb.Pole<MyTextBox>(f, "txtKoeficient").Text = koeficient;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "cmdOk_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviAChybnyKoeficientOdmitne()
        {
            frmHoraky seznam = new frmHoraky();
            TpvEditDb.Volej(seznam, "frmHoraky_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dgvId");
            int pred = grid.Rows.Count;

            // Coefficients are typed with a decimal comma. "1,5" is stored as 1.5, which the
            // history check at the end reads back.
            Assert.Equal(DialogResult.OK, Uloz(new frmHorakyEdit(), 2, "1,5"));
            Assert.Equal(DialogResult.OK, Uloz(new frmHorakyEdit(), 3, "2"));
            frmHorakyEdit chybny = new frmHorakyEdit();
            Assert.NotEqual(DialogResult.OK, Uloz(chybny, 4, "x"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybny, "errWarning").GetError(TpvEditDb.Pole<MyTextBox>(chybny, "txtKoeficient")));
            frmHorakyEdit stejny = new frmHorakyEdit();
            // Count 3 was saved just above, so a second row with that count is refused even though
            // the coefficient is valid. The error sits on the count field.
            Assert.NotEqual(DialogResult.OK, Uloz(stejny, 3, "5"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(stejny, "errWarning").GetError(TpvEditDb.Pole<NumericUpDown>(stejny, "udpPocet")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // Only the first two of the four attempts reach the table.
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava jako cmdUpravit: IdH, počet ze sloupce nazev a koeficient ze sazbaDPH
            int r = TpvEditDb.Radek(seznam, "dgvId", "nazev", "2");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dgvId", "IdH", r));
            // The constructor takes the id, the count from column nazev and the coefficient from
            // column sazbaDPH, the same cells cmdUpravit uses.
            frmHorakyEdit uprava = new frmHorakyEdit(id, int.Parse(TpvEditDb.Bunka(seznam, "dgvId", "nazev", r)), double.Parse(TpvEditDb.Bunka(seznam, "dgvId", "sazbaDPH", r)));
            Assert.Equal(DialogResult.OK, Uloz(uprava, 2, "1,75"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(1.75, double.Parse(TpvEditDb.Bunka(seznam, "dgvId", "sazbaDPH", TpvEditDb.Radek(seznam, "dgvId", "IdH", id.ToString()))));
            // The history row holds the coefficient from before the edit (1.5), not the new 1.75.
            Assert.Equal(1.5, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT sazbaDPH FROM Horaky_history WHERE IdH = " + id).Rows[0][0]));
        }
    }
}
