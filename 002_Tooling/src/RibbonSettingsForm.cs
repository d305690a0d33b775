// RibbonSettingsForm: which tabs of the main window's ribbon are shown. Its own code is not in the first
// commit; written from its caller (MainForm.OnCustomizeRibbonClick): OK stores the choice and the main
// window rebuilds the ribbon; "Výchozí" clears the choice (RestoreBackup) and closes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using tpv;

public sealed class RibbonSettingsForm : Form
{
    /// <summary>The user restored the default ribbon (every tab shown).</summary>
    public bool RestoreBackup { get; private set; }

    private readonly TpvControls.MylblGradient lblNadpis = new TpvControls.MylblGradient();
    internal readonly CheckedListBox chlZalozky = new CheckedListBox();
    private readonly TpvControls.MyButton btnOK = new TpvControls.MyButton();
    private readonly TpvControls.MyButton btnVychozi = new TpvControls.MyButton();
    private readonly TpvControls.MyButton btnStorno = new TpvControls.MyButton();
    private readonly List<string> jmena = new List<string>();

    public RibbonSettingsForm()
    {
        Name = "RibbonSettingsForm";
        Text = Translate.LngM("Nastavení pásu karet", "Ribbon settings");
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        ShowInTaskbar = false;
        ClientSize = new Size(360, 330);
        lblNadpis.Name = "lblNadpis";
        lblNadpis.Dock = DockStyle.Top;
        lblNadpis.Height = 28;
        lblNadpis.Text = Translate.LngM("Zobrazené karty", "Shown tabs");
        chlZalozky.Name = "chlZalozky";
        chlZalozky.CheckOnClick = true;
        chlZalozky.Location = new Point(12, 38);
        chlZalozky.Size = new Size(336, 240);
        btnOK.Name = "btnOK";
        btnOK.Text = "OK";
        btnOK.Size = new Size(100, 26);
        btnOK.Location = new Point(28, 292);
        btnOK.Click += (s, e) => { Ulozit(); DialogResult = DialogResult.OK; Close(); };
        btnVychozi.Name = "btnVychozi";
        btnVychozi.Text = Translate.LngM("Výchozí", "Default");
        btnVychozi.Size = new Size(100, 26);
        btnVychozi.Location = new Point(138, 292);
        btnVychozi.Click += (s, e) => { AppSettings.WriteValueToUserXML(MainForm.SkryteZalozkyKlic, string.Empty); RestoreBackup = true; DialogResult = DialogResult.Cancel; Close(); };
        btnStorno.Name = "btnStorno";
        btnStorno.Text = Translate.LngM("Storno", "Cancel");
        btnStorno.Size = new Size(100, 26);
        btnStorno.Location = new Point(248, 292);
        btnStorno.DialogResult = DialogResult.Cancel;
        Controls.AddRange(new Control[] { chlZalozky, btnOK, btnVychozi, btnStorno, lblNadpis });
        CancelButton = btnStorno;
        Load += (s, e) => Nacist();
    }

    /// <summary>The tabs of the open main window, checked unless the user hid them.</summary>
    private void Nacist()
    {
        List<string> skryte = new List<string>(AppSettings.GetValueFromUserXML(MainForm.SkryteZalozkyKlic).Split(';'));
        foreach (Form f in Application.OpenForms)
        {
            MainForm m = f as MainForm;
            if (m == null) continue;
            foreach (RibbonTab t in m.ZalozkyNastaveni())
            {
                jmena.Add(t.Name);
                chlZalozky.Items.Add(t.Text, !skryte.Contains(t.Name));
            }
            break;
        }
    }

    /// <summary>Stores the names of the unchecked tabs.</summary>
    internal void Ulozit()
    {
        List<string> skryte = new List<string>();
        for (int i = 0; i < chlZalozky.Items.Count; i++)
            if (!chlZalozky.GetItemChecked(i)) skryte.Add(jmena[i]);
        AppSettings.WriteValueToUserXML(MainForm.SkryteZalozkyKlic, string.Join(";", skryte.ToArray()));
    }
}
