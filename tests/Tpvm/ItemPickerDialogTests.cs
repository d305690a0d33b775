using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Výběr materiálu (ItemPickerDialog): po výběru položky vrací text pro tisk (NAZ_TISK).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class ItemPickerDialogTests
    {
        [Fact]
        public void VybranaPolozka_VratiTextProTisk()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO Li_MAT (ID_MAT, NAZ_MAT, DE_MAT, TYP_MAT, NAZ_TISK) VALUES (9301, 'mat', 0, '', 'tisk 9301')";
            ado.ExecuteCommand();
            using (ItemPickerDialog f = new ItemPickerDialog("x", string.Empty))
            {
                f.Show();
                // Seznam dostane položku přímo (jako ho plní načtení dialogu z Li_MAT).
                ComboBox c = TpvEditDb.Pole<ComboBox>(f, "mmb");
                c.DataSource = TpvEditDb.Tabulka("SELECT ID_MAT, NAZ_MAT FROM Li_MAT WHERE ID_MAT = 9301");
                c.SelectedValue = 9301;

                f.LoadSelection();

                Assert.Equal("tisk 9301", f.GetSelectedText());
            }
        }
    }
}
