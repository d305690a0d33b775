using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Normativy broušení: seznam frmNormativyBrouseni (menu Editace).</summary>
    [Collection("TpvEdit databaze")]
    public class NormativyBrouseniTests
    {
        [Fact]
        public void MenuOdstranit_SpustiMazaniJednou()
        {
            frmNormativyBrouseni seznam = new frmNormativyBrouseni();
            seznam.Bazove();
            // každé spuštění mazání začíná hlášením (brána editace nebo dotaz Ano/Ne)
            Assert.Single(TpvEditDb.Hlaseni(() => TpvEditDb.Volej(seznam, "toolStripMenuItemOdstranit_Click", null, null)));
        }
    }
}
