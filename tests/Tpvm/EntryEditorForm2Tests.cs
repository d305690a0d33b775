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
            SaveReopenTests.UlozeneVypoctyDb();
            AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
            db.SetQuery = "INSERT INTO classis_devices_group (unid, description, type_class) VALUES (9301, 'Stůl A', 'T1')";
            db.ExecuteCommand();

            using (EntryEditorForm2 f = new EntryEditorForm2(9301))
            {
                TpvEditDb.Hlaseni(() => f.Show());
                TpvEditDb.Pole<TextBox>(f, "keyTextBox").Text = "T2";
                TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "SaveButton_Click", null, System.EventArgs.Empty));
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        // Nový stůl se jménem existující skupiny, ke které není připojeno žádné zařízení, se odmítne.
        [Fact]
        public void NovyStul_JmenoSkupinyBezZarizeni_Odmitne()
        {
            SaveReopenTests.UlozeneVypoctyDb();
            AdoSQLiteSaveDb db = new AdoSQLiteSaveDb(false, false);
            db.SetQuery = "INSERT INTO classis_devices_group (unid, description, type_class) VALUES (9302, 'Stůl B', 'T1')";
            db.ExecuteCommand();

            using (EntryEditorForm2 f = new EntryEditorForm2(-1))
            {
                TpvEditDb.Hlaseni(() => f.Show());
                TpvEditDb.Pole<TextBox>(f, "keyTextBox").Text = "Stůl B";
                TpvEditDb.Pole<TextBox>(f, "valueTextBox").Text = "T1";
                TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "SaveButton_Click", null, System.EventArgs.Empty));
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
        }
    }
}
