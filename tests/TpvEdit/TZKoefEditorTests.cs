using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Koeficienty typu zboží: seznam frmTZ_Koef(typ) čte TypZboziKoef daného typu.</summary>
    [Collection("TpvEdit databaze")]
    public class TZKoefEditorTests
    {
        [Fact]
        public void Seznam_UkazeRozmerOd()
        {
            AdoSQLite ado = new AdoSQLite();
            // Type 901 is expected to have no other rows, because the check reads row 0.
            ado.SetQuery = "INSERT INTO TypZboziKoef (IdTypZbozi, Koeficient, TyZbOD, TyZbDO) VALUES (@typ, 1.5, 120, 480)";
            ado.AddParameter("@typ", 901);
            ado.ExecuteCommand();

            frmTZ_Koef seznam = new frmTZ_Koef(901);
            TpvEditDb.Volej(seznam, "OnLoad", System.EventArgs.Empty);
            // The Od column shows TyZbOD.
            Assert.Equal("120", TpvEditDb.Bunka(seznam, "dgvW", "dgvWColumnOd", 0));
        }
    }
}
