using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Tloušťky pro stříhání profilů: seznam frmStrihaniProfTlMat (VYROB.ProfilMat, pohled na vypStrihaniProfTlMat
    /// v téže databázi) a editor frmStrihaniProfTlMat_Edit (tabulka vypStrihaniProfTlMat).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class StrihaniProfTlMatEditorTests
    {
        /// <summary>
        /// Fills rozměr do and koef, then presses OK. Messages are collected by Hlaseni.
        /// </summary>
        private static DialogResult Uloz(frmStrihaniProfTlMat_Edit f, string rozmerDo, string koef)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtRozmerDo").Text = rozmerDo;
            TpvEditDb.Pole<MyTextBox>(f, "txtKoef").Text = koef;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "Button1Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstrani()
        {
            frmStrihaniProfTlMat seznam = new frmStrihaniProfTlMat();
            TpvEditDb.Volej(seznam, "frmStrihaniProfTlMat_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "myTabulka");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmStrihaniProfTlMat_Edit(), "40", "1,2"));
            Assert.Equal(DialogResult.OK, Uloz(new frmStrihaniProfTlMat_Edit(), "60", "1,5"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // Both rows appear through the view that the list reads.
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava jako myBtnEditovat_Click: id, POPIS (rozměr do) a nak (koeficient) z řádku mřížky
            int r = TpvEditDb.Radek(seznam, "myTabulka", "MATERIAL", "40");
            // Mirrors myBtnEditovat_Click: MATERIAL shows rozměr do and MNOZSTVI shows koef.
            int id = int.Parse(TpvEditDb.Bunka(seznam, "myTabulka", "ID", r));
            frmStrihaniProfTlMat_Edit uprava = new frmStrihaniProfTlMat_Edit(id, double.Parse(TpvEditDb.Bunka(seznam, "myTabulka", "MATERIAL", r)),
                double.Parse(TpvEditDb.Bunka(seznam, "myTabulka", "MNOZSTVI", r)));
            // Rozměr do is kept at 40, so only koef changes and the row can be found again by
            // "40".
            Assert.Equal(DialogResult.OK, Uloz(uprava, "40", "1,3"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(1.3, double.Parse(TpvEditDb.Bunka(seznam, "myTabulka", "MNOZSTVI", TpvEditDb.Radek(seznam, "myTabulka", "MATERIAL", "40"))));
            // The edit is written to vypStrihaniProfTlMat, the table behind the list's view.
            Assert.Equal(1.3, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT koef FROM vypStrihaniProfTlMat WHERE id = " + id).Rows[0][0]));

            // odstranění (myBtnOdstranit_Click za bránou a potvrzením)
            ValueHelpers.StornoDbItem("VYROB.ProfilMat", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            // Two rows were added and one was removed.
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "myTabulka", "MATERIAL", "40"));
        }
    }
}
