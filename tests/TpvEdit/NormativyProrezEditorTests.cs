using System;
using System.Reflection;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Normativy prořezu: seznam frmNormativyProrez a editor frmNormativyProrezEdit (proRezII; parametry ?jméno).</summary>
    [Collection("TpvEdit databaze")]
    public class NormativyProrezEditorTests
    {
        /// <summary>
        /// myTextBox2 takes tlDo and myTextBox1 takes the prořez value. The save is a click on
        /// myButton2.
        /// </summary>
        private static DialogResult Uloz(Form f, string tlDo, string prorez)
        {
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox2").Text = tlDo;
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox1").Text = prorez;
            TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<MyButton>(f, "myButton2")));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmNormativyProrez seznam = new frmNormativyProrez();
            // OnLoad is protected on Form, so it is invoked through reflection. This loads the
            // list without showing it.
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(seznam, new object[] { EventArgs.Empty });
            MyDataGridView grid = seznam.dataGridView1;
            // The table may already hold rows, so every count is checked against pred.
            int pred = grid.Rows.Count;

            // Nový a Upravit (za licenční bránou) otvírají editor, který vrací NovyDialog/UpravitDialog
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "5", "3"));
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "10", "4"));
            Form chybna = (Form)TpvEditDb.Volej(seznam, "NovyDialog");
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "15", "hodně"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "myTextBox1")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            int r = TpvEditDb.Radek(grid, "tlDo", "5");
            string id = grid["ID", r].Value.ToString();
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "UpravitDialog", grid.Rows[r]), "5", "6"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // The reload can move rows, so the edited row is found again by its ID rather than by
            // the old index.
            r = TpvEditDb.Radek(grid, "ID", id);
            Assert.Equal(6.0, Convert.ToDouble(grid["hodnotaProrezu", r].Value));
            // The history table keeps the value from before the edit, which is 3.
            Assert.Equal(3.0, Convert.ToDouble(TpvEditDb.Tabulka("SELECT hodnotaProrezu FROM proRezII_hist WHERE ID = " + id).Rows[0][0]));

            TpvEditDb.Volej(seznam, "OdstranitRadek", grid, r);
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT ID FROM proRezII WHERE ID = " + id).Rows.Count);
            // Only the edited row is removed. The row with tlDo 10 stays.
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT ID FROM proRezII WHERE tlDo = 10 AND hodnotaProrezu = 4").Rows.Count);
        }
    }
}
