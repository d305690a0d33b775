using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Vlastní koeficienty M: seznam frmVlastniKoefM (tabulka vlastni_koef) a editor frmVlastniKoefM_Edit,
    /// který píše do VlastniKoefM (pohled na vlastni_koef) a sklady do VlastniKoefM_List.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class VlastniKoefMEditorTests
    {
        private static frmVlastniKoefM_Edit Otevri(int id)
        {
            frmVlastniKoefM_Edit f = new frmVlastniKoefM_Edit(id);
            TpvEditDb.Volej(f, "frmVlastniKoefM_Edit_Load", null, null);
            return f;
        }

        /// <summary>Vyplní název a koeficient, zaškrtne sklad „Jiné“ a uloží.</summary>
        private static DialogResult Uloz(frmVlastniKoefM_Edit f, string nazev, string koef)
        {
            TpvEditDb.Pole<TextBox>(f, "txNazev").Text = nazev;
            TpvEditDb.Pole<TextBox>(f, "tbKoefM").Text = koef;
            DataGridView sklady = TpvEditDb.Pole<DataGridView>(f, "dgvSklady");
            string sloupec = TpvEditDb.Pole<DataGridViewColumn>(f, "colSelectRow").Name;
            foreach (DataGridViewRow r in sklady.Rows)
                if (System.Convert.ToString(r.Cells[TpvEditDb.Pole<DataGridViewColumn>(f, "colIdSklad").Name].Value) == "0") r.Cells[sloupec].Value = true;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "btOK_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmVlastniKoefM seznam = new frmVlastniKoefM();
            TpvEditDb.Volej(seznam, "NactiGrid");
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "myDataGridView1");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(Otevri(-1), "Marže A", "1,2"));
            Assert.Equal(DialogResult.OK, Uloz(Otevri(-1), "Marže B", "1,4"));
            frmVlastniKoefM_Edit chybna = Otevri(-1);
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Marže C", "velká"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "err").GetError(TpvEditDb.Pole<Control>(chybna, "tbKoefM")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            int r = TpvEditDb.Radek(seznam, "myDataGridView1", "Nazev", "Marže A");
            Assert.Equal(1.2, double.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "Koeficient", r)));

            // úprava jako myButtonEdit_Click: editor dostane id řádku a načte ho sám
            int id = int.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "id", r));
            frmVlastniKoefM_Edit uprava = Otevri(id);
            Assert.Equal("Marže A", TpvEditDb.Pole<TextBox>(uprava, "txNazev").Text);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Marže A", "1,3"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(1.3, double.Parse(TpvEditDb.Bunka(seznam, "myDataGridView1", "Koeficient", TpvEditDb.Radek(seznam, "myDataGridView1", "Nazev", "Marže A"))));
            Assert.Equal(1.3, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Hodnota FROM vlastni_koef WHERE id = " + id).Rows[0][0]));
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT * FROM VlastniKoefM_List WHERE ID_itemVlastniKoefM = " + id + " AND ID_itemStore = 0").Rows.Count);

            // odstranění (myButtonDel_Click za bránou)
            ValueHelpers.StornoDbItem("vlastni_koef", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "myDataGridView1", "Nazev", "Marže A"));
        }

        [Fact]
        public void Novy_NabidneSkladyKromeStornovanych()
        {
            TpvEditDb.Tabulka("INSERT INTO Store (ID_itemStore, StoreName, Deleted) VALUES (901, 'Sklad platný', 0), (902, 'Sklad stornovaný', 1)");
            frmVlastniKoefM_Edit f = Otevri(-1);
            DataGridView sklady = TpvEditDb.Pole<DataGridView>(f, "dgvSklady");
            string jmeno = TpvEditDb.Pole<DataGridViewColumn>(f, "colSkladName").Name;
            Assert.NotEqual(-1, TpvEditDb.Radek(sklady, jmeno, "Sklad platný"));
            Assert.Equal(-1, TpvEditDb.Radek(sklady, jmeno, "Sklad stornovaný"));
        }
    }
}
