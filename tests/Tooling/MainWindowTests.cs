using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace tpv.Tests
{
    /// <summary>The main window of Tooling.exe: its ribbon, a gated module button, About and program information.</summary>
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
            foreach (RibbonTab t in TpvEditDb.Pole<Ribbon>(f, "mainRibbon").Tabs)
                foreach (RibbonPanel p in t.Panels)
                    foreach (RibbonItem i in p.Items)
                        if (i is RibbonButton && i.Text == text) return (RibbonButton)i;
            return null;
        }

        /// <summary>Texts of the message boxes the action opens (each is closed).</summary>
        private static List<string> Zpravy(Action akce)
        {
            List<string> texty = new List<string>();
            Timer t = new Timer { Interval = 100 };
            t.Tick += (a, e) =>
            {
                foreach (Form f in new List<Form>(OtevreneFormy()))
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

        private static IEnumerable<Form> OtevreneFormy()
        {
            foreach (Form f in Application.OpenForms) yield return f;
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

        [Fact]
        public void ModuleButtons_OpenTheirWindowsInTheMainWindow()
        {
            string[] moduly = { "frmVypoctyHmotnosti", "frmTolerance", "frmTrObro4", "frmOptDel", "frmKalkulace",
                "frmPlechy4", "frmRezani4", "frmPaleniE4", "frmNatery", "frmStrihani", "frmProfily4", "frmOhranLisy",
                "frmOhybTrubek", "frmSvarovaniOK", "frmVyteznostPlechu", "frmVysekavac", "frmOhybacky2", "frmPaneloveOhybani",
                "frmKlempDily", "frmMerProtokol", "frmTepZpracN", "frmPraskoveLakovani", "frmMoreni", "frmTryskani",
                "frmManipulace", "frmDratorez", "frmTechPostup" };
            using (MainForm f = NoveOkno())
            {
                foreach (string modul in moduly)
                {
                    RibbonButton b = (RibbonButton)TpvEditDb.Volej(f, "FindRibbonButton", modul);
                    Assert.NotNull(b);
                    Assert.Empty(Zpravy(() => b.PerformClick()));
                    Assert.Contains(f.MdiChildren, c => c.GetType().Name == modul);
                }
            }
        }
    }
}
