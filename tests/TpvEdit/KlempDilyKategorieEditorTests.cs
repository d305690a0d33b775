using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Skupiny klempířských dílů: seznam frmKlempDilyKategorie a editor frmKlempDilyKategorie_Edit (SklKategorieDilu, storno bStorno).</summary>
    [Collection("TpvEdit databaze")]
    public class KlempDilyKategorieEditorTests
    {
        private static DialogResult Uloz(frmKlempDilyKategorie_Edit f, string kod, string skupina, string sOchl, string bezOchl)
        {
            // These controls are looked up by name straight in the form's Controls collection.
            f.Controls["txtsKod"].Text = kod;
            f.Controls["txtsNazev"].Text = skupina;
            f.Controls["txtfJCenaSOchlazenim"].Text = sOchl;
            f.Controls["txtfJCenaBezOchlazeni"].Text = bezOchl;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouCenuOdmitne()
        {
            frmKlempDilyKategorie seznam = new frmKlempDilyKategorie();
            // OnLoad is protected, so it is invoked through reflection. It raises Load, which
            // fills the grid.
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(seznam, new object[] { EventArgs.Empty });
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmKlempDilyKategorie_Edit(), "K1", "Okapy", "12,5", "10"));
            Assert.Equal(DialogResult.OK, Uloz(new frmKlempDilyKategorie_Edit(), "K2", "Svody", "20", "18"));
            frmKlempDilyKategorie_Edit chybna = new frmKlempDilyKategorie_Edit();
            // A price with cooling that does not parse is refused, and the error is attached to
            // that field.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "K3", "Žlaby", "levná", "5"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtfJCenaSOchlazenim"]));
            TpvEditDb.Volej(seznam, "FillDataGridView");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava jako EditInDataGridView: hodnoty řádku (ceny přes FormattedValue) do editoru
            DataGridViewRow r = grid.Rows[TpvEditDb.Radek(seznam, "dataGridView1", "clmKod", "K1")];
            // The cell is indexed by the Name of the column held in field clmID.
            int id = int.Parse(r.Cells[TpvEditDb.Pole<DataGridViewColumn>(seznam, "clmID").Name].Value.ToString());
            // Values are read through FormattedValue, so the prices are parsed from the displayed
            // text. No image is passed.
            frmKlempDilyKategorie_Edit uprava = new frmKlempDilyKategorie_Edit(id, r.Cells["clmKod"].FormattedValue.ToString(), r.Cells["clmSkupiDii"].FormattedValue.ToString(),
                r.Cells["clmPrefix"].FormattedValue.ToString(), double.Parse(r.Cells["clmJCenaSOchlazenim"].FormattedValue.ToString()),
                double.Parse(r.Cells["clmJCenaBezOchlazeni"].FormattedValue.ToString()), (Image)null);
            // The price with cooling is passed back as the editor shows it, so 12.5 must survive
            // the edit while the name and the other price change.
            Assert.Equal(DialogResult.OK, Uloz(uprava, "K1", "Okapy a háky", uprava.Controls["txtfJCenaSOchlazenim"].Text, "11"));
            TpvEditDb.Volej(seznam, "FillDataGridView");
            int ru = TpvEditDb.Radek(seznam, "dataGridView1", "clmID", id.ToString());
            Assert.Equal("Okapy a háky", TpvEditDb.Bunka(seznam, "dataGridView1", "clmSkupiDii", ru));
            Assert.Equal(12.5, double.Parse(TpvEditDb.Bunka(seznam, "dataGridView1", "clmJCenaSOchlazenim", ru)));

            // odstranění jako DeleteInDataGridView (za bránou): storno bStorno řádek ze seznamu skryje
            ValueHelpers.StornoDbItem("SklKategorieDilu", id, true);
            TpvEditDb.Volej(seznam, "FillDataGridView");
            Assert.Equal(pred + 1, grid.Rows.Count);
            // Storno sets bStorno to 1 and leaves the row in the table.
            Assert.Equal(1L, Convert.ToInt64(TpvEditDb.Tabulka("SELECT bStorno FROM SklKategorieDilu WHERE ID = " + id).Rows[0][0]));
        }
    }
}
