using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Horáky: editor frmHorakyEdit (šablona počtu a koeficientu), seznam frmHoraky.</summary>
    [Collection("TpvEdit databaze")]
    public class HorakyEditorTests
    {
        [Fact]
        public void Editor_PridaSablonu_ChybnyKoeficientOdmitne_SeznamNacteGrid()
        {
            frmHorakyEdit novy = new frmHorakyEdit();
            TpvEditDb.Pole<NumericUpDown>(novy, "udpPocet").Value = 2;
            TpvEditDb.Pole<MyTextBox>(novy, "txtKoeficient").Text = "3";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(novy, "cmdOk_Click", null, null));
            Assert.Equal(DialogResult.OK, novy.DialogResult);
            Assert.Equal(3.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Koeficient FROM jidelnicekcenytridy WHERE Pocet = 2").Rows[0][0]));

            frmHorakyEdit chybny = new frmHorakyEdit();
            TpvEditDb.Pole<NumericUpDown>(chybny, "udpPocet").Value = 4;
            TpvEditDb.Pole<MyTextBox>(chybny, "txtKoeficient").Text = "x";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(chybny, "cmdOk_Click", null, null));
            Assert.NotEqual(DialogResult.OK, chybny.DialogResult);
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybny, "errWarning").GetError(TpvEditDb.Pole<MyTextBox>(chybny, "txtKoeficient")));
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT Id FROM jidelnicekcenytridy WHERE Pocet = 4").Rows.Count);

            frmHoraky seznam = new frmHoraky();
            TpvEditDb.Nastav(seznam, "query", "SELECT IdH, nazev, sazbaDPH FROM Horaky");
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(TpvEditDb.Tabulka("SELECT IdH FROM Horaky").Rows.Count, TpvEditDb.Pole<MyDataGridView>(seznam, "dgvId").Rows.Count);
        }
    }
}
