using System.Linq;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Brousicí svěrky: seznam frmBrouseniSv (tabulka Brouseni_brousek_sv) a editor frmBrouseniSvEdit, který
    /// se otevře svým krokem Load (šířky z TB_tri, převýšení z uložených řádků). Obsluhy seznamu stojí za
    /// licenční bránou; test otevře editory, které by seznam otevřel, a odstraní řádek krokem za bránou.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class BrouseniSvEditorTests
    {
        private static DialogResult Uloz(Form f, string sirka, string prevyseni, string delka, string cas)
        {
            TpvEditDb.Volej(f, "frmBrouseniSvEdit_Load", null, null);
            TpvEditDb.Pole<MyComboBox>(f, "cbSirka").Text = sirka;
            TpvEditDb.Pole<MyComboBox>(f, "cbPrevy").Text = prevyseni;
            TpvEditDb.Pole<MyTextBox>(f, "tbDelkaDo").Text = delka;
            TpvEditDb.Pole<MyTextBox>(f, "tbCasZpr").Text = cas;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "btOKClick", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouDelkuOdmitne()
        {
            frmBrouseniSv seznam = new frmBrouseniSv();
            TpvEditDb.Nastav(seznam, "bDontRunHandler", false);
            TpvEditDb.Volej(seznam, "NactiGrid");
            MyDataGridView grid = seznam.dataGridView1;
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "101", "2", "500", "3"));
            Form druhy = (Form)TpvEditDb.Volej(seznam, "NovyDialog");
            Assert.Equal(DialogResult.OK, Uloz(druhy, "102", "4", "800", "5"));
            // převýšení nabízí combo z řádků, které tabulka už má
            Assert.Contains("2", TpvEditDb.Pole<MyComboBox>(druhy, "cbPrevy").Items.Cast<object>().Select(System.Convert.ToString));
            Form chybny = (Form)TpvEditDb.Volej(seznam, "NovyDialog");
            Assert.NotEqual(DialogResult.OK, Uloz(chybny, "103", "2", "dlouhá", "3"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybny, "errorProvider1").GetError(TpvEditDb.Pole<MyTextBox>(chybny, "tbDelkaDo")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava: editor z řádku mřížky; původní řádek jde do historie
            int r = TpvEditDb.Radek(grid, "Sirka_BrouseniSV", "101");
            string id = System.Convert.ToString(grid["ID", r].Value);
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "UpravitDialog", grid.Rows[r]), "101", "2", "600", "3"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(600.0, System.Convert.ToDouble(grid["Delka_do_BrouseniSV", TpvEditDb.Radek(grid, "ID", id)].Value));
            Assert.Equal(500.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Delka_do_BrouseniSV FROM Brouseni_brousek_sv_history WHERE ID = " + id).Rows[0][0]));

            // odstranění vybraného řádku (krok za licenční bránou a potvrzením)
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(seznam, "OdstranitRadek", grid, TpvEditDb.Radek(grid, "ID", id)));
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT ID FROM Brouseni_brousek_sv WHERE ID = " + id).Rows.Count);
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT ID FROM Brouseni_brousek_sv WHERE Sirka_BrouseniSV = 102").Rows.Count);
        }

    }
}
