using System;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Texty v jazyce programu. App.Jazyk: 0 = čeština, jinak se ukazuje anglický text
    /// (když je prázdný, zůstává český).
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class Translate
    {
        /// <summary>true, když program běží česky (App.Jazyk == 0).</summary>
        static bool Cesky
        {
            get { return App.Jazyk == 0; }
        }

        /// <summary>Text v jazyce programu: cs česky, jinak en.</summary>
        public static string LngM(string cs)
        {
            return cs ?? string.Empty;
        }

        /// <summary>Text v jazyce programu: cs česky, jinak en (prázdné en ponechá cs).</summary>
        public static string LngM(string cs, string en)
        {
            if (Cesky || string.IsNullOrEmpty(en))
                return cs ?? string.Empty;
            return en;
        }

        /// <summary>Číselný text (oddíl, položka): token z čísel samotných, bez textu.</summary>
        public static string LngM(int oddil, int polozka, string en)
        {
            return LngM(Token(oddil, polozka), en);
        }

        /// <summary>Volný český text; bez slovníku se vrací tak, jak je.</summary>
        public static string LngF(string cs)
        {
            return cs ?? string.Empty;
        }

        /// <summary>Text podle klíče; bez tabulky textů je to klíč sám.</summary>
        public static string Lng(string key)
        {
            return key ?? string.Empty;
        }

        /// <summary>Text podle klíče; bez tabulky textů je to klíč sám.</summary>
        public static string txt(string key)
        {
            return key ?? string.Empty;
        }

        /// <summary>Zpráva číslo id: token z čísla.</summary>
        public static string Msg(int id)
        {
            return Token(id);
        }

        public static string Text(string cs)
        {
            return LngF(cs);
        }

        public static string Text(int oddil, int polozka)
        {
            return Token(oddil, polozka);
        }

        /// <summary>Text (oddíl, položka) pro formulář.</summary>
        public static string Text(int oddil, int polozka, Control form)
        {
            return Token(oddil, polozka);
        }

        static string Token(params int[] id)
        {
            return string.Join(".", Array.ConvertAll(id, i => i.ToString()));
        }

        // slova používaná volajícími
        public static string Cislo { get { return LngM("Číslo", "Number"); } }
        public static string IsNotCorrect { get { return LngM("není správně", "is not correct"); } }
        public static string DelkaT { get { return LngM("Délka T", "Length T"); } }
        public static string Delka { get { return LngM("Délka", "Length"); } }
        public static string Sirka { get { return LngM("Šířka", "Width"); } }
        public static string CasPohybu { get { return LngM("Čas pohybu", "Movement time"); } }
        public static string CasDrzeni { get { return LngM("Čas držení", "Holding time"); } }
        public static string DatVl { get { return LngM("Datum vložení", "Date inserted"); } }
        public static string PC { get { return LngM("Počítač", "Computer"); } }
        public static string Uz { get { return LngM("Uživatel", "User"); } }
        public static string UzSys { get { return LngM("Uživatel systému", "System user"); } }
        public static string SaveError { get { return LngM("Chyba při ukládání", "Save error"); } }
        public static string lngKA_Zaokrouhleni_ks { get { return LngM("Zaokrouhlení ks", "Rounding pcs"); } }
        public static string lngKA_Koef_pouz_vzorku { get { return LngM("Koef. použití vzorku", "Sample use coef."); } }
        public static string lngKA_Cas_pro_kameru_XYZ { get { return LngM("Čas pro kameru XYZ", "Time for camera XYZ"); } }
        public static string lngKA_Co_neni_vidět { get { return LngM("Co není vidět", "What is not visible"); } }
        public static string lngKA_Zaokrouhleni_sec { get { return LngM("Zaokrouhlení sec", "Rounding sec"); } }
        public static string lngKA_Dodatecne_Operace { get { return LngM("Dodatečné operace", "Additional operations"); } }
        public static string lngKA_SZ { get { return LngM("SZ", "SZ"); } }
        public static string lngKA_LZ { get { return LngM("LZ", "LZ"); } }
        public static string lngKA_VVP { get { return LngM("VVP", "VVP"); } }
        public static string lngKA_VOP { get { return LngM("VOP", "VOP"); } }
        public static string lngKA_CR { get { return LngM("CR", "CR"); } }
        public static string lngKA_Sa { get { return LngM("Sa", "Sa"); } }
        public static string lngKA_Sav { get { return LngM("Sav", "Sav"); } }
        public static string lngKA_Pal { get { return LngM("Pal", "Pal"); } }
        public static string zobrazitInfoPro { get { return LngM("Zobrazit info pro", "Show info for"); } }
        public static string nabidkakalkulace { get { return LngM("Nabídka kalkulace", "Calculation offer"); } }
        public static string lng_formMain { get { return LngM("Hlavní okno", "Main window"); } }
        public static string operace { get { return LngM("Operace", "Operations"); } }
        public static string Varianta { get { return LngM("Varianta", "Variant"); } }
        public static string duplikovaneOperace { get { return LngM("Duplikované operace", "Duplicated operations"); } }
        public static string vcetneNakladuProVariantu { get { return LngM("Včetně nákladů pro variantu", "Including costs for the variant"); } }
        public static string naviceniTechPostupu { get { return LngM("Navýšení tech. postupu", "Process plan increase"); } }
        public static string editovanoUzivatelem { get { return LngM("Editováno uživatelem", "Edited by user"); } }
    }
}
