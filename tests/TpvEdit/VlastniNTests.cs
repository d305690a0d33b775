using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Uživatelské normativy vzorce (frmVlastniN): řádky a sloupce z Normativy, hodnoty z UzivatelskeNormativy.</summary>
    [Collection("TpvEdit databaze")]
    public class VlastniNTests
    {
        [Fact]
        public void NactiGrid_KpmUkazeUlozenouHodnotu()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO Normativy (fk_Id_VO, fk_Typ, Nazev_kz, Nazev_op, Nazev_vo, vz_spoj_kz, colId_, Nazev) VALUES (9101, 1, 'K', 'O', 'V', 'S', 9201, 'Řádek'); " +
                "INSERT INTO Normativy (fk_Id_VO, fk_Typ, Nazev_kz, Nazev_op, Nazev_vo, vz_spoj_kz, colId_Os, Nazev) VALUES (9101, 1, 'K', 'O', 'V', 'S', 9301, 'Typ'); " +
                "INSERT INTO UzivatelskeNormativy (fk_OsoId_TypOsoby, fk_OsoNazev, NormativHodnota) VALUES (9201, 9301, 2.5)";
            ado.ExecuteCommand();

            frmVlastniN f = new frmVlastniN(9101);
            TpvEditDb.Volej(f, "NactiGrid");
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(f, "myDataGridView");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("colId_9301", grid.Columns[2].Name);
            Assert.Equal(2.5, (double)grid[2, 0].Value);
        }
    }
}
