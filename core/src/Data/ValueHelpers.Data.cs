using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Datové pomocníky: storno záznamu, kopie záznamu do historie, výběr naposledy vloženého řádku.
    /// Tabulky se hledají v hlavní databázi, když tam nejsou, v databázi uložených výpočtů.
    /// </summary>
    public static partial class ValueHelpers
    {
        /// <summary>Sloupce příznaku storna: nastaví se na 1 (Aktivni naopak na 0).</summary>
        private static readonly string[] StornoSloupce = { "Storno", "bStorno", "SOFTWARE_DELETE", "n_smazano", "Smazano" };

        /// <summary>Stornuje záznam tabulky v hlavní databázi (příznak storna = storno, záznam zůstává; bez příznaku se záznam odstraní).</summary>
        public static void StornoDbItem(string tabulka, int id, bool storno = true)
        {
            Storno(new AdoSQLite(), tabulka, id, storno);
        }

        /// <summary>Stornuje záznam tabulky v databázi uložených výpočtů.</summary>
        public static void StornoDbSaveItem(string tabulka, int id, bool storno = true)
        {
            Storno(new AdoSQLiteSaveDb(false, false), tabulka, id, storno);
        }

        private static void Storno(AdoSQLite ado, string tabulka, int id, bool storno)
        {
            // Jméno se schématem (VYROB.ProfilMat): VYROB je táž hlavní databáze, tabulka se hledá bez něj.
            tabulka = tabulka.Substring(tabulka.LastIndexOf('.') + 1);
            DataTable info = TableInfo(ado, tabulka);
            string sloupec = null;
            bool obracene = false;
            foreach (string s in StornoSloupce)
            {
                if (HasColumn(info, s)) { sloupec = s; break; }
            }
            if (sloupec == null && HasColumn(info, "Aktivni"))
            {
                sloupec = "Aktivni";
                obracene = true;
            }
            if (info.Rows.Count == 0 || (sloupec == null && !storno))
                throw new InvalidOperationException(string.Format(Translate.LngM("Tabulka {0} nemá sloupec pro storno záznamu.", "Table {0} has no column to cancel a record."), tabulka));
            // Tabulka bez příznaku storna (její seznam storno nefiltruje): záznam se odstraní.
            if (sloupec == null)
                ado.SetQuery = "DELETE FROM [" + tabulka + "] WHERE [" + KeyColumn(info) + "] = @id";
            else
                ado.SetQuery = "UPDATE [" + tabulka + "] SET [" + sloupec + "] = @storno WHERE [" + KeyColumn(info) + "] = @id";
            ado.AddParameter("@storno", storno != obracene ? 1 : 0);
            ado.AddParameter("@id", id);
            ado.ExecuteCommand();
        }

        /// <summary>
        /// Dotaz, který zkopíruje záznam do historie; klíč záznamu je první přidaný parametr.
        /// Argument je jméno tabulky, jméno tabulky s podmínkou ("Tab WHERE ID = @ID"), příkaz SELECT/DELETE/UPDATE
        /// (historie dostane řádky, kterých se týká), nebo už hotový příkaz INSERT (vrátí se beze změny).
        /// Historie je tabulka jméno_history (nebo jméno_hist, jméno_H, hsl_jméno, jméno samo, končí-li na _history);
        /// kopírují se sloupce, které mají obě tabulky.
        /// </summary>
        public static string GetQueryForSaveHistory(string tabulka)
        {
            return GetQueryForSaveHistory(tabulka, null);
        }

        /// <summary>Dotaz pro historii s klíčovým sloupcem záznamu.</summary>
        public static string GetQueryForSaveHistory(string tabulka, string klic)
        {
            string text = (tabulka ?? string.Empty).Trim();
            if (text.StartsWith("insert", StringComparison.OrdinalIgnoreCase)) return text;

            string podminka = null;
            Match m = Regex.Match(text, @"^\s*(?:select\s.*?\sfrom|delete\s+from|update)\s+\[?(\w+)\]?(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
            {
                text = m.Groups[1].Value;
                podminka = WherePart(m.Groups[2].Value);
            }
            else
            {
                m = Regex.Match(text, @"^\[?(\w+)\]?(.*)$", RegexOptions.Singleline);
                if (m.Success)
                {
                    text = m.Groups[1].Value;
                    podminka = WherePart(m.Groups[2].Value);
                }
            }

            string zdroj = text;
            string historie = null;
            Match h = Regex.Match(text, @"^(\w+?)_history$", RegexOptions.IgnoreCase);
            if (h.Success)
            {
                zdroj = h.Groups[1].Value;
                historie = text;
            }
            AdoSQLite ado = DbWithTable(zdroj);
            if (historie == null)
                historie = FindHistoryTable(ado, zdroj) ?? zdroj + "_history";
            return HistoryInsert(ado, zdroj, historie, klic, podminka);
        }

        /// <summary>Dotaz pro historii ze dvou jmen tabulek (zdroj a historie, v libovolném pořadí).</summary>
        public static string GetQueryForSaveHistory(string tabulka1, string tabulka2, bool sPodminkou)
        {
            string zdroj = tabulka1, historie = tabulka2;
            if (IsHistoryName(tabulka1) && !IsHistoryName(tabulka2))
            {
                zdroj = tabulka2;
                historie = tabulka1;
            }
            return HistoryInsert(DbWithTable(zdroj), zdroj, historie, null, null);
        }

        private static bool IsHistoryName(string s)
        {
            return Regex.IsMatch(s ?? string.Empty, @"(^hsl_|^hist|_history$|_hist$|_H$)", RegexOptions.IgnoreCase);
        }

        private static string WherePart(string zbytek)
        {
            Match w = Regex.Match(zbytek ?? string.Empty, @"\bwhere\b(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return w.Success ? w.Groups[1].Value.Trim().TrimEnd(';') : null;
        }

        private static string HistoryInsert(AdoSQLite ado, string zdroj, string historie, string klic, string podminka)
        {
            DataTable src = TableInfo(ado, zdroj);
            DataTable hist = TableInfo(ado, historie);
            if (string.IsNullOrEmpty(podminka))
                podminka = "[" + (string.IsNullOrEmpty(klic) ? KeyColumn(src) : klic) + "] = ?";

            List<string> sloupce = new List<string>();
            string histKey = IntegerKey(hist);
            foreach (DataRow r in src.Rows)
            {
                string n = r["name"].ToString();
                if (HasColumn(hist, n) && !string.Equals(n, histKey, StringComparison.OrdinalIgnoreCase)) sloupce.Add("[" + n + "]");
            }
            if (sloupce.Count == 0)
                return "INSERT INTO [" + historie + "] SELECT * FROM [" + zdroj + "] WHERE " + podminka;
            string seznam = string.Join(", ", sloupce.ToArray());
            return "INSERT INTO [" + historie + "] (" + seznam + ") SELECT " + seznam + " FROM [" + zdroj + "] WHERE " + podminka;
        }

        private static string FindHistoryTable(AdoSQLite ado, string zdroj)
        {
            foreach (string jmeno in new[] { zdroj + "_history", zdroj + "_hist", zdroj + "_H", "hsl_" + zdroj })
            {
                if (TableInfo(ado, jmeno).Rows.Count > 0) return jmeno;
            }
            return null;
        }

        /// <summary>Hlavní databáze, když tabulku obsahuje; jinak databáze uložených výpočtů, když ji obsahuje ta.</summary>
        private static AdoSQLite DbWithTable(string tabulka)
        {
            AdoSQLite ado = new AdoSQLite();
            if (TableInfo(ado, tabulka).Rows.Count > 0) return ado;
            AdoSQLite save = new AdoSQLiteSaveDb(false, false);
            return TableInfo(save, tabulka).Rows.Count > 0 ? save : ado;
        }

        /// <summary>Sloupce tabulky (PRAGMA table_info: name, type, pk…).</summary>
        private static DataTable TableInfo(AdoSQLite ado, string tabulka)
        {
            ado.SetQuery = "PRAGMA table_info([" + tabulka.Replace("]", string.Empty) + "])";
            return ado.ReturnDataTable();
        }

        private static bool HasColumn(DataTable info, string sloupec)
        {
            foreach (DataRow r in info.Rows)
            {
                if (string.Equals(r["name"].ToString(), sloupec, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>Klíčový sloupec: primární klíč, jinak sloupec id, jinak rowid.</summary>
        private static string KeyColumn(DataTable info)
        {
            foreach (DataRow r in info.Rows)
            {
                if (Convert.ToInt32(r["pk"], CultureInfo.InvariantCulture) == 1) return r["name"].ToString();
            }
            foreach (DataRow r in info.Rows)
            {
                if (string.Equals(r["name"].ToString(), "id", StringComparison.OrdinalIgnoreCase)) return r["name"].ToString();
            }
            return "rowid";
        }

        /// <summary>Sloupec INTEGER PRIMARY KEY (čísluje si řádky sám); null, když ho tabulka nemá.</summary>
        private static string IntegerKey(DataTable info)
        {
            string key = null;
            int pocet = 0;
            foreach (DataRow r in info.Rows)
            {
                if (Convert.ToInt32(r["pk"], CultureInfo.InvariantCulture) > 0)
                {
                    pocet++;
                    if (string.Equals(r["type"].ToString(), "INTEGER", StringComparison.OrdinalIgnoreCase)) key = r["name"].ToString();
                }
            }
            return pocet == 1 ? key : null;
        }

        /// <summary>
        /// Vybere v mřížce naposledy vložený řádek. Jméno je sloupec mřížky (vybere se řádek s nejvyšší hodnotou)
        /// nebo tabulka (vybere se řádek, jehož první sloupec je poslední id tabulky).
        /// </summary>
        public static void SelectRowByLastId(DataGridView grid, string jmeno)
        {
            if (grid == null || grid.Rows.Count == 0 || string.IsNullOrEmpty(jmeno)) return;
            int sloupec = -1;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                if (string.Equals(c.Name, jmeno, StringComparison.OrdinalIgnoreCase) || string.Equals(c.DataPropertyName, jmeno, StringComparison.OrdinalIgnoreCase))
                {
                    sloupec = c.Index;
                    break;
                }
            }
            double hledane = double.NaN;
            if (sloupec == -1)
            {
                string tabulka = jmeno.Substring(jmeno.LastIndexOf('.') + 1);
                AdoSQLite ado = DbWithTable(tabulka);
                ado.SetQuery = "SELECT seq FROM sqlite_sequence WHERE name = @name COLLATE NOCASE";
                ado.AddParameter("@name", tabulka);
                int id = -1;
                try { id = ado.ReturnIntOneValue(); }
                catch (Mono.Data.Sqlite.SqliteException) { }
                if (id == -1)
                {
                    ado.SetQuery = "SELECT max(rowid) FROM [" + tabulka.Replace("]", string.Empty) + "]";
                    id = ado.ReturnIntOneValue();
                }
                // Pohled (view) rowid nemá: poslední id je nejvyšší hodnota jeho sloupce id.
                if (id == -1 && HasColumn(TableInfo(ado, tabulka), "id"))
                {
                    ado.SetQuery = "SELECT max([id]) FROM [" + tabulka.Replace("]", string.Empty) + "]";
                    id = ado.ReturnIntOneValue();
                }
                if (id == -1) return;
                hledane = id;
                foreach (DataGridViewColumn c in grid.Columns)
                {
                    if (string.Equals(c.DataPropertyName, "id", StringComparison.OrdinalIgnoreCase) || string.Equals(c.Name, "id", StringComparison.OrdinalIgnoreCase))
                    {
                        sloupec = c.Index;
                        break;
                    }
                }
                if (sloupec == -1) sloupec = 0;
            }

            int radek = -1;
            double nejvyssi = double.MinValue;
            foreach (DataGridViewRow r in grid.Rows)
            {
                if (r.IsNewRow) continue;
                double v;
                if (!double.TryParse(Convert.ToString(r.Cells[sloupec].Value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out v)) continue;
                if (double.IsNaN(hledane))
                {
                    if (v > nejvyssi) { nejvyssi = v; radek = r.Index; }
                }
                else if (v == hledane)
                {
                    radek = r.Index;
                    break;
                }
            }
            if (radek == -1) return;
            grid.ClearSelection();
            int viditelny = 0;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                if (c.Visible) { viditelny = c.Index; break; }
            }
            grid.CurrentCell = grid.Rows[radek].Cells[viditelny];
            grid.Rows[radek].Selected = true;
        }
    }
}
