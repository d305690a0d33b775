using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Tooling;
using tpv;

public sealed class AboutForm3 : Form
{
    /// <summary>
    /// Container that owns imageList1, so Dispose releases it with the form.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private TpvControls.MylblGradient lblHlavicka;
    private TpvControls.MyGroupBoxMOD groupBox1;
    private Label label1;
    private LinkLabel linkLabel1;
    private Label label21;
    private LinkLabel linkLabel2;
    private TpvControls.MyButton btnZavrit;
    private Label lblD;
    private Label lblInfoRegPoz;
    private Label lblCopy;
    /// <summary>
    /// Each item is a ListItem whose Key holds the enum's int value; modulyZaregistrovane reads
    /// that Key back to query registration.
    /// </summary>
    private CheckedListBox chbModul;
    private Label lblMoznostiUnar;
    private Label lblInfoDbVer;
    /// <summary>
    /// Hidden list box; its DataSource is the same shuffled list whose text goes into txtModuly.
    /// </summary>
    private ListBox lbDecode;
    private Label lblListBox;
    private TpvControls.MyTextBox txtModuly;
    private ImageList imageList1;
    private Label LblPlatnostLic;
    private TpvControls.MyButton btnZobrazeniLogu;
    private TpvControls.MyButton btnLicenceProgramu;

    public AboutForm3()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Fires once the form is shown. The check list must be filled before modulyZaregistrovane
    /// runs, because that method walks the items already added.
    /// </summary>
    private void O_programu_Load(object sender, EventArgs e)
    {
        FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);

        // přeložím si list z modulu
        Dictionary<int, string> options = new Dictionary<int, string>();
        // Keyed by the numeric value, so two enum members with the same number would make Add
        // throw ArgumentException.
        foreach (Moduly.Id_Typ value in Enum.GetValues(typeof(Moduly.Id_Typ)))
        {
            options.Add((int)value, Moduly.ToStringEnums(value));
        }
        // Sorts by translated text, not by enum value. With 0 → "Sklad" and 1 → "Faktury",
        // "Faktury" is listed first.
        foreach (KeyValuePair<int, string> kvp in from x in options orderby x.Value select x)
        {
            ListItem tempNn = new ListItem();
            tempNn.Key = kvp.Key;
            tempNn.DisplayText = kvp.Value;
            chbModul.Items.Add(tempNn);
        }

        this.Text = versionInfo.Comments + "Verze" + AppHelpers.AssemblyInformationalProductVersion;
        lblHlavicka.Text = versionInfo.Comments + " " + AppHelpers.AssemblyInformationalProductVersion;

        lblInfoDbVer.Text = Translate.LngM("db", "Aktuální verze DB") + objDb.GetDbVerFromDb().ToString() + " (v souboru: " + objDb.GetDbVerSaveFromDb().ToString();

        lblCopy.Text = versionInfo.LegalCopyright + " ";
        lblD.Text = versionInfo.Comments;

        LblPlatnostLic.Text = AppSettings.PlatnostLicence;

        // An empty registration name means a time-limited licence. A positive iShPz is appended as
        // the remaining time; zero or less marks the label red and bold.
        if (AppSettings.App_RegName == string.Empty) // není registrační jméno uděláno
        {
            if (AppSettings.iShPz > 0)
            { lblInfoRegPoz.Text += String.Format(". Doba do ukončení SW:{0}", AppSettings.iShPz); }
            else
            {
                lblInfoRegPoz.Text += ". SOFTWARE ZABLOKOVÁN!"; // časová licence vypršela
                lblInfoRegPoz.ForeColor = Color.Red;
                lblInfoRegPoz.Font = new Font(lblInfoRegPoz.Font, FontStyle.Bold);
            }
        }
        else  // místo pro firmu již zaregistrován
        {
            // Registered copies replace the designer text instead of appending to it, choosing the
            // prefix by App_IsUltimate.
            if (AppSettings.App_IsUltimate)
                lblInfoRegPoz.Text = Translate.LngM("_o_programu", "Profi registrace pro: ") + AppSettings.App_RegName;
            else
                lblInfoRegPoz.Text = Translate.LngM("_o_programu", "Standard registrace pro: ") + AppSettings.App_RegName;
        }

