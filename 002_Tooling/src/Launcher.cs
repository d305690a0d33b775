/*
 * Starts the desktop application only after checking its install folder: the 2.config file, a
 * fixed list of support files, the two database files and the write access of their folder, and
 * the free disk space. Problems found are gathered into one text and thrown as a single exception,
 * so the user sees all of them at once. Licence settings then choose the path. An editable
 * (TpvEdit) licence runs one copy and refuses a network install unless Ultimate. Other Ultimate
 * licences may check shared seats, show a login window and start a usage timer before MainForm
 * runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Tooling;
using tpv;
using System.Reflection;
using System.Linq;

internal static class Launcher
{

    ///<summary>
    ///  Hlavní vstupní bod aplikace.
    /// </summary>
    [STAThread]
    internal static void Main(string[] a)
    {
        // kontrola
        // --------
        string chyby = default;
        Version verze = default;
        DialogResult dr = default;
        string[] soubory = default;
        // i is shared by the loop over the required files and, later, by the loop that lists
        // running instances.
        int i = default;

        // kontrolní adresář
        string adresar = AppDomain.CurrentDomain.BaseDirectory;

        // kontrola konfiguračního souboru
        string konfigurace = System.IO.Path.Combine(adresar, "2.config");
        // This check runs before the try. A missing 2.config is therefore shown in a plain message
        // box and never reaches the logging in the catch below.
        if (!System.IO.File.Exists(konfigurace))
        {
            MessageBox.Show("Soubor 2.config neexistuje!", "TPV-Výpočty", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // Every check in this block appends to chyby instead of stopping at the first problem, so
        // one exception at the end carries the full list.
        try
        {
            // verze běhového prostředí
            chyby = string.Empty;
            // Environment.Version is the version of the runtime the process is running on. A 4.x
            // runtime passes this check; a 2.x runtime fails it.
            verze = Environment.Version;
            if (verze.Major < 4)
            {
                // podotázka
                dr = MessageBox.Show(Translate.LngM("Na Vašem počítači", "The current computer"), "TPV-Výpočty", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Answering Yes only opens the download page. The error text is appended either
                // way, so startup still stops when the collected errors are thrown.
                if (dr == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("http://www.microsoft.com/en-us/download/details.aspx?id=41");
                }
                chyby += Translate.LngM(" není nainstalováno běhové prostředí Microsoft .NET 4 !", " not running the Microsoft .NET 4.0 !");
            }
            // zbývající soubory
            soubory = new string[] { 
                "Font.config", 
                "Help-cs.chm", 
                "Help-en.chm", 
                "tpv.license.cs", 
                "vypocty-baza_bak.mdb", 
                "TPV-Updater.exe", 
                "tpv.core.dll", 
                "log4net.dll" };
            // Count() is the LINQ count over the array, equal to its Length here. Each missing
            // name adds its own line to chyby.
            for (i = 0; i < soubory.Count(); i++)
            {
                if (!System.IO.File.Exists(System.IO.Path.Combine(adresar, soubory[i])))
                {
                    chyby += string.Format(Translate.LngM("Soubor: {0} neexistuje!", "File: {0} does not exist!"), soubory[i]) + "\r\n";
                }
            }
            // kontrola existence databáze
            string baze = System.IO.Path.Combine(adresar, "vypocty-baza.mdb");
            string baze2 = System.IO.Path.Combine(adresar, "vypocty-baza2.mdb");
            string baze3 = System.IO.Path.Combine(adresar, "22-vypocty-baza.mdbv9");
            if (!System.IO.File.Exists(konfigurace))
            {
                chyby += string.Format(Translate.LngM("Soubor: {0} neexistuje!", "File: {0} does not exist!"), konfigurace) + "\r\n";
            }
            // A missing main database is reported by its full path. An existing one is tested for
            // the read-only attribute, zero length and a writable folder.
            if (!System.IO.File.Exists(baze))
            {
                chyby += string.Format(Translate.LngM("Soubor: {0} neexistuje!", "File: {0} does not exist!"), baze) + "\r\n";
            }
            else
            {
                System.IO.FileInfo f = new System.IO.FileInfo(baze);
                // The read-only and empty checks exclude each other: a read-only file of zero
                // length reports only the read-only problem. The folder test runs in both cases.
                if (f.IsReadOnly)
                {
                    chyby += string.Format(Translate.LngM("Soubor: {0} je pouze ke čtení. Zruště tuto vlastnost prosím.", "File: {0} is read-only. Please remove this attribute."), baze) + "\r\n";
                }
                else if (f.Length == 0)
                {
                    chyby += string.Format(Translate.LngM("Soubor: {0} je prázdný!", "File: {0} is empty!"), baze) + "\r\n";
                }
                // test přístupu
                if (!AppHelpers.IsDirectoryWritable(System.IO.Path.GetDirectoryName(baze), false))
                {
                    chyby += string.Format(Translate.LngM("Adresář: {0} není povolen pro zápis.", "Directory: {0} is not writable."), System.IO.Path.GetDirectoryName(baze));
                }
            }
            // The second database goes through the same three tests as the first.
            if (!System.IO.File.Exists(baze2))
            {
                chyby += string.Format(Translate.LngM("Soubor: {0} neexistuje!", "File: {0} does not exist!"), baze2) + "\r\n";
            }
            else
            {
                System.IO.FileInfo f = new System.IO.FileInfo(baze2);
                if (f.IsReadOnly)
                {
                    chyby += string.Format(Translate.LngM("Soubor: {0} je pouze ke čtení. Zruště tuto vlastnost prosím.", "File: {0} is read-only. Please remove this attribute."), baze2) + "\r\n";
                }
                else if (f.Length == 0)
                {
                    chyby += string.Format(Translate.LngM("Soubor: {0} je prázdný!", "File: {0} is empty!"), baze2) + "\r\n";
                }
                // test přístupu
                if (!AppHelpers.IsDirectoryWritable(System.IO.Path.GetDirectoryName(baze2), false))
                {
                    chyby += string.Format(Translate.LngM("Adresář: {0} není povolen pro zápis.", "Directory: {0} is not writable."), System.IO.Path.GetDirectoryName(baze2));
                }
            }
            // The third database is optional. Its absence is not an error; only a read-only
            // attribute is reported, and that message is not passed through Translate.
            if (System.IO.File.Exists(baze3))
            {
                System.IO.FileInfo f = new System.IO.FileInfo(baze3);
                if (f.IsReadOnly)
                {
                    chyby += string.Format("Soubor {0} je pouze ke čtení. Zruště tuto vlastnost prosím." + "\r\n", baze3);
                }
            }
            // Example: if Help-en.chm and vypocty-baza2.mdb are both missing, chyby holds two
            // lines, and the exception message is the "cannot start" prefix followed by both
            // lines.
            if (chyby.Length > 0)
            {
                throw new Exception(Translate.LngM("Nelze spustit aplikaci jelikož:", "Cant't start this application because:") + chyby);
            }

            // disk
            long volneMB = DiskHelper.FreeSpace(System.IO.Path.GetDirectoryName(baze), 1);
            // A result of -1 is never treated as low space. Example: 30 asks the user whether to
            // go on, while 50 or more continues without asking.
            if (volneMB < 50 && volneMB != -1)
            {
                dr = MessageBox.Show(string.Format("Na disku pro datový soubor je malý prostor (méně než 50MB) Zbývá asi {0} MB\r\n" + "Chcete pokračovat v programu ?", volneMB), "TPV-Výpočty", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.No)
                {
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            // chyba při první kontrole
            // ------------------------

            if (System.IO.File.Exists(konfigurace))
            {
                // 2.config was confirmed before the try, so the else branch is reached only if the
                // file disappears while the checks run.
                new ErrToLog(ex, true, Translate.LngM("Chyba spouštění aplikace", "Application error"), string.Empty);
            }
            else
            {
                MessageBox.Show(ex.Message, Translate.LngM("Chyba spouštění aplikace", "Application error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Any failure in the checks ends Main here, before visual styles are enabled or any
            // licence logic runs.
            return;
        }

        // běh
        // ---
        try
        {
            // tabulka počtu běžících instancí
            CountRunInstances spustene = new CountRunInstances();

            // standardní start
            Application.EnableVisualStyles();
            // WinForms requires this call before the first window is created, so it must stay
            // ahead of the licence and login dialogs.
            Application.SetCompatibleTextRenderingDefault(false);
            // An error that no window handles (e.g. in a module's Load) is logged and shown, and the
            // main window stays open; without a handler Mono ends the program on it.
            Application.ThreadException += NeosetrenaChyba;

            Assembly asm = Assembly.GetExecutingAssembly();
            string guidString = asm.GetType().GUID.ToString();

            // není nastavený způsob licencování
            // ---------------------------------
            bool isNetwork = AppHelpers.RunOnNetwork();
            string typeOfLincense = AppSettings.App_TypeOfLicence;

            // For an editable licence on a network, LicenseForm is shown first. The setting is
            // read again afterwards, so a choice made in the dialog decides which branch follows.
            if (typeOfLincense == clsVersion.Verze.TpvEdit.ToString())
            {
                if (isNetwork)
                {
                    LicenseForm fdl = new LicenseForm();
                    fdl.StartPosition = FormStartPosition.CenterScreen;
                    fdl.ShowDialog();
                    typeOfLincense = AppSettings.App_TypeOfLicence;
                }
            }

            // The editable path ends with its own return, so the shared-licence, login and timer
            // code below never runs for it.
            if (typeOfLincense == clsVersion.Verze.TpvEdit.ToString())
            {
                if (!AppSettings.App_IsUltimate)
                {
                    if (isNetwork)
                    {
                        MessageBox.Show(string.Format(Translate.LngM("Program {0} je editovatelný. Nelze jej používat v síti, sdíleně přes několik instalací.", "Program {0} is editable. It cannot be used on a network, shared by several installations."), "TPV-Výpočty"), "TPV-Výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                }
                // Only one copy of the program may be running on this machine; spustenaAplikace
                // counts processes that have this process's name.
                if (spustenaAplikace())
                {
                    MessageBox.Show(string.Format(Translate.LngM("Program {0} je editovatelný. Není možné spustit více instancí aplikace současně.", "Program {0} is editable. More instances of the application cannot run at the same time."), "TPV-Výpočty"), "TPV-Výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return;
                }
                // vlastní start
                try
                {
                    // Exceptions that escape the message loop are handed to ErrToLog here, and
                    // Main then returns.
                    Application.Run(new MainForm());
                }
                catch (Exception ex)
                {
                    new ErrToLog(ex, false, "TPV-Výpočty", "Chyba v programu");
                }

                return;
            }

            // Every licence type other than the editable one continues here.
            try
            {
                // Without Ultimate, a network install is refused. Off the network, startup goes
                // straight to MainForm, with no login, seat check or timer.
                if (!AppSettings.App_IsUltimate)
                {
                    if (isNetwork)
                    {
                        MessageBox.Show(string.Format(Translate.LngM("Program {0} je editovatelný. Nelze jej používat v síti, sdíleně přes několik instalací.", "Program {0} is editable. It cannot be used on a network, shared by several installations."), "TPV-Výpočty"), "TPV-Výpočty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                }
                // -------------------------
                // kontrola sdílené licence
                // -------------------------
                else if (AppSettings.App_IsUltimate)
                {
                    // A licence count of zero turns the seat limit off entirely.
                    if (AppSettings.App_PocetLicenci > 0)
                    {
                        // aktuální tabulka sdílených licencí
                        DataTable dt = spustene.TabulkaSpustenychInstanci();
                        // If there is no table, the seat check is skipped and startup goes on.
                        if (dt != null)
                        {
                            // když už je všech licencí obsazeno, oznamme to
                            // pridám mu jedničku, jelikož si ještě tabulka neobsahuje zásuvku s tímto spouštěcím modulem
                            if (dt.Rows.Count + 1 > AppSettings.App_PocetLicenci)
                            {
                                DialogResult drq;
                                // dotaz
                                drq = MessageBox.Show(Translate.LngM("Programem TPV-Výpočty je sdílena maximální povolená síová licence pro počet instalací. Všechny povolené licence jsou nastartovány.\r\nChcete Výpočty TPV přesto spustit ? - (Spuštěný program pak stejně nebude načítat změny v nastavení)", "The program TPV-Výpočty shared maximum authorized network license for the number of installations. All licenses are running.\r\nDo you want Výpočty TPV despite open? - (Launched program then works, but doesn’t switching the settings)"), "TPV-Výpočty", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                // Either answer ends startup. Yes additionally lists the first
                                // column of each row of the instance table.
                                if (drq == DialogResult.Yes)
                                {
                                    string usernames = string.Empty;
                                    for (i = 0; i < dt.Rows.Count; i++)
                                    {
                                        usernames += dt.Rows[i][0].ToString() + "\r\n";
                                    }
                                    MessageBox.Show(Translate.LngM("Seznam přihlášených (aktuálně běžící aplikace):", "List of applications currently running:") + usernames, "TPV-Výpočty", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                }
                                return;
                            }
                        }
                    }

                    // pokud je spuštění pro tvůrce
                    if ((a.Length == 4 && a[0].Trim().ToUpper() == "P0tApp" && a[2].Trim().ToUpper() == "p0tApp")
                        || (a.Length == 2 && a[0].Trim().ToUpper() == "P0tApp"))
                    {
                        frmLogin fLogin = new frmLogin();
                        fLogin.StartPosition = FormStartPosition.CenterScreen;
                        fLogin.TopMost = true;
                        // With Opacity 0 the login window is present but invisible.
                        fLogin.Opacity = 0;
                        fLogin.argumentyF = a;
                        Localization loc = new Localization(fLogin, new ToolTip());
                        fLogin.ShowDialog();
                        fLogin.Activate();
                        // Startup continues only if tpv.App.LogonName is non-empty after the
                        // dialog closes.
                        if (tpv.App.LogonName == string.Empty)
                        {
                            return;
                        }
                    }

                    // jen pokud mam povolené přihlášení při spuštění
                    else if (AppSettings.App_LoginPriOtevreni)
                    {
                        frmLogin fLogin = new frmLogin();
                        fLogin.StartPosition = FormStartPosition.CenterScreen;
                        fLogin.TopMost = true;
                        // Outside AD verification, Opacity is left as the form sets it.
                        if (AppSettings.App_OverovatPresAD)
                        {
                            // při ověřování přes AD je okno plně viditelné
                            fLogin.Opacity = 1;
                        }
                        Localization loc = new Localization(fLogin, new ToolTip());
                        fLogin.ShowDialog();
                        fLogin.Activate();
                        if (tpv.App.LogonName == string.Empty)
                        {
                            return;
                        }
                    }

                    // The timer starts only for Ultimate after a successful login. Necinnost is
                    // created only when a seat limit exists.
                    spustene.SpustCasovac();            // spouštím časovač pro kontrolu běhu (sdílení licence)
                    if (AppSettings.App_PocetLicenci > 0)
                    {
                        new Necinnost(spustene);
                    }
                }

                // hlavní formulář
                Application.Run(new MainForm());
                if (AppSettings.App_IsUltimate) spustene.UkonceniInstance();
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, false, "TPV-Výpočty", "Chyba v programu");
            }
            finally
            {
                // The finally block also runs when a return inside the try leaves it. For
                // Ultimate, UkonceniInstance is therefore called after a refused seat check or a
                // failed login too, not only after MainForm closes.
                if (AppSettings.App_IsUltimate) spustene.UkonceniInstance();
            }
        }
        catch (Exception ex)
        {
            // This outer catch receives failures from creating CountRunInstances, from LicenseForm
            // and from reading the settings, which happen outside the inner try blocks.
            new ErrToLog(ex, false, "TPV-Výpočty", "Chyba v programu");

        }
    }

    /// <summary>
    /// The handler receives exceptions raised on the UI thread that no code catches. It passes true
    /// to ErrToLog, as the startup check catch does, while the catches around Application.Run pass
    /// false.
    /// </summary>
    private static void NeosetrenaChyba(object sender, System.Threading.ThreadExceptionEventArgs e)
    {
        new ErrToLog(e.Exception, true, "TPV-Výpočty", "Chyba v programu");
    }

    ///<summary>
    ///  Zda je nastartován hlavní formulář
    /// </summary>
    private static bool spustenaAplikace()
    {
        // ProcessName has no file extension, and GetProcessesByName includes the current process.
        // Example: two copies running give a length of 2, so the result is true. A copy started
        // under a different file name is not counted.
        string thisprocessname = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
        System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(thisprocessname);
        if (processes.Length > 1)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
