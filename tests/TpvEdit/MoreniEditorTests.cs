using System.Windows.Forms;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Editor frmMoreni_Edit (tabulka Moreni), který otvírá seznam frmMoreni.</summary>
    [Collection("TpvEdit databaze")]
    public class MoreniEditorTests
    {
        private static DialogResult Uloz(frmMoreni_Edit f, string moreni, string nastaveni)
        {
            f.Controls["txtMoreni"].Text = moreni;
            f.Controls["txtNastaveni"].Text = nastaveni;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Editor_PridaUpraviAOdmitneChybnouHodnotu()
        {
            Assert.Equal(DialogResult.OK, Uloz(new frmMoreni_Edit(-1), "Moření A", "10"));
            Assert.Equal(DialogResult.OK, Uloz(new frmMoreni_Edit(-1), "Moření B", "20"));
            int id = System.Convert.ToInt32(TpvEditDb.Tabulka("SELECT id_Moreni FROM Moreni WHERE Moreni = 'Moření A'").Rows[0][0]);

            frmMoreni_Edit uprava = new frmMoreni_Edit(id);
            Assert.Equal("Moření A", uprava.Controls["txtMoreni"].Text);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Moření A", "15"));
            Assert.Equal(15.0, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Nastaveni FROM Moreni WHERE id_Moreni = " + id).Rows[0][0]));

            frmMoreni_Edit chybna = new frmMoreni_Edit(-1);
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Moření C", "abc"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(chybna.Controls["txtNastaveni"]));
            Assert.NotEqual(DialogResult.OK, Uloz(new frmMoreni_Edit(-1), "", "5"));
            Assert.Equal(2, TpvEditDb.Tabulka("SELECT id_Moreni FROM Moreni").Rows.Count);

            // seznam frmMoreni: dotaz s {0} (bez doplňující podmínky) ukáže řádky svého typu
            TpvEditDb.Tabulka("UPDATE Moreni SET id_Typy = 7 WHERE id_Moreni = " + id);
            frmMoreni seznam = new frmMoreni(7);
            TpvEditDb.Volej(seznam, "frmMoreni_Load", null, null);
            Assert.Equal(1, TpvEditDb.Pole<TpvControls.MyDataGridView>(seznam, "myDataGridView1").Rows.Count);
        }
    }
}
