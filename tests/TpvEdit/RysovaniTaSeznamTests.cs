using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// Rozdělení rysovací sestavy: seznam frmRysovaniTA (VyrRS_Rys_Radky bez materiálu „ŘEZ“) a editor
    /// frmRysovaniTAB_Edit(true), který píše do RysovaniTA (VyrRS_Rys_Radky je pohled na ni).
    /// </summary>
    [Collection("TpvEdit databaze")]
    public class RysovaniTaSeznamTests
    {
        /// <summary>
        /// The click runs inside Hlaseni, which collects the messages raised by the save.
        /// DialogResult is OK only when the row was written.
        /// </summary>
        private static DialogResult Uloz(frmRysovaniTAB_Edit f, string zpusob, string cas)
        {
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox1").Text = zpusob;
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox2").Text = cas;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "myButton1_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_UkazeRadekZEditoruAJehoUpravu_BezRezu()
        {
            frmRysovaniTA seznam = new frmRysovaniTA();
            TpvEditDb.Volej(seznam, "frmRysovaniTA_Load", null, null);
            MyDataGridView grid = TpvEditDb.Pole<MyDataGridView>(seznam, "TplNCFrs");
            int pred = grid.Rows.Count;

            Assert.Equal(DialogResult.OK, Uloz(new frmRysovaniTAB_Edit(true), "Díl 7", "2"));
            // Saving a "ŘEZ" row succeeds, but the list leaves that material out, hence only pred
            // + 1.
            Assert.Equal(DialogResult.OK, Uloz(new frmRysovaniTAB_Edit(true), "ŘEZ", "3"));
            // The editor does not refresh the list, so it is reloaded explicitly.
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(seznam, "TplNCFrs", "cDil", "ŘEZ"));

            // úprava jako btnUpravit_Click: ID, cDil a Mnozstvi z řádku mřížky
            int r = TpvEditDb.Radek(seznam, "TplNCFrs", "cDil", "Díl 7");
            int id = int.Parse(TpvEditDb.Bunka(seznam, "TplNCFrs", "sID", r));
            // Mirrors btnUpravit_Click: ID, cDil and Mnozstvi come from the grid row.
            frmRysovaniTAB_Edit uprava = new frmRysovaniTAB_Edit(true, id, TpvEditDb.Bunka(seznam, "TplNCFrs", "cDil", r),
                double.Parse(TpvEditDb.Bunka(seznam, "TplNCFrs", "Mnozstvi", r)));
            // "2,5" needs a culture with comma decimals to parse to 2.5.
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Díl 7", "2,5"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(2.5, double.Parse(TpvEditDb.Bunka(seznam, "TplNCFrs", "Mnozstvi", TpvEditDb.Radek(seznam, "TplNCFrs", "cDil", "Díl 7"))));
            // The list's Mnozstvi is the Cas column of RysovaniTA.
            Assert.Equal(2.5, System.Convert.ToDouble(TpvEditDb.Tabulka("SELECT Cas FROM RysovaniTA WHERE ID = " + id).Rows[0][0]));
        }
    }
}
