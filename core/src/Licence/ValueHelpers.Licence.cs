using System;
using System.Globalization;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Kontroly registrace, edice a oprávnění. Vycházejí z uložené registrace (AppSettings.GetTypeOfLicence4):
    /// bez ní je kopie neregistrovaná, žádný modul není registrován a editace se odmítne s hlášením.
    /// </summary>
    public static partial class ValueHelpers
    {
        /// <summary>Jméno modulu pro hlášení a registraci: číslo modulu převedené na jméno Moduly.Id_Typ.</summary>
        private static string JmenoModulu(int idModulu)
        {
            return Enum.IsDefined(typeof(Moduly.Id_Typ), idModulu) ? ((Moduly.Id_Typ)idModulu).ToString() : idModulu.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Modul je v registraci této kopie (neregistrovaná kopie nemá žádný).</summary>
        public static bool IsRegistry(string modul)
        {
            if (AppSettings.App_TypeOfLicence == clsVersion.Verze.DemoVersion.ToString()) return false;
            foreach (string m in AppSettings.RegistrovaneModuly)
            {
                if (string.Equals(m, modul, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>Stav registrace modulu: 2 registrován, 0 neregistrován.</summary>
        public static int IsRegistryModule2(string modul)
        {
            return IsRegistry(modul) ? 2 : 0;
        }

        /// <summary>Stav registrace modulu podle čísla: 2 registrován, 0 neregistrován.</summary>
        public static int IsRegistryModule3(int idModulu)
        {
            return IsRegistryModule2(JmenoModulu(idModulu));
        }

        /// <summary>Registrované jméno; prázdné u neregistrované kopie.</summary>
        public static string RegistrationUser()
        {
            return AppSettings.App_RegName;
        }

        /// <summary>Modul je registrován; jinak ukáže hlášení a vrátí false (modul se neotevře).</summary>
        public static bool HlaskaONeregModulu(string modul)
        {
            if (IsRegistry(modul)) return true;
            MessageBox.Show(string.Format(Translate.LngM("Modul {0} není v této kopii programu registrován. Pro jeho použití program zaregistrujte.",
                "The module {0} is not registered in this copy of the program. Register the program to use it."), modul),
                App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>Modul s číslem idModulu je registrován; jinak hlášení a false.</summary>
        public static bool HlaskaONeregModulu(int idModulu)
        {
            return HlaskaONeregModulu(JmenoModulu(idModulu));
        }

        /// <summary>Volbu nad rámec neregistrované verze lze použít jen v registrovaném modulu; jinak hlášení a false.</summary>
        public static bool HlaskaONeregModuluPrekrPocet(string modul)
        {
            if (IsRegistry(modul)) return true;
            MessageBox.Show(string.Format(Translate.LngM("Modul {0} není registrován. Neregistrovaná verze tuto volbu neumožňuje.",
                "The module {0} is not registered. The unregistered version does not allow this option."), modul),
                App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>
        /// Omezení počtu řádků mřížky: v registrovaném modulu plné verze bez omezení; jinak lze mít nejvýš maxRadku řádků
        /// (počítaje pridavane nové). Při překročení hlášení (není-li bezHlasky) a false.
        /// </summary>
        public static bool HlaskaPocRadku(string modul, DataGridView dgv, int maxRadku = 10, bool bezHlasky = false, int pridavane = 0)
        {
            if (IsRegistry(modul) && !AppSettings.App_IsLite) return true;
            int pocet = 0;
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (!r.IsNewRow) pocet++;
            }
            if (pocet + pridavane < maxRadku) return true;
            if (!bezHlasky)
                MessageBox.Show(string.Format(Translate.LngM("V neregistrované nebo omezené verzi lze zadat nejvýše {0} řádků.",
                    "The unregistered or limited version allows at most {0} rows."), maxRadku),
                    App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>Editace je povolena jen v plné verzi programu; jinak false (s isEditCenterForm, volání z editoru, i s hlášením).</summary>
        public static bool EnableEditForUltimateVersion(bool isEditCenterForm = true)
        {
            if (AppSettings.App_IsUltimate) return true;
            if (isEditCenterForm)
                MessageBox.Show(Translate.LngM("Editace je povolena jen v plné verzi programu.", "Editing is allowed only in the full edition of the program."),
                    App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
        }

        /// <summary>Editace materiálů: plná verze a (je-li někdo přihlášen) právo editace materiálů nebo správce.</summary>
        public static bool EnableEditMaterialForUltimateVersion()
        {
            if (!EnableEditForUltimateVersion(true)) return false;
            if (App.LogonName == string.Empty || App.Opravneni.IsAdmin || App.Opravneni.IsSA || App.Opravneni.EnableEditMat) return true;
            HlaskaOpravneni();
            return false;
        }

        /// <summary>
        /// Oprávnění k akci v modulu. Zápis (Zapis, Vlozeni a jejich synonyma) vyžaduje registrovanou kopii;
        /// s přihlášeným uživatelem, který není správce, navíc právo měnit záznamy (u kalkulací právo editace kalkulací).
        /// Bez přihlášení jiná omezení uživatele neplatí.
        /// </summary>
        public static bool CheckPermission(App.TypOpravneni typ, int idModulu, bool zobrazitHlasku = false)
        {
            bool zapis = typ == App.TypOpravneni.Zapis || typ == App.TypOpravneni.Vlozeni;
            if (zapis && AppSettings.App_TypeOfLicence == clsVersion.Verze.DemoVersion.ToString())
            {
                if (zobrazitHlasku)
                    MessageBox.Show(Translate.LngM("V neregistrované kopii programu nelze záznamy měnit. Pro změny program zaregistrujte.",
                        "Records cannot be changed in an unregistered copy of the program. Register the program to make changes."),
                        App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (App.LogonName == string.Empty || App.Opravneni.IsAdmin || App.Opravneni.IsSA || !zapis) return true;
            if (App.Opravneni.ModifyRecord || (idModulu == (int)App.PisemnoTyp.Kalkulace && App.Opravneni.EnableEditKalk)) return true;
            if (zobrazitHlasku) HlaskaOpravneni();
            return false;
        }

        private static void HlaskaOpravneni()
        {
            MessageBox.Show(Translate.LngM("K této akci nemáte oprávnění.", "You do not have permission for this action."),
                App.NAZEV, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>Počet spuštění programu (hodnota countRun v registru); zvysit=true jej nejdřív zvýší o jedno.</summary>
        public static int countRun(bool zvysit)
        {
            int pocet;
            if (!int.TryParse(AppSettings.GetValue("countRun"), out pocet)) pocet = 0;
            if (zvysit)
            {
                pocet++;
                AppSettings.WriteValue("countRun", pocet.ToString(CultureInfo.InvariantCulture));
            }
            return pocet;
        }
    }
}
