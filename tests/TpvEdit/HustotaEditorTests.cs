using System.Data;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Hustoty: editor frmHustotaEdit zapisuje do hustota, seznam frmHustota čte TableHustota.</summary>
    [Collection("TpvEdit databaze")]
    public class HustotaEditorTests
    {
        private static DialogResult Uloz(frmHustotaEdit f, string material, string hustota)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtMaterial").Text = material;
            TpvEditDb.Pole<MyTextBox>(f, "txtHustota").Text = hustota;
            TpvEditDb.Volej(f, "sbExecute_Click", null, null);
            return f.DialogResult;
        }

        [Fact]
        public void Editor_PridaUpraviOdmitne_SeznamNacteGrid()
        {
            Assert.Equal(DialogResult.OK, Uloz(new frmHustotaEdit(), "Ocel H", "7850"));
            Assert.Equal(DialogResult.OK, Uloz(new frmHustotaEdit(), "Hliník H", "2700"));
            DataTable t = TpvEditDb.Tabulka("SELECT ID, Material, Hustota FROM hustota WHERE Material LIKE '% H' ORDER BY Material");
            Assert.Equal(2, t.Rows.Count);

            int id = System.Convert.ToInt32(t.Rows[1]["ID"]);
            Assert.Equal(DialogResult.OK, Uloz(new frmHustotaEdit(id, "Ocel H", 7850), "Ocel H", "7860"));
            Assert.Equal(7860.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Hustota FROM hustota WHERE ID = " + id).Rows[0][0]));

            // chybná hodnota a materiál, který už je evidován (bez ohledu na velikost písmen)
            frmHustotaEdit chybna = new frmHustotaEdit();
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Měď H", "abc"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtHustota")));
            frmHustotaEdit duplicitni = new frmHustotaEdit();
            Assert.NotEqual(DialogResult.OK, Uloz(duplicitni, "ocel h", "1"));
            Assert.Equal(2, TpvEditDb.Tabulka("SELECT ID FROM hustota WHERE Material LIKE '% H'").Rows.Count);

            frmHustota seznam = new frmHustota();
            TpvEditDb.Volej(seznam, "FormOpen", null, null);
            Assert.Equal(TpvEditDb.Tabulka("SELECT * FROM TableHustota").Rows.Count, TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1").Rows.Count);
        }
    }
}
