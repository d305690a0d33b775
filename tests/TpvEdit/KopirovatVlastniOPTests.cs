using System.Windows.Forms;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Kopie OP (frmKopirovatVlastniOP) i s variantami a cenami.</summary>
    [Collection("TpvEdit databaze")]
    public class KopirovatVlastniOPTests
    {
        [Fact]
        public void Ulozit_ZkopirujeVariantyACeny()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "INSERT INTO Mena (id, kod) VALUES (9002, 'EUR'); INSERT INTO OP (id, nazev) VALUES (9001, 'Vzor'); " +
                "INSERT INTO OP_vs (idParent, noDesignCena) VALUES (9001, 7); " +
                "INSERT INTO OP_ceny (idOpMaster, Level_kod, Cena, Popis) VALUES (9001, 'L1', 10, 'cena')";
            ado.ExecuteCommand();

            frmKopirovatVlastniOP f = new frmKopirovatVlastniOP(9002, 9001, "Vzor kopie");
            TpvEditDb.Volej(f, "onLoad", null, null);
            Assert.Equal("EUR", TpvEditDb.Pole<ComboBox>(f, "cbMenaKod").Text);
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "onBtnUlozitClick", null, null));

            Assert.Equal(DialogResult.OK, f.DialogResult);
            string idNovy = TpvEditDb.Tabulka("SELECT id FROM OP WHERE nazev = 'Vzor kopie'").Rows[0][0].ToString();
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT * FROM OP_vs WHERE idParent = " + idNovy).Rows.Count);
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT * FROM OP_ceny WHERE idOpMaster = " + idNovy).Rows.Count);
        }
    }
}
