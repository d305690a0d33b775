using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Stupně tlumení: seznam frmSPTlMat (sloupce id, kod, dto2) a editor frmSPTlMat_Edit
    /// (tabulka spTlMat, sloupce tlDo a koef).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class SPTlMatEditorTests
    {
        /// <summary>
        /// Fills both fields and presses OK. Messages are collected by Hlaseni, and the result is
        /// OK only when saved.
        /// </summary>
        private static DialogResult Uloz(frmSPTlMat_Edit f, string tlDo, string koef)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txbStTluDo").Text = tlDo;
            TpvEditDb.Pole<MyTextBox>(f, "txbKoef").Text = koef;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "btnOk_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmSPTlMat seznam = new frmSPTlMat();
            TpvEditDb.Volej(seznam, "frmSPTlMat_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "myDataGridView1");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmSPTlMat_Edit(), "10", "1,1"));
            Assert.Equal(DialogResult.OK, Uloz(new frmSPTlMat_Edit(), "20", "1,3"));
            frmSPTlMat_Edit chybna = new frmSPTlMat_Edit();
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "30", "x"));
            // A rejected koef leaves a non-empty ErrorProvider message on txbKoef.
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "erpErrP").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txbKoef")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // pred + 2, not + 3: the rejected editor wrote nothing.
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(1.3, double.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "sazba", TpvEditDb.Radek(seznam, "myDataGridView1", "kod", "20"))));

            // úprava jako myButton4_Click: id, kod (stupeň tlumení) a sazba z řádku mřížky
            int r = TpvEditDb.Radek(seznam, "myDataGridView1", "kod", "10");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "idDataGridViewTextBoxColumn", r));
            // Mirrors myButton4_Click: id, kod (tlDo) and sazba (koef) come from the grid row.
            frmSPTlMat_Edit uprava = new frmSPTlMat_Edit(id, double.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "kod", r)),
                double.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "sazba", r)));
            // tlDo is passed back unchanged, so only koef changes.
            Assert.Equal(DialogResult.OK, Uloz(uprava, TpvEditDb.Pole<MyTextBox>(uprava, "txbStTluDo").Text, "1,2"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // The edit updates in place and adds no row.
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(1.2, double.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "sazba", TpvEditDb.Radek(seznam, "myDataGridView1", "kod", "10"))));
            Assert.Equal(1.2, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT koef FROM spTlMat WHERE id = " + id).Rows[0][0]));
            // The history keeps the value from before the edit, 1.1.
            Assert.Equal(1.1, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT koef FROM spTlMat_history WHERE id = " + id).Rows[0][0]));

            // odstranění (myButton2_Click za bránou)
            ValueHelpers.StornoDbItem("SPTlMat", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            // Two rows were added and one was cancelled.
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "myDataGridView1", "kod", "10"));
        }
    }
}
