using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Výkony kalkulace: seznam frmKalkVykonyEdit("hlavniPrace") (tabulka KalkulaceVykony) a editor výkonu
    /// frmKalkVykony_EditV9, který se otevře svým krokem Load (typy z Ciselniky, způsob ceny z WinTpvSetting).
    /// Obsluhy seznamu stojí za licenční bránou; test otevře editory, které by seznam otevřel. Odstranění
    /// seznam nenabízí.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class KalkVykonyEditorTests
    {
        private static DialogResult Uloz(Form f, string vykon, string cena)
        {
            TpvEditDb.Volej(f, "OnLoad", System.EventArgs.Empty);
            if (vykon != null) TpvEditDb.Pole<MyTextBox>(f, "txtPoradi").Text = vykon;
            TpvEditDb.Pole<MyTextBox>(f, "ctrlTxtNazev").Text = cena;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "bt_OK_Click", null, null));
            return f.DialogResult;
        }


        [Fact]
        public void Seznam_PridaDvaUpraviAChybnouCenuOdmitne()
        {
            frmKalkVykonyEdit seznam = new frmKalkVykonyEdit("hlavniPrace");
            TpvEditDb.Nastav(seznam, "bDontRunHandler", false);
            TpvEditDb.Volej(seznam, "NactiGrid");
            MyDataGridView grid = seznam.dataGridView1;
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "Výkon A", "12"));
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "Výkon B", "20,5"));
            Form chybny = (Form)TpvEditDb.Volej(seznam, "NovyDialog");
            Assert.NotEqual(DialogResult.OK, Uloz(chybny, "Výkon C", "drahý"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybny, "errorProvider1").GetError(TpvEditDb.Pole<MyTextBox>(chybny, "ctrlTxtNazev")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(20.5, System.Convert.ToDouble(grid["Cena", TpvEditDb.Radek(grid, "Vykon", "Výkon B")].Value));

            // úprava: editor z řádku mřížky načte výkon; původní řádek jde do historie
            int r = TpvEditDb.Radek(grid, "Vykon", "Výkon A");
            string id = System.Convert.ToString(grid["Id", r].Value);
            Form uprava = (Form)TpvEditDb.Volej(seznam, "UpravitDialog", grid.Rows[r]);
            Assert.Equal(DialogResult.OK, Uloz(uprava, null, "15"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(15.0, System.Convert.ToDouble(grid["Cena", TpvEditDb.Radek(grid, "Id", id)].Value));
            Assert.Equal("Výkon A", System.Convert.ToString(grid["Vykon", TpvEditDb.Radek(grid, "Id", id)].Value));
            Assert.Equal(12.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Cena FROM KalkulaceVykony_history WHERE Id = " + id).Rows[0][0]));
            // typ množství (myComboBox2) editor z řádku znovu vybere, takže úprava ho nesmaže
            string mnozstvi = System.Convert.ToString(TpvEditDb.Tabulka("SELECT Zmeraa_Po_Materialu_Kusy_Mat FROM KalkulaceVykony_history WHERE Id = " + id).Rows[0][0]);
            Assert.NotEqual(string.Empty, mnozstvi);
            Assert.Equal(mnozstvi, System.Convert.ToString(TpvEditDb.Tabulka("SELECT Zmeraa_Po_Materialu_Kusy_Mat FROM KalkulaceVykony WHERE Id = " + id).Rows[0][0]));
        }
    }
}
