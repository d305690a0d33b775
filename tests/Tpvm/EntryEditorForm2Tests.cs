using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Titulní stůl (EntryEditorForm2): úprava existujícího záznamu se uloží tlačítkem Uložit.</summary>
    [Collection("TpvEdit databaze")]
    public class EntryEditorForm2Tests
    {
        [Fact]
        public void ExistingEntry_SaveClosesWithOk()
        {
            // The save database is prepared before AdoSQLiteSaveDb inserts the group row the
            // editor opens.
            SaveReopenTests.UlozeneVypoctyDb();
            AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
            db.SetQuery = "INSERT INTO classis_devices_group (unid, description, type_class) VALUES (9301, 'Stůl A', 'T1')";
            db.ExecuteCommand();

            using (EntryEditorForm2 f = new EntryEditorForm2(9301))
            {
                TpvEditDb.Hlaseni(() => f.Show());
                // The key is changed on an existing entry, so saving updates it, and the dialog
                // must close with OK.
                TpvEditDb.Pole<TextBox>(f, "keyTextBox").Text = "T2";
                TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "SaveButton_Click", null, System.EventArgs.Empty));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }
    }
}
