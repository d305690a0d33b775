using System.Windows.Forms;
using TpvControls;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Úprava priority PDF (EntryEditForm2): v režimu úprav načte řádek podle ID.</summary>
    [Collection("TpvEdit databaze")]
    public class EntryEditForm2Tests
    {
        [Fact]
        public void EditMode_ShowsTheRowOfItsId()
        {
            AdoSQLite ado = new AdoSQLite();
            // Query is double-quoted because QUERY is an SQLite keyword; Priorita and Zaznamy are
            // inserted as text.
            ado.SetQuery = "INSERT INTO changepriorita (ID, Cesta, Priorita, \"Query\", Zaznamy, SouborOut, Deleted) VALUES (9201, 'C:\\pdf', '7', 'select 1', '3', 'out.pdf', 0)";
            ado.ExecuteCommand();

            // Passing an ID opens the form in edit mode; after Show its fields must show that
            // row's values.
            using (EntryEditForm2 f = new EntryEditForm2(9201))
            {
                TpvEditDb.Hlaseni(() => f.Show());
                Assert.Equal("7", TpvEditDb.Pole<MyTextBox>(f, "TB_Priorita").Text);
                Assert.Equal("out.pdf", TpvEditDb.Pole<MyTextBox>(f, "TB_SouborOut").Text);
            }
        }
    }
}
