/*
 * Checks for a newer program version and downloads it on a worker thread, and provides the dialog
 * that offers the update to the user. UpdateChecker.Start launches datoveVypocty, which reads an
 * XML manifest into an UpdateInfo. It hands that to MainForm.CheckForUpdate with a synchronous
 * Invoke, downloads the zip into the temp folder, and posts a DownloadResult to
 * MainForm.InstallUpdate with BeginInvoke. Cancellation is shared through two ManualResetEvents:
 * StopAndWait sets the exit event, and the worker polls it at fixed checkpoints through
 * IsNestahuj. UpdateDialog shows the versions, and its buttons start external processes or run the
 * confirmation-and-download sequence in btnChangeLog_Click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Tooling;
using tpv;

/// <summary>
/// Result of the manifest check, built on the worker thread and passed by value to
/// MainForm.CheckForUpdate.
/// </summary>
public struct UpdateInfo
{
    /// <summary>
    /// Starts true and is set to false only after the manifest has been read without an exception,
    /// so it ends true only when the request or the parse throws.
    /// </summary>
    public bool isAvailable;
    /// <summary>
    /// Null when the manifest has no version element or the request failed.
    /// </summary>
    public Version version;
    public string releaseNotesUrl;
    public string downloadUrl;

}

/// <summary>
/// The bool returned through Invoke decides whether the worker goes on to download: false ends the
/// thread before any download starts.
/// </summary>
public delegate bool UpdateInfoCallback(UpdateInfo info);

public delegate void ActionHandler(ValueEventArgs e);

public delegate void DownloadResultCallback(DownloadResult result);
/// <summary>
/// Download outcome posted to MainForm.InstallUpdate; filePath is set only when failed is false.
/// </summary>
public struct DownloadResult
{
    public bool failed;
    public string filePath;
}

/// <summary>Bezi v thread</summary>
sealed class UpdateChecker
{
    /// <summary>
    /// Target for Invoke and BeginInvoke, so its handle must exist while the worker runs.
    /// </summary>
    readonly MainForm paMainForm;
    Thread paThr = null;
    /// <summary>
    /// Set by StopAndWait and polled without blocking by IsNestahuj.
    /// </summary>
    readonly ManualResetEvent paExitEvent;
    /// <summary>
    /// Set only inside IsNestahuj when it sees the exit request; returns taken on other paths leave
    /// it unset.
    /// </summary>
    readonly ManualResetEvent paDoneEvent;
    public UpdateChecker(MainForm mainForm)
    {
        paMainForm = mainForm;
        // create events
        paExitEvent = new ManualResetEvent(false);
        paDoneEvent = new ManualResetEvent(false);
    }

    /// <summary>
    /// Static, so the trial-manifest Replace below changes it for every later run; running it again
    /// is harmless because the replaced name no longer contains "Aktualizace-TPV.xml".
    /// </summary>
    private static string aktualizaci_url = "https://updates.example/TPV/Aktualizace-TPV.xml"; //produkcni -  internetova

    /// <summary>Start vypoctu</summary>
    public void Start()
    {
        // if thread is already running - exit
        if ((paThr != null) && paThr.IsAlive) return;

        // A new Thread is created each time because a finished Thread cannot be restarted.
        paThr = new Thread(datoveVypocty);
        // Both events are reset before the thread starts, so signals left from a previous
        // cancelled run do not end the new run at its first checkpoint.
        paExitEvent.Reset();
        paDoneEvent.Reset();
        paThr.Start();
    }
    /// <summary>Ukonceni vypoctu</summary>
    public void StopAndWait()
    {
        // Does nothing when no run was started or the thread has already ended.
        if ((paThr != null) && paThr.IsAlive)
        {
            // přijde povel k ukončení threadu
            paExitEvent.Set();
            // The loop also ends when the thread simply exits, which covers returns that never set
            // the done event.
            while (paThr.IsAlive)
            {
                // čekej na dokončení threadu
                if (WaitHandle.WaitAll(new ManualResetEvent[] { paDoneEvent }, 100, true)) break;
                // Pumps UI messages while waiting, so a worker blocked in Invoke on this form can
                // finish and reach its next checkpoint instead of waiting forever.
                Application.DoEvents();
            }
        }
    }

    /// <summary>Tema threadu</summary>
    bool IsNestahuj()
    {

        // A timeout of 0 only tests the event, so each checkpoint costs almost nothing when no
        // stop was requested.
        if (paExitEvent.WaitOne(0, true))
        {
            // bylo přerušeno v průběhu — skonči
            paDoneEvent.Set();
            return true;
        }

        return false;
    }

    /// <summary>tema threadu</summary>
    void datoveVypocty()
    {
        XmlReader elements = null;
        string NodeName = string.Empty;
        Version verService = null;
        string UrlVer = string.Empty;
        string UrlZipFIle = string.Empty;


        // datovy vypocet
        UpdateInfo udtResult = new UpdateInfo();
        udtResult.isAvailable = true;
        udtResult.downloadUrl = string.Empty;
        udtResult.releaseNotesUrl = string.Empty;

        // Trial builds may switch to the trial manifest, when running as 365 or when the licence
        // type is anything other than HierarchyNHRWindows.
        if (AppHelpers.AssemblyInformationalProductVersion == "912")  //zkusebni verze
        {
            if(App.Is365 || AppSettings.App_TypeOfLicence != clsVersion.Verze.HierarchyNHRWindows.ToString())
                aktualizaci_url = aktualizaci_url.Replace("Aktualizace-TPV.xml", "Aktualizace-TPV-Zkusebni.xml"); //zkusebni 
        }

        try
        {
            //vytvoreni httprequestu pro prenos xml souboru obsahujici udaje o nejnovejsi dostupne verzi
            //prohlížeč
            WebClient wc = new WebClient();
            wc.Headers.Add("User-Agent", "Mozilla/5.0 (compatible; MSIE 11.0; Windows NT 6.2; WOW64; Trident/7.0; .NET4.0C; .NET4.0E)");
            //parsovani xml dokumentu
            elements = XmlReader.Create(wc.OpenRead(aktualizaci_url));
            elements.MoveToContent();

            if (IsNestahuj())
                return;

            // Values are read only when the root element has the expected name; otherwise the
            // result carries a null version and empty URLs, but isAvailable is still set to false.
            if (elements.NodeType == XmlNodeType.Element && elements.Name == ResourceStrings.LookupString(1733089526))
            {
                while (elements.Read())
                {
                    // The last opened element's name is remembered so the following text node can
                    // be routed to it. For example, <version>2.1.0</version> gives NodeName
                    // "version", then the text "2.1.0" becomes Version(2,1,0).
                    if (elements.NodeType == XmlNodeType.Element)
                        NodeName = elements.Name;
                    else if (elements.NodeType == XmlNodeType.Text && elements.HasValue)
                    {
                        switch (NodeName)
                        {
                            case "version":
                                // Malformed version text throws FormatException, which abandons
                                // the rest of the parse through the catch.
                                verService = new Version(elements.Value);
                                break;
                            case "urlZipFile":
                                UrlZipFIle = elements.Value;
                                break;
                            case "urlVersion":
                                UrlVer = elements.Value;
                                break;
                        }
                    }
                }
            }

            elements.Close();

            udtResult.isAvailable = false;
            udtResult.version = verService;
            udtResult.releaseNotesUrl = UrlVer;
            udtResult.downloadUrl = UrlZipFIle;
        }
        catch
        {
            //nic 
        }

        //***kontrola vlakna***
        if (IsNestahuj()) return;
        //***kontrola vlakna***

        try
        {
            //aktualizace okna dat
            bool pokracovat = (bool)paMainForm.Invoke(new UpdateInfoCallback(paMainForm.CheckForUpdate), new object[] { udtResult });
            if (!pokracovat) return;

        }
        catch (Exception) { }

        // A global setting can suppress the download after the dialog step.
        if (App.bNestahovatNovouVerzi) return;

        DownloadResult udtResultMsg = new DownloadResult();
        // Starts as failed so that every exception path posts a failure result.
        udtResultMsg.failed = true;
        string importPath = string.Empty;    //datovy paket - zip
        FileStream downloadedFileStream = null;

        try
        {


            // The test ignores case. SecurityProtocol is process-wide, so every later connection
            // in the process also uses TLS 1.2.
            if (udtResult.downloadUrl.ToLower().Contains("https"))  //zajisti https:  TLS 1.2
            {
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }

            // An empty or malformed downloadUrl makes Create throw, which ends up in the catch
            // below with failed still true.
            var request = WebRequest.Create(udtResult.downloadUrl);

            var response = request.GetResponse();

            // parse content-disposition header in case the web server overrode the filename
            string header_ContentDisposition = string.Empty;
            int contentLen = 0;
            for (var i = 0; i < response.Headers.Count; i++)
            {
                // Each header is parsed under its own try, so one bad value does not stop the
                // others; a Content-Length above int.MaxValue fails to convert and leaves
                // contentLen at 0.
                try
                {
                    var value = response.Headers.Get(i);

                    switch (response.Headers.GetKey(i).ToLower())
                    {
                        case "content-length":
                            contentLen = Convert.ToInt32(value);
                            break;
                        case "content-disposition":
                            // Example: `attachment; filename="setup.zip"` splits into "
                            // filename=\"setup.zip\"", then into "filename" and "\"setup.zip\"",
                            // and trimming gives setup.zip. Parts with more than one '=' and the
                            // filename* form are not matched.
                            var parts = value.Split(';');
                            foreach (string part in parts)
                            {
                                var subpart = part.Split('=');
                                if (subpart.Length == 2 && subpart[0].Trim().ToLower() == "filename")
                                {
                                    // GetFileName strips any directory part of the header value,
                                    // so the file stays inside the temp folder.
                                    header_ContentDisposition = Path.GetFileName(subpart[1].Trim(' ', '"'));
                                }
                            }
                            break;
                    }
                }
                catch (Exception)
                {}
            }

            if (IsNestahuj()) return;   //****** kontrola threadu ******

            // Falls back to a fixed name when the header is absent or holds only spaces and dots.
            if (header_ContentDisposition.Trim(' ', '.').Length == 0)
            {
                header_ContentDisposition = "Nova Verze.zip";
            }

            importPath = Path.Combine(Path.GetTempPath(), header_ContentDisposition);

            if (File.Exists(importPath))
            {
                try { File.Delete(importPath); }
                catch { }

                // The delete can fail when the file is locked, so a random name is used instead of
                // overwriting it.
                if (File.Exists(importPath))
                {
                    string name = Path.GetRandomFileName();
                    name.Replace('.', '_');
                    name += ".zip";
                    importPath = Path.Combine(Path.GetTempPath(), name);
                }
            }

            Stream responseStream = response.GetResponseStream();
            int current = 0;

            byte[] buffer = new byte[8192]; //8192
            // CreateNew throws if the path exists, which is why an existing file is removed or
            // avoided above.
            downloadedFileStream = new FileStream(importPath, FileMode.CreateNew);

            // With a known length the loop stops at exactly contentLen bytes; with length 0 it
            // reads until Read returns 0.
            while (contentLen == 0 || current < contentLen)
            {
                int toRead = 8192;
                // Example: contentLen 20000 gives chunks of 8192 and 8192, then toRead = 20000 -
                // 16384 = 3616.
                if (contentLen != 0 && current + toRead > contentLen)
                    toRead = contentLen - current;

                int bytesRead = responseStream.Read(buffer, 0, toRead);
                if (bytesRead <= 0)
                    break;

                downloadedFileStream.Write(buffer, 0, bytesRead);

                // Cancellation is checked after every chunk is written.
                if (IsNestahuj())
                    return;

                current += bytesRead;
            }

            downloadedFileStream.Close();
            responseStream.Close();

            udtResultMsg.failed = false;
            udtResultMsg.filePath = importPath;


        }
        catch
        {
            // On failure the partial file is closed and deleted, so InstallUpdate never sees a
            // truncated path.
            if (downloadedFileStream != null)
                downloadedFileStream.Close();

            if (importPath.Length > 0)
            {
                try { File.Delete(importPath); }
                catch { }
            }
        }

        //***kontrola vlakna***
        if (IsNestahuj()) return;
        //***kontrola vlakna***

        //aktualizace okna dat
        paMainForm.BeginInvoke(new DownloadResultCallback(paMainForm.InstallUpdate), new object[] { udtResultMsg });



    }

}

public sealed class UpdateDialog : System.Windows.Forms.Form
{
    // formular + komponenty na formulari + ostatni promene
    System.ComponentModel.IContainer components = null;
    private TpvControls.MylblGradient mylblGradient1;
    private System.Windows.Forms.Label lblVerziServer;
    private System.Windows.Forms.Label lblVerziAktualni;
    private System.Windows.Forms.Label label1;
    private TpvControls.MyButton myBtUpgrade;
    private TpvControls.MyButton btnWebsite;
    private TpvControls.MyButton btnZrus;
    private System.Windows.Forms.ImageList imageList1;
    private TpvControls.MyButton btnChangeLog;

    // pouzite promene
    private int PocetOtevrenychOken;

    public string TitleCaption = Translate.LngM(ResourceStrings.LookupString(1733086891), ResourceStrings.LookupString(1733086869));
    public string SecondaryCaption = Translate.LngM(ResourceStrings.LookupString(1733087066), ResourceStrings.LookupString(1733087044));
    public string TertiaryCaption = Translate.LngM(ResourceStrings.LookupString(1733087221), ResourceStrings.LookupString(1733087231));

    private static string DownLoadSouboryProgramu = ResourceStrings.LookupString(1733083224);


    private static string sDownLoadSouboryProgramu = string.Concat(AppDomain.CurrentDomain.BaseDirectory, "\\", DownLoadSouboryProgramu, ".zip");

    /// <summary>
    /// Concatenated directly onto BaseDirectory with no separator added here.
    /// </summary>
    public static string TempFolderPath = string.Concat(AppDomain.CurrentDomain.BaseDirectory, ResourceStrings.LookupString(1733083186));
    /// <summary>
    /// Static and shared; btnChangeLog_Click replaces it, and it must hold at least five entries
    /// for the StartProcess call.
    /// </summary>
    public static List<string> ExtractedFiles = new List<string>();

    // konstruktor formulare
    public UpdateDialog(string VerziAktualni, string VerziServer, int pocetOtevrenychOken)
    {
        InitializeComponent();

        // label1 gets the server version and lblVerziAktualni the current one, while
        // lblVerziServer keeps its designer text.
        label1.Text = Translate.LngM("UpDateVersion.lblVerziServer.Text", "") + " " + VerziServer;
        lblVerziAktualni.Text = Translate.LngM("UpDateVersion.lblVerziAktualni.Text", "") + " " + VerziAktualni;
        PocetOtevrenychOken = pocetOtevrenychOken;
    }

    /// <param name="disposing">Hodnota, která určuje, jestli se zdroje, které uchovávají, máé být uvolnovány nebo nemají be uvolňovány. Hodnota false znamená, že se uvolňují jen neřízené zdroje.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }


    // generovano designerem 
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateDialog));
        this.mylblGradient1 = new TpvControls.MylblGradient();
        this.lblVerziServer = new System.Windows.Forms.Label();
        this.lblVerziAktualni = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.myBtUpgrade = new TpvControls.MyButton();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.btnWebsite = new TpvControls.MyButton();
        this.btnZrus = new TpvControls.MyButton();
        this.btnChangeLog = new TpvControls.MyButton();
        this.SuspendLayout();
        // 
        // mylblGradient1
        // 
        this.mylblGradient1.Barva1 = System.Drawing.Color.DimGray;
        this.mylblGradient1.Barva2 = System.Drawing.Color.Black;
        this.mylblGradient1.BarvaPera = System.Drawing.Color.Black;
        this.mylblGradient1.Dock = System.Windows.Forms.DockStyle.Top;
        this.mylblGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.mylblGradient1.ForeColor = System.Drawing.Color.White;
        this.mylblGradient1.LinGradMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
        this.mylblGradient1.Location = new System.Drawing.Point(0, 0);
        this.mylblGradient1.Name = "mylblGradient1";
        this.mylblGradient1.Size = new System.Drawing.Size(367, 46);
        this.mylblGradient1.TabIndex = 2;
        this.mylblGradient1.Text = "Aktualizace";
        this.mylblGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblVerziServer
        // 
        this.lblVerziServer.AutoSize = true;
        this.lblVerziServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblVerziServer.Location = new System.Drawing.Point(107, 57);
        this.lblVerziServer.Name = "lblVerziServer";
        this.lblVerziServer.Size = new System.Drawing.Size(169, 18);
        this.lblVerziServer.TabIndex = 3;
        this.lblVerziServer.Text = "Dostupna Verze: ";
        // 
        // lblVerziAktualni
        // 
        this.lblVerziAktualni.AutoSize = true;
        this.lblVerziAktualni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblVerziAktualni.Location = new System.Drawing.Point(18, 95);
        this.lblVerziAktualni.Name = "lblVerziAktualni";
        this.lblVerziAktualni.Size = new System.Drawing.Size(69, 15);
        this.lblVerziAktualni.TabIndex = 3;
        this.lblVerziAktualni.Text = "Aktualni verze";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.label1.Location = new System.Drawing.Point(18, 120);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(99, 15);
        this.label1.TabIndex = 3;
        this.label1.Text = "Dostupna verze";
        // 
        // myBtUpgrade
        // 
        this.myBtUpgrade.BackColor = System.Drawing.Color.Gainsboro;
        this.myBtUpgrade.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.myBtUpgrade.ImageIndex = 1;
        this.myBtUpgrade.ImageList = this.imageList1;
        this.myBtUpgrade.Location = new System.Drawing.Point(12, 208);
        this.myBtUpgrade.Name = "myBtUpgrade";
        this.myBtUpgrade.RoundCorners = TpvControls.Corners.BottomLeft | TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomRight;
        this.myBtUpgrade.Size = new System.Drawing.Size(343, 23);
        this.myBtUpgrade.TabIndex = 6;
        this.myBtUpgrade.Text = "Spustit aktualizaci";
        this.myBtUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
        // 
        // imageList1
        // 
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "Geo-editor-md-dlgOK.png");
        this.imageList1.Images.SetKeyName(1, "botOK.png");
        this.imageList1.Images.SetKeyName(2, "botchangelog.png");
        this.imageList1.Images.SetKeyName(3, "botRefresh.png");
        // 
        // btnWebsite
        // 
        this.btnWebsite.BackColor = System.Drawing.Color.Gainsboro;
        this.btnWebsite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnWebsite.ImageIndex = 2;
        this.btnWebsite.ImageList = this.imageList1;
        this.btnWebsite.Location = new System.Drawing.Point(12, 179);
        this.btnWebsite.Name = "btnWebsite";
        this.btnWebsite.RoundCorners = TpvControls.Corners.BottomLeft | TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomRight;
        this.btnWebsite.Size = new System.Drawing.Size(343, 23);
        this.btnWebsite.TabIndex = 5;
        this.btnWebsite.Text = "Návod na aktualizaci";
        this.btnWebsite.Click += new System.EventHandler(this.btnWebsite_Click);
        // 
        // btnZrus
        // 
        this.btnZrus.BackColor = System.Drawing.Color.Gainsboro;
        this.btnZrus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnZrus.ImageIndex = 0;
        this.btnZrus.ImageList = this.imageList1;
        this.btnZrus.Location = new System.Drawing.Point(254, 246);
        this.btnZrus.Name = "btnZrus";
        this.btnZrus.RoundCorners = TpvControls.Corners.BottomLeft | TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomRight;
        this.btnZrus.Size = new System.Drawing.Size(101, 23);
        this.btnZrus.TabIndex = 4;
        this.btnZrus.Text = "Zavřít";
        this.btnZrus.Visible = false;
        this.btnZrus.Click += new System.EventHandler(this.btnZrus_Click);
        // 
        // btnChangeLog
        // 
        this.btnChangeLog.BackColor = System.Drawing.Color.Gainsboro;
        this.btnChangeLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.btnChangeLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnChangeLog.ImageIndex = 3;
        this.btnChangeLog.ImageList = this.imageList1;
        this.btnChangeLog.Location = new System.Drawing.Point(12, 150);
        this.btnChangeLog.Name = "btnChangeLog";
        this.btnChangeLog.RoundCorners = TpvControls.Corners.BottomLeft | TpvControls.Corners.TopLeft | TpvControls.Corners.TopRight | TpvControls.Corners.BottomRight;
        this.btnChangeLog.Size = new System.Drawing.Size(343, 23);
        this.btnChangeLog.TabIndex = 4;
        this.btnChangeLog.Text = "Poznámky k dané verzi";
        this.btnChangeLog.Click += new System.EventHandler(this.btnChangeLog_Click);
        // 
        // UpDateVersion
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(367, 241);
        this.Controls.Add(this.btnZrus);
        this.Controls.Add(this.btnWebsite);
        this.Controls.Add(this.btnChangeLog);
        this.Controls.Add(this.myBtUpgrade);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.lblVerziAktualni);
        this.Controls.Add(this.lblVerziServer);
        this.Controls.Add(this.mylblGradient1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "UpDateVersion";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Stahování aktualizace...";
        this.Load += new System.EventHandler(this.UpDateVersion_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private void UpDateVersion_Load(object sender, EventArgs e)
    {
        Pismo.ZmenaPisma(this);
    }

    private void btnWebsite_Click(object sender, EventArgs e)
    {
        Process.Start(ResourceStrings.LookupString(1733083730));
    }

    private void btnZrus_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Runs the update sequence: the Ultimate-edition user gate, open-window confirmations,
    /// choosing the manifest URL by App.Jazyk, then either opening a local file or downloading
    /// through FileHelper and closing. Any exception is logged through ErrToLog and the dialog
    /// stays open.
    /// </summary>
    private void btnChangeLog_Click(object sender, EventArgs e)
    {
        try
        {
            if (AppSettings.App_IsUltimate)
            {
                // A non-admin continues only when EnableEditForUltimateVersion(true) returns true.
                if (!App.Opravneni.IsAdmin && !AppHelpers.EnableEditForUltimateVersion(true))
                    return;

                AdoSQLiteUsers uzivatele = new AdoSQLiteUsers();
                uzivatele.SetQuery = ResourceStrings.LookupString(1733083785);
                DataTable tabulka = uzivatele.ReturnDataTable();

                // With more than one row the method always stops here; answering Yes only shows
                // the list of rows.
                if (tabulka.Rows.Count > 1)
                {
                    DialogResult dialogResult = MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733084103), ResourceStrings.LookupString(1733084081)), ResourceStrings.LookupString(1733090603),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    if (dialogResult == DialogResult.Yes)
                    {
                        string seznam = string.Empty;
                        for (int i = 0; i < tabulka.Rows.Count; i++)
                        {
                            // Joins the first column of each row, each followed by the same
                            // separator string.
                            seznam = seznam + tabulka.Rows[i][0].ToString() + ResourceStrings.LookupString(1733090482);
                        }

                        MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733084326), Translate.LngM(ResourceStrings.LookupString(1733084326), ResourceStrings.LookupString(1733084304))) + seznam, ResourceStrings.LookupString(1733090603),
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    }
                    return;
                }
            }

            // Prompts stack: a count of 3 shows this question and then the ">1" one, a count of 1
            // shows this one and the "==1" one, and 0 or less shows none.
            if (PocetOtevrenychOken > 0)
            {
                DialogResult dialogResult = MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733084479), ResourceStrings.LookupString(1733084457)), Translate.LngM(ResourceStrings.LookupString(1733084556), ResourceStrings.LookupString(1733084790)),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.No)
                    return;
            }

            if (PocetOtevrenychOken == 1)
            {
                DialogResult dialogResult = MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733084755), ResourceStrings.LookupString(1733084765)), ResourceStrings.LookupString(1733090603),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                    return;
            }
            else if (PocetOtevrenychOken > 1)
            {
                DialogResult dialogResult = MessageBox.Show(Translate.LngM(ResourceStrings.LookupString(1733085032), ResourceStrings.LookupString(1733085010)), ResourceStrings.LookupString(1733090603),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                    return;
            }

            // The default replacement applies to every App.Jazyk value outside 1–4.
            string UrlAktualizace = "http://updates.example/TPV/Aktualizace-TPV.xml".Replace(ResourceStrings.LookupString(1733097579), ResourceStrings.LookupString(1733097556));

            if (App.Jazyk == 1)
                UrlAktualizace = "http://updates.example/TPV/Aktualizace-TPV.xml".Replace(ResourceStrings.LookupString(1733097579), ResourceStrings.LookupString(1733097537));
            else if (App.Jazyk == 2)
                UrlAktualizace = "http://updates.example/TPV/Aktualizace-TPV.xml".Replace(ResourceStrings.LookupString(1733097579), ResourceStrings.LookupString(1733097548));
            else if (App.Jazyk == 3)
                UrlAktualizace = "http://updates.example/TPV/Aktualizace-TPV.xml".Replace(ResourceStrings.LookupString(1733097579), ResourceStrings.LookupString(1733097531));
            else if (App.Jazyk == 4)
                UrlAktualizace = "http://updates.example/TPV/Aktualizace-TPV.xml".Replace(ResourceStrings.LookupString(1733097579), ResourceStrings.LookupString(1733097510));

            // Both conditions must hold here, unlike the worker's trial check, which also accepts
            // a licence check alone.
            if (App.Is365 && AppSettings.App_TypeOfLicence != clsVersion.Verze.HierarchyNHRWindows.ToString())
            {
                UrlAktualizace = UrlAktualizace.Replace("Aktualizace-TPV.xml", "Aktualizace-TPV-Zkusebni.xml"); //zkusebni 

                // For App.Jazyk 0 an existing local file is opened instead of downloading, and the
                // dialog stays open.
                if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceStrings.LookupString(1733097493))) && App.Jazyk == 0)
                {
                    Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceStrings.LookupString(1733097493)));
                    return;
                }
            }
            else if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceStrings.LookupString(1733097485))) && App.Jazyk == 0)
            {
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ResourceStrings.LookupString(1733097485)));
                return;
            }

            // A null result signals failure and is turned into the exception below so that it gets
            // logged.
            ExtractedFiles = FileHelper.ExtractAndReadLines(ResourceStrings.LookupString(1733097698), UrlAktualizace, AppDomain.CurrentDomain.BaseDirectory + "\\", 1);

            if (ExtractedFiles != null)
            {
                FileHelper.StartProcess(ExtractedFiles[3], ExtractedFiles[4], ResourceStrings.LookupString(1733097671) + AppDomain.CurrentDomain.BaseDirectory + "\\", DownLoadSouboryProgramu, sDownLoadSouboryProgramu, ResourceStrings.LookupString(1733097679), TempFolderPath);
            }
            else
            {
                throw new Exception(Translate.LngF(ResourceStrings.LookupString(1733097661)));
            }

            // Reached only after StartProcess returned without throwing.
            Close();
        }
        catch (Exception ex)
        {
            new ErrToLog(ResourceStrings.LookupString(1733097810), ex, true, ResourceStrings.LookupString(1733090603));
        }
    }

    private void btnUpgrade_Click(object sender, EventArgs e)
    {
        // Ultimate-edition administrators are sent to a different target than everyone else.
        if (AppSettings.App_IsUltimate && App.Opravneni.IsAdmin)
        {
            Process.Start(ResourceStrings.LookupString(1733083667));
            return;
        }

        Process.Start(ResourceStrings.LookupString(1733083841));
    }


}
