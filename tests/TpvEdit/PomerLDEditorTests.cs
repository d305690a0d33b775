using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Poměry: seznam frmPomerLD a editor frmPomerLD_Edit (tabulka tables.PomerLD).</summary>
    [Collection("TpvEdit databaze")]
    public class PomerLDEditorTests
    {
        /// <summary>
        /// txt_Pomer takes the ratio and txt_Koeficient takes the coefficient. The save is
        /// CmdOK_Click.
        /// </summary>
        private static DialogResult Uloz(frmPomerLD_Edit f, string pomer, string koef)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txt_Pomer").Text = pomer;
            TpvEditDb.Pole<MyTextBox>(f, "txt_Koeficient").Text = koef;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "CmdOK_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviAOdstrani()
        {
            frmPomerLD seznam = new frmPomerLD();
            TpvEditDb.Volej(seznam, "OnLoad", System.EventArgs.Empty);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView");
            int pred = grid.Rows.Count;
            Assert.Equal(DialogResult.OK, Uloz(new frmPomerLD_Edit(), "2", "1,1"));
            Assert.Equal(DialogResult.OK, Uloz(new frmPomerLD_Edit(), "3", "1,2"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava jako btnEdit_Click: id, název, jednotka a sazba z řádku mřížky
            int r = TpvEditDb.Radek(seznam, "dataGridView", "col_Nazev", "3");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "col_Id", r));
            // The cells are addressed by the Name of the column fields and read as FormattedValue,
            // which is the text the grid displays.
            frmPomerLD_Edit uprava = new frmPomerLD_Edit(id, grid[TpvEditDb.Pole<DataGridViewColumn>(seznam, "col_Nazev").Name, r].FormattedValue.ToString(),
                grid[TpvEditDb.Pole<DataGridViewColumn>(seznam, "col_Jednotka").Name, r].FormattedValue.ToString(),
                double.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "col_Sazba", r)));
            // The rate from col_Sazba, 1.2, must appear in txt_Koeficient.
            Assert.Equal(1.2, double.Parse(TpvEditDb.Pole<MyTextBox>(uprava, "txt_Koeficient").Text));
            Assert.Equal(DialogResult.OK, Uloz(uprava, "3", "1,5"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // The row is found again by col_Id after the reload.
            Assert.Equal(1.5, double.Parse(TpvEditDb.Bunka(seznam, "dataGridView", "col_Sazba", TpvEditDb.Radek(seznam, "dataGridView", "col_Id", id.ToString()))));

            // odstranění (btnDelete_Click za bránou)
            ValueHelpers.StornoDbItem(tables.PomerLD, id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
        }
    }
}
