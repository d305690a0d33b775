using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace tpv.Tests
{
    /// <summary>The main window of Tooling.exe: its ribbon, a gated module button, the module windows in ribbon order, add to startup, About and program information.</summary>
    [Collection("TpvEdit databaze")]
    public class MainWindowTests
    {
        private static MainForm NoveOkno()
        {
            MainForm f = new MainForm();
            SplashScreenTPV.CloseSplashScreen();
            return f;
        }

        private static RibbonButton Tlacitko(MainForm f, string text)
        {
            RibbonButton b = null; // of two buttons with one caption, the module's (named by its form)
            foreach (RibbonTab t in TpvEditDb.Pole<Ribbon>(f, "mainRibbon").Tabs)
                foreach (RibbonPanel p in t.Panels)
                    foreach (RibbonItem i in p.Items)
                        if (i is RibbonButton && i.Text == text && (b == null || i.Name.StartsWith("frm"))) b = (RibbonButton)i;
            return b;
        }

        /// <summary>Texts of the message boxes the action opens (each is closed).</summary>
        private static List<string> Zpravy(Action akce)
        {
            List<string> texty = new List<string>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (a, e) =>
            {
                foreach (Form f in new List<Form>(TpvEditDb.OtevreneFormy()))
                {
                    if (f.GetType().Name.IndexOf("MessageBox", StringComparison.OrdinalIgnoreCase) < 0) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    texty.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.Close();
                }
            };
            t.Start();
            try { akce(); }
            finally { t.Stop(); t.Dispose(); }
            return texty;
        }

        [Fact]
        public void MainWindow_BuildsRibbonWithTabsAndWiredButtons()
        {
            using (MainForm f = NoveOkno())
            {
                Ribbon r = TpvEditDb.Pole<Ribbon>(f, "mainRibbon");
                List<string> zalozky = new List<string>();
                foreach (RibbonTab t in r.Tabs) zalozky.Add(t.Text);
                Assert.Contains("Výpočty", zalozky);
                Assert.Contains("Normativy", zalozky);
                Assert.Contains("Nápověda", zalozky);
                Assert.NotNull(Tlacitko(f, "Otevřít uložený výpočet"));
                Assert.True(f.IsMdiContainer);
            }
        }

        [Fact]
        public void ModuleButton_WithoutKey_ShowsUnregisteredModuleMessage()
        {
            AppSettings.GetTypeOfLicence4(string.Empty, string.Empty);
            using (MainForm f = NoveOkno())
            {
                List<string> zpravy = Zpravy(() => Tlacitko(f, "Hustota").PerformClick());
                Assert.Single(zpravy);
                Assert.Contains("oNORM", zpravy[0]);
                foreach (Form o in Application.OpenForms) Assert.IsNotType<TpvEdit.frmHustota>(o);
            }
        }

        [Fact]
        public void ReopenSavedCalculation_FindsTheModuleButtonByItsForm()
        {
            using (MainForm f = NoveOkno())
            {
                RibbonButton b = (RibbonButton)TpvEditDb.Volej(f, "FindRibbonButton", "frmTrObro4");
                Assert.Equal("Obrábění", b.Text);
                Assert.Null(TpvEditDb.Volej(f, "FindRibbonButton", "frmNeexistuje"));
            }
        }

        [Fact]
        public void RibbonSettings_HiddenTabIsHiddenAfterRebuild()
        {
            try
            {
                AppSettings.WriteValueToUserXML(MainForm.SkryteZalozkyKlic, "Tab08");
                using (MainForm f = NoveOkno())
                {
                    TpvEditDb.Volej(f, "Kontrola4xxx");
                    Assert.False(TpvEditDb.Pole<RibbonTab>(f, "Tab08").Visible);
                    Assert.True(TpvEditDb.Pole<RibbonTab>(f, "Tab07").Visible);
                }
            }
            finally { AppSettings.WriteValueToUserXML(MainForm.SkryteZalozkyKlic, string.Empty); }
        }

        [Fact]
        public void AboutAndProgramInformation_Open()
        {
            using (AboutForm2 about = new AboutForm2())
            {
                about.Show();
                Assert.True(about.Visible);
            }
            using (AboutForm3 info = new AboutForm3())
            {
                info.Show();
                Assert.NotEqual(0, TpvEditDb.Pole<CheckedListBox>(info, "chbModul").Items.Count);
            }
        }

        // "Log programu" opens the error log, not the guide to other programs; with no log yet it says so.
        [Fact]
        public void AboutLogButton_ShowsProgramLog()
        {
            string stranou = ErrToLog.LogFile + ".stranou";
            if (File.Exists(ErrToLog.LogFile)) File.Move(ErrToLog.LogFile, stranou);
            try
            {
                using (AboutForm3 info = new AboutForm3())
                    Assert.Equal(new[] { "Log programu" }, TpvEditDb.Hlaseni(() => TpvEditDb.Klik(TpvEditDb.Pole<Control>(info, "btnZobrazeniLogu"))));
            }
            finally { if (File.Exists(stranou)) File.Move(stranou, ErrToLog.LogFile); }
        }

        /// <summary>The handler the program registers at start for errors that no window handles (Launcher).</summary>
        internal static ThreadExceptionEventHandler ObsluhaProgramu()
        {
            return (ThreadExceptionEventHandler)Delegate.CreateDelegate(typeof(ThreadExceptionEventHandler),
                typeof(MainForm).Assembly.GetType("Launcher").GetMethod("NeosetrenaChyba", BindingFlags.NonPublic | BindingFlags.Static));
        }

        /// <summary>
        /// Runs the action, closing every window that opens over the main window and is not its module
        /// window (licence dialog, notices, message boxes); returns the texts of the message boxes.
        /// </summary>
        private static List<string> ZavritDialogy(MainForm hlavni, Action akce, Action<Form> seznam = null)
        {
            List<string> texty = new List<string>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (a, e) =>
            {
                foreach (Form f in new List<Form>(TpvEditDb.OtevreneFormy()))
                {
                    if (f == hlavni || f.MdiParent == hlavni) continue;
                    if (seznam != null && f is frmLoadFiltered) { seznam(f); continue; }
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null) texty.Add((string)text.GetValue(f));
                    f.Close();
                }
            };
            t.Start();
            try { akce(); }
            finally { t.Stop(); t.Dispose(); }
            return texty;
        }

        [Fact]
        public void ModuleButtons_InRibbonOrder_OpenInOneMainWindow_AlsoAfterAModuleLoadFails()
        {
            ThreadExceptionEventHandler obsluha = ObsluhaProgramu();
            Application.ThreadException += obsluha;
            MainForm f = NoveOkno();
            try
            {
                ZavritDialogy(f, () =>
                {
                    // Load starts the advert's thread (the copy is unregistered): its dialog is let come and closed
                    // here, not during a later click or the next test's dialog
                    bool reklama = false;
                    Timer hlidac = new Timer { Interval = 20 };
                    hlidac.Tick += (a, e) => { foreach (Form o in new List<Form>(TpvEditDb.OtevreneFormy())) if (o is frmAdvertisement11) { reklama = true; o.Close(); } };
                    hlidac.Start();
                    f.Show();
                    for (DateTime konec = DateTime.Now.AddSeconds(15); !reklama && DateTime.Now < konec; Thread.Sleep(10)) Application.DoEvents();
                    hlidac.Stop();
                    hlidac.Dispose();
                });
                List<RibbonButton> tlacitka = new List<RibbonButton>();
                foreach (RibbonTab t in TpvEditDb.Pole<Ribbon>(f, "mainRibbon").Tabs)
                    foreach (RibbonPanel p in t.Panels)
                        foreach (RibbonItem i in p.Items)
                            if (i is RibbonButton && i.Name.StartsWith("frm")) tlacitka.Add((RibbonButton)i);
                Assert.True(tlacitka.Count > 40);
                foreach (RibbonButton b in tlacitka)
                {
                    List<Form> pred = new List<Form>(f.MdiChildren);
                    List<string> zpravy = ZavritDialogy(f, () => { b.PerformClick(); Application.DoEvents(); });
                    if (b.Name == "frmVypoctyHmotnosti")
                    {
                        // its Load stops at a hidden query, tells so and closes the window
                        Assert.NotEmpty(zpravy);
                        Assert.Equal(pred.Count, f.MdiChildren.Length);
                        continue;
                    }
                    if (b.Name == "frmKalkulace") Assert.NotEmpty(zpravy); // Load stops at the hidden settings query; the window stays
                    Assert.Equal(pred.Count + 1, f.MdiChildren.Length);
                    Form okno = new List<Form>(f.MdiChildren).Find(c => !pred.Contains(c));
                    // the weight recalculation button opens the first commit's SteelCalculatorForm
                    Assert.Equal(b.Name == "frmRVypocetHmotnosti2" ? "SteelCalculatorForm" : b.Name, okno.GetType().Name);
                    // the title names the module as its button does ("Průběh vrtání" opens the window of "Deformace při vrtání")
                    if (b.Name == "frmDPrVrtaku") Assert.Equal("Deformace při vrtání", okno.Text);
                    else Assert.StartsWith(okno.Text, b.Text);
                    Assert.NotEqual(string.Empty, okno.Text);
                }
            }
            finally
            {
                f.Close();
                Application.ThreadException -= obsluha;
            }
        }

        /// <summary>
        /// A calculation saved from each module window that a ribbon button opens, and one of own operations (a window
        /// the costing opens), saves under the type that the main window's list opens as that window, and reopens from
        /// the list as its window; each type names a button.
        /// </summary>
        [Theory]
        [InlineData("Obrábění", 1)]
        [InlineData("Obrábění laserem", 3)]
        [InlineData("Stěhování plechů", 5)]
        [InlineData("Svařování", 6)]
        [InlineData("Tabulka plechů", 7)]
        [InlineData("Profily", 8)]
        [InlineData("Řezání", 11)]
        [InlineData("Pálení", 12)]
        [InlineData("Ohraňovací lisy", 14)]
        [InlineData("Ohýbání trubek", 16)]
        [InlineData("Svařování OK", 18)]
        [InlineData("Výtěžnost plechu", 36)]
        [InlineData("Vysekávání", 42)]
        [InlineData("Ohýbačky", 43)]
        [InlineData("Panelové ohýbání", 44)]
        [InlineData("Klempířské díly", 45)]
        [InlineData("Měřicí protokol", 47)]
        [InlineData("Tepelné zpracování", 49)]
        [InlineData("Práškové lakování", 52)]
        [InlineData("Nátěry", 54)]
        [InlineData("Stříhání", 55)]
        [InlineData(null, 57)]
        [InlineData("Moření", 58)]
        [InlineData("Tryskání", 59)]
        [InlineData("Manipulace", 60)]
        [InlineData("Drátořez", 61)]
        [InlineData("Technologický postup", 62)]
        public void SavedCalculation_ReopensFromTheListAsItsWindow(string tlacitko, int typ)
        {
            SaveReopenTests.UlozeneVypoctyDb();
            MainForm f = NoveOkno();
            try
            {
                // the window is not shown: its Load would start the advert's thread, which Mono may let show the advert
                // beside the next case's windows
                foreach (System.Data.DataRow r in TpvEditDb.Tabulka("SELECT TypEdit FROM Typ").Rows)
                    Assert.NotNull(TpvEditDb.Volej(f, "FindRibbonButton", r[0]));
                if (tlacitko != null) ZavritDialogy(f, () => Tlacitko(f, tlacitko).PerformClick());
                frmBaseTABD m = tlacitko != null ? (frmBaseTABD)f.MdiChildren[0] : new tpv_m.frmVlastniM(7);
                frmSave save = new frmSave(System.Drawing.Color.White.ToArgb());
                save.txtNazev.Text = Guid.NewGuid().ToString("N");
                Assert.Equal(typ, m.id_Typ);
                m.Ulozit(save);

                List<Form> pred = new List<Form>(f.MdiChildren);
                ZavritDialogy(f, () => Tlacitko(f, "Otevřít uložený výpočet").PerformClick(),
                    s =>
                    {
                        // the timer may tick before the list's Load has filled the grid: the row is opened once it is there
                        int radek = TpvEditDb.Radek(((frmLoadFiltered)s).dataGridView1, "Nazev", save.txtNazev.Text);
                        if (radek >= 0) TpvEditDb.Volej(s, "OpenRow", radek);
                    });
                frmBaseTABD z = (frmBaseTABD)new List<Form>(f.MdiChildren).Find(c => !pred.Contains(c));
                Assert.Equal(m.GetType(), z.GetType());
                Assert.Equal(m.id_Typ, z.id_Typ);
                Assert.Equal(TpvEditDb.Pole<int>(m, "ID_Vlast"), TpvEditDb.Pole<int>(z, "ID_Vlast"));
            }
            finally { f.Close(); }
        }

        [Fact]
        public void AddToStartup_WritesTheShortcutWhereTheStartupFolderIsMissing()
        {
            // Mono has no Startup folder: the shortcut goes to the autostart folder under the config folder
            string nastaveni = Path.Combine(Path.GetTempPath(), "nastaveni-" + Guid.NewGuid().ToString("N"));
            string puvodni = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", nastaveni);
            try
            {
                using (MainForm f = NoveOkno())
                    Zpravy(() => TpvEditDb.Volej(f, "OnAddToStartupClick", null, EventArgs.Empty));
                string[] soubory = Directory.GetFiles(Path.Combine(nastaveni, "autostart"));
                Assert.Single(soubory);
                Assert.EndsWith(".desktop", soubory[0]);
                Assert.StartsWith("[Desktop Entry]", File.ReadAllText(soubory[0]));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", puvodni);
                if (Directory.Exists(nastaveni)) Directory.Delete(nastaveni, true);
            }
        }
    }
}
