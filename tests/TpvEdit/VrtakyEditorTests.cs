using System;
using System.Reflection;
using System.Windows.Forms;
using TpvControls;
using TpvEdit;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Vrtáky: seznam frmVrtaky (typ 1) a editor frmVrtakyEdit (Vrtak; UPDATE s hodnotami ? v pořadí přidání, stroj z tabulky stroj).</summary>
    [Collection("TpvEdit databaze")]
    public class VrtakyEditorTests
    {
        /// <summary>Editor, který seznam otevře (NovyDialog/UpravitDialog), po svém Load.</summary>
        private static Form Editor(frmVrtaky seznam, params object[] radek)
        {
            // With no row the list's NovyDialog is called, with a row UpravitDialog. Load is then
            // invoked by hand so the fields are filled before the test writes to them.
            Form f = (Form)TpvEditDb.Volej(seznam, radek.Length == 0 ? "NovyDialog" : "UpravitDialog", radek);
            TpvEditDb.Volej(f, "frmVrtakyEdit_Load", null, null);
            return f;
        }

        /// <summary>Vyplní pole (vzorec posuvu jen je-li dán; prázdný editor nahradí výchozím) a uloží.</summary>
        private static DialogResult Uloz(Form f, string nazev, string posuv, string vzorec = null)
        {
            TpvEditDb.Pole<MyTextBox>(f, "txtNazev").Text = nazev;
            TpvEditDb.Pole<MyTextBox>(f, "txtPosuv").Text = posuv;
            if (vzorec != null) TpvEditDb.Pole<MyTextBox>(f, "txtVzorecPosuv").Text = vzorec;
            // These fields get valid values only when empty, so an edit keeps what was loaded and
            // only name, feed and formula differ between calls.
            foreach (string[] p in new[] { new[] { "txtRychlost", "30" }, new[] { "txtRozsahMin", "2" }, new[] { "txtRozsahMax", "10" }, new[] { "txtMaxDelka", "100" } })
            {
                if (TpvEditDb.Pole<MyTextBox>(f, p[0]).Text == string.Empty) TpvEditDb.Pole<MyTextBox>(f, p[0]).Text = p[1];
            }
            TpvEditDb.Hlaseni(() => TpvEditDb.Volej(f, "btnUlozit_Click", null, null));
            return f.DialogResult;
        }

        [Fact]
        public void Seznam_PridaDvaUpraviOdstraniAChybnouHodnotuOdmitne()
        {
            // Both machines are type 1, matching frmVrtaky(1). The first drill picks 102 so the
            // edit can check that 102 is preselected.
            TpvEditDb.Tabulka("INSERT INTO stroj (id, nazev, IDTYP, allowByParts) VALUES (101, 'Vrtačka 1', 1, 0), (102, 'Vrtačka 2', 1, 0)");
            frmVrtaky seznam = new frmVrtaky(1);
            // OnLoad is protected on Form, so reflection is needed to run the list's Load.
            typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(seznam, new object[] { EventArgs.Empty });
            MyDataGridView grid = seznam.dataGridView1;
            // Counts are taken relative to pred because the shared database may already contain
            // drills.
            int pred = grid.Rows.Count;

            // Nový a Upravit (za licenční bránou) otvírají editor, který vrací NovyDialog/UpravitDialog
            Form novy = Editor(seznam);
            TpvEditDb.Pole<MyComboBox>(novy, "cmbStroje").SelectedValue = 102;
            // vzorec s proměnnými z nápovědy pole ($Posuv, $Doba, $MatSMakem) a prázdný vzorec
            Assert.Equal(DialogResult.OK, Uloz(novy, "Vrták 5", "0.1", "$Doba - $Posuv * $MatSMakem"));
            // An empty formula must be saved as the default "$Doba - $Posuv".
            Assert.Equal(DialogResult.OK, Uloz(Editor(seznam), "Vrták 8", "0.2", ""));
            Assert.Equal("$Doba - $Posuv", TpvEditDb.Tabulka("SELECT VzorecPosuv FROM Vrtak WHERE Nazev = 'Vrták 8'").Rows[0][0]);
            Form chybna = Editor(seznam);
            // A non-numeric feed must leave the dialog without OK and set an error on txtPosuv.
            // This drill is not saved, so the grid grows by two, not three.
            Assert.NotEqual(DialogResult.OK, Uloz(chybna, "Vrták 9", "rychle"));
            Assert.NotEqual(string.Empty, TpvEditDb.Pole<ErrorProvider>(chybna, "errorProvider").GetError(TpvEditDb.Pole<MyTextBox>(chybna, "txtPosuv")));
            TpvEditDb.Volej(seznam, "NactiGrid");
            Assert.Equal(pred + 2, grid.Rows.Count);

            // úprava: editor předvybere uložený stroj a změní jen to, co uživatel změnil
            int r = TpvEditDb.Radek(grid, "Nazev", "Vrták 5");
            string id = grid["Id", r].Value.ToString();
            Form uprava = Editor(seznam, grid.Rows[r]);
            Assert.Equal(102L, Convert.ToInt64(TpvEditDb.Pole<MyComboBox>(uprava, "cmbStroje").SelectedValue));
            Assert.Equal(DialogResult.OK, Uloz(uprava, "Vrták 5", "0.15"));
            TpvEditDb.Volej(seznam, "NactiGrid");
            r = TpvEditDb.Radek(grid, "Id", id);
            Assert.Equal(0.15, Convert.ToDouble(grid["Posuv", r].Value));
            Assert.Equal("Vrták 5", grid["Nazev", r].Value.ToString());
            Assert.Equal(102L, Convert.ToInt64(TpvEditDb.Tabulka("SELECT IDMac FROM Vrtak WHERE Id = " + id).Rows[0][0]));
            // History keeps the pre-edit feed 0.1, while the grid now shows 0.15.
            Assert.Equal(0.1, Convert.ToDouble(TpvEditDb.Tabulka("SELECT Posuv FROM vrtak_history WHERE id = " + id).Rows[0][0]));

            // Deleting removes the row from both grid and table; 'Vrták 8' must remain under type
            // 1.
            TpvEditDb.Volej(seznam, "OdstranitRadek", grid, r);
            Assert.Equal(pred + 1, grid.Rows.Count);
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT Id FROM Vrtak WHERE Id = " + id).Rows.Count);
            Assert.Equal(1, TpvEditDb.Tabulka("SELECT Id FROM Vrtak WHERE Nazev = 'Vrták 8' AND IDTyp = 1").Rows.Count);
        }
    }
}
