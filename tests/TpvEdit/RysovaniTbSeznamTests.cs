using System;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Seznam frmRysovaniTB (RysovaniTB) s editorem frmRysovaniTAB_Edit(false, …).</summary>
    [Collection("TpvEdit databaze")]
    public class RysovaniTbSeznamTests
    {
        private static DialogResult Uloz(frmRysovaniTAB_Edit f, string zpusob, string cas)
        {
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox1").Text = zpusob;
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox2").Text = cas;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "myButton1_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_UkazeRadkyZEditoru_OdstraniVybrany()
        {
            Assert.Equal(DialogResult.OK, Uloz(new frmRysovaniTAB_Edit(false), "Hranice A", "12"));
            Assert.Equal(DialogResult.OK, Uloz(new frmRysovaniTAB_Edit(false), "Hranice B", "20"));
            // "x" is not a number, so the third save fails and only two rows reach the table.
            Assert.NotEqual(DialogResult.OK, Uloz(new frmRysovaniTAB_Edit(false), "Hranice C", "x"));

            frmRysovaniTB seznam = new frmRysovaniTB();
            TpvEditDb.Nastav(seznam, "bDontRunHandler", false);
            TpvEditDb.Volej(seznam, "NactiGrid");
            MyDataGridView grid = seznam.dataGridView1;
            // This is an absolute count, so it assumes RysovaniTB was empty before this test.
            Assert.Equal(2, grid.Rows.Count);
            // Rows keep insertion order, so "Hranice A" is row 0.
            Assert.Equal("Hranice A", grid["Zpusob", 0].Value);

            // odstranění vybraného řádku (krok za licenční bránou a potvrzením)
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(seznam, "OdstranitRadek", grid, 1));
            // Row index 1 is "Hranice B".
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT ID FROM RysovaniTB").Rows.Count);
            // The remaining Cas of 12 shows that "Hranice A" was kept.
            Assert.Equal(12.0, Convert.ToDouble(TpvEditDb.Tabulka("SELECT Cas FROM RysovaniTB").Rows[0][0]));
        }

        [Fact]
        public void BezRegistrace_NovyZaznamOdmitne()
        {
            frmRysovaniTB seznam = new frmRysovaniTB();
            // Baseline taken before the attempt, so the check below proves nothing was inserted.
            int pred = TpvEditDb.Tabulka("SELECT ID FROM RysovaniTB").Rows.Count;
            var hlaseni = TpvEditDb.Hlaseni(() => TpvEditDb.Volej(seznam, "toolStripMenuItemNovy_Click", null, EventArgs.Empty));
            // Without registration the New action yields exactly one message, leaves bZmena false
            // and adds no row.
            Assert.Single(hlaseni);
            Assert.False(seznam.bZmena);
            Assert.Equal(pred, TpvEditDb.Tabulka("SELECT ID FROM RysovaniTB").Rows.Count);
        }
    }
}
