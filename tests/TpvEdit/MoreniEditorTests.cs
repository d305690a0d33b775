using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Moření: seznam frmMoreni (řádky svého typu, id_Typy) a editor frmMoreni_Edit (tabulka Moreni).
    /// Obsluhy seznamu stojí za licenční bránou; test otevře editor tak, jak by ho otevřely.
    /// Storno stojí na dotazu prvního commitu, který SQLite neprovede (declare, #tbl).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class MoreniEditorTests
    {
        private static DialogResult Uloz(frmMoreni_Edit f, string moreni, string nastaveni)
        {
            f.Controls["txtMoreni"].Text = moreni;
            f.Controls["txtNastaveni"].Text = nastaveni;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviAChybnouHodnotuOdmitne()
        {
            frmMoreni seznam = new frmMoreni(58);
            TpvEditDb.Volej(seznam, "frmMoreni_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "myDataGridView1");
            int pred = grid.Rows.Count;

            // Nový jako myButtonNew_Click: editor dostane typ seznamu
            Assert.Equal(DialogResult.OK, Uloz(new frmMoreni_Edit(-1, 58), "Moření A", "10"));
            Assert.Equal(DialogResult.OK, Uloz(new frmMoreni_Edit(-1, 58), "Moření B", "20"));
            frmMoreni_Edit chybna = new frmMoreni_Edit(-1, 58);
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Moření C", "abc"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtNastaveni"]));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // Upravit jako myButtonEdit_Click: id_Moreni ze skrytého sloupce Id
            int id = int.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "Id", TpvEditDb.Radek(seznam, "myDataGridView1", "Moreni", "Moření A")));
            frmMoreni_Edit uprava = new frmMoreni_Edit(id, 58);
            Assert.Equal("Moření A", uprava.Controls["txtMoreni"].Text);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Moření A", "15"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(15.0, double.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "Nastaveni", TpvEditDb.Radek(seznam, "myDataGridView1", "Id", id.ToString()))));
            Assert.Equal(58L, System.Convert.ToInt64(TpvEditDb.Tabulka("SELECT id_Typy FROM Moreni WHERE id_Moreni = " + id).Rows[0][0]));
        }
    }
}
