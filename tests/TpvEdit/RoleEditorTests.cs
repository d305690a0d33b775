using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Role: seznam frmRole a editor frmRoleEdit (tabulka role, klíč idrole; role 1–4 jsou systémové).</summary>
    [Collection("TpvEdit databaze")]
    public class RoleEditorTests
    {
        private static DialogResult Uloz(frmRoleEdit f, string nazev, bool aktivni)
        {
            f.Controls["txtname"].Text = nazev;
            ((CheckBox)f.Controls["txtActive"]).Checked = aktivni;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAPrazdnyNazevOdmitne()
        {
            // Roles 1–4 are seeded as the system roles, so the grid starts with exactly 4 rows.
            TpvEditDb.Tabulka("INSERT INTO role (idrole, name) VALUES (1, 'Administrátor'), (2, 'Technolog'), (3, 'Kalkulant'), (4, 'Host')");
            frmRole seznam = new frmRole();
            TpvEditDb.Volej(seznam, "NactiGrid");
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1");
            Assert.Equal(4, grid.Rows.Count);

            Assert.Equal(DialogResult.OK, Uloz(new frmRoleEdit(), "Mistr", true));
            Assert.Equal(DialogResult.OK, Uloz(new frmRoleEdit(), "Skladník", false));
            frmRoleEdit chybna = new frmRoleEdit();
            // An empty name must be refused, with the error shown on txtname.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "", true));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtname"]));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(6, grid.Rows.Count);

            // úprava jako onClickEditRow: idrole z řádku mřížky, editor načte řádek
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dataGridView1", "idrole", TpvEditDb.Radek(seznam, "dataGridView1", "name", "Mistr")));
            frmRoleEdit uprava = new frmRoleEdit(id);
            // The editor fills its boxes in the constructor, without any OnLoad call.
            Assert.Equal("Mistr", uprava.Controls["txtname"].Text);
            Assert.True(((CheckBox)uprava.Controls["txtActive"]).Checked);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Mistr dílny", true));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal("Mistr dílny", TpvEditDb.Bunka(seznam, "dataGridView1", "name", TpvEditDb.Radek(seznam, "dataGridView1", "idrole", id.ToString())));

            // odstranění jako onClickDelRow: role bez uživatelů, storno tabulky role (bez příznaku se řádek odstraní)
            Assert.Equal(0, System.Convert.ToInt32(TpvEditDb.Tabulka("SELECT Count(*) FROM users WHERE idrole=" + id + " AND dd_rec Is Null").Rows[0][0]));
            ValueHelpers.StornoDbItem("role", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            // Removing Mistr dílny leaves the four system roles and Skladník.
            Assert.Equal(5, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "dataGridView1", "idrole", id.ToString()));
        }
    }
}
