/*
 * Handles the main window's commands for signing in and out, user and role administration, the
 * restricted form, database backup restore, ribbon customization, update checks and downloads,
 * help, web pages and the support email. Most handlers follow one pattern. They check the edition
 * flag, the logon name in App.LogonName (an empty string means nobody is signed in) and the rights
 * in App.Opravneni. On a failed check they show a localized warning and return. Otherwise they
 * create a dialog centred on this window, pass it to Localization with the shared toolTip, show it
 * modally and often call SetTitle afterwards. Help and installer files live in the application
 * base directory and are fetched through frmDownloadFile when they are missing or the wrong size.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using TpvControls;
using Tooling;
using tpv;
using TpvEdit;
using App = tpv.App;

public sealed partial class MainForm : RibbonForm
{
    //======================================
    // Client 

    private void OnLogonClick(object sender, EventArgs e)
    {
        // The logon command goes ahead when App_IsUltimate is set, or when Ctrl is held during the
        // click. For example, a non-Ultimate edition clicked with Ctrl held gets past this guard.
        // Without Ctrl, it shows a warning and does nothing else.
        if (!AppSettings.App_IsUltimate && (ModifierKeys & Keys.Control) != Keys.Control)
        {
            MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733080923), ResourceStrings.LookupString(1733080903)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // When App_LoginPriOtevreni is set and someone is signed in, this branch never signs out.
        // It only offers to reopen the login dialog, and it returns whichever answer is given, so
        // the sign-out branch below is skipped.
        if (AppSettings.App_LoginPriOtevreni & (App.LogonName != string.Empty))
        {
            if (MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733081010), ResourceStrings.LookupString(1733081022)), Translate.LngM(ResourceStrings.LookupString(1733077077), ResourceStrings.LookupString(1733077086)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // SetTitle runs after the modal login dialog closes, so the title reflects
                // whatever logon state the dialog left behind.
                var f = new frmLogin { StartPosition = FormStartPosition.CenterParent };
                new Localization(f, toolTip);
                f.ShowDialog();
                SetTitle();
            }
            return;
        }
        // Without that setting, a signed-in user is asked to confirm sign-out, while nobody signed
        // in goes straight to the login dialog in the else branch.
        if (App.LogonName != string.Empty)
        {
            if (MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733077066), ResourceStrings.LookupString(1733077046)), Translate.LngM(ResourceStrings.LookupString(1733077077), ResourceStrings.LookupString(1733077086)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Sign-out clears the name and sets every right flag to false. It also replaces
                // TabulkyRole with an empty table, so the IsAdmin checks in the database handlers
                // fail until the next login.
                App.LogonName = string.Empty;

                App.Opravneni.IsSA = false;
                App.Opravneni.IsAdmin = false;
                App.Opravneni.ModifyRecord = false;
                App.Opravneni.EnableEditKalk = false;
                App.Opravneni.EnableEditMat = false;
                App.Opravneni.TabulkyRole = new DataTable();

                // The logon button and the orb menu item both get the same translated caption. The
                // status label is cleared because no user name applies any more.
                Button24.Text = Translate.LngM(ResourceStrings.LookupString(1733077008), ResourceStrings.LookupString(1733077018));
                OrbMenuItem02.Text = Translate.LngM(ResourceStrings.LookupString(1733077008), ResourceStrings.LookupString(1733077018));

                StatusLabel06.Text = string.Empty;
            }
        }
        else
        {
            // With nobody signed in, the login dialog opens directly without a question, and the
            // title is refreshed when it closes.
            var f = new frmLogin { StartPosition = FormStartPosition.CenterParent };
            new Localization(f, toolTip);
            f.ShowDialog();
            SetTitle();
        }
    }

    //======================================
    // Database 

    private void OnUsersClick(object sender, EventArgs e)
    {
        // The checks run in a fixed order: the edition helper, then a non-empty logon name, then
        // IsAdmin. The first failure stops the handler. When EnableEditForUltimateVersion(true)
        // returns false, this handler shows no message of its own.
        if (!AppHelpers.EnableEditForUltimateVersion(true))
            return;

        if (App.LogonName == string.Empty)
        {
            MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733077237), ResourceStrings.LookupString(1733077217)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (!App.Opravneni.IsAdmin)
        {
            MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733077182), ResourceStrings.LookupString(1733077162)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // The user list dialog is modal. Its result decides whether role editing follows.
        var f = new RecordListForm { StartPosition = FormStartPosition.CenterParent };
        new Localization(f, toolTip);
        var res = f.ShowDialog();
        // An OK result chains into OnRolesClick with null sender and args. That handler repeats
        // the same three checks before it opens the role dialog, and this handler's SetTitle runs
        // only after both dialogs have closed.
        if (res == DialogResult.OK)
            OnRolesClick(null, null);
        SetTitle();
    }
    /// <summary>
    /// Also called from OnUsersClick with null arguments, so it must not rely on sender or e. It
    /// applies the same edition, sign-in and admin checks before it opens frmRole.
    /// </summary>
    private void OnRolesClick(object sender, EventArgs e)
    {
        if (!AppHelpers.EnableEditForUltimateVersion(true))
            return;

        if (App.LogonName == string.Empty)
        {
            MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733077237), ResourceStrings.LookupString(1733077217)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        if (!App.Opravneni.IsAdmin)
        {
            MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733077182), ResourceStrings.LookupString(1733077162)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        var f = new frmRole { StartPosition = FormStartPosition.CenterParent };
        new Localization(f, toolTip);
        f.ShowDialog();
        SetTitle();
    }
    private void OnAddToStartupClick(object sender, EventArgs e)
    {
        // Only a Yes answer creates the startup shortcut. No returns at once.
        DialogResult res = MessageBox.Show(Translate.LngF(ResourceStrings.LookupString(1733077484)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (res == DialogResult.No) return;

        string shorcutFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceStrings.LookupString(1733071506));
        // The shortcut is created in the startup folder under the looked-up name, pointing at the
        // base directory, with an empty third argument.
        XShortCut.CreateShortCutInStartUpFolder(ResourceStrings.LookupString(1733071506), AppDomain.CurrentDomain.BaseDirectory, "");
        // The confirmation goes through AutoClosingMessageBox with 1000 as its last argument
        // instead of a standard message box.
        AutoClosingMessageBox.Show(string.Format(Translate.LngF(ResourceStrings.LookupString(1733077593))), ResourceStrings.LookupString(1733090603), MessageBoxIcon.Asterisk, 1000);
    }
    private void OnCustomizeRibbonClick(object sender, EventArgs e)
    {
        var f = new RibbonSettingsForm { StartPosition = FormStartPosition.CenterParent };
        new Localization(f, toolTip);
        // The ribbon is rebuilt after OK. After any other result it is rebuilt only when the
        // dialog reports RestoreBackup. A plain cancel leaves the ribbon as it was.
        DialogResult res = f.ShowDialog();
        if (res != DialogResult.OK)
        {
            if (f.RestoreBackup)
                RebuildRibbon();
            return;
        }
        RebuildRibbon();
    }
    private void RebuildRibbon()
    {
        // Kontrola4xxx runs first. Panels 14, 15, 16 and 20 are then emptied, so they hold no
        // items from the previous build when SetHlavniTab runs.
        Kontrola4xxx();
        Panel14.Items.Clear();
        Panel15.Items.Clear();
        Panel16.Items.Clear();
        Panel20.Items.Clear();
        SetHlavniTab();
        // These assignments run in sequence, so the last visible tab wins, giving priority Tab07,
        // Tab12, Tab09, Tab08. For example, with Tab09 and Tab07 both visible, Tab07 ends up
        // active. If none is visible, the active tab stays unchanged.
        if (Tab08.Visible) mainRibbon.ActiveTab = Tab08;
        if (Tab09.Visible) mainRibbon.ActiveTab = Tab09;
        if (Tab12.Visible) mainRibbon.ActiveTab = Tab12;
        if (Tab07.Visible) mainRibbon.ActiveTab = Tab07;
    }

    private void OnCheckUpdateClick(object sender, EventArgs e)
    {
        // Controller.Start runs on a separate thread, so the UI thread returns at once from the
        // click.
        var thread = new System.Threading.Thread(() =>
                {
                    App.bKontrolaAktQuiet = false;
                    Controller.Start();
                });
        // The flag is cleared on the UI thread before the thread starts and again on the worker
        // just before Controller.Start. For this manual check, Controller.Start therefore sees
        // false.
        App.bKontrolaAktQuiet = false;
        thread.Start();
    }
    private void OnRestrictedFormClick(object sender, EventArgs e)
    {
        // Unlike the user and role handlers, this one reads App_IsUltimate directly rather than
        // calling the edition helper. It then checks for a signed-in user and for admin rights,
        // each with its own warning.
        if (AppSettings.App_IsUltimate == false)
        {
            MessageBox.Show(Translate.LngF(ResourceStrings.LookupString(1733077552)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (App.LogonName == string.Empty)
        {
            MessageBox.Show(Translate.LngF(ResourceStrings.LookupString(1733077703)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        if (!App.Opravneni.IsAdmin)
        {
            MessageBox.Show(Translate.LngF(ResourceStrings.LookupString(1733077162)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }

        // The restricted form opens modally. The title is not refreshed afterwards.
        var f = new MainForm2 { StartPosition = FormStartPosition.CenterParent };
        new Localization(f, toolTip);
        f.ShowDialog();
    }
    private void OnRestoreBackupClick(object sender, EventArgs e)
    {
        // The helper and admin checks apply only in the Ultimate edition. In any other edition,
        // the restore dialog opens without a logon or rights check.
        if (AppSettings.App_IsUltimate == true)
        {
            if (!AppHelpers.EnableEditForUltimateVersion(true))
                return;

            // A signed-out user fails this check, because sign-out resets IsAdmin to false.
            if (!App.Opravneni.IsAdmin)
            {
                MessageBox.Show(Translate.LngF(ResourceStrings.LookupString(1733077162)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        // The restore dialog keeps its default start position. SetTitle runs after it closes, so
        // the title follows any state the restore changed.
        var f = new frmRestoreBackupDb();
        new Localization(f, toolTip);
        f.ShowDialog();
        SetTitle();
    }

    //======================================
    // Help 
    private void OnHelpClick(object sender, EventArgs e)
    {
        // The active MDI child is read first. Its caption later picks the help topic, and when it
        // is null the help file opens without a topic.
        Form activeForm = ActiveMdiChild;
        string file = ResourceStrings.LookupString(1733078703);

        // A help file missing from the base directory is offered for download. Declining, having
        // no connection or a non-OK download dialog each end the handler before any help is shown.
        if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)))
        {
            if (MessageBox.Show(string.Format(Translate.LngF(ResourceStrings.LookupString(1733078685)), file), ResourceStrings.LookupString(1733090603), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            if (!AppHelpers.IsConnected(ResourceStrings.LookupString(1733078814)))
            {
                MessageBox.Show(Translate.LngF(ResourceStrings.LookupString(1733079029)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The download address prefix depends on the language: Jazyk 2 uses one prefix and
            // every other value uses another. The file is saved under the same name in the base
            // directory.
            var f = new frmDownloadFile(App.Jazyk == 2 ? ResourceStrings.LookupString(1733078921) + file : ResourceStrings.LookupString(1733078952) + file, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            new Localization(f, toolTip);
            DialogResult press = f.ShowDialog();
            if (press != DialogResult.OK)
            {
                MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733075055), ResourceStrings.LookupString(1733075032)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        if (activeForm == null)
        {
            Help.ShowHelp(null, file);
            return;
        }

        // Each branch checks whether the caption contains a looked-up string, and the first match
        // wins. If a caption contains two of these strings, the earlier branch decides the topic,
        // so reordering branches can change which topic opens.
        if (activeForm.Text.Contains(ResourceStrings.LookupString(1733091974)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733074973));

        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733074951)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075182));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075160)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075089));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075099)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075083));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075317)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075282));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075292)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075255));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733080725)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075233));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733080741)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075243));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733080708)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075221));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733080813)))
        {
            // This branch and the next map two different caption strings to the same topic.
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075231));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733080776)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075231));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733080758)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075209));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075443)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075454));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075432)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075415));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075393)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075378));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075388)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075370));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075348)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075555));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075565)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075526));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075504)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075490));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075500)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075486));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075464)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075711));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733071091)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075689));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075667)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075651));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075661)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075588));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075825)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075816));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075797)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075756));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075734)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075965));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075943)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075914));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075892)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733075867));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075844)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076077));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076054)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076015));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733075992)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076209));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076218)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076183));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076160)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076137));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076114)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076109));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076343)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076305));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076315)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076260));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076270)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076253));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076231)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076478));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076456)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076407));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076384)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076382));
        }
        else if (activeForm.Text.Contains(ResourceStrings.LookupString(1733076360)))
        {
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076569));
        }
        else
        {
            // A caption that matches no branch still opens the help file, at a fallback topic.
            Help.ShowHelp(null, file, HelpNavigator.TopicId, ResourceStrings.LookupString(1733076547));
        }
    }
    private void OnWebsiteClick(object sender, EventArgs e)
    {
        // The address opened depends on the language: Jazyk 2 chooses one looked-up address and
        // every other value the other. Process.Start passes it to the shell's default handler.
        Process.Start(App.Jazyk == 2 ? ResourceStrings.LookupString(1733076511) : ResourceStrings.LookupString(1733076557));
    }

    private void OnRegistrationClick(object sender, EventArgs e)
    {
        // An empty result from RegistrationUser shows the frmHlaska dialog. Any other result opens
        // a language-dependent page chosen the same way as in OnWebsiteClick.
        if (AppHelpers.RegistrationUser() == string.Empty)
        {
            var f = new frmHlaska { StartPosition = FormStartPosition.CenterParent };
            new Localization(f, toolTip);
            f.ShowDialog();
        }
        else
            Process.Start(App.Jazyk == 2 ? ResourceStrings.LookupString(1733067775) : ResourceStrings.LookupString(1733067557));
    }
    private void OnSupportWebClick(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.LookupString(1733067612));
    }
    private void OnForumClick(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.LookupString(1733076691));
    }
    private void OnSendEmailClick(object sender, EventArgs e)
    {
        string file = ResourceStrings.LookupString(1733076952);
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        string path = Path.Combine(dir, file);
        // The support email needs the looked-up file in the base directory. When it is absent, a
        // warning is shown and no mail is composed.
        if (!File.Exists(path))
        {
            MessageBox.Show(Translate.LngF(ResourceStrings.LookupString(1733076934)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        // The MAPI message carries that one file as an attachment and one recipient. SendMailPopup
        // receives two looked-up strings.
        var msg = new MAPI();
        msg.AddAttachment(path);
        msg.AddRecipientTo(ResourceStrings.LookupString(1733087346));
        msg.SendMailPopup(ResourceStrings.LookupString(1733076905), ResourceStrings.LookupString(1733076875));
    }
    private void OnDownloadUpdateClick(object sender, EventArgs e)
    {
        string file = ResourceStrings.LookupString(1733056556);
        // EnsureInstallerDownloaded compares the installer's length in bytes against this value. A
        // file of any other length is treated as incomplete.
        long fileSize = 17156344;

        EnsureInstallerDownloaded(file, fileSize);
    }

    /// <summary>
    /// An existing file of exactly expectedSize is launched without any question, and a file of
    /// another size is deleted. After that the user is asked whether to download. On Yes, it checks
    /// connectivity, downloads, and compares the new length with expectedSize. One mismatch
    /// triggers a single retry. For example, with expectedSize 17156344, an existing file of 1000
    /// bytes is deleted, and if the user then declines, nothing is left on disk.
    /// </summary>
    private void EnsureInstallerDownloaded(string file, long expectedSize)
    {
        try
        {
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)))
            {
                long filesize = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)).Length;
                if (filesize != expectedSize)
                    File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                else
                {
                    Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                    return;
                }
            }

            if (MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733056765), ResourceStrings.LookupString(1733056745)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!AppHelpers.IsConnected(ResourceStrings.LookupString(1733078814)))
                {
                    MessageBox.Show(Translate.LngF(ResourceStrings.LookupString(1733079029)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                var f = new frmDownloadFile(ResourceStrings.LookupString(1733056686) + file, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                new Localization(f, toolTip);
                var press = f.ShowDialog();
                if (press == DialogResult.OK)
                {
                    // The size is read only after an OK result. A non-OK result goes to the error
                    // message in the outer else.
                    long downloadedSize = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)).Length;
                    if (downloadedSize != expectedSize)
                    {
                        // The mismatched download is deleted before the retry, so the second
                        // attempt writes to a path with no file at it.
                        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                        MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733056884), ResourceStrings.LookupString(1733056864)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        var f1 = new frmDownloadFile(ResourceStrings.LookupString(1733056686) + file, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                        new Localization(f1, toolTip);
                        DialogResult press1 = f1.ShowDialog();
                        if (press1 == DialogResult.OK)
                        {
                            downloadedSize = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)).Length;
                            // After a second mismatch, an error is shown and the file is left in
                            // place. The next call then deletes it through the size check at the
                            // top.
                            if (downloadedSize != expectedSize)
                            {
                                MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733075055), ResourceStrings.LookupString(1733075032)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                            else
                            {
                                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                            }
                        }
                    }
                    else
                    {
                        Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
                    }
                }
                else
                {
                    MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733075055), ResourceStrings.LookupString(1733075032)), ResourceStrings.LookupString(1733090603), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception from the file checks, deletes, dialogs or Process.Start ends up here.
            // It is passed to ErrToLog with true and the caption, and nothing propagates to the
            // click handler.
            new ErrToLog(ex, true, ResourceStrings.LookupString(1733090603));
        }
    }
    private void OnManualClick(object sender, EventArgs e)
    {
        // Opens one fixed looked-up address through the shell, regardless of language.
        Process.Start(ResourceStrings.LookupString(1733057015));
    }

    private void OnAboutClick(object sender, EventArgs e)
    {
        // The about dialog has no preconditions and changes no state checked in this class.
        var f = new AboutForm2 { StartPosition = FormStartPosition.CenterParent };
        new Localization(f, toolTip);
        f.ShowDialog();
    }

    private void OnOptionsClick(object sender, EventArgs e)
    {
        // The Options command opens AboutForm3 modally, with the same localization as the other
        // dialogs.
        var f = new AboutForm3 { StartPosition = FormStartPosition.CenterParent };
        new Localization(f, toolTip);
        f.ShowDialog();
    }
}
