using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Kotouče: seznam frmBrKot(13) (tabulka BrakovaniKot, klíč PkhID) a editor frmBrKotEdit. Obsluhy
    /// seznamu stojí za licenční bránou; test otevře editory, které by seznam otevřel (NovyDialog,
    /// UpravitDialog), a odstraní řádek krokem za bránou (OdstranitRadek).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class BrKotEditorTests
    {
        /// <summary>
        /// Fills the editor and calls its save handler. prumer goes into numPrijCena, and the
        /// result is read from the form's DialogResult.
        /// </summary>
        private static DialogResult Uloz(Form f, string nazev, string prumer, string sirka)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtNazev").Text = nazev;
            TpvEditDb.Pole<MyTextBox>(f, "numPrijCena").Text = prumer;
            TpvEditDb.Pole<MyTextBox>(f, "numSirka").Text = sirka;
            foreach (string pole in new[] { "numAP_Hrub", "numAP_Hlaz", "numRR_Hrub", "numRR_Hlaz", "numF_Hrub", "numF_Hlaz" })
            {
                // Empty numeric fields get "1", so only the caller's values decide whether the
                // save succeeds.
                if (TpvEditDb.Pole<MyTextBox>(f, pole).Text == string.Empty) TpvEditDb.Pole<MyTextBox>(f, pole).Text = "1";
            }
            // The click handler is called directly with a null sender and null args.
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "btnulozit_Click", null, null));
            return f.DialogResult;
        }


        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnyPrumerOdmitne()
        {
            frmBrKot seznam = new frmBrKot(13);
            TpvEditDb.Nastav(seznam, "bDontRunHandler", false);
            TpvEditDb.Volej(seznam, "NactiGrid");
            MyDataGridView grid = seznam.dataGridView1;
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "Kotouč A", "200", "3"));
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "Kotouč B", "250", "4"));
            Form chybny = (Form)TpvEditDb.Volej(seznam, "NovyDialog");
            // "velký" is not a number, so the editor must not close with OK, and the error
            // provider must mark numPrijCena.
            Assert.NotEqual(DialogResult.OK, Uloz(chybny, "Kotouč C", "velký", "3"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybny, "errorProvider1").GetError(TpvEditDb.Pole<MyTextBox>(chybny, "numPrijCena")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava: editor z řádku mřížky; původní řádek jde do historie, nový nevznikne
            int r = TpvEditDb.Radek(grid, "Nazev", "Kotouč A");
            Form uprava = (Form)TpvEditDb.Volej(seznam, "UpravitDialog", grid.Rows[r]);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Kotouč A", "210", "3"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            r = TpvEditDb.Radek(grid, "Nazev", "Kotouč A");
            Assert.Equal(210.0, System.Convert.ToDouble(grid["Prijcena", r].Value));
            string id = System.Convert.ToString(grid["PkhID", r].Value);
            Assert.Equal(200.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Prijcena FROM BrakovaniKot_history WHERE PkhID = " + id).Rows[0][0]));

            // odstranění vybraného řádku (krok za licenční bránou a potvrzením)
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(seznam, "OdstranitRadek", grid, r));
            // Deleting removes only the chosen row: one of the two added rows is left, and Kotouč
            // B keeps Typ 13.
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT PkhID FROM BrakovaniKot WHERE PkhID = " + id).Rows.Count);
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT PkhID FROM BrakovaniKot WHERE Nazev = 'Kotouč B' AND Typ = 13").Rows.Count);
        }
    }
}
