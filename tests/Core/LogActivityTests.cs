using System;
using System.Data;
using Xunit;

namespace tpv.Tests
{
    public class LogActivityTests
    {
        /// <summary>
        /// Reads through the default connection; the GUID in the window name means exactly one row
        /// belongs to this test.
        /// </summary>
        static DataRow Radek(string okno)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT IdModulu, Akce, IdZaznamu, Cesta, LogonName FROM LogAktivit WHERE Okno = @Okno";
            ado.AddParameter("@Okno", okno);
            DataTable dt = ado.ReturnDataTable();
            Assert.Equal(1, dt.Rows.Count);
            return dt.Rows[0];
        }

        [Fact]
        public void ActivityLog_WritesTheActivityRow()
        {
            string okno = "Kalkulace " + Guid.NewGuid().ToString("N");
            // UPDATE is stored as action 6, and UlozitCestu makes the path column non-empty.
            ActivityLog l = new ActivityLog(okno, 24, (int)ActivityLog.Enum_A_N.UPDATE, 77);
            l.UlozitCestu = true;
            l.UlozitLog();
            DataRow r = Radek(okno);
            Assert.Equal(24L, Convert.ToInt64(r["IdModulu"]));
            Assert.Equal(6L, Convert.ToInt64(r["Akce"]));
            Assert.Equal(77L, Convert.ToInt64(r["IdZaznamu"]));
            Assert.NotEqual(string.Empty, r["Cesta"].ToString());
        }

        [Fact]
        public void TpvEditLog_StornoIsAction7_WithoutPath()
        {
            string okno = "Editace " + Guid.NewGuid().ToString("N");
            // Storno is stored as action 7, and without UlozitCestu the path stays empty.
            new log(okno, -1, (int)log.typZaznamu.Storno, 5).UlozitLog();
            DataRow r = Radek(okno);
            Assert.Equal(7L, Convert.ToInt64(r["Akce"]));
            Assert.Equal(string.Empty, r["Cesta"].ToString());
        }
    }
}
