using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Koeficienty SP_Koef: seznam frmSP_Koef, editor frmSP_Koef_Edit a kontrola před stornem
    /// (fceDb.GetQueryCountStav nad Faktura v databázi uložených výpočtů).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class SPKoefEditorTests
    {
        /// <summary>Řádky kontroly, jak je buttonOdstranit_Click sčítá.</summary>
        private static int Pouziti(int id)
        {
            // Returns the row count of the result set, the same way the button counts it. It does
            // not return a scalar COUNT.
            AdoSQLiteSaveDb q = new AdoSQLiteSaveDb(false, false);
            q.SetQuery = fceDb.GetQueryCountStav(DbColumnNames.ID_Boss);
            q.AddParameter(DbColumnNames.ID, id);
            q.AddParameter(DbColumnNames.Stav, (int)Constants.StavFaktura.Smazany);
            return q.ReturnDataSet().Tables[0].Rows.Count;
        }

        [Fact]
        public void Seznam_PridaAOdstraniAzPoSmazaniFaktury()
        {
            // Prepares the saved-calculations database that holds Faktura. It must run before the
            // invoice insert below.
            SaveReopenTests.UlozeneVypoctyDb();
            frmSP_Koef seznam = new frmSP_Koef(5);
            TpvEditDb.Volej(seznam, "OnLoad", System.EventArgs.Empty);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "dataGridView1");
            int pred = grid.Rows.Count;

            // -1 opens the editor for a new record. The same 5 as the list makes the new row
            // appear there.
            frmSP_Koef_Edit f = new frmSP_Koef_Edit(-1, 5);
            f.Controls["txtPopis"].Text = "Elektro";
            // "1,25" assumes a culture with comma decimals.
            f.Controls["txtKoef"].Text = "1,25";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            int id = int.Parse(TpvEditDb.Bunka(seznam, "dataGridView1", "columnId", TpvEditDb.Radek(seznam, "dataGridView1", "columnPopis", "Elektro")));

            // buttonOdstranit_Click (za bránou): faktura s koeficientem storno odmítne, smazaná faktura ne
            AdoSQLiteSaveDb faktura = new AdoSQLiteSaveDb(false, false);
            faktura.SetQuery = "INSERT INTO Faktura (ID_Boss, Stav) VALUES (@ID, 0)";
            faktura.AddParameter("@ID", id);
            faktura.ExecuteCommand();
            // An invoice with Stav 0 counts as a use, so storno would be refused.
            Assert.NotEqual(0, Pouziti(id));
            faktura.SetQuery = "UPDATE Faktura SET Stav = 1 WHERE ID_Boss = @ID";
            faktura.AddParameter("@ID", id);
            faktura.ExecuteCommand();
            // With Stav changed to 1 the invoice no longer counts, so storno may proceed.
            Assert.Equal(0, Pouziti(id));
            ValueHelpers.StornoDbItem("SP_Koef", id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred, grid.Rows.Count);
        }
    }
}
