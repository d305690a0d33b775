using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Koeficienty lisů: seznam frmLisy_Koeficienty (KOEF, ID_DA 14), editor frmLisy_KoeficientyEdit a kontrola před
    /// stornem (fceDb.QueryGetCount_KoefNePouziteVeCtvrtleti nad HromadnaDodavka v databázi uložených výpočtů).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class LisyKoeficientyEditorTests
    {
        /// <summary>Řádky kontroly, jak je btnOdstranit_Click sčítá.</summary>
        private static int Pouziti(int id)
        {
            // This counts rows the way btnOdstranit_Click does. A non-zero result blocks the
            // storno.
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb(false, false);
            ado.SetQuery = fceDb.QueryGetCount_KoefNePouziteVeCtvrtleti;
            ado.AddParameter("@ID_KOEF", id);
            ado.AddParameter("@ID_DA", 14);
            return ado.ReturnDataSet().Tables[0].Rows.Count;
        }

        [Fact]
        public void Seznam_PridaAOdstraniAzPoStornuHromadneDodavky()
        {
            // HromadnaDodavka lives in the saved-calculations database, which both Pouziti and the
            // insert below use.
            SaveReopenTests.UlozeneVypoctyDb();
            frmLisy_Koeficienty seznam = new frmLisy_Koeficienty();
            TpvEditDb.Volej(seznam, "OnLoad", System.EventArgs.Empty);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dgvKoeficienty");
            int pred = grid.Rows.Count;

            // Id -1 opens the editor for a new coefficient.
            frmLisy_KoeficientyEdit f = new frmLisy_KoeficientyEdit(-1);
            f.Controls["txtNazev"].Text = "Lis 100 t";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dgvKoeficienty", "ID", TpvEditDb.Radek(seznam, "dgvKoeficienty", "Nazev", "Lis 100 t")));

            // btnOdstranit_Click (za bránou): nestornovaná hromadná dodávka storno odmítne, stornovaná ne
            AdoSQLiteSaveDb dodavka = new AdoSQLiteSaveDb(false, false);
            dodavka.SetQuery = "INSERT INTO HromadnaDodavka (ID_KOEF, ID_DA) VALUES (@ID_KOEF, 14)";
            dodavka.AddParameter("@ID_KOEF", id);
            dodavka.ExecuteCommand();
            // A delivery that is not stornoed counts as a use, so removal would be refused.
            Assert.NotEqual(0, Pouziti(id));
            dodavka.SetQuery = "UPDATE HromadnaDodavka SET Storno = 1 WHERE ID_KOEF = @ID_KOEF";
            dodavka.AddParameter("@ID_KOEF", id);
            dodavka.ExecuteCommand();
            // Once the delivery is stornoed it no longer counts, and the storno may go ahead.
            Assert.Equal(0, Pouziti(id));
            ValueHelpers.StornoDbItem("KOEF", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            // After storno the list is back to its starting row count.
            Assert.Equal(pred, grid.Rows.Count);
        }
    }
}
