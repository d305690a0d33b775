using System;
using System.Data;
using System.IO;
using Xunit;

namespace tpv.Tests
{
    public class DataAdoSQLiteTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own database file, deleted
        /// in Dispose.
        /// </summary>
        private readonly string _db = Path.Combine(Path.GetTempPath(), "tpv-core1-" + Guid.NewGuid().ToString("N") + ".mdb");

        private AdoSQLite Db()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetConnStringToDb(_db);
            return ado;
        }

        public DataAdoSQLiteTests()
        {
            AdoSQLite ado = Db();
            ado.SetQuery = "CREATE TABLE t (id INTEGER PRIMARY KEY, nazev TEXT, cislo REAL)";
            ado.ExecuteCommand();
        }

        public void Dispose()
        {
            File.Delete(_db);
        }

        /// <summary>
        /// The name passed to AddParameter may differ in prefix from the placeholder or omit it.
        /// Positional ? and ?1 take "?1" or the integer 1. Apostrophe and diacritics must come back
        /// unchanged.
        /// </summary>
        [Theory]
        [InlineData("INSERT INTO t (nazev) VALUES (@nazev)", "@nazev")]
        [InlineData("INSERT INTO t (nazev) VALUES (:nazev)", ":nazev")]
        [InlineData("INSERT INTO t (nazev) VALUES ($nazev)", "$nazev")]
        [InlineData("INSERT INTO t (nazev) VALUES (@nazev)", "nazev")]
        [InlineData("INSERT INTO t (nazev) VALUES (:nazev)", "@nazev")]
        [InlineData("INSERT INTO t (nazev) VALUES (?)", "?1")]
        [InlineData("INSERT INTO t (nazev) VALUES (?1)", "?1")]
        [InlineData("INSERT INTO t (nazev) VALUES (?1)", 1)]
        public void Parameter_RoundTrip_InEachStyle(string insert, object name)
        {
            AdoSQLite ado = Db();
            ado.SetQuery = insert;
            ado.AddParameter(name, "Nůž 'A'");
            ado.ExecuteCommand();

            // "hodnota" matches no named placeholder, so it fills the single positional one; the
            // insert's parameter must not linger here.
            ado.SetQuery = "SELECT nazev FROM t WHERE nazev = ?";
            ado.AddParameter("hodnota", "Nůž 'A'");
            Assert.Equal("Nůž 'A'", ado.ReturnOneValue());
        }

        [Fact]
        public void SameName_InDifferentCaseAndPrefix_TakesOneValue()
        {
            AdoSQLite ado = Db();
            // Names match regardless of case and of the @ or : prefix, so one value fills all
            // three.
            ado.SetQuery = "SELECT @id || '-' || @ID || '-' || :id";
            ado.AddParameter("@ID", 7);
            Assert.Equal("7-7-7", ado.ReturnOneValue());
        }

        [Fact]
        public void Parameters_AddedBeforeQuery_AreBound_AndClearedAfterRun()
        {
            AdoSQLite ado = Db();
            ado.AddParameter("@nazev", "x");
            ado.AddParameter("@nepouzity", 5);
            ado.SetQuery = "INSERT INTO t (nazev) VALUES (@nazev)";
            ado.ExecuteCommand();

            ado.SetQuery = "SELECT count(*) FROM t WHERE nazev IS @nazev";
            Assert.Equal(0, ado.ReturnIntOneValue());
        }

        [Fact]
        public void AddParameterAsDouble_TakesCommaDecimal_AndEmptyAsNull()
        {
            AdoSQLite ado = Db();
            ado.SetQuery = "INSERT INTO t (nazev, cislo) VALUES ('a', @c)";
            // The comma decimal "1,5" is stored as 1.5; an empty string is stored as NULL.
            ado.AddParameterAsDouble("@c", "1,5");
            ado.ExecuteCommand();
            ado.SetQuery = "INSERT INTO t (nazev, cislo) VALUES ('b', @c)";
            ado.AddParameterAsDouble("@c", "");
            ado.ExecuteCommand();

            ado.SetQuery = "SELECT nazev, cislo FROM t ORDER BY nazev";
            DataTable dt = ado.ReturnDataTable();
            Assert.Equal(1.5, Convert.ToDouble(dt.Rows[0]["cislo"]));
            Assert.Equal(DBNull.Value, dt.Rows[1]["cislo"]);
        }

        [Fact]
        public void ReturnIntOneValue_WithoutRow_IsMinusOne()
        {
            AdoSQLite ado = Db();
            ado.SetQuery = "SELECT id FROM t WHERE nazev = @n";
            ado.AddParameter("@n", "nic");
            // No row gives -1 instead of an exception.
            Assert.Equal(-1, ado.ReturnIntOneValue());
        }

        [Fact]
        public void ReturnDataSet_GivesOneTablePerSelect()
        {
            AdoSQLite ado = Db();
            // Each SELECT becomes its own table and both see the same @a.
            ado.SetQuery = "SELECT @a AS a; SELECT @a AS a, 2 AS b;";
            ado.AddParameter("@a", 1);
            DataSet ds = ado.ReturnDataSet();
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal(2, ds.Tables[1].Columns.Count);
        }

        [Fact]
        public void Transaction_Confirmed_KeepsAllCommands()
        {
            AdoSQLite ado = Db();
            ado.SetQuery = "INSERT INTO t (nazev) VALUES (@n)";
            ado.AddParameter("@n", "prvni");
            // These commands share one open transaction; the count inside it sees both uncommitted
            // rows, and a fresh connection sees them only after ConfirmTransaction.
            ado.ExcecuteCommandTransaction();
            ado.SetQuery = "INSERT INTO t (nazev) VALUES (@n)";
            ado.AddParameter("@n", "druhy");
            ado.ExcecuteCommandTransaction();
            ado.SetQuery = "SELECT count(*) FROM t";
            Assert.Equal(2, ado.ReturnIntOneValueTransaction());
            ado.ConfirmTransaction();

            AdoSQLite check = Db();
            check.SetQuery = "SELECT count(*) FROM t";
            Assert.Equal(2, check.ReturnIntOneValue());
        }

        [Fact]
        public void Transaction_Rejected_KeepsNothing()
        {
            AdoSQLite ado = Db();
            ado.SetQuery = "INSERT INTO t (nazev) VALUES (@n)";
            ado.AddParameter("@n", "prvni");
            ado.ExcecuteCommandTransaction();
            // The failing insert throws, and RejectTransaction also drops the earlier successful
            // insert, so the count is 0.
            ado.SetQuery = "INSERT INTO neexistuje (nazev) VALUES (@n)";
            ado.AddParameter("@n", "druhy");
            Assert.ThrowsAny<Exception>(() => ado.ExcecuteCommandTransaction());
            ado.RejectTransaction();

            AdoSQLite check = Db();
            check.SetQuery = "SELECT count(*) FROM t";
            Assert.Equal(0, check.ReturnIntOneValue());
        }
    }
}
