using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Reflection;
using Tooling;
using tpv;
using System.Drawing.Imaging;

public sealed partial class MainForm : System.Windows.Forms.RibbonForm
{

    /// <summary>
    /// Startup order matters: the log is written and the ribbon is built before the form is shown,
    /// the splash closes only after Show, and any exception skips the remaining steps and is
    /// logged.
    /// </summary>
    void HandleFormLoad(object sender, EventArgs e)
    {
        try
        {
            SplashScreenTPV.UdpateStatusText(Translate.LngM("Vytvářím LOG aplikace", ResourceStrings.LookupString(1733161340)));
            tpv.objDb.CheckDbVersion();

            SplashScreenTPV.UdpateStatusText(Translate.LngM("Sestavam nabídky programu", ResourceStrings.LookupString(1733161293)));

            ActivityLog soubor = new ActivityLog(Text, 1, true);

            soubor.UlozitLog();

            Tag = AppHelpers.NullSafeToString(Tag);
            AppHelpers.TitleForm(this, string.Empty);

            if (AppSettings.App_RegName != string.Empty)
            {
                StatusLabel03.Visible = false;
            }

            AktualniProgamElementyVeFormu();

            AktualniPole();

            mainRibbon.QuickAccessToolbar.Items.Add(ComboBox01);
            ComboBox01.AllowTextEdit = false;
            ComboBox01.ToolTip = Translate.LngM("Naposledy otevřené strany", ResourceStrings.LookupString(1733161247));
            // Hides the first quick-access item; if the toolbar was empty before the Add, that
            // item is ComboBox01 itself.
            mainRibbon.QuickAccessToolbar.Items[0].Visible = false;

            Thread t = new Thread(this.CheckForUpdatesWhenDue);

            // The flag is set before Start so CheckForUpdatesWhenDue already sees it when the thread
            // begins.
            App.bKontrolaAktQuiet = true;

            t.Start();

            ComboBox01.TextBoxTextChanged += (s, args) =>
            {
                return;
            };

            // The form is shown before the splash closes, so a window stays on screen throughout.
            this.Show();

            SplashScreenTPV.CloseSplashScreen();

            // The data warning appears only for the Ultimate licence with a database version above
            // 160.
            if (AppSettings.App_IsUltimate)
            { if(App.iCurrentDbVer>160)
                System.Windows.Forms.MessageBox.Show(Translate.LngM("Nebezpečí znehodnocení dat", ResourceStrings.LookupString(1733161435)), "TPV výpočty",MessageBoxButtons.OK,MessageBoxIcon.Hand); }
            AktivaceVsechtPanelu();

            Tab01.Visible = false;

            // skryti samostatnych zalozek
            Tab05.Visible = false;
            Tab06.Visible = false;

            if (App.Program != 0)
                Button286.Visible = false;

            // The last visible tab checked wins, so Tab07 has priority over Tab12, then Tab09,
            // then Tab08.
            if (Tab08.Visible)
                mainRibbon.ActiveTab = Tab08;
            if (Tab09.Visible)
                mainRibbon.ActiveTab = Tab09;
            if (Tab12.Visible)
                mainRibbon.ActiveTab = Tab12;
            if (Tab07.Visible)
                mainRibbon.ActiveTab = Tab07;

            // Setting TopMost to true and then back to false brings the window in front of other
            // windows without leaving it always on top.
            this.Activate();
            this.TopMost = true;
            this.Focus();
            this.BringToFront();
            this.TopMost = false;

            Application.EnableVisualStyles();
            this.ResumeLayout(false);

            // The notice dialog is modal, so the rest of startup waits until it is closed.
            if (AppHelpers.zobrazeniUpozorneni(false))
            {
                AboutForm2 prd_mnu = new AboutForm2();
                prd_mnu.StartPosition = FormStartPosition.CenterParent;
                Localization d1 = new Localization(prd_mnu, toolTip);
                prd_mnu.ShowDialog();
            }

            // zobrazeni informaci o PZ
            {

                // A PZ licence shows a background when the run count is over 100 or iShPz is 0;
                // the tiled image is used only when iShPz is 0.
                if (AppSettings.App_TypeOfLicence == clsVersion.Verze.PZ.ToString())
                {

                    this.BackgroundImageLayout = ImageLayout.Center;

                    if (AppHelpers.countRun(false) > 100 || AppSettings.iShPz == 0)
                    {
                        if (AppSettings.iShPz == 0)
                        {
                            this.BackgroundImage = ImageResources.GetBitmap037();
                            this.BackgroundImageLayout = ImageLayout.Tile;
                        }

                        // domena
                        if (AppHelpers.IsComputerInDomain())
                        {
                            StatusLabel09.Visible = true;
                            StatusLabel09.Text = Translate.LngF("stále standardní verze");
                        }
                    }
                }
                else
                {
                    // Other licences show StatusLabel09 when the expiry date is less than 30 days
                    // away or already past. Example: with expiry 20 days away, today plus 30 is
                    // later than the expiry, so the label shows; with 45 days away, it stays
                    // hidden.
                    DateTime dt = System.DateTime.Today;
                    if (dt.AddDays(30) > AppSettings.PlatnostDo)
                    {
                        StatusLabel09.Visible = true;
                    }
                }
            }

            // Texts are translated on the UI thread once loading has finished, so the ribbon may
            // show untranslated text until then.
            this.BeginInvoke((MethodInvoker)delegate
            {

                DateTime dt1 = System.DateTime.Now;
                int pocprelozenhp = 0;
#if false // captions of another version of the program (catering); this program's captions are set in InitializeComponent
                Tab14.Text = Translate.LngM("Kancelář", ResourceStrings.LookupString(1733049136));
                Panel27.Text = Translate.LngF("U stavky");
                Panel05.Text = Translate.LngM("Správa databáze", ResourceStrings.LookupString(1733045036));
                Panel18.Text = Translate.LngM("Zakázka - evidence", ResourceStrings.LookupString(1733149236));

                Tab11.Text = Translate.LngM("Zakázka - evidence", ResourceStrings.LookupString(1733149236));

                Tab04.Text = Translate.LngM("Akce - obálky", ResourceStrings.LookupString(1733164278)); ;
                Tab03.Text = Translate.LngM("Akce - počty účastníků", ResourceStrings.LookupString(1733163078));

                Tab02.Text = Translate.LngM("Akce - časy servírování", ResourceStrings.LookupString(1733067630)); ;
                Tab13.Text = Translate.LngM("Akce - položkování", ResourceStrings.LookupString(1733161732));

                Tab10.Text = Translate.LngM("Nastavení, údaje...", ResourceStrings.LookupString(1733045103));
                OrbOptionButton01.Text = Translate.LngM("Nastavení, údaje...", ResourceStrings.LookupString(1733040882));

                StatusLabel05.Text = Translate.LngM("Nastavení kalendáře", ResourceStrings.LookupString(1733070658));

                StatusLabel07.Text = Translate.LngM("Skladové zásoby", ResourceStrings.LookupString(1733061148));
                StatusLabel08.Text = Translate.LngM("Akce - data", ResourceStrings.LookupString(1733061335));

#endif
                // The text set in the PZ branch above is already in place, because this thread
                // starts after that branch.
                StatusLabel09.Text = Translate.LngF(StatusLabel09.Text);

#if false // captions of another version of the program (catering); this program's captions are set in InitializeComponent
                string sp = Translate.LngM("Nabídky jídel", ResourceStrings.LookupString(1733038224));

                // A single translation is shared by four panels.
                Panel14.Text = sp; Panel15.Text = sp; Panel16.Text = sp; Panel20.Text = sp;
                Panel07.Text = Translate.LngM("Nabídky - jídla-technologie", ResourceStrings.LookupString(1733164212));
                Panel08.Text = Translate.LngM("Stoly a menu", ResourceStrings.LookupString(1733061459));

                Panel11.Text = Translate.LngM("Nástroje pro zpracování dat", ResourceStrings.LookupString(1733091974));

                Panel04.Text = Translate.LngM("Pošta - šablony", ResourceStrings.LookupString(1733057211));
                Panel03.Text = Translate.LngM("Globální nastavení", ResourceStrings.LookupString(1733075443));
                Panel10.Text = Translate.LngM("Pracovní doby a služby", ResourceStrings.LookupString(1733058260));
                Panel09.Text = Translate.LngM("Organizace práce", ResourceStrings.LookupString(1733075099));

                Panel06.Text = Translate.LngM("Sazby - jiné", ResourceStrings.LookupString(1733075292));
                Panel19.Text = Translate.LngM("Sklad", ResourceStrings.LookupString(1733048205));
                Panel17.Text = Translate.LngM("Universální aktivita osob", ResourceStrings.LookupString(1733051085));

                Panel21.Text = Translate.LngM("Příruční sklad", ResourceStrings.LookupString(1733063591));
                Panel22.Text = Translate.LngM("Sklady", ResourceStrings.LookupString(1733061987));
                Panel24.Text = Translate.LngM("Administrace", ResourceStrings.LookupString(1733062154));
                Panel23.Text = Translate.LngM("Evidence osob -lidé", ResourceStrings.LookupString(1733050858));

#endif
                foreach (System.Windows.Forms.RibbonTab zal in this.mainRibbon.Tabs)
                {

                    foreach (RibbonPanel rp in zal.Panels)
                    {
                        foreach (System.Windows.Forms.RibbonItem riib in rp.Items)
                        {
                            if (riib is System.Windows.Forms.RibbonButton)
                            {
                                System.Windows.Forms.RibbonButton bn = (System.Windows.Forms.RibbonButton)riib;

                                // Only buttons with a Tag are translated. Buttons in panels whose
                                // name contains "555" keep their text. Dropdown items are handled
                                // only one level deep.
                                if (bn.Tag != null)
                                {

                                    System.Windows.Forms.RibbonPanel op = bn.OwnerPanel;
                                    if (!op.Name.Contains("555"))
                                    {
                                        bn.Text = Translate.LngF(bn.Text);
                                        pocprelozenhp++;
                                        bn.ToolTip = Translate.LngF(bn.ToolTip);
                                        bn.ToolTipTitle = Translate.LngF(bn.ToolTipTitle);

                                        // subItems
                                        if (bn.DropDownItems.Count > 0)
                                        {
                                            foreach (System.Windows.Forms.RibbonItem sbn in bn.DropDownItems)
                                            {
                                                if (sbn is System.Windows.Forms.RibbonButton)
                                                {
                                                    sbn.Text = Translate.LngF(sbn.Text);
                                                    pocprelozenhp++;
                                                    sbn.ToolTip = Translate.LngF(sbn.ToolTip);
                                                    sbn.ToolTipTitle = Translate.LngF(sbn.ToolTipTitle);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //translate menu orb

                }

                // Orb menu items follow the same rule: only items with a Tag are translated.
                foreach (var mm in mainRibbon.OrbDropDown.MenuItems)
                {
                    if (mm is RibbonOrbMenuItem)
                    {
                        RibbonOrbMenuItem k = (RibbonOrbMenuItem)mm;
                        if (mm.Tag != null)
                        {
                            mm.Text = Translate.LngF(mm.Text);
                            pocprelozenhp++;
                            mm.ToolTip = Translate.LngF(mm.ToolTip);
                            mm.ToolTipTitle = Translate.LngF(mm.ToolTipTitle);
                        }
                    }
                }

                // Forces a redraw so the new texts appear.
                mainRibbon.Invalidate();

            });

            // Window size is restored from editorLocation.xml in the pathToFile() folder.
            SaveSettingsToXML settings = new SaveSettingsToXML(Path.Combine(AppHelpers.pathToFile(), "editorLocation.xml"));

            settings.GetFormSize(this, AppSettings.App_SaveFrmLocation, string.Empty);

            // An empty default-table setting opens no view. One specific value calls
            // NabidkaCislaCelk directly. Any other value is matched against the Name of visible,
            // tagged buttons on four named tabs, and the matching button is clicked.
            if (AppSettings.App_DefaultTable != string.Empty)
            {
                {

                    // nacteme si vychozi data

                    if (AppSettings.App_DefaultTable == ResourceStrings.LookupString(1733071643))
                    {
                      NabidkaCislaCelk(null, null );
                    }
                    else
                    {
                        foreach (RibbonTab pd in mainRibbon.Tabs)
                        {

                            if ((pd.Name == ResourceStrings.LookupString(1733085234))
                             || (pd.Name == ResourceStrings.LookupString(1733085220))
                             || (pd.Name == ResourceStrings.LookupString(1733085206))
                             || (pd.Name == ResourceStrings.LookupString(1733085192)))
                            {
                                // stuff for groups 
                                foreach (RibbonPanel panel in pd.Panels)
                                {
                                    foreach (var rp in panel.Items)
                                    {
                                        if (rp is RibbonButton)
                                        {
                                            RibbonButton bn = (RibbonButton)rp;

                                            if (bn.Tag != null)
                                            {
                                                {
                                                    if (bn.Visible == true)
                                                    {
                                                        RibbonPanel op = bn.OwnerPanel;

                                                        if (AppHelpers.NullSafeToString(bn.Name) == AppSettings.App_DefaultTable)
                                                        {
                                                            bn.PerformClick();
                                                            // This break ends only the scan of the current
                                                            // panel; later panels and tabs are still searched.
                                                            break;
                                                        }

                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The advert is shown only to unregistered users. It runs on its own thread, and
            // ShowAdvertisement moves the dialog onto the UI thread.
            if (AppSettings.App_RegName == string.Empty)
            {
                Thread r = new Thread(this.ShowAdvertisement);
                r.Start();
            }

            {
                int thread_count2 = Process.GetCurrentProcess().HandleCount;
            }
        }
        catch (Exception ex)
        {
            // Any startup failure ends here; the error is logged with the caption "TPV výpočty".
            new ErrToLog("Chyba inicializace zobrazovacího systému", ex, true, "TPV výpočty");

        }

    }



    /// <summary>
    /// When the advert dialog returns OK, OnMainFormShown runs again. When called from a worker
    /// thread, the dialog is shown through Invoke so it is modal to this form.
    /// </summary>
    private void ShowAdvertisement()
    {
        DialogResult dr;
        frmAdvertisement11 fr = new frmAdvertisement11();
        fr.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Localization d1 = new Localization(fr, this.toolTip);
        if (this.InvokeRequired == true)
        {
            this.Invoke((MethodInvoker)delegate
            {
                dr = fr.ShowDialog(this);
                 if (dr == DialogResult.OK )
                     OnMainFormShown(null, null);
            });
        }
        else
        {
            dr = fr.ShowDialog(this);
             if (dr == DialogResult.OK )
                 OnMainFormShown(null, null);
        }
    }

    /// <summary>
    /// Writes the texts and tooltips of tagged ribbon items to the profile for the current
    /// language. Nothing is written if editorLocation.xml is missing from the application base
    /// directory.
    /// </summary>
    private void SaveRibbonSettings()
    {
        try
        {
            string fileName=string.Empty;
            string pozice = string.Empty;
            fileName = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "editorLocation.xml");
            if (!System.IO.File.Exists(fileName))
                return;

            string lng = string.Empty;
            // Jazyk values 1 to 3 pick a language profile file; 0 or any other value leaves the
            // name empty.
            if (App.Jazyk == 0)
                lng = string.Empty;
            else
            if (App.Jazyk == 1)
            {
                lng = "\\Profile_editor_en_US.xml";
            }
            else
            if (App.Jazyk == 2)
            {
                lng = "\\Profile_editor_sk_SK.xml";
            }
            else
            if (App.Jazyk == 3)
            {
                lng = "\\Profile_editor_de_DE.xml";
            }

            XmlSettingsStore r = new XmlSettingsStore(lng);

            foreach (System.Windows.Forms.RibbonTab rs in mainRibbon.Tabs)
            {

                foreach (System.Windows.Forms.RibbonPanel rp in rs.Panels)
                {

                    // Panel texts are written only for tabs that have a Tag, and the key uses the
                    // panel's own Tag.
                    if (rs.Tag != null)
                        r.PutSetting("Editor" + this.Name + '/' + "N" + rp.Tag, rp.Text);

                    foreach (System.Windows.Forms.RibbonItem riib in rp.Items)
                    {
                        if (riib is System.Windows.Forms.RibbonButton)
                        {
                            System.Windows.Forms.RibbonButton bn = (System.Windows.Forms.RibbonButton)riib;

                            if (bn.Tag != null)
                            {

                                // Key format is "Editor" + form Name + "/N" + Tag, with "t1" added
                                // for the tooltip and "t2" for the tooltip title. Example: form
                                // Name MainForm and Tag 12 give "EditorMainForm/N12" and
                                // "EditorMainForm/N12t1".
                                r.PutSetting("Editor" + this.Name + '/' + "N" + bn.Tag, bn.Text);

                                // Empty tooltips and tooltip titles are skipped and get no key.
                                if (!string.IsNullOrEmpty(bn.ToolTip))
                                {
                                    r.PutSetting("Editor" + this.Name + '/' + "N" + bn.Tag + "t1", bn.ToolTip);
                                }

                                if (!string.IsNullOrEmpty(bn.ToolTipTitle))
                                {
                                    r.PutSetting("Editor" + this.Name + '/' + "N" + bn.Tag + "t2", bn.ToolTipTitle);
                                }

                                {
                                    string s = bn.Text;

                                    // subItems
                                    if (bn.DropDownItems.Count > 0)
                                    {

                                        // Dropdown buttons are saved only one level deep, with the
                                        // same key scheme.
                                        foreach (System.Windows.Forms.RibbonItem sbn in bn.DropDownItems)
                                        {

                                            if (sbn is System.Windows.Forms.RibbonButton)
                                            {
                                                System.Windows.Forms.RibbonButton sbn1 = (System.Windows.Forms.RibbonButton)sbn;

                                                r.PutSetting("Editor" + this.Name + '/' + "N" + sbn1.Tag, sbn1.Text);

                                                if (!string.IsNullOrEmpty(sbn1.ToolTip))
                                                {
                                                    r.PutSetting("Editor" + this.Name + '/' + "N" + sbn1.Tag + "t1", sbn1.ToolTip);
                                                }

                                                if (!string.IsNullOrEmpty(sbn1.ToolTipTitle))
                                                {
                                                    r.PutSetting("Editor" + this.Name + '/' + "N" + sbn1.Tag + "t2", sbn1.ToolTipTitle);
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Tagged orb menu items are saved with the same key scheme.
            foreach (System.Windows.Forms.RibbonItem mm in mainRibbon.OrbDropDown.MenuItems)
            {
                if (mm is RibbonOrbMenuItem)
                {
                    RibbonOrbMenuItem k = (RibbonOrbMenuItem)mm;
                    if (mm.Tag != null)
                    {

                        r.PutSetting("Editor" + this.Name + '/' + "N" + mm.Tag, mm.Text);

                        if (!string.IsNullOrEmpty(mm.ToolTip))
                        {
                            r.PutSetting("Editor" + this.Name + '/' + "N" + mm.Tag + "t1", mm.ToolTip);
                        }

                        if (!string.IsNullOrEmpty(mm.ToolTipTitle))
                        {
                            r.PutSetting("Editor" + this.Name + '/' + "N" + mm.Tag + "t2", mm.ToolTipTitle);
                        }

                    }

                }
            }
        }
        catch (Exception ex)
        {
            // Save errors are logged; the method returns normally.
            new ErrToLog(ResourceStrings.LookupString(1733161854), ex, false, "TPV výpočty");
        }
    }
}
