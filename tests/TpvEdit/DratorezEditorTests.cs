using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Drát pro řezání: seznam frmDratorez(61) (tdTypObrabenehoMat spojený s tdVypocetKoeficientu přes id),
    /// nový drát frmNovyStrojTrObr a koeficienty drátu frmDratorez_Edit. Obsluhy seznamu stojí za licenční
    /// bránou; test otevře dialogy, které by seznam otevřel, a odstranění provede voláním, které je za bránou.
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class DratorezEditorTests
    {
        private static void Proved(Form f)
        {
            // The handler is called directly with a null sender and null args instead of a button
            // click.
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "sbExecute_Click", null, null));
        }


        [Fact]
        public void Seznam_PridaDvaUpraviKoeficientOdstraniAChybnyKoeficientOdmitne()
        {
            frmDratorez seznam = new frmDratorez(61);
            // Calling OnLoad directly fills the list without showing the form.
            TpvEditDb.Volej(seznam, "OnLoad", System.EventArgs.Empty);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "myDataGridView1");
            // Column names are read from the designer fields, so the lookups follow whatever names
            // the grid columns carry.
            string sloupecNazev = TpvEditDb.Pole<DataGridViewColumn>(seznam, "DataGridViewTextBoxColumnStrojTrObr").Name;
            string sloupecId = TpvEditDb.Pole<DataGridViewColumn>(seznam, "DataGridViewTextBoxColumnId").Name;
            string sloupecKoef = TpvEditDb.Pole<DataGridViewColumn>(seznam, "DataGridViewTextBoxColumnCalcKoef").Name;
            int pred = grid.Rows.Count;

            foreach (string nazev in new[] { "Drát A", "Drát B" })
            {
                frmNovyStrojTrObr novy = new frmNovyStrojTrObr(61);
                novy.txtStroj.Text = nazev;
                Proved(novy);
                Assert.Equal(DialogResult.OK, novy.DialogResult);
            }
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava koeficientu drátu (upravitDratorez: frmDratorez_Edit(id, id_Typ))
            int id = int.Parse(System.Convert.ToString(grid[sloupecId, TpvEditDb.Radek(grid, sloupecNazev, "Drát A")].Value));
            frmDratorez_Edit chybny = new frmDratorez_Edit(id, 61);
            // "hodně" is not a number, so the dialog must not close with OK and the field must
            // carry an error. A new editor is opened for the valid edit.
            chybny.Controls["txtcalcKoef"].Text = "hodně";
            Proved(chybny);
            Assert.NotEqual(DialogResult.OK, chybny.DialogResult);
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybny, "errorProvider1").GetError(chybny.Controls["txtcalcKoef"]));
            frmDratorez_Edit uprava = new frmDratorez_Edit(id, 61);
            uprava.Controls["txtDescription"].Text = "tenký";
            // The decimal comma in "1,25" must end up as 1.25, both in the grid and in the table.
            uprava.Controls["txtcalcKoef"].Text = "1,25";
            Proved(uprava);
            Assert.Equal(DialogResult.OK, uprava.DialogResult);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(1.25, System.Convert.ToDouble(grid[sloupecKoef, TpvEditDb.Radek(grid, sloupecId, id.ToString())].Value));
            Assert.Equal(1.25, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT calcKoef FROM tdVypocetKoeficientu WHERE id = " + id).Rows[0][0]));

            // odstranění (odebratDratorez za bránou a potvrzením): storno tabulky drátů
            ValueHelpers.StornoDbItem(fceDb.ClassTypObrabenehoMaterialu, id, true);
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(grid, sloupecId, id.ToString()));
            Assert.NotEqual(-1, TpvEditDb.Radek(grid, sloupecNazev, "Drát B"));
        }
    }
}
