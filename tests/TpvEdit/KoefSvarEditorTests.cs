using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Koeficienty svařování: editor frmKoefSvar ukládá txtT jako T a txtE jako E, takže každé pole musí
    /// stát na řádku svého popisku.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class KoefSvarEditorTests
    {
        [Fact]
        public void PopiskyTaE_StojiVedleSvehoPole()
        {
            frmKoefSvar f = new frmKoefSvar();
            MyTextBox txtT = TpvEditDb.Pole<MyTextBox>(f, "txtT");
            MyTextBox txtE = TpvEditDb.Pole<MyTextBox>(f, "txtE");
            Label lblT = TpvEditDb.Pole<Label>(f, "lblT");
            Label lblE = TpvEditDb.Pole<Label>(f, "lblE");

            // popisek je na řádku pole, když svisle leží v jeho výšce (±5 px)
            Assert.InRange(lblT.Top, txtT.Top - 5, txtT.Top + 5);
            Assert.InRange(lblE.Top, txtE.Top - 5, txtE.Top + 5);
        }
    }
}
