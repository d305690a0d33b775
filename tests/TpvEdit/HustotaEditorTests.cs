using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Hustoty: seznam frmHustota (čte pohled TableHustota) a jeho editor frmHustotaEdit (tabulka hustota). Obsluhy seznamu
    /// stojí za licenční bránou, test proto dělá to, co by udělaly: otevře editor s hodnotami řádku.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class HustotaEditorTests
    {
        private static DialogResult Uloz(frmHustotaEdit f, string material, string hustota)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtMaterial").Text = material;
            TpvEditDb.Pole<MyTextBox>(f, "txtHustota").Text = hustota;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmHustota seznam = new frmHustota();
            // FormOpen fills the grid. Its starting row count is the baseline for every later
            // count.
            TpvEditDb.Volej(seznam, "FormOpen", null, null);
            int pred = TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1").Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmHustotaEdit(), "Ocel H", "7850"));
            Assert.Equal(DialogResult.OK, Uloz(new frmHustotaEdit(), "Hliník H", "2700"));
            frmHustotaEdit chybna = new frmHustotaEdit();
            // A density that does not parse is refused, and the error is attached to the density
            // field.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Měď H", "abc"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtHustota")));
            TpvEditDb.Volej(seznam, "FillDataGrid");
            // Only the two valid densities were saved.
            Assert.Equal(pred + 2, TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1").Rows.Count);

            // úprava: řádek mřížky do editoru jako ButtonEdit; původní hodnota jde do hustota_history
            int r = TpvEditDb.Radek(seznam, "dataGridView1", "ColumnHust", "Ocel H");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dataGridView1", "ColumnId", r));
            // The constructor takes the id, the material from ColumnHust and the density from
            // ColumnHodn, parsed back to a number.
            frmHustotaEdit uprava = new frmHustotaEdit(id, TpvEditDb.Bunka(seznam, "dataGridView1", "ColumnHust", r), double.Parse(TpvEditDb.Bunka(seznam, "dataGridView1", "ColumnHodn", r)));
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Ocel H", "7900"));
            TpvEditDb.Volej(seznam, "FillDataGrid");
            Assert.Equal(7900.0, double.Parse(TpvEditDb.Bunka(seznam, "dataGridView1", "ColumnHodn", TpvEditDb.Radek(seznam, "dataGridView1", "ColumnId", id.ToString()))));
            // The history row keeps the density from before the edit: 7850, not 7900.
            Assert.Equal(7850.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Hustota FROM hustota_history WHERE ID = " + id).Rows[0][0]));

            // odstranění bez licence odmítne brána, za ní ButtonRemove volá storno tabulky hustota
            TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1").Rows[r].Selected = true;
            // Without a licence the gate stops ButtonRemove, so both new rows are still in table
            // hustota.
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(seznam, "ButtonRemove", null, null));
            Assert.Equal(pred + 2, TpvEditDb.Tabulka("SELECT ID FROM hustota").Rows.Count);
            // This does directly what ButtonRemove does once past the gate.
            ValueHelpers.StornoDbItem("hustota", id, true);
            TpvEditDb.Volej(seznam, "FillDataGrid");
            // The stornoed row drops out of the list. The other new row stays, as the next checks
            // show.
            Assert.Equal(pred + 1, TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1").Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "dataGridView1", "ColumnId", id.ToString()));
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT ID FROM hustota WHERE Material = 'Hliník H'").Rows.Count);
        }
    }
}
