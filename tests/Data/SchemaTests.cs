using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

namespace tpv.Tests
{
    /// <summary>Schéma databází z data/ a řádky, které do nich zapisují editory TpvEdit.</summary>
    public class SchemaTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own temp directory, so databases from parallel tests never
        /// share a file.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "tpv-schema-" + Guid.NewGuid().ToString("N"));

        public SchemaTests() { Directory.CreateDirectory(_dir); }

        public void Dispose()
        {
            // Pooled connections can keep the files open, so the pools are cleared before the
            // delete. An IOException is swallowed so that cleanup never fails a test.
            SqliteConnection.ClearAllPools();
            try { Directory.Delete(_dir, true); } catch (IOException) { }
        }

        private static string DataFile(string name)
        {
            // Walks up from the test binary's directory to the first ancestor that has
            // data/<name>, so the schema is found at any output depth. Throws
            // FileNotFoundException when no ancestor has it.
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "data", name);
                if (File.Exists(p)) return p;
            }
            throw new FileNotFoundException(name);
        }

        /// <summary>Vytvoří databázi ze schématu tak jako build (celý soubor najednou).</summary>
        private string CreateDb(string schema, string file)
        {
            string path = Path.Combine(_dir, file);
            using (SqliteConnection c = new SqliteConnection("Data Source=" + path + ";Version=3;"))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    // The whole schema runs as one command text, so a statement that fails in a
                    // batch fails here.
                    cmd.CommandText = File.ReadAllText(DataFile(schema));
                    cmd.ExecuteNonQuery();
                }
            }
            return path;
        }

        private static AdoSQLite Db(string path, string sql)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetConnStringToDb(path);
            ado.SetQuery = sql;
            return ado;
        }

        [Theory]
        [InlineData("schema.sql", "hustota")]
        [InlineData("schema.sql", "Uzivatel")]
        [InlineData("schema-save.sql", "TableProd")]
        [InlineData("schema-save.sql", "K_HLAVICKA")]
        public void SchemaCreatesCleanly(string schema, string table)
        {
            string db = CreateDb(schema, "t.mdb");
            AdoSQLite ado = Db(db, "select count(*) from sqlite_master where type = 'table' and name = @name");
            ado.AddParameter("@name", table);
            Assert.Equal(1, ado.ReturnIntOneValue());
        }

        [Fact]
        public void HustotaAcceptsRowsOfItsEditor()
        {
            string db = CreateDb("schema.sql", "vypocty-baza.mdb");
            // frmHustotaEdit: nový záznam má ID -1; dva nové materiály za sebou musí projít
            foreach (string material in new[] { "Ocel 11 373", "Hliník" })
            {
                AdoSQLite ado = Db(db, "insert into hustota(ID,Material,Hustota,Datum,ComputerName,UserName,LogonName) " +
                    "values (@ID,@Material,@Hustota,@Datum,@ComputerName,@UserName,@LogonName)");
                // Both rows get ID -1. If the schema made ID unique, the second insert would fail.
                ado.AddParameter("@ID", -1);
                ado.AddParameter("@Material", material);
                // "7,85" uses a decimal comma, and it must read back as 7.85 to six places.
                ado.AddParameterAsDouble("@Hustota", "7,85");
                ado.AddParameter("@Datum", DateTime.Now);
                ado.AddParameter("@ComputerName", Environment.MachineName);
                ado.AddParameter("@UserName", Environment.UserName);
                ado.AddParameter("@LogonName", App.LogonName);
                ado.ExecuteCommand();
            }

            DataTable dt = Db(db, "select Material, Hustota, Datum from hustota order by Material").ReturnDataTable();
            Assert.Equal(2, dt.Rows.Count);
            // The rows are ordered by Material: "Hliník" sorts before "Ocel 11 373", so row 1 is
            // the steel row.
            Assert.Equal(7.85, Convert.ToDouble(dt.Rows[1]["Hustota"]), 6);
            Assert.IsType<DateTime>(dt.Rows[1]["Datum"]);

            // kontrola duplicity editoru: stejný materiál bez ohledu na velikost písmen u jiného záznamu
            AdoSQLite dup = Db(db, "select count(datum) from hustota where lower(Material) = lower(@Material) and ID <> @ID");
            dup.AddParameter("@Material", "OCEL 11 373");
            // ID 5 matches neither row, since both are -1. The count of 1 is therefore the steel
            // row, found regardless of letter case.
            dup.AddParameter("@ID", 5);
            Assert.Equal(1, dup.ReturnIntOneValue());
        }

        [Fact]
        public void NastaveniModulRowReadsAsRecordListFormExpects()
        {
            string db = CreateDb("schema.sql", "vypocty-baza.mdb");
            DataTable a1 = Db(db, "select LoginJenUzPrednastavenych, OtevritPriOtevreni, AktualizovatJMEprezBcUzivatel, ZobrazitJenVlastniKalkulace from NastaveniModul ").ReturnDataTable();
            // The stored value must turn into text that bool.Parse accepts, such as "False". A
            // bare 0 or 1 would throw here.
            Assert.False(bool.Parse(a1.Rows[0]["OtevritPriOtevreni"].ToString()));
            Assert.False(bool.Parse(a1.Rows[0]["ZobrazitJenVlastniKalkulace"].ToString()));
        }
    }
}
