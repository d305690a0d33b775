using System;
using System.IO;
using System.Windows.Forms;
using TpvControls;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Users of Tooling.exe: the user editor, the log-in and the users and roles lists (behind the edition gate).</summary>
    [Collection("TpvEdit databaze")]
    public class UsersTests
    {
        // tpv_m has a global class of the same name, so Tooling's user list is taken from its own assembly.
        private static readonly Type Seznam = typeof(MainForm).Assembly.GetType("RecordListForm");

        private static Form NovyUzivatel()
        {
            // The editor is a non-public nested type of the list form, so it is created through
            // reflection.
            return (Form)Activator.CreateInstance(Seznam.GetNestedType("RecordEditForm", System.Reflection.BindingFlags.NonPublic));
        }

        [Fact]
        public void NewUser_LogsInWithItsPassword_AndIsListed()
        {
            // The random suffix keeps the surname unique in the shared database, because this test
            // does not delete the user.
            string jmeno = "Test" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                Form novy = NovyUzivatel();
                TpvEditDb.Pole<TextBox>(novy, "txtPrijmeni").Text = jmeno;
                TpvEditDb.Pole<TextBox>(novy, "txtHeslo").Text = "tajne";
                TpvEditDb.Pole<CheckBox>(novy, "chkOvl").Checked = true;
                Assert.True((bool)TpvEditDb.Volej(novy, "Ulozit"));

                frmLogin login = new frmLogin();
                login.txtJmeno.Text = jmeno;
                login.txtHeslo.Text = "spatne";
                // A wrong password fails and leaves LogonName empty.
                Assert.False(login.Prihlasit());
                Assert.Equal(string.Empty, App.LogonName);
                login.txtHeslo.Text = "tajne";
                Assert.True(login.Prihlasit());
                Assert.Equal(jmeno, App.LogonName);
                Assert.False(App.Opravneni.IsAdmin);
                Assert.True(App.Opravneni.ModifyRecord);

                // IsAdmin is set before the users list is opened.
                App.Opravneni.IsAdmin = true;
                using (Form seznam = (Form)Activator.CreateInstance(Seznam))
                {
                    // Show loads the form so that the grid is filled before the lookup.
                    seznam.Show();
                    Assert.NotEqual(-1, TpvEditDb.Radek(TpvEditDb.Pole<MyDataGridView>(seznam, "dgw"), "Prijmeni", jmeno));
                }
            }
            finally
            {
                // Login changes process-wide App state. The finally block resets the name and
                // rights so other tests in the collection start logged out.
                App.LogonName = string.Empty;
                App.Opravneni.IsAdmin = false;
                App.Opravneni.ModifyRecord = App.Opravneni.EnableEditKalk = App.Opravneni.EnableEditMat = false;
            }
        }

        [Fact]
        public void NewUser_WithoutPassword_IsRefused()
        {
            Form novy = NovyUzivatel();
            TpvEditDb.Pole<TextBox>(novy, "txtPrijmeni").Text = "BezHesla";
            bool ulozeno = true;
            // ulozeno starts as true, so the assertion fails if Ulozit never runs.
            TpvEditDb.Hlaseni(() => ulozeno = (bool)TpvEditDb.Volej(novy, "Ulozit"));
            Assert.False(ulozeno);
            // A refused save must also leave no row in Uzivatel.
            Assert.Equal(0, TpvEditDb.Tabulka("SELECT ID FROM Uzivatel WHERE Prijmeni = 'BezHesla'").Rows.Count);
        }

        [Fact]
        public void RolesList_Opens()
        {
            using (TpvEdit.frmRole role = new TpvEdit.frmRole())
            {
                role.Show();
                Assert.True(role.Visible);
            }
        }

        [Fact]
        public void RestoreBackup_ReplacesDatabaseAndKeepsTheOldOne()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tpv-tool-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The two files have different contents so the result shows which file ended up
                // where: the backup becomes the database and the previous one is kept as .old.
                File.WriteAllText(Path.Combine(dir, AdoSQLite.DbFileName), "stara");
                File.WriteAllText(Path.Combine(dir, "vypocty-baza_bak.mdb"), "zaloha");
                frmRestoreBackupDb f = new frmRestoreBackupDb();
                f.Adresar = dir;
                bool ok = false;
                TpvEditDb.Hlaseni(() => ok = f.Obnovit());
                Assert.True(ok);
                Assert.Equal("zaloha", File.ReadAllText(Path.Combine(dir, AdoSQLite.DbFileName)));
                Assert.Equal("stara", File.ReadAllText(Path.Combine(dir, AdoSQLite.DbFileName + ".old")));

                File.Delete(Path.Combine(dir, "vypocty-baza_bak.mdb"));
                // Without a backup file, restoring returns false.
                TpvEditDb.Hlaseni(() => ok = f.Obnovit());
                Assert.False(ok);
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void Extract_TakesOneFileOutOfZip()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tpv-zip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string zip = Path.Combine(dir, "a.zip");
                using (Ionic.Zip.ZipFile z = new Ionic.Zip.ZipFile())
                {
                    z.AddEntry("plan.txt", "a|b|c");
                    z.Save(zip);
                }
                string cil = Path.Combine(dir, "out");
                Directory.CreateDirectory(cil);
                Assert.True(tpv_m.BusinessLogic.extract(zip, "plan.txt", cil));
                Assert.Equal("a|b|c", File.ReadAllText(Path.Combine(cil, "plan.txt")));
                // Asking for an entry the archive lacks returns false instead of throwing.
                Assert.False(tpv_m.BusinessLogic.extract(zip, "chybi.txt", cil));
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
