using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Pomocné normativy: seznam frmNormativyPomocne (typ z NormativPomocnyCisel, řádky z pohledu
    /// NormativPomocny) a editor frmNormativyPomocneEdit (tabulka NormativyPomocne); editor se otevře svým krokem Load.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class NormativyPomocneEditorTests
    {
        /// <summary>
        /// Load runs before the fields are filled, so anything Load puts into the boxes is replaced
        /// by the test's values. The returned DialogResult is OK only when the save went through.
        /// </summary>
        private static DialogResult Uloz(frmNormativyPomocneEdit f, string nazev, string sirka, string hmotnost)
        {
            TpvEditDb.Volej(f, "frmNormativyPomocneEdit_Load", null, null);
            TpvEditDb.Pole<MyTextBox>(f, "txtNazev").Text = nazev;
            TpvEditDb.Pole<MyTextBox>(f, "txtSirka").Text = sirka;
            TpvEditDb.Pole<MyTextBox>(f, "txtHmotnost").Text = hmotnost;
            TpvEditDb.Pole<MyTextBox>(f, "txtVyska").Text = "3";
            // The coefficient is typed with a decimal comma. The test later expects KoefOdpad to
            // be stored as 1.1.
            TpvEditDb.Pole<MyTextBox>(f, "txtKoeficient").Text = "1,1";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "btnUlozit_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouSirkuOdmitne()
        {
            // The list takes its type from NormativPomocnyCisel. With only row 1 seeded, cboTyp
            // ends up on type 1.
            TpvEditDb.Tabulka("INSERT INTO NormativPomocnyCisel (ID, Nazev) VALUES (1, 'Typ 1')");
            // číselníky s ID do 9 jsou uživatelské a seznam je nedovolí odstranit
            TpvEditDb.Tabulka("INSERT INTO NormativyPomocne (id, id_Z, Nazev) VALUES (9, 2, 'Uživatelský')");
            frmNormativyPomocne seznam = new frmNormativyPomocne();
            TpvEditDb.Volej(seznam, "frmNormativyPomocne_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "cgrid_normativy");
            // typ jako btnKopirovat: hodnota vybraná v cboTyp
            int typ = int.Parse(TpvEditDb.Pole<MyComboBox>(seznam, "cboTyp").SelectedValue.ToString());
            Assert.Equal(1, typ);

            Assert.Equal(DialogResult.OK, Uloz(new frmNormativyPomocneEdit(typ), "Pomocný A", "10", "2"));
            Assert.Equal(DialogResult.OK, Uloz(new frmNormativyPomocneEdit(typ), "Pomocný B", "20", "4"));
            frmNormativyPomocneEdit chybny = new frmNormativyPomocneEdit(typ);
            // A non-numeric width must not return OK. It must also leave an error on txtSirka, and
            // it adds no row to the grid.
            Assert.NotEqual(DialogResult.OK, Uloz(chybny, "Pomocný C", "široký", "2"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybny, "errProvider").GetError(TpvEditDb.Pole<MyTextBox>(chybny, "txtSirka")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // Only A and B are counted here, so the seeded row 9 is not among the listed rows.
            Assert.Equal(2, grid.Rows.Count);
            // btnKopirovat pak vybere nový řádek podle posledního ID pohledu NormativPomocny
            ValueHelpers.SelectRowByLastId(grid, "NormativPomocny");
            Assert.Equal("Pomocný B", TpvEditDb.Bunka(seznam, "cgrid_normativy", "Nazev", grid.CurrentCell.RowIndex));
            System.Data.DataRow b = TpvEditDb.Tabulka("SELECT * FROM NormativyPomocne WHERE Nazev = 'Pomocný B'").Rows[0];
            Assert.Equal(20.0, System.Convert.ToDouble(b["Sirka"]));
            Assert.Equal(4.0, System.Convert.ToDouble(b["Hmotnost"]));
            Assert.Equal(1.1, System.Convert.ToDouble(b["KoefOdpad"]));

            // úprava jako btnPridat: typ z cboTyp a ID z řádku mřížky
            int r = TpvEditDb.Radek(seznam, "cgrid_normativy", "Nazev", "Pomocný A");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "cgrid_normativy", "ID_NormativPomocny", r));
            // New rows must get an ID above 9, which is outside the user range that the list
            // refuses to delete.
            Assert.True(id > 9);
            Assert.Equal(DialogResult.OK, Uloz(new frmNormativyPomocneEdit(typ, id), "Pomocný A2", "11", "2"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal("Pomocný A2", TpvEditDb.Bunka(seznam, "cgrid_normativy", "Nazev", TpvEditDb.Radek(seznam, "cgrid_normativy", "ID_NormativPomocny", id.ToString())));
            // The history table keeps the name as it was before the edit.
            Assert.Equal("Pomocný A", TpvEditDb.Tabulka("SELECT Nazev FROM NormativyPomocne_history WHERE id = " + id).Rows[0][0]);

            // odstranění (btnOdstranit za bránou): tabulka nemá příznak storna, řádek se odstraní
            ValueHelpers.StornoDbItem("NormativPomocny", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            // Only the row for B is left.
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT id FROM NormativyPomocne WHERE id = " + id).Rows.Count);
        }
    }
}
