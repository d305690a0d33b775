using System.Data;
using System.Windows.Forms;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Koeficienty způsobů tryskání: editor frmTryskaniZpusoby_Koef_Edit (tabulka calc_TryskaniZpusob_Koef,
    /// vršvost z calc_TryskaniZpusob_Vrsvost).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class TryskaniZpusobyKoefEditorTests
    {
        [Fact]
        public void Uprava_PonechaMezeOdADo()
        {
            TpvEditDb.Tabulka("INSERT INTO calc_TryskaniZpusob_Vrsvost (Id, Oznaceni) VALUES (951, 'Tenká')");
            // Both rows use Id 951. The koef row points to that vršvost.
            TpvEditDb.Tabulka("INSERT INTO calc_TryskaniZpusob_Koef (Id, Oznaceni, Id_TryskaniZpusob_Typ, KmOd, KmDo, Ks, KZatizeni, KProstor, Id_TryskaniZpusob_Vrsvost) VALUES (951, 'Písek T', 951, 10, 20, 1, 1, 1, 951)");
            frmTryskaniZpusoby_Koef_Edit f = new frmTryskaniZpusoby_Koef_Edit(951, 951);
            TpvEditDb.Volej(f, "OnLoad", System.EventArgs.Empty);
            // Pressing OK with nothing changed must leave KmOd and KmDo at 10 and 20.
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(f, "btnOK")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            DataRow r = TpvEditDb.Tabulka("SELECT KmOd, KmDo FROM calc_TryskaniZpusob_Koef WHERE Id = 951").Rows[0];
            Assert.Equal(10.0, System.Convert.ToDouble(r["KmOd"]));
            Assert.Equal(20.0, System.Convert.ToDouble(r["KmDo"]));
        }
    }
}
