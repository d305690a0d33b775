using System;
using System.Reflection;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Manipulace: seznam frmOT_Manipulace a editor frmOT_Manipulace_Edit (OT_Manipulace; UPDATE s hodnotami ? v pořadí přidání).</summary>
    [Collection("TpvEdit databaze")]
    public class OtManipulaceEditorTests
    {
        /// <summary>
        /// The save is MyButton3Click, called with a null sender and null args.
        /// </summary>
        private static DialogResult Uloz(Form f, string hmotnost, string delka, string cas)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtHmotnost").Text = hmotnost;
            TpvEditDb.Pole<MyTextBox>(f, "txtDelka").Text = delka;
            TpvEditDb.Pole<MyTextBox>(f, "txtCas").Text = cas;
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "MyButton3Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            frmOT_Manipulace seznam = new frmOT_Manipulace();
            // OnLoad is protected on Form, so it is invoked through reflection.
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(seznam, new object[] { EventArgs.Empty });
            MyDataGridView grid = seznam.dataGridView1;
            int pred = grid.Rows.Count;

            // Nový a Upravit (za licenční bránou) otvírají editor, který vrací NovyDialog/UpravitDialog
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "50", "2", "3"));
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "NovyDialog"), "80", "4", "5"));
            Form chybna = (Form)TpvEditDb.Volej(seznam, "NovyDialog");
            // A non-numeric length must be refused, with the error shown on txtDelka.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "90", "x", "6"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtDelka")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            int r = TpvEditDb.Radek(grid, "Hmotnost", "50");
            string id = grid["idOT_Manipulace", r].Value.ToString();
            // The time is typed with a decimal point here. The grid is expected to show 3.5.
            Assert.Equal(DialogResult.OK, Uloz((Form)TpvEditDb.Volej(seznam, "UpravitDialog", grid.Rows[r]), "55", "2", "3.5"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            // The row is found again by its ID because the reload can change its index.
            r = TpvEditDb.Radek(grid, "idOT_Manipulace", id);
            Assert.Equal(55.0, Convert.ToDouble(grid["Hmotnost", r].Value));
            Assert.Equal(3.5, Convert.ToDouble(grid["Cas", r].Value));
            // The history table keeps the weight from before the edit, which is 50.
            Assert.Equal(50.0, Convert.ToDouble(TpvEditDb.Tabulka("SELECT Hmotnost FROM OT_Manipulace_History WHERE idOT_Manipulace = " + id).Rows[0][0]));

            TpvEditDb.Volej(seznam, "OdstranitRadek", grid, r);
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT Hmotnost FROM OT_Manipulace WHERE idOT_Manipulace = " + id).Rows.Count);
            // Only the edited row is gone. The row with weight 80 remains.
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT Hmotnost FROM OT_Manipulace WHERE Hmotnost = 80").Rows.Count);
        }
    }
}
