using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace tpv
{
    /// <summary>
    /// Přístup k databázi SQLite (soubory *.mdb vedle programu jsou SQLite).
    /// Dotaz se zadá přes SetQuery, parametry přes AddParameter (jména @x, :x, $x, holé x, ?, ?1 nebo číslo),
    /// pak se zavolá jedna z metod Return*/Execute*. Po každém provedení se parametry vyprázdní.
    /// Transakce: ExcecuteCommandTransaction (a Return*Transaction) otevřou spojení a transakci při prvním volání,
    /// ConfirmTransaction ji potvrdí, RejectTransaction ji zruší.
    /// </summary>
    public class AdoSQLite
    {
        /// <summary>Hlavní databáze vedle programu.</summary>
        public const string DbFileName = "vypocty-baza.mdb";
        /// <summary>Databáze uložených výpočtů vedle programu.</summary>
        public const string SaveDbFileName = "vypocty-baza2.mdb";

        private string _query = string.Empty;
        private string _dbFile;
        private bool _readOnly;
        private readonly List<KeyValuePair<string, object>> _params = new List<KeyValuePair<string, object>>();
        private SqliteConnection _trConn;
        private SqliteTransaction _tr;

        static AdoSQLite()
        {
            SqliteFunction.RegisterFunction(typeof(PrimaryKeyCollation));
        }

        /// <summary>
        /// Řazení COLLATE PRIMARYKEY, které píše SQL seznamů (frmKlempDilyDelka); SQLite ho nezná a co přesně dělá,
        /// první commit neukazuje: řadí text bez ohledu na velikost písmen.
        /// </summary>
        [SqliteFunction(Name = "PRIMARYKEY", FuncType = FunctionType.Collation)]
        private sealed class PrimaryKeyCollation : SqliteFunction
        {
            public override int Compare(string param1, string param2)
            {
                return string.Compare(param1, param2, StringComparison.OrdinalIgnoreCase);
            }
        }

        public AdoSQLite()
        {
            _dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DbFileName);
        }

        /// <summary>Text dotazu (jeden nebo více příkazů oddělených středníkem).</summary>
        public string SetQuery
        {
            get { return _query; }
            set { _query = value ?? string.Empty; }
        }

        /// <summary>Zápis parametru přes indexer: ado.AddParameters["@x"] = hodnota.</summary>
        public ParameterSetter AddParameters
        {
            get { return new ParameterSetter(this); }
        }

        public sealed class ParameterSetter
        {
            private readonly AdoSQLite _owner;
            internal ParameterSetter(AdoSQLite owner) { _owner = owner; }
            public object this[object name]
            {
                get { return _owner.FindParameter(NormalizeName(name), -1); }
                set { _owner.AddParameter(name, value); }
            }
        }

        // ---------------------------------------------------------------- connection

        /// <summary>Přepne instanci na databázi uložených výpočtů (vypocty-baza2.mdb).</summary>
        public void SetConnStringToSaveDb(bool backup, bool readOnly)
        {
            _dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, backup ? "vypocty-baza_bak.mdb" : SaveDbFileName);
            _readOnly = readOnly;
        }

        /// <summary>Přepne instanci na zadaný soubor databáze.</summary>
        public void SetConnStringToDb(string path)
        {
            _dbFile = path;
        }

        /// <summary>Připojovací řetězec aktuální databáze.</summary>
        public string ConnString()
        {
            string s = "Data Source=" + _dbFile + ";Version=3;";
            if (_readOnly) s += "Read Only=True;";
            return s;
        }

        private SqliteConnection OpenConnection()
        {
            SqliteConnection conn = new SqliteConnection(ConnString());
            conn.Open();
            // Schéma VYROB (VYROB.ProfilMat v frmStrihaniProfTlMat) je táž databáze, připojená podruhé pod tím jménem;
            // jen pro dotaz, který ho jmenuje: transakce (BEGIN IMMEDIATE) by jinak zamykala jeden soubor dvakrát a selhala.
            if (_query.IndexOf("VYROB.", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                using (SqliteCommand cmd = new SqliteCommand("ATTACH DATABASE @f AS VYROB", conn))
                {
                    cmd.Parameters.AddWithValue("@f", _dbFile);
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        // ---------------------------------------------------------------- parameters

        public void AddParameter(object name, object value)
        {
            string key = NormalizeName(name);
            object v = value ?? DBNull.Value;
            if (v is Enum) v = Convert.ToInt32(v);
            for (int i = 0; i < _params.Count; i++)
            {
                if (string.Equals(_params[i].Key, key, StringComparison.OrdinalIgnoreCase))
                {
                    _params[i] = new KeyValuePair<string, object>(key, v);
                    return;
                }
            }
            _params.Add(new KeyValuePair<string, object>(key, v));
        }

        /// <summary>Číslo z textu (čárka i tečka jako oddělovač); prázdný nebo neplatný text je NULL.</summary>
        public void AddParameterAsDouble(object name, object value)
        {
            AddParameter(name, ToDouble(value));
        }

        /// <summary>Celé číslo z textu nebo čísla; prázdný nebo neplatný text je NULL.</summary>
        public void AddParameterAsInt(object name, object value)
        {
            object d = ToDouble(value);
            AddParameter(name, d is double ? (object)Convert.ToInt64(Math.Round((double)d)) : DBNull.Value);
        }

        /// <summary>Logická hodnota jako 1/0.</summary>
        public void AddParameterAsBoolean(object name, object value)
        {
            bool b = false;
            if (value is bool) b = (bool)value;
            else if (value != null && value != DBNull.Value)
            {
                string s = value.ToString().Trim();
                double d;
                b = s.Equals("true", StringComparison.OrdinalIgnoreCase) || (double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d) && d != 0);
            }
            AddParameter(name, b ? 1 : 0);
        }

        /// <summary>Text; null se uloží jako prázdný řetězec.</summary>
        public void AddParameterAsEmptyString(object name, object value)
        {
            AddParameter(name, value == null || value == DBNull.Value ? string.Empty : value.ToString());
        }

        /// <summary>Datum (text nebo DateTime) uložené jako text yyyy-MM-dd; neplatné datum je NULL.</summary>
        public void AddParameterAsDate(object name, object value)
        {
            DateTime? dt = ToDate(value);
            AddParameter(name, dt.HasValue ? (object)dt.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : DBNull.Value);
        }

        /// <summary>Datum a čas (text nebo DateTime) uložené jako text yyyy-MM-dd HH:mm:ss; neplatná hodnota je NULL.</summary>
        public void AddParameterAsDateTime(object name, object value)
        {
            DateTime? dt = ToDate(value);
            AddParameter(name, dt.HasValue ? (object)dt.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : DBNull.Value);
        }

        private static object ToDouble(object value)
        {
            double d;
            return ValueHelpers.ZkusDouble(value, out d) ? (object)d : DBNull.Value;
        }

        private static DateTime? ToDate(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            if (value is DateTime) return (DateTime)value;
            string s = value.ToString().Trim().TrimStart('_');
            DateTime dt;
            string[] formats = { "yyyy/MM/dd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy/MM/dd HH:mm:ss", "d.M.yyyy", "d.M.yyyy H:mm:ss", "d. M. yyyy" };
            if (DateTime.TryParseExact(s, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return dt;
            return null;
        }

        /// <summary>Jméno parametru bez předpony (@ : $ ?); číslo jako text.</summary>
        private static string NormalizeName(object name)
        {
            string s = Convert.ToString(name, CultureInfo.InvariantCulture) ?? string.Empty;
            return s.Trim().TrimStart('@', ':', '$', '?');
        }

        private object FindParameter(string key, int position)
        {
            foreach (KeyValuePair<string, object> p in _params)
            {
                if (string.Equals(p.Key, key, StringComparison.OrdinalIgnoreCase)) return p.Value;
            }
            if (position >= 0 && position < _params.Count) return _params[position].Value;
            return null;
        }

        /// <summary>
        /// Vytvoří příkaz: každý zástupný symbol v textu dotazu (mimo řetězce, jména v uvozovkách a komentáře) dostane hodnotu.
        /// Pojmenovaný (@x, :x, $x, ?x) se hledá podle jména bez předpony; číslovaný ?N podle čísla N, jinak N-tý přidaný;
        /// holý ? podle svého pořadového čísla, jinak podle pořadí přidání. Nenalezený parametr je NULL (jako v SQLite).
        /// Číslované a holé symboly a jména lišící se od dřívějších jen velikostí písmen se pro vazbu přejmenují na
        /// jednoznačná jména (@__p0…), protože poskytovatel páruje jména bez ohledu na velikost písmen, kdežto SQLite
        /// @id a @ID rozlišuje.
        /// </summary>
        private SqliteCommand BuildCommand(SqliteConnection conn)
        {
            SqliteCommand cmd = new SqliteCommand();
            cmd.Connection = conn;
            if (_tr != null && conn == _trConn) cmd.Transaction = _tr;
            Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.Ordinal);
            StringBuilder text = new StringBuilder(_query.Length + 16);
            string sql = _query;
            int anonymous = 0;
            int maxNumber = 0;
            int i = 0;
            while (i < sql.Length)
            {
                char ch = sql[i];
                int start = i;
                if (ch == '\'' || ch == '"' || ch == '`' || ch == '[')
                {
                    char end = ch == '[' ? ']' : ch;
                    i++;
                    while (i < sql.Length && sql[i] != end) i++;
                    i = Math.Min(i + 1, sql.Length);
                    text.Append(sql, start, i - start);
                    continue;
                }
                if (ch == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    text.Append(sql, start, i - start);
                    continue;
                }
                if (ch == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? sql.Length : e + 2;
                    text.Append(sql, start, i - start);
                    continue;
                }
                bool afterIdentifier = i > 0 && IsIdentChar(sql[i - 1]);
                bool named = i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_');
                if (ch == '?' && !afterIdentifier && !named)
                {
                    int j = i + 1;
                    while (j < sql.Length && char.IsDigit(sql[j])) j++;
                    if (j > i + 1)
                    {
                        string num = sql.Substring(i + 1, j - i - 1);
                        int n = int.Parse(num, CultureInfo.InvariantCulture);
                        if (n > maxNumber) maxNumber = n;
                        text.Append(Bind(cmd, names, "?" + num, num, n - 1));
                    }
                    else
                    {
                        maxNumber++;
                        text.Append(Bind(cmd, names, "?#" + maxNumber.ToString(CultureInfo.InvariantCulture), maxNumber.ToString(CultureInfo.InvariantCulture), anonymous));
                        anonymous++;
                    }
                    i = j;
                    continue;
                }
                if ((ch == '@' || ch == ':' || ch == '$' || ch == '?') && !afterIdentifier && i + 1 < sql.Length && (char.IsLetterOrDigit(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    int j = i + 1;
                    while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                    string token = sql.Substring(i, j - i);
                    text.Append(Bind(cmd, names, token, token.Substring(1), -1));
                    i = j;
                    continue;
                }
                text.Append(ch);
                i++;
            }
            cmd.CommandText = text.ToString();
            return cmd;
        }

        private static bool HasNameIgnoringCase(Dictionary<string, string> names, string name)
        {
            foreach (string v in names.Values)
            {
                if (string.Equals(v, name, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        private static bool IsIdentChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '$';
        }

        /// <summary>Jednoznačné jméno pro symbol dotazu; při prvním výskytu přidá parametr s hodnotou.</summary>
        private string Bind(SqliteCommand cmd, Dictionary<string, string> names, string token, string key, int position)
        {
            string name;
            if (names.TryGetValue(token, out name)) return name;
            name = token;
            if (token[0] == '?' || names.ContainsValue(token) || HasNameIgnoringCase(names, token))
                name = "@__p" + names.Count.ToString(CultureInfo.InvariantCulture);
            names.Add(token, name);
            SqliteParameter p = new SqliteParameter();
            p.ParameterName = name;
            p.Value = FindParameter(key, position) ?? DBNull.Value;
            cmd.Parameters.Add(p);
            return name;
        }

        // ---------------------------------------------------------------- execution

        private T Run<T>(bool inTransaction, Func<SqliteCommand, T> work)
        {
            try
            {
                if (inTransaction || _tr != null)
                {
                    if (_tr == null)
                    {
                        _trConn = OpenConnection();
                        _tr = _trConn.BeginTransaction();
                    }
                    using (SqliteCommand cmd = BuildCommand(_trConn))
                    {
                        return work(cmd);
                    }
                }
                using (SqliteConnection conn = OpenConnection())
                using (SqliteCommand cmd = BuildCommand(conn))
                {
                    return work(cmd);
                }
            }
            finally
            {
                _params.Clear();
            }
        }

        private static DataSet FillDataSet(SqliteCommand cmd)
        {
            DataSet ds = new DataSet();
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                da.Fill(ds);
            }
            DataTable[] tabulky = new DataTable[ds.Tables.Count];
            for (int i = 0; i < tabulky.Length; i++) tabulky[i] = Int32Sloupce(ds.Tables[i]);
            ds.Tables.Clear();
            ds.Tables.AddRange(tabulky);
            return ds;
        }

        private static DataTable FillDataTable(SqliteCommand cmd)
        {
            DataTable dt = new DataTable();
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return Int32Sloupce(dt);
        }

        /// <summary>
        /// Celočíselné sloupce, jejichž hodnoty se vejdou do Int32, vrátí jako Int32. SQLite vrací Int64 a
        /// ComboBox pod Mono hledá SelectedValue přes Equals, takže číslo int, které formuláře nastavují,
        /// by položku s Int64 nikdy nenašlo (.NET hodnotu převede).
        /// </summary>
        private static DataTable Int32Sloupce(DataTable dt)
        {
            DataTable kopie = dt.Clone();
            bool zmena = false;
            foreach (DataColumn c in kopie.Columns)
            {
                if (c.DataType != typeof(long)) continue;
                bool vejde = true;
                foreach (DataRow r in dt.Rows)
                {
                    object v = r[c.Ordinal];
                    if (v != DBNull.Value && ((long)v < int.MinValue || (long)v > int.MaxValue)) { vejde = false; break; }
                }
                if (vejde) { c.DataType = typeof(int); zmena = true; }
            }
            if (!zmena) return dt;
            foreach (DataRow r in dt.Rows) kopie.Rows.Add(r.ItemArray);
            kopie.AcceptChanges();
            return kopie;
        }

        private static string ScalarToString(object o)
        {
            if (o == null || o == DBNull.Value) return string.Empty;
            return Convert.ToString(o, CultureInfo.CurrentCulture);
        }

        private static int ScalarToInt(object o)
        {
            if (o == null || o == DBNull.Value) return -1;
            double d;
            if (o is string)
            {
                if (!double.TryParse(((string)o).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return -1;
                return (int)d;
            }
            return Convert.ToInt32(o);
        }

        public DataTable ReturnDataTable() { return Run(false, FillDataTable); }
        public DataTable ReturnDataTable2() { return Run(false, FillDataTable); }
        public DataTable ReturnDataTableTransaction() { return Run(true, FillDataTable); }

        /// <summary>Všechny výsledky dotazu (více příkazů SELECT dá Tables[0], Tables[1]…).</summary>
        public DataSet ReturnDataSet() { return Run(false, FillDataSet); }
        public DataSet ReturnDataSet2() { return Run(false, FillDataSet); }
        public DataSet ReturnDataSetTransaction() { return Run(true, FillDataSet); }

        /// <summary>První sloupec prvního řádku jako text; bez řádku prázdný řetězec.</summary>
        public string ReturnOneValue() { return Run(false, c => ScalarToString(c.ExecuteScalar())); }
        public string ReturnOneValueTransaction() { return Run(true, c => ScalarToString(c.ExecuteScalar())); }

        /// <summary>První sloupec prvního řádku jako celé číslo; bez řádku nebo s NULL -1.</summary>
        public int ReturnIntOneValue() { return Run(false, c => ScalarToInt(c.ExecuteScalar())); }
        public int ReturnIntOneValueTransaction() { return Run(true, c => ScalarToInt(c.ExecuteScalar())); }

        /// <summary>První sloupec prvního řádku jako pole bajtů (BLOB); bez hodnoty null.</summary>
        public byte[] ReturnByteOneValue()
        {
            return Run(false, c =>
            {
                object o = c.ExecuteScalar();
                if (o == null || o == DBNull.Value) return null;
                if (o is byte[]) return (byte[])o;
                return Encoding.UTF8.GetBytes(o.ToString());
            });
        }

        /// <summary>Provede příkaz mimo transakci (nebo v rozběhnuté transakci této instance).</summary>
        public void ExecuteCommand() { Run(false, c => c.ExecuteNonQuery()); }

        /// <summary>Provede příkaz v transakci této instance; první volání transakci zahájí.</summary>
        public void ExcecuteCommandTransaction() { Run(true, c => c.ExecuteNonQuery()); }

        /// <summary>Potvrdí transakci a zavře spojení.</summary>
        public void ConfirmTransaction()
        {
            if (_tr == null) return;
            try { _tr.Commit(); }
            finally { CloseTransaction(); }
        }

        /// <summary>Zruší transakci a zavře spojení.</summary>
        public void RejectTransaction()
        {
            if (_tr == null) return;
            try { _tr.Rollback(); }
            finally { CloseTransaction(); }
        }

        private void CloseTransaction()
        {
            _tr.Dispose();
            _tr = null;
            _trConn.Close();
            _trConn.Dispose();
            _trConn = null;
        }
    }

    /// <summary>Databáze uložených výpočtů (vypocty-baza2.mdb vedle programu).</summary>
    public class AdoSQLiteSaveDb : AdoSQLite
    {
        public AdoSQLiteSaveDb() : this(false, false) { }
        public AdoSQLiteSaveDb(bool backup) : this(backup, false) { }
        public AdoSQLiteSaveDb(bool backup, bool readOnly)
        {
            SetConnStringToSaveDb(backup, readOnly);
        }
    }

    /// <summary>Tabulka uživatelů (Uzivatel) v hlavní databázi vypocty-baza.mdb.</summary>
    public class AdoSQLiteUsers : AdoSQLite
    {
    }
}
