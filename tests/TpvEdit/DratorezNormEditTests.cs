using System;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Hodnoty broušení drátu: editor frmDratorezNormEdit(materiál, drát, technologie) zapisuje hodnotu
    /// buňky při konci její editace do DRATOREZBRUSHODNOTY (sloupec n+1 = POCITADLO n). Materiál, drát
    /// a technologii test vloží jako data zvenku.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class DratorezNormEditTests
    {
        [Fact]
        public void HodnotaDoPrazdneBunky_SeUlozi()
        {
            TpvEditDb.Tabulka("INSERT INTO DRATOREZBRUSNEMATNAZEV (ID, \"MATERIÁL\") VALUES (951, 'Ocel E')");
            TpvEditDb.Tabulka("INSERT INTO DRATOREZBRUSNEMATHODNVYROBCE (ID, \"DRÁT_VÝROBCE\", MAT_ID) VALUES (951, 'Drát E', 951)");
            TpvEditDb.Tabulka("INSERT INTO DRATOREZBRUSNEMATHODNNAST (ID, TECHNOL_ID, MAT_ID) VALUES (951, 951, 951)");

            frmDratorezNormEdit f = new frmDratorezNormEdit(951, 951, 951);
            TpvEditDb.Volej(f, "OnLoad", EventArgs.Empty);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(f, "dgvValues");
            Assert.Equal(0, grid.Rows.Count);

            // nový průměr 2 mm a hodnota 1,5 v prvním sloupci hodnot (POCITADLO 1)
            grid.Rows.Add();
            grid[0, 0].Value = "0";
            grid[1, 0].Value = "2";
            TpvEditDb.Volej(f, "dgvValues_CellBeginEdit", null, new DataGridViewCellCancelEventArgs(2, 0));
            grid[2, 0].Value = "1,5";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "dgvValues_CellEndEdit", null, new DataGridViewCellEventArgs(2, 0)));

            System.Data.DataTable dt = TpvEditDb.Tabulka("SELECT POCITADLO, HODNOTA FROM DRATOREZBRUSHODNOTY WHERE MAT_ID = 951");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["POCITADLO"]));
            Assert.Equal(1.5, Convert.ToDouble(dt.Rows[0]["HODNOTA"]));
        }
    }
}
