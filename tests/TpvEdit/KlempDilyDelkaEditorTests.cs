using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Délky klempířských dílů: seznam frmKlempDilyDelka (tabulka klemp_daily_delka) a editor
    /// frmKlempDilyDelkaEdit (pohled KlempDilyDelka; nový řádek skládá GetQueryForSaveAddRecord, odstranění je storno).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class KlempDilyDelkaEditorTests
    {
        private static DialogResult Uloz(frmKlempDilyDelkaEdit f, string tloustka, string prorez)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtTloustkaDo").Text = tloustka;
            TpvEditDb.Pole<MyTextBox>(f, "txtProrez").Text = prorez;
            // Saving goes through a click on btnOk, not a direct call of the handler.
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(f, "btnOk")));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouTloustkuOdmitne()
        {
            frmKlempDilyDelka seznam = new frmKlempDilyDelka();
            TpvEditDb.Volej(seznam, "FrmKlempDilyDelka_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dgw1");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmKlempDilyDelkaEdit(), "1", "5"));
            Assert.Equal(DialogResult.OK, Uloz(new frmKlempDilyDelkaEdit(), "2", "6,5"));
            frmKlempDilyDelkaEdit chybna = new frmKlempDilyDelkaEdit();
            // A thickness that does not parse is refused, and the error is attached to
            // txtTloustkaDo.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "tlusty", "5"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "ep").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtTloustkaDo")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            // col2 holds the thickness (charakteristika) and col3 the length. The second row was
            // saved as 6,5.
            Assert.Equal(6.5, double.Parse(TpvEditDb.Bunka(seznam, "dgw1", "col3", TpvEditDb.Radek(seznam, "dgw1", "col2", "2"))));
            // Saving records the current machine name in column pocitac.
            Assert.Equal(System.Environment.MachineName, TpvEditDb.Tabulka("SELECT pocitac FROM klemp_daily_delka WHERE charakteristika = 2").Rows[0][0]);

            // úprava jako btnUpravit: id, charakteristika a délka z řádku mřížky
            int r = TpvEditDb.Radek(seznam, "dgw1", "col2", "1");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dgw1", "col1", r));
            // The constructor takes the id, the thickness from col2 and the length from col3.
            frmKlempDilyDelkaEdit uprava = new frmKlempDilyDelkaEdit(id, double.Parse(TpvEditDb.Bunka(seznam, "dgw1", "col2", r)), double.Parse(TpvEditDb.Bunka(seznam, "dgw1", "col3", r)));
            // The thickness the editor was filled with is passed back unchanged, so only the
            // length changes (5 to 7).
            Assert.Equal(DialogResult.OK, Uloz(uprava, TpvEditDb.Pole<MyTextBox>(uprava, "txtTloustkaDo").Text, "7"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(7.0, double.Parse(TpvEditDb.Bunka(seznam, "dgw1", "col3", TpvEditDb.Radek(seznam, "dgw1", "col1", id.ToString()))));
            // The history row keeps the old length, 5.
            Assert.Equal(5.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT delka FROM klemp_daily_delka_history WHERE id = " + id).Rows[0][0]));

            // odstranění (btnOdstran za bránou): storno řádek ze seznamu skryje, v tabulce zůstane
            ValueHelpers.StornoDbItem("klemp_daily_delka", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "dgw1", "col1", id.ToString()));
            // Storno only sets the flag to 1. The row stays in the table.
            Assert.Equal(1L, System.Convert.ToInt64(TpvEditDb.Tabulka("SELECT storno FROM klemp_daily_delka WHERE id = " + id).Rows[0][0]));
        }
    }
}
