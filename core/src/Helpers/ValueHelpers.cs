using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Obecné pomocné funkce programu (převody hodnot, gridy, comba, soubory).
    /// Části je volají jako ValueHelpers (tpv_m), fce (TpvEdit) a AppHelpers (Tooling):
    /// to je jedna třída, další jména jsou jen aliasy (global using).
    /// Členy licence/oprávnění a databáze jsou v core/src/Licence a core/src/Data.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static partial class ValueHelpers
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // ---------- převody hodnot ----------

        /// <summary>Text hodnoty; null a DBNull dají prázdný text.</summary>
        public static string NullSafeToString(this object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            return value.ToString();
        }

        /// <summary>Text čísla připravený k převodu: bez mezer, desetinná čárka i tečka jako tečka.</summary>
        static string CisloText(object value)
        {
            string s = NullSafeToString(value).Trim().Replace(" ", string.Empty).Replace("\u00A0", string.Empty);
            return s.Replace(',', '.');
        }

        internal static bool ZkusDouble(object value, out double d)
        {
            if (value is double) { d = (double)value; return true; }
            if (value is float || value is decimal || value is int || value is long || value is short || value is byte)
            {
                d = Convert.ToDouble(value, Inv);
                return true;
            }
            return double.TryParse(CisloText(value), NumberStyles.Float, Inv, out d);
        }

        /// <summary>true, když je hodnota číslo (desetinná čárka i tečka).</summary>
        public static bool IsDouble(this object value)
        {
            double d;
            return ZkusDouble(value, out d);
        }

        /// <summary>Číslo z hodnoty (desetinná čárka i tečka); prázdná nebo chybná hodnota dá vychozi.</summary>
        public static double IsDouble2(this object value, double vychozi = 0d, bool add_err_count = false)
        {
            double d;
            return ZkusDouble(value, out d) ? d : vychozi;
        }

        /// <summary>true, když je hodnota číslo zapsané s desetinnou čárkou (česky) nebo celé.</summary>
        public static bool IsDoubleCz(this string value)
        {
            double d;
            string s = NullSafeToString(value).Trim();
            if (s.Length == 0 || s.Contains(".")) return false;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.GetCultureInfo("cs-CZ"), out d);
        }

        /// <summary>Text čísla s oddělovačem desetinných míst aktuálního prostředí (čárka i tečka vstupu).</summary>
        public static string IsDoubleCurrentNumber(string value)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return CisloText(value).Replace(".", sep);
        }

        /// <summary>
        /// Číslo z textu; když to číslo není nebo (nezaporne) je záporné, ukáže se zprava
        /// (je-li ukazat) a vrátí se vychozi.
        /// </summary>
        public static double IsDoubleWithErr(string value, double vychozi, bool nezaporne, string zprava, bool ukazat)
        {
            double d;
            if (!ZkusDouble(value, out d) || (nezaporne && d < 0))
            {
                if (ukazat)
                    MessageBox.Show(zprava, MessageBoxTitle(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return vychozi;
            }
            return d;
        }

        /// <summary>Decimal z hodnoty (desetinná čárka i tečka); jinak vychozi.</summary>
        public static decimal IsDecimal2(object value, decimal vychozi)
        {
            decimal d;
            return decimal.TryParse(CisloText(value), NumberStyles.Float, Inv, out d) ? d : vychozi;
        }

        /// <summary>true, když je hodnota celé číslo.</summary>
        public static bool IsInteger(this object value)
        {
            int i;
            return int.TryParse(NullSafeToString(value).Trim(), NumberStyles.Integer, Inv, out i);
        }

        /// <summary>Celé číslo z hodnoty; prázdná nebo chybná hodnota dá vychozi.</summary>
        public static int IsInteger2(this object value, int vychozi, bool add_err_count = false)
        {
            int i;
            return int.TryParse(NullSafeToString(value).Trim(), NumberStyles.Integer, Inv, out i) ? i : vychozi;
        }

        static bool ZkusBool(object value, out bool b)
        {
            if (value is bool) { b = (bool)value; return true; }
            string s = NullSafeToString(value).Trim().ToLowerInvariant();
            switch (s)
            {
                case "true": case "1": case "-1": case "ano": case "yes":
                    b = true; return true;
                case "false": case "0": case "ne": case "no":
                    b = false; return true;
            }
            b = false;
            return false;
        }

        /// <summary>true, když hodnota vyjadřuje logickou hodnotu (True/False, 1/0, ano/ne).</summary>
        public static bool IsBoolean(object value)
        {
            bool b;
            return ZkusBool(value, out b);
        }

        /// <summary>Logická hodnota (True/False, 1/0, ano/ne); jinak vychozi.</summary>
        public static bool ReturnBoolean(object value, bool vychozi = false, bool add_err_count = false)
        {
            bool b;
            return ZkusBool(value, out b) ? b : vychozi;
        }

        /// <summary>Logická hodnota textu; co není pravda, je false.</summary>
        public static bool ConvertToBool(string value)
        {
            return ReturnBoolean(value, false);
        }

        /// <summary>true, když text je datum.</summary>
        public static bool IsDate(string value)
        {
            DateTime d;
            return DateTime.TryParse(NullSafeToString(value), out d)
                || DateTime.TryParse(NullSafeToString(value), CultureInfo.GetCultureInfo("cs-CZ"), DateTimeStyles.None, out d);
        }

        /// <summary>Hodnota k uložení do buňky: číslo zaokrouhlené na tři desetinná místa.</summary>
        public static double ValueToInsert2(double value)
        {
            return Math.Round(value, 3);
        }

        /// <summary>Formát čísel gridu: s tisíci ("N3") nebo bez ("F3").</summary>
        public static string GetFormat(bool sOddelovacem)
        {
            return sOddelovacem ? "N3" : "F3";
        }

        /// <summary>Hodnota NumericUpDown jako číslo.</summary>
        public static double ReturnValFromNumUpDown(NumericUpDown nud)
        {
            return (double)nud.Value;
        }

        /// <summary>Nastaví hodnotu NumericUpDown z textu, v mezích Minimum–Maximum; chybný text nechá hodnotu.</summary>
        public static void SetValueToNumericUpDown(NumericUpDown nud, object value)
        {
            double d;
            if (!ZkusDouble(value, out d)) return;
            decimal m = (decimal)d;
            if (m < nud.Minimum) m = nud.Minimum;
            if (m > nud.Maximum) m = nud.Maximum;
            nud.Value = m;
        }

        /// <summary>
        /// Hodnota s tolerancí z pole MyTextBoxTol: číslo a tolerační pole ("25 h7"); bez čísla
        /// text pole tak, jak je.
        /// </summary>
        public static string GetValueVithTol(Control box)
        {
            if (box == null) return string.Empty;
            TpvControls.MyTextBoxTol t = box as TpvControls.MyTextBoxTol;
            if (t == null || t.Cislo < 0) return box.Text.Trim();
            string pole = t.TolerancniPole;
            return t.Cislo.ToString(CultureInfo.CurrentCulture) + (pole.Length > 0 ? " " + pole : string.Empty);
        }

        /// <summary>
        /// Hodnoty do jedné buňky: první hodnota, a je-li vyplněna druhá, spojená oddělovačem plus
        /// (plus = true), jinak mínus. Prázdná druhá hodnota dá první samotnou.
        /// </summary>
        public static string HodnotyDoBunky(string a, string b, bool plus)
        {
            if (string.IsNullOrEmpty(b)) return a ?? string.Empty;
            return (a ?? string.Empty) + (plus ? " + " : " - ") + b;
        }

        public static string HodnotyDoBunky(string a, string b, string c, bool plus)
        {
            return HodnotyDoBunky(HodnotyDoBunky(a, b, plus), c, plus);
        }

        // ---------- texty ----------

        /// <summary>Odebere oddělovač z konce textu (jednou, nebo opakovaně).</summary>
        public static string RemoveLastString(string text, string konec, bool vsechny = false)
        {
            text = text ?? string.Empty;
            if (string.IsNullOrEmpty(konec)) return text;
            do
            {
                if (!text.EndsWith(konec)) break;
                text = text.Substring(0, text.Length - konec.Length);
            } while (vsechny);
            return text;
        }

        /// <summary>Text bez číslic.</summary>
        public static string RemoveDigits(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text ?? string.Empty)
                if (!char.IsDigit(ch)) sb.Append(ch);
            return sb.ToString();
        }

        /// <summary>Text bez znaků, které nesmí být v XML ani ve jménu souboru.</summary>
        public static string RemoveIllegalCharacters(string text)
        {
            StringBuilder sb = new StringBuilder();
            char[] spatne = System.IO.Path.GetInvalidFileNameChars();
            foreach (char ch in text ?? string.Empty)
                if (Array.IndexOf(spatne, ch) < 0 && (ch >= 0x20 || ch == '\t')) sb.Append(ch);
            return sb.ToString();
        }

        /// <summary>První písmeno velké.</summary>
        public static string UppercaseFirst(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            return char.ToUpper(text[0]) + text.Substring(1);
        }

        /// <summary>Text pozpátku.</summary>
        public static string ExtractStringRev(string text)
        {
            char[] a = (text ?? string.Empty).ToCharArray();
            Array.Reverse(a);
            return new string(a);
        }

        /// <summary>Jméno listu pro Excel: bez znaků : \ / ? * [ ], nejvýše 31 znaků.</summary>
        public static string nazevListuProExcel(string nazev)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in nazev ?? string.Empty)
                if (":\\/?*[]".IndexOf(ch) < 0) sb.Append(ch);
            string s = sb.ToString().Trim();
            if (s.Length == 0) s = "List";
            return s.Length > 31 ? s.Substring(0, 31) : s;
        }

        /// <summary>
        /// Zkratky operací z textu "zkratka=kód;zkratka=kód" (oddělovač ; nebo ,); zkratka bez kódu
        /// má prázdný kód.
        /// </summary>
        public static Dictionary<string, string> ZkratkyOperaci(string text)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            foreach (string cast in NullSafeToString(text).Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = cast.Split(new[] { '=' }, 2);
                string k = kv[0].Trim();
                if (k.Length == 0 || d.ContainsKey(k)) continue;
                d.Add(k, kv.Length > 1 ? kv[1].Trim() : string.Empty);
            }
            return d;
        }

        /// <summary>Pořadí klíče ve slovníku; -1, když tam není.</summary>
        public static int IndexOf<TKey, TValue>(Dictionary<TKey, TValue> slovnik, TKey klic)
        {
            int i = 0;
            foreach (TKey k in slovnik.Keys)
            {
                if (EqualityComparer<TKey>.Default.Equals(k, klic)) return i;
                i++;
            }
            return -1;
        }

        /// <summary>Počet sekund (na desetiny) od začátku.</summary>
        public static string dobaTrvani(DateTime zacatek)
        {
            return Math.Round((DateTime.Now - zacatek).TotalSeconds, 1).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Úprava dotazu před spuštěním (TpvEdit, frmNormativyPila): s jedním argumentem vrátí dotaz,
        /// a je-li prázdný, ten zadaný; se dvěma nahradí ve dotazu text stary textem novy
        /// (prázdný stary nechá dotaz beze změny).
        /// </summary>
        public static string CheckQuery(this string query, string zadany)
        {
            return string.IsNullOrEmpty(query) ? (zadany ?? string.Empty) : query;
        }

        public static string CheckQuery(this string query, string stary, string novy)
        {
            if (string.IsNullOrEmpty(query) || string.IsNullOrEmpty(stary)) return query ?? string.Empty;
            return query.Replace(stary, novy ?? string.Empty);
        }
    }
}
