using System;
using System.Reflection;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Koeficienty nátěrů: seznam frmNatrery_Koef (typ 54, jak ho otvírá hlavní okno) a editor frmNatrery_Koef_Edit (NatreryKoef, role z UzivatelRole).</summary>
    [Collection("TpvEdit databaze")]
    public class NatreryKoefEditorTests
    {
        /// <summary>Editor, který seznam otevře (NovyDialog/UpravitDialog), po svém Load.</summary>
        private static frmNatrery_Koef_Edit Editor(frmNatrery_Koef seznam, params object[] radek)
        {
            // With no row the list's NovyDialog is called, otherwise UpravitDialog with that row.
            // Volej returns the editor it builds.
            frmNatrery_Koef_Edit e = (frmNatrery_Koef_Edit)TpvEditDb.Volej(seznam, radek.Length == 0 ? "NovyDialog" : "UpravitDialog", radek);
            // Form_Load must run before the fields are filled in.
            TpvEditDb.Volej(e, "Form_Load", null, null);
            return e;
        }


        private static DialogResult Uloz(frmNatrery_Koef_Edit e, string nazev, string koefDle)
        {
            TpvEditDb.Pole<MyTextBox>(e, "txtNazev").Text = nazev;
            TpvEditDb.Pole<MyTextBox>(e, "txtZaS").Text = koefDle;
            foreach (string t in new[] { "txtDle_No", "txtDoNej", "txtBodTvarnuti", "txtLitry" })
            {
                // Numeric fields left empty after Load are set to 0, so only txtZaS decides
                // whether saving passes.
                if (TpvEditDb.Pole<MyTextBox>(e, t).Text == string.Empty) TpvEditDb.Pole<MyTextBox>(e, t).Text = "0";
            }
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(e, "Ulozit", null, null));
            return e.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            // Type 54, as the main window passes it.
            frmNatrery_Koef seznam = new frmNatrery_Koef(54);
            // OnLoad is protected, so it is invoked through reflection to raise Load.
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(seznam, new object[] { EventArgs.Empty });
            MyDataGridView grid = seznam.dataGridView1;
            int pred = grid.Rows.Count;

            // Nový a Upravit (za licenční bránou) otvírají editor, který vrací NovyDialog/UpravitDialog
            Assert.Equal(DialogResult.OK, Uloz(Editor(seznam), "Nátěr A", "10"));
            Assert.Equal(DialogResult.OK, Uloz(Editor(seznam), "Nátěr B", "20"));
            frmNatrery_Koef_Edit chybna = Editor(seznam);
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Nátěr C", "moc"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errP").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtZaS")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            int r = TpvEditDb.Radek(grid, "Koeficient", "Nátěr A");
            int id = int.Parse(grid["id", r].Value.ToString());
            frmNatrery_Koef_Edit uprava = Editor(seznam, grid.Rows[r]);
            Assert.Equal("Nátěr A", TpvEditDb.Pole<MyTextBox>(uprava, "txtNazev").Text);
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Nátěr A", "15"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(15.0, Convert.ToDouble(grid["KoefDle", TpvEditDb.Radek(grid, "id", id.ToString())].Value));
            // The edit leaves exactly one history row for this id.
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT id FROM NatreryKoef_history WHERE id = " + id).Rows.Count);

            // OdstranitRadek removes the row from the grid itself, with no NactiGrid call. It
            // deletes the record, not just flags it as storno.
            TpvEditDb.Volej(seznam, "OdstranitRadek", grid, TpvEditDb.Radek(grid, "id", id.ToString()));
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT id FROM NatreryKoef WHERE id = " + id).Rows.Count);
            // The other coating stays, with type 54 and role 1 taken from UzivatelRole.
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT id FROM NatreryKoef WHERE Koeficient = 'Nátěr B' AND IdTyp = 54 AND IdRole = 1").Rows.Count);
        }
    }
}
