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
                TpvEditDb.Pole<ComboBox>(f, "mmb").SelectedValue = 9301;

                f.LoadSelection();

                Assert.Equal("tisk 9301", f.GetSelectedText());
            }
        }
    }
}
