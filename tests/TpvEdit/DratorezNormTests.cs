using System;
using System.Reflection;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Normy drátování: seznam frmDratorezNorm (typy lokací z ciselnik_lok_typ, zóna a varianta 0 = vše)
    /// upravuje normy přímo v mřížce a ukládá je tlačítkem Uložit. Normy ani lokace nic v programu
    /// nezakládá; test je vloží jako data zvenku.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class DratorezNormTests
    {
        [Fact]
        public void Seznam_OtevreTyp_UpraviNormuVMrizce_ChybnouHodnotuOdmitne()
        {
            TpvEditDb.Tabulka("INSERT INTO lokace (lok_name, id_loc, loca_name, type_ID, zone_id) VALUES ('Linka D', 901, NULL, 1, 0), (NULL, 902, 'Stroj D', NULL, NULL)");
            TpvEditDb.Tabulka("INSERT INTO ciselnik_merne_jednotky (mj_nazev, mj_id_j) VALUES ('min', 901)");
            TpvEditDb.Tabulka("INSERT INTO dratovani_normy (norm_id, norm_value, loc_id, loca_id, meas_unit) VALUES (901, 2, 901, 902, 901)");

            frmDratorezNorm seznam = new frmDratorezNorm();
            TpvEditDb.Volej(seznam, "OnLoad", EventArgs.Empty);
            Assert.Equal("Drátování", TpvEditDb.Pole<MyComboBox>(seznam, "lkDl").Text);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "grdData");
            int r = TpvEditDb.Radek(grid, "ID_Dratovani", "901");
            Assert.NotEqual(-1, r);
            Assert.Equal("Stroj D", Convert.ToString(grid["Jmeno_zarizeni", r].Value));
            int norma = grid.Columns["Norma"].Index;

            // chybná hodnota: ověření buňky ji odmítne s hlášením
            DataGridViewCellValidatingEventArgs chyba = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { norma, r, "hodně" }, null);
            Assert.Single(TpvEditDb.Hlaseni(() => TpvEditDb.Volej(grid, "OnCellValidating", chyba)));
            Assert.True(chyba.Cancel);

            // úprava v mřížce (začátek a konec editace buňky) a uložení; stará hodnota jde do historie
            TpvEditDb.Volej(grid, "OnCellBeginEdit", new DataGridViewCellCancelEventArgs(norma, r));
            grid[norma, r].Value = 3.5;
            TpvEditDb.Volej(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(norma, r));
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(seznam, "btnSave_Click", null, EventArgs.Empty));
            Assert.Equal(3.5, Convert.ToDouble(TpvEditDb.Tabulka("SELECT norm_value FROM dratovani_normy WHERE norm_id = 901").Rows[0][0]));
            Assert.Equal(2.0, Convert.ToDouble(TpvEditDb.Tabulka("SELECT norm_value FROM dratovani_normy_history WHERE norm_id = 901").Rows[0][0]));
            TpvEditDb.Volej(seznam, "LoadData");
            Assert.Equal(3.5, Convert.ToDouble(grid["Norma", r].Value));
        }
    }
}
