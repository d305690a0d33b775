using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

// Malá dialogová okna programu. Vlastní kód těchto tříd není v prvním commitu;
// jsou napsány podle volajících.
namespace tpv
{
    /// <summary>Výsledek InputBox: zadaný text a tlačítko, kterým se okno zavřelo.</summary>
    public class InputBoxResult
    {
        public string Text { get; set; }
        public DialogResult ReturnCode { get; set; }
    }

    /// <summary>Okno pro zadání jednoho textu (OK / Storno).</summary>
    public static class InputBox
    {
        public static InputBoxResult Show(string vyzva, string titulek)
        {
            return Show(vyzva, titulek, string.Empty);
        }

        public static InputBoxResult Show(string vyzva, string titulek, string vychozi)
        {
            using (Form f = new Form())
            {
                f.Text = titulek;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ShowInTaskbar = false;
                f.ClientSize = new Size(380, 110);
                Label l = new Label { Text = vyzva, Location = new Point(10, 10), Size = new Size(360, 30) };
                // A null default shows as an empty box.
                TextBox t = new TextBox { Text = vychozi ?? string.Empty, Location = new Point(10, 45), Width = 360 };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(214, 75) };
                Button storno = new Button { Text = Translate.LngM("Storno", "Cancel"), DialogResult = DialogResult.Cancel, Location = new Point(295, 75) };
                f.Controls.AddRange(new Control[] { l, t, ok, storno });
                f.AcceptButton = ok;
                f.CancelButton = storno;
                DialogResult dr = f.ShowDialog();
                // Cancel or closing the window gives empty Text, but so does OK on a blank entry;
                // ReturnCode tells the two apart.
                return new InputBoxResult { Text = dr == DialogResult.OK ? t.Text : string.Empty, ReturnCode = dr };
            }
        }
    }

    /// <summary>Hlášení, které se samo zavře po zadaném počtu milisekund.</summary>
    public static class AutoClosingMessageBox
    {
        public static void Show(string text, string titulek, int timeout)
        {
            Show(text, titulek, MessageBoxIcon.None, timeout);
        }

        public static void Show(string text, string titulek, MessageBoxIcon ikona, int timeout)
        {
            using (Form f = new Form())
            using (System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer())
            {
                f.Text = titulek;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ShowInTaskbar = false;
                f.TopMost = true;
                Label l = new Label { Text = text, AutoSize = true, MaximumSize = new Size(420, 0), Location = new Point(12, 12) };
                f.Controls.Add(l);
                Size s = l.GetPreferredSize(new Size(420, 0));
                // The form grows with the wrapped label, at least 200 wide. The extra 58 leaves
                // room for the OK button under the text.
                f.ClientSize = new Size(Math.Max(200, s.Width + 24), s.Height + 58);
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                ok.Location = new Point(f.ClientSize.Width - ok.Width - 12, f.ClientSize.Height - ok.Height - 10);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                // Timer.Interval must be positive, so a zero or negative timeout closes the form
                // after 1 ms.
                tm.Interval = Math.Max(1, timeout);
                // Stopping first keeps a second tick from closing the form again.
                tm.Tick += (o, e) => { tm.Stop(); f.Close(); };
                tm.Start();
                f.ShowDialog();
            }
        }
    }

    /// <summary>Úvodní okno s textem průběhu.</summary>
    public class SplashScreenFormTPV : Form
    {
        internal readonly Label lblStatus;

        public SplashScreenFormTPV()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            Size = new Size(420, 160);
            Label nazev = new Label { Text = App.NAZEV, Font = new Font(Font.FontFamily, 16f, FontStyle.Bold), AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            lblStatus = new Label { Dock = DockStyle.Bottom, Height = 30, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(nazev);
            Controls.Add(lblStatus);
        }
    }

    /// <summary>
    /// Úvodní okno ve vlastním vlákně: new Thread(SplashScreenTPV.ShowSplashScreen).Start(),
    /// UdpateStatusText(text), CloseSplashScreen().
    /// </summary>
    public static class SplashScreenTPV
    {
        static SplashScreenFormTPV okno;
        static readonly ManualResetEvent pripraveno = new ManualResetEvent(false);
        /// <summary>
        /// Starts set so CloseSplashScreen does not wait when no splash window was ever shown.
        /// </summary>
        static readonly ManualResetEvent skonceno = new ManualResetEvent(true);

        /// <summary>Ukáže úvodní okno a běží jeho smyčka zpráv (volá se jako vlákno).</summary>
        public static void ShowSplashScreen()
        {
            // Reset before okno is set, so a CloseSplashScreen that sees the form waits for its
            // loop to end.
            skonceno.Reset();
            okno = new SplashScreenFormTPV();
            // Invoke needs a created handle; pripraveno signals that the form has been shown.
            okno.Shown += (o, e) => pripraveno.Set();
            Application.Run(okno);
            // Cleared after the loop, so later calls do nothing.
            okno = null;
            pripraveno.Reset();
            skonceno.Set();
        }

        static void Proved(Action<SplashScreenFormTPV> akce)
        {
            // Local copy, because the splash thread may set okno to null between the check and the
            // use.
            SplashScreenFormTPV f = okno;
            if (f == null) return;
            // Waits at most 3 s for the form to appear. If it never does, the handle check below
            // skips the action.
            pripraveno.WaitOne(3000);
            // The form may close between the check and Invoke. The two exceptions this can raise
            // are caught and ignored.
            try
            {
                if (f.IsHandleCreated && !f.IsDisposed)
                    f.Invoke((MethodInvoker)(() => akce(f)));
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        public static void UdpateStatusText(string text)
        {
            Proved(f => f.lblStatus.Text = text);
        }

        public static void CloseSplashScreen()
        {
            Proved(f => f.Close());
            // Vrací se až po konci smyčky úvodního okna: pod Mono (X11) nesmí jeho rušení běžet
            // souběžně s dalšími okny volajícího.
            skonceno.WaitOne(3000);
        }

        public static void SetOpacityToZero()
        {
            Proved(f => f.Opacity = 0);
        }

        public static void SetOpacityTo100()
        {
            Proved(f => f.Opacity = 1);
        }
    }
}
