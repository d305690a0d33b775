using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace tpv
{
    public static partial class ValueHelpers
    {
        // ---------- program ----------

        /// <summary>Titulek hlášení: jméno programu.</summary>
        public static string MessageBoxTitle()
        {
            return App.NAZEV;
        }

        /// <summary>Titulek hlášení (TpvEdit): jméno programu.</summary>
        public static string msgtitle
        {
            get { return MessageBoxTitle(); }
        }

        /// <summary>Jazyk programu jako text (App.Jazyk).</summary>
        public static string Jazyk
        {
            get { return App.Jazyk.ToString(); }
        }

        /// <summary>Složka programu, kde leží soubory nastavení (frmSizeLocation.xml…).</summary>
        public static string pathToFile()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>Verze produktu (AssemblyInformationalVersion spuštěného programu).</summary>
        public static string AssemblyInformationalProductVersion
        {
            get
            {
                Assembly a = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                AssemblyInformationalVersionAttribute at = (AssemblyInformationalVersionAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyInformationalVersionAttribute));
                return at != null ? at.InformationalVersion : a.GetName().Version.ToString();
            }
        }

        /// <summary>Verze souboru spuštěného programu.</summary>
        public static string AssemblyFileVersion
        {
            get
            {
                Assembly a = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                AssemblyFileVersionAttribute at = (AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(a, typeof(AssemblyFileVersionAttribute));
                return at != null ? at.Version : a.GetName().Version.ToString();
            }
        }

        /// <summary>Porovná verze "a.b.c.d": kladné, když je v1 novější, 0 stejné, záporné starší.</summary>
        public static int CompareVersionNumbers(string v1, string v2)
        {
            string[] a = NullSafeToString(v1).Split('.');
            string[] b = NullSafeToString(v2).Split('.');
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                int x = i < a.Length ? IsInteger2(a[i], 0) : 0;
                int y = i < b.Length ? IsInteger2(b[i], 0) : 0;
                if (x != y) return x.CompareTo(y);
            }
            return 0;
        }

        /// <summary>true, když program běží ze sdílené (síťové) cesty.</summary>
        public static bool RunOnNetwork()
        {
            string cesta = AppDomain.CurrentDomain.BaseDirectory;
            if (cesta.StartsWith(@"\\") || cesta.StartsWith("//")) return true;
            try
            {
                string koren = Path.GetPathRoot(cesta);
                if (!string.IsNullOrEmpty(koren) && koren.Length <= 3 && koren.Contains(":"))
                    return new DriveInfo(koren).DriveType == DriveType.Network;
            }
            catch (Exception) { }
            return false;
        }

        /// <summary>true, když je počítač v doméně.</summary>
        public static bool IsComputerInDomain()
        {
            try
            {
                return !string.IsNullOrEmpty(IPGlobalProperties.GetIPGlobalProperties().DomainName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>true, když lze do složky zapisovat (zkusí vytvořit a smazat soubor).</summary>
        public static bool IsDirectoryWritable(string slozka, bool vyhoditChybu)
        {
            try
            {
                string f = Path.Combine(slozka, Path.GetRandomFileName());
                using (FileStream fs = File.Create(f, 1, FileOptions.DeleteOnClose)) { }
                return true;
            }
            catch (Exception)
            {
                if (vyhoditChybu) throw;
                return false;
            }
        }

        /// <summary>true, když je síť dostupná a jméno serveru (adresy) se dá přeložit.</summary>
        public static bool IsConnected(string adresa)
        {
            if (!NetworkInterface.GetIsNetworkAvailable()) return false;
            string host = NullSafeToString(adresa);
            Uri u;
            if (Uri.TryCreate(host, UriKind.Absolute, out u)) host = u.Host;
            if (host.Length == 0 || host.Contains(" ")) return true;
            try
            {
                return Dns.GetHostAddresses(host).Length > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Otisk hesla (SHA-256, hexadecimálně malými písmeny), jak se ukládá u uživatele.</summary>
        public static string GeneratePasswordHash2(string heslo)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(heslo ?? string.Empty));
                return string.Concat(h.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// Rozšifrování registračního kódu. Jeho algoritmus ani klíč nejsou v prvním commitu a žádný se
        /// nevymýšlí: kód se nerozšifruje, vrací se prázdný text a registrace zůstává neplatná.
        /// </summary>
        public static string Decrypt(string kod, string klic, bool hash)
        {
            return string.Empty;
        }

        /// <summary>Zobrazit úvodní upozornění? Jen dokud si ho uživatel nevypnul (nastavení NezobrazovatUpozorneni).</summary>
        public static bool zobrazeniUpozorneni(bool vypnout)
        {
            if (vypnout)
            {
                AppSettings.WriteValueToUserXML("NezobrazovatUpozorneni", "True");
                return false;
            }
            return !ReturnBoolean(AppSettings.GetValueFromUserXML("NezobrazovatUpozorneni"), false);
        }

        /// <summary>Uložená volba editace operací v kalkulaci (0 = první způsob).</summary>
        public static int EditaceOperaceVKalkulaci()
        {
            return IsInteger2(AppSettings.GetValueFromUserXML("EditaceOperaceVKalkulaci"), 0);
        }

        /// <summary>Uložená volba, zda ukázat sloupec výběru v kalkulaci.</summary>
        public static bool ZobrazitSloupecVyber()
        {
            return ReturnBoolean(AppSettings.GetValueFromUserXML("ZobrazitSloupecVyber"), false);
        }

        /// <summary>
        /// Kurz měny k CZK. Zdroj kurzu (server) není v prvním commitu a program žádný server nevolá:
        /// vrací -1 (nenačteno) a volající nechá kurz zadat uživatele.
        /// </summary>
        public static double KurzMeny(string mena)
        {
            return -1d;
        }

        // ---------- soubory a obrázky ----------

        /// <summary>Obsah souboru jako bajty.</summary>
        public static byte[] ReadFile(string cesta)
        {
            return File.ReadAllBytes(cesta);
        }

        /// <summary>Velikost souboru v bajtech; 0, když neexistuje.</summary>
        public static long fileSize(string cesta)
        {
            FileInfo fi = new FileInfo(cesta);
            return fi.Exists ? fi.Length : 0;
        }

        /// <summary>Obrázek jako bajty v daném formátu; bez obrázku null (do databáze NULL).</summary>
        public static byte[] ImageToByte(Image obrazek, ImageFormat format)
        {
            if (obrazek == null) return null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (Bitmap b = new Bitmap(obrazek))
                    b.Save(ms, format);
                return ms.ToArray();
            }
        }

        /// <summary>Obrázek zmenšený (i zvětšený) do rámečku sirka × vyska; zachovat = zachovat poměr stran.</summary>
        public static Image ScaleImage(Image obrazek, int sirka, int vyska, bool zachovat = true)
        {
            if (obrazek == null) return null;
            int w = sirka, h = vyska;
            if (zachovat)
            {
                double r = Math.Min((double)sirka / obrazek.Width, (double)vyska / obrazek.Height);
                w = Math.Max(1, (int)(obrazek.Width * r));
                h = Math.Max(1, (int)(obrazek.Height * r));
            }
            Bitmap b = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(obrazek, 0, 0, w, h);
            }
            return b;
        }

        // ---------- comba ----------

        /// <summary>Naplní combo řádky dotazu (hodnota = sloupec 0, text = sloupec 1). Chyba jde do ErrLog.txt.</summary>
        static void NaplnCombo(ComboBox cbo, string sql, params object[] parametry)
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = sql;
                for (int i = 0; i < parametry.Length; i += 2)
                    ado.AddParameter(parametry[i], parametry[i + 1]);
                DataTable dt = ado.ReturnDataTable();
                cbo.DataSource = null;
                cbo.ValueMember = dt.Columns[0].ColumnName;
                cbo.DisplayMember = dt.Columns.Count > 1 ? dt.Columns[1].ColumnName : dt.Columns[0].ColumnName;
                cbo.DataSource = dt;
            }
            catch (Exception ex)
            {
                new ErrToLog("NaplnCombo " + cbo.Name, ex, cbo.FindForm() != null ? cbo.FindForm().Text : string.Empty, false, string.Empty);
            }
        }

        public static void SetComboHoraky(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT IdH, nazev FROM Horaky ORDER BY nazev");
        }

        public static void SetComboHustota(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT ID, Material FROM Hustota ORDER BY Material");
        }

        public static void SetComboVrtak(ComboBox cbo, object idTyp)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM Vrtak WHERE IDTyp = @IDTyp ORDER BY Nazev", "@IDTyp", idTyp);
        }

        public static void SetComboNuz(ComboBox cbo, object velikost)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM Nuz WHERE Velikost = @Velikost ORDER BY Nazev", "@Velikost", velikost);
        }

        public static void SetComboPila(ComboBox cbo, string filtr)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM Pila WHERE @Filtr = '' OR Nazev LIKE @Filtr || '%' ORDER BY Nazev", "@Filtr", filtr ?? string.Empty);
        }

        public static void SetComboProfil(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM Profil ORDER BY Nazev");
        }

        public static void SetComboProfilOst(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM ProfilOst ORDER BY Nazev");
        }

        public static void SetComboDrsnost(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM Drsnost ORDER BY Id");
        }

        public static void SetComboObrob(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT Nazev, Nazev FROM Obrobitelnost ORDER BY Nazev");
        }

        public static void SetComboObrobId(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM Obrobitelnost ORDER BY Nazev");
        }

        public static void SetComboZpusobSteh(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM ZpusobStehovani ORDER BY Nazev");
        }

        public static void SetComboTryskani(ComboBox cbo)
        {
            NaplnCombo(cbo, "SELECT Id, Nazev FROM Tryskani ORDER BY Nazev");
        }

        /// <summary>Vybere v combu položku s hodnotou; když není, index vychozi. true, když se našla.</summary>
        public static bool SetComboValue(ComboBox cbo, object hodnota, int vychozi)
        {
            string h = NullSafeToString(hodnota);
            for (int i = 0; i < cbo.Items.Count; i++)
            {
                if (NaHodnotu(cbo, cbo.Items[i]) == h)
                {
                    cbo.SelectedIndex = i;
                    return true;
                }
            }
            if (vychozi < cbo.Items.Count) cbo.SelectedIndex = vychozi;
            return false;
        }

        static string NaHodnotu(ComboBox cbo, object polozka)
        {
            if (!string.IsNullOrEmpty(cbo.ValueMember))
            {
                DataRowView rv = polozka as DataRowView;
                if (rv != null && rv.Row.Table.Columns.Contains(cbo.ValueMember))
                    return NullSafeToString(rv[cbo.ValueMember]);
            }
            return cbo.GetItemText(polozka);
        }

        /// <summary>
        /// Vybere v combu položku s hodnotou (ValueMember); když není, položku s textem text;
        /// když ani ta, index vychozi (-1 = nic).
        /// </summary>
        public static void LookupAndSetValue(ComboBox cbo, string hodnota, string text = "", int vychozi = 0)
        {
            if (SetComboValue(cbo, hodnota, cbo.Items.Count)) return;
            int i = string.IsNullOrEmpty(text) ? -1 : cbo.FindStringExact(text);
            if (i >= 0) { cbo.SelectedIndex = i; return; }
            if (vychozi < cbo.Items.Count) cbo.SelectedIndex = vychozi;
        }

        // ---------- operace kalkulace ----------

        /// <summary>
        /// Kód typu řádku operace: nečíselné id je kód sám, jinak text řádku (druhá hodnota).
        /// Převodní tabulka id → kód není v prvním commitu.
        /// </summary>
        public static string VLoperaceNaTyp(object id, object text, bool velkymi = false)
        {
            string s = IsInteger(id) ? NullSafeToString(text) : NullSafeToString(id);
            return velkymi ? s.ToUpper() : s;
        }

        /// <summary>Hodnota druhu operace jako číslo; prázdná nebo nečíselná dá vychozi (prázdný = -1).</summary>
        public static int VLoperaceNaInt(object hodnota, string vychozi)
        {
            return IsInteger2(hodnota, IsInteger2(vychozi, -1));
        }

        /// <summary>Id modulu z tagu tlačítka: číslice na konci tagu; bez nich -1.</summary>
        public static int TagToIdModulu(string tag)
        {
            string s = NullSafeToString(tag);
            int i = s.Length;
            while (i > 0 && char.IsDigit(s[i - 1])) i--;
            return IsInteger2(s.Substring(i), -1);
        }

        /// <summary>true, když položka znamená prořez nebo propal (logická hodnota nebo ten text).</summary>
        public static bool IsProrezNeboPropal(string hodnota)
        {
            string s = NullSafeToString(hodnota).Trim().ToLower();
            return ReturnBoolean(s, false) || s.StartsWith("prořez") || s.StartsWith("propal");
        }

        /// <summary>
        /// Čas řezání pilou. Výpočet (vzorce A11 a VzorecPosuv v promAkoef) není v prvním commitu a
        /// žádný se nevymýšlí: bez něj je čas 0 a modul ukáže nulový čas řezu.
        /// </summary>
        public static double CasRezani(double rychlost, double rozmerA, double rozmerB, double prorez, double hmotnost, promAkoef koef)
        {
            return 0d;
        }

        // ---------- dotazy (TpvEdit) ----------

        /// <summary>
        /// INSERT do tabulky ze všech sloupců kromě klíče a sloupců s výchozí hodnotou; hodnoty jsou holé ?
        /// a berou parametry v pořadí přidání (volající je jmenuje po svém: p1, p53, p56…), nezadaný je NULL.
        /// </summary>
        public static string GetQueryForSaveAddRecord(string tabulka)
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "SELECT name, pk, dflt_value FROM pragma_table_info(@t)";
            ado.AddParameter("@t", tabulka);
            DataTable dt = ado.ReturnDataTable();
            StringBuilder cols = new StringBuilder(), vals = new StringBuilder();
            foreach (DataRow r in dt.Rows)
            {
                if (IsInteger2(r["pk"], 0) > 0 || r["dflt_value"] != DBNull.Value) continue;
                if (cols.Length > 0) { cols.Append(", "); vals.Append(", "); }
                cols.Append("[").Append(r["name"]).Append("]");
                vals.Append("?");
            }
            return "INSERT INTO [" + tabulka + "] (" + cols + ") VALUES (" + vals + ")";
        }

        /// <summary>Počet koeficientů SP_Koef s týmž názvem (parametr Source) v témže typu (ID_Boss).</summary>
        public static string GetQueryForDuplicateSource(string zdroj)
        {
            return "SELECT COUNT(*) FROM SP_Koef WHERE TRIM(Popis) = TRIM(@Source) AND ID_Boss = @ID_Boss";
        }
    }
}
