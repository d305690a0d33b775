using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Zapíše chybu do souboru ErrLog.txt vedle programu a na přání ji ukáže uživateli.
    /// Vlastní kód této třídy není v prvním commitu; tvary konstruktorů jsou ty, které volají části.
    /// </summary>
    public class ErrToLog
    {
        /// <summary>Soubor s chybami vedle programu.</summary>
        public static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrLog.txt"); }
        }

        public ErrToLog(Exception errExc)
            : this(string.Empty, errExc, string.Empty, false, string.Empty) { }

        public ErrToLog(Exception errExc, string caption, bool showError)
            : this(string.Empty, errExc, caption, showError, caption) { }

        public ErrToLog(Exception errExc, string caption, bool showError, string extMessage)
            : this(string.Empty, errExc, caption, showError, extMessage) { }

        public ErrToLog(Exception errExc, bool showError, string caption)
            : this(string.Empty, errExc, caption, showError, caption) { }

        public ErrToLog(Exception errExc, bool showError, string caption, string message)
            : this(message, errExc, caption, showError, caption) { }

        public ErrToLog(string message, Exception errExc, string form)
            : this(message, errExc, form, false, string.Empty) { }

        public ErrToLog(string message, Exception errExc, bool show_error)
            : this(message, errExc, string.Empty, show_error, string.Empty) { }

        public ErrToLog(string message, Exception errExc, bool show_error, string caption)
            : this(message, errExc, string.Empty, show_error, caption) { }

        /// <summary>message: vlastní text volajícího, form: jméno okna, caption: titulek hlášení.</summary>
        public ErrToLog(string message, Exception errExc, string form, bool show_error, string caption)
        {
            string text = Zapis(message, errExc, form);
            if (show_error)
            {
                string zprava = string.IsNullOrEmpty(message) ? (errExc != null ? errExc.Message : string.Empty) : message;
                if (errExc != null && !string.IsNullOrEmpty(message) && !message.Contains(errExc.Message))
                    zprava += Environment.NewLine + errExc.Message;
                MessageBox.Show(zprava, string.IsNullOrEmpty(caption) ? form : caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Připíše záznam o chybě do LogFile; vrací zapsaný text.</summary>
        static string Zapis(string message, Exception errExc, string form)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("{0:yyyy-MM-dd HH:mm:ss} | {1} | {2} | {3}", DateTime.Now, Environment.MachineName, Environment.UserName, App.LogonName));
            if (!string.IsNullOrEmpty(form)) sb.AppendLine("Form: " + form);
            if (!string.IsNullOrEmpty(message)) sb.AppendLine("Message: " + message);
            if (errExc != null)
            {
                sb.AppendLine(errExc.GetType().FullName + ": " + errExc.Message);
                if (errExc.StackTrace != null) sb.AppendLine(errExc.StackTrace);
                if (errExc.InnerException != null) sb.AppendLine("Inner: " + errExc.InnerException.Message);
            }
            sb.AppendLine(new string('-', 60));
            string text = sb.ToString();
            try
            {
                File.AppendAllText(LogFile, text, Encoding.UTF8);
            }
            catch (Exception)
            {
                // bez zápisu do souboru (složka programu jen pro čtení) zůstane jen hlášení
            }
            return text;
        }
    }
}
