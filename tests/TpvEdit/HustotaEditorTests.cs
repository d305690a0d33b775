using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Hustoty: editor frmHustotaEdit zapisuje do tabulky hustota, seznam frmHustota čte TableHustota.</summary>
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
        public void Editor_PridaUpraviAChybnouHodnotuOdmitne()
        {
            Assert.Equal(DialogResult.OK, Uloz(new frmHustotaEdit(), "Ocel H", "7850"));
            Assert.Equal(DialogResult.OK, Uloz(new frmHustotaEdit(), "Hliník H", "2700"));
            Assert.Equal(2, TpvEditDb.Tabulka("SELECT Material FROM hustota WHERE Material LIKE '% H'").Rows.Count);

            frmHustotaEdit chybna = new frmHustotaEdit();
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Měď H", "abc"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtHustota")));
            Assert.Equal(2, TpvEditDb.Tabulka("SELECT Material FROM hustota WHERE Material LIKE '% H'").Rows.Count);

            // úprava řádku s klíčem: editor ho nejprve zkopíruje do hustota_history
            TpvEditDb.Tabulka("INSERT INTO hustota (ID, Material, Hustota) VALUES (50, 'Mosaz H', 8400)");
            Assert.Equal(DialogResult.OK, Uloz(new frmHustotaEdit(50, "Mosaz H", 8400), "Mosaz H", "8500"));
            Assert.Equal(8500.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Hustota FROM hustota WHERE ID = 50").Rows[0][0]));
            Assert.Equal(8400.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Hustota FROM hustota_history WHERE ID = 50").Rows[0]["Hustota"]));

            frmHustota seznam = new frmHustota();
            TpvEditDb.Volej(seznam, "FormOpen", null, null);
            Assert.Equal(TpvEditDb.Tabulka("SELECT * FROM TableHustota").Rows.Count, TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1").Rows.Count);
        }
    }
}
