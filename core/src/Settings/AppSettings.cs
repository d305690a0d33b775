using System;
using System.Globalization;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using Utility.ModifyRegistry;

namespace tpv
{
    /// <summary>
    /// Nastavení programu.
    /// - 2.config vedle programu (XML appSettings: &lt;add key="…" value="…"/&gt;) je globální XML: volby App_*, SQL_*
    ///   a při přenosné instalaci (App_IsPortable) i registrace.
    /// - Uživatelské XML (cXML: User.xml ve složce ValueHelpers.pathToFile()) drží volby jednotlivých oken.
    /// - Registr (HKCU\Software\TPV-Vypocty, pod Mono soubory v domovské složce) drží registraci a údaje kontroly aktualizací.
    /// Stav licence (App_RegName, App_TypeOfLicence, App_IsUltimate…) nastavuje GetTypeOfLicence4 z uložené registrace.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class AppSettings
    {
        /// <summary>Klíče hodnot v registru (jméno hodnoty = ToString()).</summary>
        public enum RegKey
        {
            RegCode,
            RegCodeTpv365,
            Licence,
            Posl_Kontrola,
            Zkraceny_nazev,
            Kopirovani_radku_do_kalkulace,
            ZMETLIKVYBERPOZIC
        }

        /// <summary>Klíč v HKEY_CURRENT_USER, pod kterým program drží hodnoty registru.</summary>
        public const string RegistrySubKey = "Software\\TPV-Vypocty";

        /// <summary>Globální XML: 2.config vedle programu.</summary>
        public static string GlobalXmlPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "2.config"); }
        }

        // ================================================================ storage

        /// <summary>Hodnota z 2.config; chybějící klíč nebo soubor dá prázdný řetězec.</summary>
        public static string GetValueFromGlobalXML(string key)
        {
            return ReadConfig(GlobalXmlPath, key) ?? string.Empty;
        }

        /// <summary>Zapíše hodnotu do 2.config (nebo do zadaného souboru ve stejném tvaru).</summary>
        public static void WriteValueToGlobalXML(string key, string value, string soubor)
        {
            WriteConfig(string.IsNullOrEmpty(soubor) ? GlobalXmlPath : soubor, key, value);
        }

        /// <summary>Hodnota z uživatelského XML; chybějící klíč dá prázdný řetězec.</summary>
        public static string GetValueFromUserXML(string key)
        {
            return new cXML().GetValueFromNod(key) ?? string.Empty;
        }

        /// <summary>Zapíše hodnotu do uživatelského XML.</summary>
        public static void WriteValueToUserXML(string key, string value)
        {
            new cXML().WriteValue(key, value);
        }

        /// <summary>Hodnota z registru (při přenosné instalaci z 2.config); chybějící dá prázdný řetězec.</summary>
        public static string GetValue(string key)
        {
            if (App_IsPortable) return GetValueFromGlobalXML(key);
            ModifyRegistry reg = new ModifyRegistry();
            reg.SubKey = RegistrySubKey;
            return reg.Read(key) ?? string.Empty;
        }

        /// <summary>Zapíše hodnotu do registru (při přenosné instalaci do 2.config).</summary>
        public static void WriteValue(string key, string value)
        {
            if (App_IsPortable)
            {
                WriteValueToGlobalXML(key, value, null);
                return;
            }
            ModifyRegistry reg = new ModifyRegistry();
            reg.SubKey = RegistrySubKey;
            reg.Write(key, value ?? string.Empty);
        }

        /// <summary>Zapíše hodnotu přes zadané úložiště: při přenosné instalaci do XML, jinak do registru.</summary>
        public static void WriteValue(string key, string value, cXML xml, ModifyRegistry reg)
        {
            if (App_IsPortable)
                xml.WriteValue(key, value);
            else
                reg.Write(key, value ?? string.Empty);
        }

        private static string _cacheFile;
        private static DateTime _cacheTime;
        private static System.Collections.Generic.Dictionary<string, string> _cache;

        /// <summary>Hodnota klíče z appSettings souboru (obsah se drží, dokud se soubor nezmění); null, když chybí.</summary>
        private static string ReadConfig(string file, string key)
        {
            lock (typeof(AppSettings))
            {
                if (!File.Exists(file)) return null;
                DateTime t = File.GetLastWriteTimeUtc(file);
                if (_cache == null || _cacheFile != file || _cacheTime != t)
                {
                    System.Collections.Generic.Dictionary<string, string> d = new System.Collections.Generic.Dictionary<string, string>();
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(file);
                        foreach (XmlElement e in doc.GetElementsByTagName("add"))
                            d[e.GetAttribute("key")] = e.GetAttribute("value");
                    }
                    catch (XmlException) { }
                    _cache = d;
                    _cacheFile = file;
                    _cacheTime = t;
                }
                string v;
                return _cache.TryGetValue(key, out v) ? v : null;
            }
        }

        private static void WriteConfig(string file, string key, string value)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(file)) doc.Load(file);
            XmlElement root = doc.DocumentElement;
            if (root == null)
            {
                root = doc.CreateElement("configuration");
                doc.AppendChild(root);
            }
            XmlElement app = root["appSettings"];
            if (app == null)
            {
                app = doc.CreateElement("appSettings");
                root.AppendChild(app);
            }
            XmlElement found = null;
            foreach (XmlElement e in app.GetElementsByTagName("add"))
            {
                if (e.GetAttribute("key") == key) { found = e; break; }
            }
            if (found == null)
            {
                found = doc.CreateElement("add");
                found.SetAttribute("key", key);
                app.AppendChild(found);
            }
            found.SetAttribute("value", value ?? string.Empty);
            lock (typeof(AppSettings))
            {
                doc.Save(file);
                _cache = null;
            }
        }

        internal static bool ReturnBool(string s, bool vychozi)
        {
            if (string.IsNullOrEmpty(s)) return vychozi;
            s = s.Trim();
            if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
            if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            return vychozi;
        }

        private static int ReturnInt(string s, int vychozi)
        {
            int i;
            return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : vychozi;
        }

        private static bool Flag(string key, bool vychozi) { return ReturnBool(GetValueFromGlobalXML(key), vychozi); }
        private static int Number(string key, int vychozi) { return ReturnInt(GetValueFromGlobalXML(key), vychozi); }
        private static void SetFlag(string key, bool value) { WriteValueToGlobalXML(key, value.ToString(), null); }

        // ================================================================ licence / registration

        private static bool _licenceRead;
        private static string _regName = string.Empty;
        private static string _typeOfLicence = clsVersion.Verze.DemoVersion.ToString();
        private static bool _isUltimate;
        private static bool _is365;
        private static int _pocetLicenci;
        private static string _platnostLicence = string.Empty;
        private static DateTime _platnostDo = DateTime.MinValue;
        private static int _iShPz;
        private static string[] _moduly = new string[0];

        /// <summary>Uložený registrační kód: z 2.config při přenosné instalaci, jinak z registru.</summary>
        internal static string StoredRegCode(RegKey key)
        {
            return GetValue(key.ToString());
        }

        private static void EnsureLicence()
        {
            if (_licenceRead) return;
            _licenceRead = true;
            GetTypeOfLicence4(StoredRegCode(RegKey.RegCode), string.Empty);
        }

        /// <summary>
        /// Nastaví stav licence z registračního kódu. Kód se přijme, jen když se klíčem programu rozšifruje na 8 polí
        /// registrace. Ten klíč je jeden ze skrytých textů programu (ResourceStrings v části 002) a v jádru není,
        /// proto se zde žádný kód ověřit nedá: kopie zůstává neregistrovaná (DemoVersion, bez jména, bez modulů).
        /// </summary>
        public static void GetTypeOfLicence4(string code, string heslo)
        {
            _licenceRead = true;
            _typeOfLicence = clsVersion.Verze.DemoVersion.ToString();
            _regName = string.Empty;
            _isUltimate = false;
            _is365 = false;
            _pocetLicenci = 0;
            _platnostLicence = string.Empty;
            _platnostDo = DateTime.MinValue;
            _iShPz = 0;
            _moduly = new string[0];
        }

        /// <summary>Registrované jméno; prázdné u neregistrované kopie.</summary>
        public static string App_RegName
        {
            get { EnsureLicence(); return _regName; }
            set { EnsureLicence(); _regName = value ?? string.Empty; }
        }

        /// <summary>Typ licence: jméno hodnoty clsVersion.Verze.</summary>
        public static string App_TypeOfLicence
        {
            get { EnsureLicence(); return _typeOfLicence; }
            set { EnsureLicence(); _typeOfLicence = value ?? clsVersion.Verze.DemoVersion.ToString(); }
        }

        /// <summary>Plná (ultimate) verze: editace tabulek, sdílená licence.</summary>
        public static bool App_IsUltimate
        {
            get { EnsureLicence(); return _isUltimate; }
        }

        /// <summary>Registrace předplatného TPV365 je platná.</summary>
        public static bool App_Is365
        {
            get { EnsureLicence(); return _is365; }
        }

        /// <summary>Omezená verze (demo, Start, Basic): mřížky jen do 10 řádků.</summary>
        public static bool App_IsLite
        {
            get
            {
                string t = App_TypeOfLicence;
                return t == clsVersion.Verze.DemoVersion.ToString() || t == clsVersion.Verze.Start.ToString() || t == clsVersion.Verze.Basic.ToString();
            }
        }

        /// <summary>Počet síťových licencí; 0 bez sdílené licence.</summary>
        public static int App_PocetLicenci
        {
            get { EnsureLicence(); return _pocetLicenci; }
        }

        /// <summary>Platnost licence jako text pro okno O programu.</summary>
        public static string PlatnostLicence
        {
            get { EnsureLicence(); return _platnostLicence; }
        }

        /// <summary>Konec platnosti licence.</summary>
        public static DateTime PlatnostDo
        {
            get { EnsureLicence(); return _platnostDo; }
        }

        /// <summary>Počet dní do ukončení softwaru PZ.</summary>
        public static int iShPz
        {
            get { EnsureLicence(); return _iShPz; }
        }

        /// <summary>Moduly uvedené v registraci (jména ModulyProg.ModulyProgramu).</summary>
        internal static string[] RegistrovaneModuly
        {
            get { EnsureLicence(); return _moduly; }
        }

        /// <summary>
        /// Značka kmenové registrace (klíč kmenovy v 2.config). Bez ní obsahuje znak, který v registrovaném
        /// jménu být nemůže, takže App_RegName.Contains(kmenovy) neplatí.
        /// </summary>
        public static string kmenovy
        {
            get
            {
                string s = GetValueFromGlobalXML("kmenovy");
                return s == string.Empty ? "\0" : s;
            }
        }

        // ================================================================ installation

        /// <summary>Přenosná instalace: vše (i registrace) se ukládá do 2.config.</summary>
        public static bool App_IsPortable { get { return Flag("App_IsPortable", false); } }

        /// <summary>Databáze uložených výpočtů se otevírá jen pro čtení.</summary>
        public static bool bReadOnlyDB { get { return Flag("bReadOnlyDB", false); } }

        // ================================================================ SQL Server

        public static string SQL_DataSource { get { return GetValueFromGlobalXML("SQL_DataSource"); } }
        public static string SQL_Database { get { return GetValueFromGlobalXML("SQL_Database"); } }
        public static string SQL_UID { get { return GetValueFromGlobalXML("SQL_UID"); } }
        public static string SQL_PWD { get { return GetValueFromGlobalXML("SQL_PWD"); } }
        public static bool SQL_Kalkulace { get { return Flag("SQL_Kalkulace", false); } }

        // ================================================================ login

        public static bool App_LoginPriOtevreni
        {
            get { return Flag("App_LoginPriOtevreni", false); }
            set { SetFlag("App_LoginPriOtevreni", value); }
        }

        public static bool App_OverovatPresAD
        {
            get { return Flag("App_OverovatPresAD", false); }
            set { SetFlag("App_OverovatPresAD", value); }
        }

        public static bool App_LoginJenUzivZeSeznamu
        {
            get { return Flag("App_LoginJenUzivZeSeznamu", false); }
            set { SetFlag("App_LoginJenUzivZeSeznamu", value); }
        }

        public static bool App_ZobrazitJenVlastniKalk
        {
            get { return Flag("App_ZobrazitJenVlastniKalk", false); }
            set { SetFlag("App_ZobrazitJenVlastniKalk", value); }
        }

        // ================================================================ update check

        /// <summary>Kontrola aktualizací při startu (bez klíče v 2.config vypnuta).</summary>
        public static bool App_KontrolaAkt { get { return Flag("App_KontrolaAkt", false); } }

        /// <summary>Počet dní mezi kontrolami aktualizace.</summary>
        public static int App_CetnostKontroly { get { return Number("App_CetnostKontroly", 7); } }

        /// <summary>Datum poslední kontroly aktualizace (klíč Posl_Kontrola: v registru, při přenosné instalaci v uživatelském XML).</summary>
        public static string App_PoslKontrola
        {
            get
            {
                if (App_IsPortable) return new cXML().GetValueFromNod(RegKey.Posl_Kontrola.ToString()) ?? string.Empty;
                ModifyRegistry reg = new ModifyRegistry();
                reg.SubKey = RegistrySubKey;
                return reg.Read(RegKey.Posl_Kontrola.ToString()) ?? string.Empty;
            }
        }

        // ================================================================ appearance and behaviour

        /// <summary>Automatická šířka sloupců kalkulace: 0 ne, 1 podle obsahu, 2 podle záhlaví, 3 uložené šířky.</summary>
        public static int App_AutoWidthColCalc { get { return Number("App_AutoWidthColCalc", 0); } }

        private static int? _shortDescription;

        /// <summary>Zkrácený popis operací (číslo volby; okna je mění za běhu).</summary>
        public static int App_ShortDescription
        {
            get { return _shortDescription ?? Number("App_ShortDescription", 0); }
            set { _shortDescription = value; }
        }

        private static int? _kopirovaniRadku;

        /// <summary>Způsob kopírování řádků do kalkulace (číslo volby; okna je mění za běhu).</summary>
        public static int App_KopirovaniRadkuDoKalkulace
        {
            get { return _kopirovaniRadku ?? Number("App_KopirovaniRadkuDoKalkulace", 3); }
            set { _kopirovaniRadku = value; }
        }

        /// <summary>Zarovnání záložek: 1 vpravo.</summary>
        public static int App_ZarovnaniZal { get { return Number("App_ZarovnaniZal", 0); } }
        public static bool App_UseBorderSelectedRow { get { return Flag("App_UseBorderSelectedRow", true); } }
        public static bool App_AlternateRowsStyle { get { return Flag("App_AlternateRowsStyle", true); } }
        public static bool App_KalkPriceByAmount { get { return Flag("App_KalkPriceByAmount", false); } }
        public static bool ImportKusovnikuW { get { return Flag("ImportKusovnikuW", false); } }
        public static bool App_PocetNaDM { get { return Flag("App_PocetNaDM", false); } }
        /// <summary>Nová operace: 0 na konec, jinak za vybraný řádek.</summary>
        public static int App_NewOperToEnd { get { return Number("App_NewOperToEnd", 0); } }
        /// <summary>Nový úkon: 0 na konec, jinak za vybraný řádek.</summary>
        public static int App_NewTaskToEnd { get { return Number("App_NewTaskToEnd", 0); } }
        public static bool App_ShowIdMat { get { return Flag("App_ShowIdMat", false); } }
        public static bool App_SaveFrmLocation { get { return Flag("App_SaveFrmLocation", true); } }
        public static bool App_SaveFrmSize { get { return Flag("App_SaveFrmSize", true); } }
        public static bool App_ProfilyVKalk { get { return Flag("App_ProfilyVKalk", false); } }
        public static int App_PocetDM { get { return Number("App_PocetDM", 0); } }
        public static bool App_UkonEditHideTab { get { return Flag("App_UkonEditHideTab", false); } }
        public static bool App_KalkEditHideTab { get { return Flag("App_KalkEditHideTab", false); } }
        public static bool App_OpenNewModule { get { return Flag("App_OpenNewModule", true); } }
        /// <summary>Jméno tlačítka s tabulkou, která se otevře po startu; prázdné žádná.</summary>
        public static string App_DefaultTable { get { return GetValueFromGlobalXML("App_DefaultTable"); } }
        public static string App_PomPole1 { get { return GetValueFromGlobalXML("App_PomPole1"); } }
        public static string App_PomPole2 { get { return GetValueFromGlobalXML("App_PomPole2"); } }
        /// <summary>Předpona čísla dokladu.</summary>
        public static string Main_NumberCode { get { return GetValueFromGlobalXML("Main_NumberCode"); } }
        public static string Main_NumberName1 { get { return GetValueFromGlobalXML("Main_NumberName1"); } }
    }
}
