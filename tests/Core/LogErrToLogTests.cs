using System;
using System.IO;
using Xunit;

namespace tpv.Tests
{
    /// <summary>
    /// These tests write the same log file, so they run one at a time.
    /// </summary>
    [Collection("ErrLog")]
    public class LogErrToLogTests
    {
        static string Obsah()
        {
            return File.Exists(ErrToLog.LogFile) ? File.ReadAllText(ErrToLog.LogFile) : string.Empty;
        }

        [Fact]
        public void ErrToLog_WritesLogFileNextToProgram()
        {
            // The marker picks this run's entries out of a file that keeps growing.
            string znacka = Guid.NewGuid().ToString("N");
            // showError false keeps a message box from blocking the test.
            new ErrToLog(new InvalidOperationException("chyba " + znacka), "Okno editace", false, "Titulek");
            // BaseDirectory ends with a separator and GetDirectoryName does not, hence TrimEnd.
            Assert.Equal(Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar), Path.GetDirectoryName(ErrToLog.LogFile));
            string log = Obsah();
            Assert.Contains("chyba " + znacka, log);
            Assert.Contains("Okno editace", log);
            Assert.Contains(typeof(InvalidOperationException).FullName, log);
        }

        [Fact]
        public void ErrToLog_EveryShapeAppends()
        {
            string z = Guid.NewGuid().ToString("N");
            Exception ex = new ArgumentException("x" + z);
            new ErrToLog("zprava1 " + z, ex, false, "c");
            new ErrToLog("zprava2 " + z, ex, "frmTest", false, "c");
            new ErrToLog(ex, false, "c", "zprava3 " + z);
            new ErrToLog(errExc: ex, caption: "zprava4 " + z, showError: false, extMessage: "e");
            // The bare form must also log without throwing; only the four messages are checked.
            new ErrToLog(ex);
            string log = Obsah();
            for (int i = 1; i <= 4; i++)
                Assert.Contains("zprava" + i + " " + z, log);
        }
    }
}
