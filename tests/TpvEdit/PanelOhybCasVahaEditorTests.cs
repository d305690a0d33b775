using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Jednotky pro kombinované vážení: seznam frmPanelOhyb_CasVaha a editor frmPanelOhyb_CasVaha_Edit
    /// (tabulka PanelOhyb_CasVaha, klíč CasVahaId).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class PanelOhybCasVahaEditorTests
    {
        /// <summary>
        /// The unit number goes into txtColor, and the grid shows it in colColor.
        /// </summary>
        private static DialogResult Uloz(frmPanelOhyb_CasVaha_Edit f, string popis, string popisEn, string jednotka)
        {
            f.Controls["txtCaption"].Text = popis;
            f.Controls["txtCaption_EN"].Text = popisEn;
            f.Controls["txtColor"].Text = jednotka;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmPanelOhyb_CasVaha seznam = new frmPanelOhyb_CasVaha();
            TpvEditDb.Volej(seznam, "frmPanelOhyb_CasVaha_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "grid");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmPanelOhyb_CasVaha_Edit(), "Paleta", "Pallet", "20"));
            Assert.Equal(DialogResult.OK, Uloz(new frmPanelOhyb_CasVaha_Edit(), "Bedna", "Box", "5"));
            frmPanelOhyb_CasVaha_Edit chybna = new frmPanelOhyb_CasVaha_Edit();
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Vozík", "Cart", "těžký"));
            // A non-numeric unit must be refused, with the error shown on txtColor.
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtColor"]));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava jako btnEdit_Click: klíč a hodnoty z řádku mřížky
            int r = TpvEditDb.Radek(seznam, "grid", "colCaption", "Paleta");
            int id = System.Int32.Parse(TpvEditDb.Bunka(seznam, "grid", "colCasVahaId", r));
            // The constructor takes the CasVahaId, both captions and the unit parsed to a double,
            // all from the grid row.
            frmPanelOhyb_CasVaha_Edit uprava = new frmPanelOhyb_CasVaha_Edit(id, TpvEditDb.Bunka(seznam, "grid", "colCaption", r),
                TpvEditDb.Bunka(seznam, "grid", "colCaption_EN", r), double.Parse(TpvEditDb.Bunka(seznam, "grid", "colColor", r)));
            // The English caption is passed back from the box the editor filled, so the edit must
            // keep "Pallet".
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Paleta", uprava.Controls["txtCaption_EN"].Text, "25"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            Assert.Equal(25.0, double.Parse(TpvEditDb.Bunka(seznam, "grid", "colColor", TpvEditDb.Radek(seznam, "grid", "colCaption", "Paleta"))));
            // Caption_EN is checked in the table to confirm that the edit left it unchanged.
            Assert.Equal("Pallet", TpvEditDb.Tabulka("SELECT Caption_EN FROM PanelOhyb_CasVaha WHERE CasVahaId = " + id).Rows[0][0]);

            // odstranění (btnRemove_Click za bránou)
            ValueHelpers.StornoDbItem("PanelOhyb_CasVaha", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "grid", "colCaption", "Paleta"));
            // The row is removed from PanelOhyb_CasVaha, not just hidden from the grid.
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT * FROM PanelOhyb_CasVaha WHERE CasVahaId = " + id).Rows.Count);
        }
    }
}