        modulyZaregistrovane();

        List<string> seznam = new List<string>();
        seznam.Add(ResourceStrings.LookupString(1733089933));
        seznam.Add(ResourceStrings.LookupString(1733090140));
        seznam.Add(ResourceStrings.LookupString(1733090055));
        seznam.Add(ResourceStrings.LookupString(1733090274));
        seznam.Add(ResourceStrings.LookupString(1733090193));
        seznam.Add(ResourceStrings.LookupString(1733090398));
        seznam.Add(ResourceStrings.LookupString(1733090317));
        // The order changes on every opening. lbDecode and txtModuly both take the same shuffled
        // sequence.
        Shuffle(seznam);
        lbDecode.DataSource = seznam;

        string textModulu = string.Empty;
        foreach (string polozka in seznam)
        {
            // The separator follows every item, so the text also ends with one.
            textModulu = textModulu + polozka.ToString() + ResourceStrings.LookupString(1733090482);
        }
        txtModuly.Text = textModulu;
        Pismo.ZmenaPisma(this);
    }// O_programu_Load

    /// <summary>
    /// Shuffles the list in place by walking backwards and swapping each slot with a random index
    /// at or below it. With 3 items, slot 2 swaps with j in 0..2, then slot 1 with j in 0..1. Lists
    /// of 0 or 1 items are left unchanged.
    /// </summary>
    public static void Shuffle(List<string> list)
    {
        Random rng = new Random();
        int n = list.Count;
        while (n > 1)
        {
            n--;
            int j = rng.Next(n + 1);
            string value = list[j];
            list[j] = list[n];
            list[n] = value;
        }
    }

    private void modulyZaregistrovane()
    {
        for (int i = 0; i < chbModul.Items.Count; i++)
        {
            int modulHodnota = ((ListItem)chbModul.Items[i]).Key;
            // Only a result of 2 ticks an item. Nothing is ever unchecked, since the items start
            // unchecked on each load.
            if (AppHelpers.IsRegistryModule3(modulHodnota) == 2)
            {
                chbModul.SetItemCheckState(i, CheckState.Checked);
            }
        } // for
    }  // modulyZaregistrovane

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        System.Diagnostics.Process.Start(ResourceStrings.LookupString(1733090463));
    }

    private void btnZpouzitiDalsiProgramu_Click(object sender, EventArgs e)
    {
        // Looks for the PDF beside the executable and shows a warning instead of starting a
        // missing file.
        string adr = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProgramyMista.pdf");
        if (!File.Exists(adr))
        {
            MessageBox.Show(Translate.LngM("_o_programu", "Nelze otevřít soubor s návodem použití pro další programy v místě jeho pomocí modulu \"dotaz ZDR\"."), "Chybějící soubor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        System.Diagnostics.Process.Start(adr);
    } // btnZpouzitiDalsiProgramu_Click

    private void btnZobrazeniLogu_Click(object sender, EventArgs e)
    {
        // A missing log file is reported as "no entries yet"; otherwise the file is opened with
        // its associated program.
        if (!File.Exists(ErrToLog.LogFile))
        {
            MessageBox.Show(Translate.LngM("_o_programu", "Log programu zatím neobsahuje žádný záznam."), "Log programu", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        System.Diagnostics.Process.Start(ErrToLog.LogFile);
    }

    private void btnZavrit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnLicenceProgramu_Click(object sender, EventArgs e)
    {
        // Shown modally, so this handler blocks until the licence dialog closes.
        InfoTextForm dialog = new InfoTextForm();
        dialog.ShowDialog();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }   // Dispose

    /// <summary>
    /// Designer layout code. SuspendLayout and ResumeLayout batch the many property changes into
    /// one layout pass. btnZavrit's ImageIndex 3 refers to the fourth image key set on imageList1.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm3));
        this.lblD = new Label();
        this.lblInfoRegPoz = new Label();
        this.lblCopy = new Label();
        this.chbModul = new CheckedListBox();
        this.lblMoznostiUnar = new Label();
        this.lblInfoDbVer = new Label();
        this.lbDecode = new ListBox();
        this.lblListBox = new Label();
        this.btnZavrit = new TpvControls.MyButton();
        this.imageList1 = new ImageList(this.components);
        this.groupBox1 = new TpvControls.MyGroupBoxMOD();
        this.label1 = new Label();
        this.linkLabel1 = new LinkLabel();
        this.label21 = new Label();
        this.linkLabel2 = new LinkLabel();
        this.lblHlavicka = new TpvControls.MylblGradient();
        this.txtModuly = new TpvControls.MyTextBox();
        this.LblPlatnostLic = new Label();
        this.btnZobrazeniLogu = new TpvControls.MyButton();
        this.btnLicenceProgramu = new TpvControls.MyButton();
        this.groupBox1.SuspendLayout();
        this.SuspendLayout();
        this.lblD.Font = new Font(ResourceStrings.LookupString(1733090570), 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        this.lblD.Location = new System.Drawing.Point(0, 408);
        this.lblD.Name = ResourceStrings.LookupString(1733090791);
        this.lblD.Size = new Size(419, 25);
        this.lblD.TabIndex = 3;
        this.lblD.Text = "label2";
        this.lblD.TextAlign = ContentAlignment.MiddleCenter;
        this.lblD.Visible = false;
        this.lblInfoRegPoz.AutoSize = true;
        this.lblInfoRegPoz.Font = new Font(ResourceStrings.LookupString(1733090570), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
        this.lblInfoRegPoz.Location = new System.Drawing.Point(12, 253);
        this.lblInfoRegPoz.Name = "lblInfoRegPoz";
        this.lblInfoRegPoz.Size = new Size(67, 15);
        this.lblInfoRegPoz.TabIndex = 7;
        this.lblInfoRegPoz.Text = ResourceStrings.LookupString(1733090740);
        this.lblCopy.AutoSize = true;
        this.lblCopy.Font = new Font(ResourceStrings.LookupString(1733090570), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
        this.lblCopy.Location = new System.Drawing.Point(12, 334);
        this.lblCopy.Name = "lblCopy";
        this.lblCopy.Size = new Size(294, 15);
        this.lblCopy.TabIndex = 6;
        this.lblCopy.Text = ResourceStrings.LookupString(1733090708);
        this.chbModul.CheckOnClick = true;
        this.chbModul.FormattingEnabled = true;
        this.chbModul.Location = new System.Drawing.Point(12, 122);
        this.chbModul.Name = "chbModul";
        this.chbModul.SelectionMode = SelectionMode.None;
        this.chbModul.Size = new Size(232, 124);
        this.chbModul.TabIndex = 14;
        this.lblMoznostiUnar.AutoSize = true;
        this.lblMoznostiUnar.Location = new System.Drawing.Point(9, 106);
        this.lblMoznostiUnar.Name = "lblMoznostiUnar";
        this.lblMoznostiUnar.Size = new Size(106, 13);
        this.lblMoznostiUnar.TabIndex = 15;
        this.lblMoznostiUnar.Text = "možnosti unáře";
        this.lblInfoDbVer.AutoSize = true;
        this.lblInfoDbVer.Font = new Font(ResourceStrings.LookupString(1733090570), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
        this.lblInfoDbVer.Location = new System.Drawing.Point(12, 279);
        this.lblInfoDbVer.Name = "lblInfoDbVer";
        this.lblInfoDbVer.Size = new Size(95, 15);
        this.lblInfoDbVer.TabIndex = 16;
        this.lblInfoDbVer.Text = ResourceStrings.LookupString(1733091029);
        this.lbDecode.BorderStyle = BorderStyle.FixedSingle;
        this.lbDecode.FormattingEnabled = true;
        this.lbDecode.IntegralHeight = false;
        this.lbDecode.Location = new System.Drawing.Point(30, 445);
        this.lbDecode.Name = "lbDecode";
        this.lbDecode.Size = new Size(232, 124);
        this.lbDecode.TabIndex = 17;
        this.lbDecode.Visible = false;
        this.lblListBox.AutoSize = true;
        this.lblListBox.Location = new System.Drawing.Point(251, 106);
        this.lblListBox.Name = "lblListBox";
        this.lblListBox.Size = new Size(118, 13);
        this.lblListBox.TabIndex = 15;
        this.lblListBox.Text = ResourceStrings.LookupString(1733090983);
        this.btnZavrit.BackColor = Color.Gainsboro;
        this.btnZavrit.ImageAlign = ContentAlignment.MiddleLeft;
        this.btnZavrit.ImageIndex = 3;
        this.btnZavrit.ImageList = this.imageList1;
        this.btnZavrit.Location = new System.Drawing.Point(381, 326);
        this.btnZavrit.Name = "btnZavrit";
        this.btnZavrit.RoundCorners = (TpvControls.Corners)(15);
        this.btnZavrit.Size = new Size(101, 23);
        this.btnZavrit.TabIndex = 2;
        this.btnZavrit.Text = "Zavřít";
        this.btnZavrit.Click += new EventHandler(this.btnZavrit_Click);
        this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
        this.imageList1.TransparentColor = Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "O programu.ico");
        this.imageList1.Images.SetKeyName(1, "581.ico");
        this.imageList1.Images.SetKeyName(2, "XP-THEME-FOR-ALL-W-BOX.ico");
        this.imageList1.Images.SetKeyName(3, "stop.ico");
        this.imageList1.Images.SetKeyName(4, "doplněk.png");
        this.groupBox1.BorderColor = SystemColors.ControlDarkDark;
        this.groupBox1.BorderColorLight = SystemColors.ControlLightLight;
        this.groupBox1.BorderRadius = 1;
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.linkLabel1);
        this.groupBox1.Controls.Add(this.label21);
        this.groupBox1.Controls.Add(this.linkLabel2);
        this.groupBox1.Location = new System.Drawing.Point(12, 43);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new Size(470, 60);
        this.groupBox1.TabIndex = 1;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = "Informace o programu";
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(18, 28);
        this.label1.Name = "label21";
        this.label1.Size = new Size(35, 13);
        this.label1.TabIndex = 8;
        this.label1.Text = "E-mail:";
        this.linkLabel1.AutoSize = true;
        this.linkLabel1.Location = new System.Drawing.Point(276, 28);
        this.linkLabel1.Name = "linkLabel1";
        this.linkLabel1.Size = new Size(106, 13);
        this.linkLabel1.TabIndex = 9;
        this.linkLabel1.TabStop = true;
        this.linkLabel1.Text = "podpora@firma.example";
        this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
        this.label21.AutoSize = true;
        this.label21.Location = new System.Drawing.Point(235, 28);
        this.label21.Name = "label2";
        this.label21.Size = new Size(33, 13);
        this.label21.TabIndex = 6;
        this.label21.Text = "WWW:";
        this.linkLabel2.AutoSize = true;
        this.linkLabel2.Location = new System.Drawing.Point(59, 28);
        this.linkLabel2.Name = "linkLabel2";
        this.linkLabel2.Size = new Size(108, 13);
        this.linkLabel2.TabIndex = 7;
        this.linkLabel2.TabStop = true;
        this.linkLabel2.Text = "www.firma.example";
        this.linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler((sender, e) =>
        {
            Process.Start(ResourceStrings.LookupString(1733090493));
        });
        this.lblHlavicka.Barva1 = Color.DimGray;
        this.lblHlavicka.Barva2 = Color.Black;
        this.lblHlavicka.BarvaPera = Color.Black;
        this.lblHlavicka.Dock = DockStyle.Top;
        this.lblHlavicka.Font = new Font(ResourceStrings.LookupString(1733090570), 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        this.lblHlavicka.ForeColor = Color.White;
        this.lblHlavicka.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.lblHlavicka.Location = new System.Drawing.Point(0, 0);
        this.lblHlavicka.Name = "lblHlavicka";
        this.lblHlavicka.Size = new Size(489, 40);
        this.lblHlavicka.TabIndex = 0;
        this.lblHlavicka.Text = ResourceStrings.LookupString(1733087298);
        this.lblHlavicka.TextAlign = ContentAlignment.MiddleCenter;
        this.txtModuly.BackColor = SystemColors.Window;
        this.txtModuly.BorderColor = Color.Black;
        this.txtModuly.BorderStyle = BorderStyle.FixedSingle;
        this.txtModuly.EnableNegativeNumber = false;
        this.txtModuly.Format = "";
        this.txtModuly.FormatForValue = ResourceStrings.LookupString(1733087289);
        this.txtModuly.InputType = (TpvControls.MyTextBox.InputTypeEnum)(0);
        this.txtModuly.Location = new System.Drawing.Point(254, 122);
        this.txtModuly.MaxDblValue = (double.MaxValue);
        this.txtModuly.MaxValue = (int.MaxValue);
        this.txtModuly.Multiline = true;
        this.txtModuly.Name = "txtModuly";
        this.txtModuly.ReadOnly = true;
        this.txtModuly.Size = new Size(228, 124);
        this.txtModuly.TabIndex = 18;
        this.txtModuly.UseAsNumericTextBox = false;
        this.txtModuly.WaterMarkColor = Color.Gray;
        this.txtModuly.WaterMarkText = "";
        this.LblPlatnostLic.AutoSize = true;
        this.LblPlatnostLic.Location = new System.Drawing.Point(12, 309);
        this.LblPlatnostLic.Name = "LblPlatnostLic";
        this.LblPlatnostLic.Size = new Size(88, 13);
        this.LblPlatnostLic.TabIndex = 19;
        this.LblPlatnostLic.Text = ResourceStrings.LookupString(1733087477);
        this.btnZobrazeniLogu.BackColor = Color.Gainsboro;
        this.btnZobrazeniLogu.Location = new System.Drawing.Point(381, 297);
        this.btnZobrazeniLogu.Name = "btnZobrazeniLogu";
        this.btnZobrazeniLogu.RoundCorners = (TpvControls.Corners)(15);
        this.btnZobrazeniLogu.Size = new Size(101, 23);
        this.btnZobrazeniLogu.TabIndex = 20;
        this.btnZobrazeniLogu.Text = "Log programu";
        this.btnZobrazeniLogu.Click += new EventHandler(this.btnZobrazeniLogu_Click);
        this.btnLicenceProgramu.BackColor = Color.Gainsboro;
        this.btnLicenceProgramu.Location = new System.Drawing.Point(381, 268);
        this.btnLicenceProgramu.Name = "btnLicenceProgramu";
        this.btnLicenceProgramu.RoundCorners = (TpvControls.Corners)(15);
        this.btnLicenceProgramu.Size = new Size(101, 23);
        this.btnLicenceProgramu.TabIndex = 20;
        this.btnLicenceProgramu.Text = "Licence programu";
        this.btnLicenceProgramu.Click += new EventHandler(this.btnLicenceProgramu_Click);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(489, 361);
        this.Controls.Add(this.btnLicenceProgramu);
        this.Controls.Add(this.btnZobrazeniLogu);
        this.Controls.Add(this.LblPlatnostLic);
        this.Controls.Add(this.txtModuly);
        this.Controls.Add(this.lbDecode);
        this.Controls.Add(this.lblInfoDbVer);
        this.Controls.Add(this.lblListBox);
        this.Controls.Add(this.lblMoznostiUnar);
        this.Controls.Add(this.chbModul);
        this.Controls.Add(this.lblInfoRegPoz);
        this.Controls.Add(this.lblCopy);
        this.Controls.Add(this.lblD);
        this.Controls.Add(this.btnZavrit);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.lblHlavicka);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "O_programu";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Tag = "_o_programu";
        this.Text = "_o_programu";
        this.Load += new EventHandler(this.O_programu_Load);
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
