using System;
using System.Reflection;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Ohýbačka čas délka: seznam frmOhybacky_CasDelka a editor frmOhybacky_CasDelka_Edit (Ohybacka_CasDelka, nový řádek s ID = -1).</summary>
    [Collection("TpvEdit databaze")]
    public class OhybackyCasDelkaEditorTests
    {
        /// <summary>
        /// myTextBox5 takes the length and myTextBox2 takes TA. The other three boxes get fixed
        /// valid numbers, so only TA can fail.
        /// </summary>
        private static DialogResult Uloz(Form f, string delka, string ta)
        {
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox5").Text = delka;
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox2").Text = ta;
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox4").Text = "1";
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox3").Text = "2";
            TpvEditDb.Pole<MyTextBox>(f, "myTextBox1").Text = "3";
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "myButton1_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmOhybacky_CasDelka seznam = new frmOhybacky_CasDelka();
            // OnLoad is protected on Form, so it is invoked through reflection.
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(seznam, new object[] { EventArgs.Empty });
            MyDataGridView grid = seznam.dataGridView1;
            int pred = grid.Rows.Count;

            // Nový a Upravit (za licenční bránou) otvírají editor, který vrací NovyDialog/UpravitDialog
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "1000", "5"));
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "2000", "7"));
            Form chybna = (Form)TpvEditDb.Volej(seznam, "NovyDialog");
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "3000", "dlouho"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider1").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "myTextBox2")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            // Every saved row must get a real ID. None may keep the -1 that marks a new record in
            // the editor.
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT ID FROM Ohybacka_CasDelka WHERE ID = -1").Rows.Count);

            int r = TpvEditDb.Radek(grid, "Delka_Rady", "1000");
            string id = grid["ID", r].Value.ToString();
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "UpravitDialog", grid.Rows[r]), "1000", "6"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);
            // The reload may reorder rows, so the row is looked up again by ID.
            Assert.Equal(6.0, Convert.ToDouble(grid["TA", TpvEditDb.Radek(grid, "ID", id)].Value));
            // The history table keeps the TA value from before the edit, which is 5.
            Assert.Equal(5.0, Convert.ToDouble(TpvEditDb.Tabulka("SELECT TA FROM Ohybacka_CasDelka_History WHERE ID = " + id).Rows[0][0]));

            TpvEditDb.Volej(seznam, "OdstranitRadek", grid, TpvEditDb.Radek(grid, "ID", id));
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(-1, TpvEditDb.Radek(grid, "ID", id));
            // Deleting the 1000 row leaves the 2000 row in place.
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT ID FROM Ohybacka_CasDelka WHERE Delka_rady = 2000").Rows.Count);
        }
    }
}
