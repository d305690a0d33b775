using System;
using System.Collections.Generic;
using System.Windows.Forms;
using tpv;

/// <summary>
/// Members of the main window that the other parts call but whose own code is not in the first
/// commit; each is written from its callers.
/// </summary>
public sealed partial class MainForm : RibbonForm
{
    /// <summary>Caption of the program's messages (003 reads it as MainForm.SystemInfo).</summary>
    public static string SystemInfo = App.NAZEV;

    /// <summary>Tabs the user may hide (RibbonSettingsForm); Tab01, Tab05 and Tab06 stay hidden always.</summary>
    internal const string SkryteZalozkyKlic = "RibbonSkryteZalozky";

    /// <summary>Start-up settings: counts this start of the program (HandleFormLoad reads the count).</summary>
    private void Settings()
    {
        AppHelpers.countRun(true);
    }

    /// <summary>Refresh after a norm editor closed (called as adp, Udalost_RefreshstaryMenu, Aktualizace_DrzakMat1).</summary>
    private void vRefreshData()
    {
        SetTitle();
        AktualniPole();
        mainRibbon.Invalidate();
    }

    /// <summary>The button of a module that only the type switch creates: opens a new window of the type that
    /// the table Typ names under the button's form (OpenFormForType with no list, as LoadNewFormClicked does).</summary>
    private void OpenModuleOfType(object sender, EventArgs e)
    {
        AdoSQLite ado = new AdoSQLite();
        ado.SetQuery = "select ID_Typ from Typ where TypEdit = @TypEdit order by ID_Typ";
        ado.AddParameter("@TypEdit", ((RibbonButton)sender).Name);
        int id = ado.ReturnIntOneValue();
        if (id == -1 || !AppHelpers.CheckPermission(App.TypOpravneni.Uzivatel, id, true)) return;
        OpenFormForType(id, null, -1);
    }

    private void adp() { vRefreshData(); }
    private void Udalost_RefreshstaryMenu() { vRefreshData(); }
    private void Aktualizace_DrzakMat1() { vRefreshData(); }

    /// <summary>Title, login button and status label after a log-in or log-out.</summary>
    private void SetTitle()
    {
        AppHelpers.TitleForm(this, App.LogonName);
        string text = App.LogonName == string.Empty ? Translate.LngM("Přihlásit", "Log in") : Translate.LngM("Odhlásit", "Log out");
        Button24.Text = text;
        OrbMenuItem02.Text = text;
        StatusLabel06.Text = App.LogonName;
    }

    /// <summary>Version of the program and of the database in the status bar.</summary>
    private void AktualniProgamElementyVeFormu()
    {
        StatusLabel01.Text = App.NAZEV + " " + typeof(MainForm).Assembly.GetName().Version.ToString(3);
    }

    /// <summary>Database version and the logged-on user in the status bar.</summary>
    private void AktualniPole()
    {
        StatusLabel02.Text = Translate.LngM("Verze databáze", "Database version") + ": " + App.iCurrentDbVer;
        StatusLabel06.Text = App.LogonName;
    }

    /// <summary>Shows every panel; a tab is shown when it holds a visible item, unless the user hid it.</summary>
    private void AktivaceVsechtPanelu()
    {
        foreach (RibbonTab tab in mainRibbon.Tabs)
        {
            bool polozky = false;
            foreach (RibbonPanel panel in tab.Panels)
            {
                panel.Visible = true;
                foreach (RibbonItem item in panel.Items)
                    polozky |= item.Visible;
            }
            tab.Visible = polozky;
        }
        Kontrola4xxx();
    }

    /// <summary>Hides the tabs the user chose to hide in RibbonSettingsForm.</summary>
    private void Kontrola4xxx()
    {
        List<string> skryte = new List<string>(AppSettings.GetValueFromUserXML(SkryteZalozkyKlic).Split(';'));
        foreach (RibbonTab tab in ZalozkyNastaveni())
            tab.Visible = !skryte.Contains(tab.Name) && tab.Panels.Count > 0;
    }

    /// <summary>The tabs RibbonSettingsForm offers.</summary>
    internal List<RibbonTab> ZalozkyNastaveni()
    {
        List<RibbonTab> l = new List<RibbonTab>();
        foreach (RibbonTab tab in mainRibbon.Tabs)
            if (tab != Tab01 && tab != Tab05 && tab != Tab06 && tab.Panels.Count > 0) l.Add(tab);
        return l;
    }

    /// <summary>The ribbon button (or drop-down item) whose Name is name; null when there is none.</summary>
    private RibbonButton FindRibbonButton(string name)
    {
        foreach (RibbonTab tab in mainRibbon.Tabs)
            foreach (RibbonPanel panel in tab.Panels)
                foreach (RibbonItem item in panel.Items)
                {
                    RibbonButton b = item as RibbonButton;
                    if (b == null) continue;
                    if (b.Name == name) return b;
                    foreach (RibbonItem sub in b.DropDownItems)
                        if (sub is RibbonButton && sub.Name == name) return (RibbonButton)sub;
                }
        return null;
    }

    /// <summary>The default view (App_DefaultTable): the list of saved calculations.</summary>
    private void NabidkaCislaCelk(object sender, EventArgs e)
    {
        RunFilteredSelection(sender, e);
    }
}
