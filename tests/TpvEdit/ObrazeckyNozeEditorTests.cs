using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Obrazce na nože: seznam frmObrazeckyNoze (tabulka ObrazeckyNoze) a editor frmObrazeckyNozeEdit,
    /// který píše do karusel (pohled na ObrazeckyNoze).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class ObrazeckyNozeEditorTests
    {
        /// <summary>Vyplní pole a stiskne tlačítko „Zadat“, jak ho vidí uživatel.</summary>
        private static DialogResult Uloz(frmObrazeckyNozeEdit f, string stred, string rr, string prr)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtRozStred").Text = stred;
            TpvEditDb.Pole<MyTextBox>(f, "txtRr").Text = rr;
            TpvEditDb.Pole<MyTextBox>(f, "txtPRr").Text = prr;
            // The button is found by its caption among the form's top-level controls only. If
            // several match, the last one wins. If none match, zadat stays null.
            Control zadat = null;
            foreach (Control c in f.Controls)
                if (c.Text == "Zadat") zadat = c;
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(zadat));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmObrazeckyNoze seznam = new frmObrazeckyNoze();
            TpvEditDb.Volej(seznam, "frmObrazeckyNoze_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmObrazeckyNozeEdit(), "40", "5", "80"));
            // "7,5" is typed with a decimal comma. The grid is then expected to show 7.5 in
            // sirkaObrazecku.
            Assert.Equal(DialogResult.OK, Uloz(new frmObrazeckyNozeEdit(), "60", "7,5", "120"));
            frmObrazeckyNozeEdit chybna = new frmObrazeckyNozeEdit();
            // An empty Rr must be refused, with the error shown on txtRr.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "70", "", "90"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtRr")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            // The středová value appears in the nazev column, so the "60" row is looked up by
            // nazev.
            Assert.Equal(7.5, double.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "sirkaObrazecku", TpvEditDb.Radek(seznam, "dataGridView", "nazev", "60"))));

            // úprava jako bUpr_Click: id a tři čísla z řádku mřížky
            int r = TpvEditDb.Radek(seznam, "dataGridView", "nazev", "40");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "idObrazeckyNoze", r));
            // The constructor takes the id, then nazev, sirka and vyska from the grid row, each
            // parsed to a double.
            frmObrazeckyNozeEdit uprava = new frmObrazeckyNozeEdit(id, double.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "nazev", r)),
                double.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "sirkaObrazecku", r)), double.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "vyskaObrazecku", r)));
            // Only prr changes, from 80 to 85.
            Assert.Equal(DialogResult.OK, Uloz(uprava, "40", "5", "85"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(85.0, double.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "vyskaObrazecku", TpvEditDb.Radek(seznam, "dataGridView", "nazev", "40"))));
            Assert.Equal(85.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT vyskaObrazecku FROM ObrazeckyNoze WHERE idObrazeckyNoze = " + id).Rows[0][0]));
            // The editor writes through karusel, yet the new value is read from ObrazeckyNoze. The
            // old value of 80 appears in karusel_history.
            Assert.Equal(80.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT prr FROM karusel_history WHERE id = " + id).Rows[0][0]));

            // odstranění (bOdstr_Click za bránou)
            ValueHelpers.StornoDbItem("ObrazeckyNoze", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            // -1 means that no grid row has this id.
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "dataGridView", "idObrazeckyNoze", id.ToString()));
        }
    }
}
