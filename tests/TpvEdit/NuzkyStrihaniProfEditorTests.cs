using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Nože pro stříhání profilů: editor frmNuzkyStrihaniProfEdit (tabulka NuzkyStrihaniProf).</summary>
    [Collection("TpvEdit databaze")]
    public class NuzkyStrihaniProfEditorTests
    {
        [Fact]
        public void NovyRadek_SeZnovuOtevreSeSvymiHodnotami()
        {
            // INSERT OR IGNORE keeps the seed from failing when a row with this id already exists
            // in the shared database.
            TpvEditDb.Tabulka("INSERT OR IGNORE INTO cisSuroviny (id, cislo, nazev, je_z_katalogu) VALUES (701, 'S1', 'Ocel', 0)");
            TpvEditDb.Tabulka("INSERT OR IGNORE INTO cisTypNaradi (id, cislo, nazev) VALUES (63, '63', 'Nůžky')");
            frmNuzkyStrihaniProfEdit novy = new frmNuzkyStrihaniProfEdit();
            TpvEditDb.Volej(novy, "OnLoad", System.EventArgs.Empty);
            TpvEditDb.Pole<MyTextBox>(novy, "mtbNazev").Text = "Profil NSP";
            TpvEditDb.Pole<MyTextBox>(novy, "mtbDelka").Text = "6000";
            TpvEditDb.Pole<MyTextBox>(novy, "mtbMaxDelkaVyrobku").Text = "3000";
            TpvEditDb.Pole<MyTextBox>(novy, "mtbSirkaProfilu").Text = "40";
            TpvEditDb.Pole<MyTextBox>(novy, "mtbVyrizMinVel").Text = "10";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(novy, "btnSave_Click", null, null));
            Assert.Equal(DialogResult.OK, novy.DialogResult);

            // úprava (toolStripButtonEdit_Click za bránou): editor dostane id nového řádku a načte ho sám
            int id = System.Convert.ToInt32(TpvEditDb.Tabulka("SELECT max(id) FROM NuzkyStrihaniProf WHERE nazev = 'Profil NSP'").Rows[0][0]);
            frmNuzkyStrihaniProfEdit uprava = new frmNuzkyStrihaniProfEdit(id);
            TpvEditDb.Volej(uprava, "OnLoad", System.EventArgs.Empty);
            Assert.Equal("Profil NSP", TpvEditDb.Pole<MyTextBox>(uprava, "mtbNazev").Text);
            // The length is parsed as a number, so the check does not depend on how the box
            // formats 6000.
            Assert.Equal(6000.0, double.Parse(TpvEditDb.Pole<MyTextBox>(uprava, "mtbDelka").Text));
        }
    }
}
