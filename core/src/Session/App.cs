using System;
using System.Data;
using System.IO;
using System.Text;

namespace tpv
{
    /// <summary>
    /// Stav sezení programu: přihlášený uživatel a jeho oprávnění, jazyk, názvy programu a výčty sdílené moduly.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class App
    {
        /// <summary>Přihlašovací jméno; prázdné, když nikdo není přihlášen (frmLogin je nastaví).</summary>
        public static string LogonName = string.Empty;

        private static int? _jazyk;

        /// <summary>Jazyk programu: 0 čeština, 1 slovenština, 2 angličtina, 3 němčina, 4 polština (klíč Jazyk v 2.config).</summary>
        public static int Jazyk
        {
            get
            {
                if (!_jazyk.HasValue)
                {
                    int j;
                    _jazyk = int.TryParse(AppSettings.GetValueFromGlobalXML("Jazyk"), out j) ? j : Jazyky.Czech_CZ;
                }
                return _jazyk.Value;
            }
            set { _jazyk = value; }
        }

        /// <summary>Čísla jazyků (porovnávají se s App.Jazyk, proto konstanty typu int).</summary>
        public static class Jazyky
        {
            public const int Czech_CZ = 0;
        }

        /// <summary>Název programu pro titulky hlášení.</summary>
        public const string NAZEV = "TPV-Výpočty";

        /// <summary>Název produktu pro titulky hlášení.</summary>
        public static string ProductName
        {
            get { return NAZEV; }
        }

        /// <summary>Název firmy pro titulky hlášení: registrované jméno, bez registrace název programu.</summary>
        public static string NazevFirmy
        {
            get { return AppSettings.App_RegName == string.Empty ? NAZEV : AppSettings.App_RegName; }
        }

        /// <summary>Nápověda vedle programu v jazyce programu.</summary>
        public static string ChmPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Jazyk == Jazyky.Czech_CZ ? "Help-cs.chm" : "Help-en.chm"); }
        }

        /// <summary>Id záznamu, který má okno po otevření načíst; -1 žádný.</summary>
        public static int IdForLoad = -1;

        /// <summary>Kopírované řádky se vkládají na konec mřížky.</summary>
        public static bool bCopyToEnd;

        /// <summary>Kontrola aktualizací běží tiše (bez hlášení, že je verze aktuální).</summary>
        public static bool bKontrolaAktQuiet;

        /// <summary>Nová verze se nestahuje (klíč NestahovatNovouVerzi v 2.config).</summary>
        public static bool bNestahovatNovouVerzi
        {
            get { return AppSettings.ReturnBool(AppSettings.GetValueFromGlobalXML("NestahovatNovouVerzi"), false); }
        }

        /// <summary>Varianta programu (klíč Program v 2.config); 0 je standardní program.</summary>
        public static int Program
        {
            get { int p; return int.TryParse(AppSettings.GetValueFromGlobalXML("Program"), out p) ? p : 0; }
        }

        /// <summary>Verze hlavní databáze, zjištěná objDb.CheckDbVersion.</summary>
        public static int iCurrentDbVer;

        /// <summary>Registrace předplatného TPV365 je platná.</summary>
        public static bool Is365
        {
            get { return AppSettings.App_Is365; }
        }

        /// <summary>Oprávnění přihlášeného uživatele (nastavuje přihlášení, ruší odhlášení).</summary>
        public static class Opravneni
        {
            public static bool IsAdmin;
            public static bool IsSA;
            public static bool ModifyRecord;
            public static bool EnableEditKalk;
            public static bool EnableEditMat;
            public static DataTable TabulkyRole = new DataTable();
        }

        /// <summary>Druh oprávnění, na které se ptá CheckPermission. Jména se stejným významem mají stejnou hodnotu.</summary>
        public enum TypOpravneni
        {
            Uzivatel = 0,
            Cteni = 1, Read = 1, pravo_cteni = 1, Zobrazeni = 1,
            Zapis = 2, Uprava = 2, Editace = 2, Edit = 2, edit = 2, EDIT = 2, Zmena = 2,
            Vlozeni = 3,
            Tisk = 4, TpvPrint = 4,
            Export = 5, Exporty = 5, CustomExportToExcel = 5,
            Resim = 6,
            Musi = 7,
            TabSeyrizeni = 8,
            PlneUKO = 9
        }

        /// <summary>Druh písemnosti (číslo pro log a oprávnění).</summary>
        public enum PisemnoTyp
        {
            Kalkulace = 62
        }

        /// <summary>Druh modulu v logu činností.</summary>
        public enum TypModulu
        {
            Kalkulace = 62
        }

        /// <summary>Akce v logu činností.</summary>
        public enum TypLogAkce
        {
            Add = 1
        }

        /// <summary>Nadřízené oprávnění (číslo modulu pro CheckPermission).</summary>
        public static class Nadrizeny
        {
            public const int KalkulaceUpravyKalk = 62;
        }

        /// <summary>Hodnota, kterou má v mřížce operací prázdná (nevyplněná) buňka.</summary>
        public static class Default
        {
            public const string NULL = "NULL";
        }

        /// <summary>
        /// Značky řádků v mřížce operací (sloupec čísla operace). Hodnota značky je její jméno.
        /// </summary>
        public static class Oper
        {
            public const string ZACATEK = "ZACATEK";
            public const string ZACATEK_CEL = "ZACATEK_CEL";
            public const string ZACATEK_OSTATNI = "ZACATEK_OSTATNI";
            public const string ZACATEK_HLAV = "ZACATEK_HLAV";
            public const string ZACATEK_SKUPINA = "ZACATEK_SKUPINA";
            public const string ZACATEK_OPER_SKUP = "ZACATEK_OPER_SKUP";
            public const string KONEC_OPER_SKUP = "KONEC_OPER_SKUP";
            public const string KONEC_OPER = "KONEC_OPER";
            public const string KONEC_KONTROLA = "KONEC_KONTROLA";
            public const string ZMERENA_JEDNOTKA = "ZMERENA_JEDNOTKA";
            public const string TEST_SKONENY = "TEST_SKONENY";
            public const string STROJ_PRACE = "STROJ_PRACE";
            public const string SKUPINA = "SKUPINA";
            public const string SKUPINA_I = "SKUPINA_I";
        }

        /// <summary>Titulky hlášení podle jazyka.</summary>
        public static class LngMesDialog
        {
            /// <summary>Titulek chybového hlášení v jazyce programu.</summary>
            public static string IsNotLngEng()
            {
                return Translate.LngM("Chyba", "Error");
            }
        }

        /// <summary>
        /// Skládání textu dotazu po částech: SqlSelect začíná příkaz, SqlLeftJoinWhere k němu přidá FROM … LEFT JOIN … WHERE,
        /// další SqlSelect začíná další příkaz ve stejné dávce. Každá metoda vrací celý dosud složený text.
        /// </summary>
        public static class DBstring
        {
            private static readonly StringBuilder _sql = new StringBuilder();
            private static string _from = string.Empty;

            /// <summary>Celá tabulka seřazená podle sloupce.</summary>
            public static string SqlSelectAllTableOrderByAzTxt(string table, string orderColumn)
            {
                _sql.Length = 0;
                _from = string.Empty;
                return "SELECT * FROM " + table + " ORDER BY " + orderColumn;
            }

            /// <summary>Začne příkaz SELECT se sloupci; s řazením (ASC/DESC) navíc čte z poslední spojené tabulky seřazené podle prvního sloupce.</summary>
            public static string SqlSelect(string columns, string order = "")
            {
                if (order == string.Empty)
                {
                    _sql.Length = 0;
                    _from = string.Empty;
                    _sql.Append("SELECT ").Append(columns);
                }
                else
                {
                    if (_sql.Length > 0) _sql.Append("; ");
                    _sql.Append("SELECT ").Append(columns).Append(_from).Append(" ORDER BY 1 ").Append(order);
                }
                return _sql.ToString();
            }

            /// <summary>Přidá FROM table1 LEFT JOIN table2 ON table2.fk = table1.pk WHERE podminka.</summary>
            public static string SqlLeftJoinWhere(string table1, string table2, string fk, string pk, string where)
            {
                _from = " FROM " + table1 + " LEFT JOIN " + table2 + " ON " + table2 + "." + fk + " = " + table1 + "." + pk + " WHERE " + where;
                _sql.Append(_from);
                return _sql.ToString();
            }
        }
    }
}
