// Jednorázové držáky v prostoru jmen tpv, které čte jen díl TpvEdit (volající je píší tpv.X).
// Jejich vlastní kód v prvním commitu není: jména sloupců a parametrů jsou ta, která používá SQL
// volajících (frmHoraky, frmHistorie, frmPraskLak_Koef), akce logu jako ve frmHustota
// (5 úprava, 6 vložení, 7 odstranění); texty hlášení drží token ze svého názvu.
namespace tpv
{
    public static class naz
    {
        public const string IdH = "IdH";
        public const string Horaky = "Horaky";
        public const string padIdA = "@ID";
        public const string padIdH = "@IdH";
        public const string paIdTyp = "@IdTyp";
        public const string paIdInfo = "@IdInfo";
    }

    public static class Text
    {
        public const string nvRemoveHoraky = "nvRemoveHoraky";
        public const string nvRemoving = "nvRemoving";
        public const string nvCannotRemove = "nvCannotRemove";
        public const string nvCannotRemoveSazbaDph = "nvCannotRemoveSazbaDph";
        public const string nvItemWasRemoved = "nvItemWasRemoved";
    }

    public static class Messages
    {
        public const string caption = "TPV";
        public const string cannotRemoveBorrowed = "cannotRemoveBorrowed";
    }

    public static class SprLngKeys
    {
        public const string pod_spr_retezce = "pod_spr_retezce";
        public const string format_cisla = "format_cisla";
        public const string uprav_koef_svar = "uprav_koef_svar";
        public const string question_apply = "question_apply";
    }

    public static class TypDb
    {
        public const string ID = "@ID";
        public const string ID_Typ = "@ID_Typ";
        public const string ID_UcetJednotky = "@ID_UcetJednotky";
        public const string CO = "@CO";
        public const string TextNaPlny = "@TextNaPlny";
        public const string CreatedDate = "@CreatedDate";
        public const string CreatedDevice = "@CreatedDevice";
        public const string CreatedUser = "@CreatedUser";
        public const string CreatedProgram = "@CreatedProgram";
    }

    public static class s
    {
        /// <summary>Předpona názvů tabulek; první commit ji neukazuje, tabulky tpv_l0… se píší bez ní.</summary>
        public const string C6N = "";
    }

    public static class Enums
    {
        public const string Message_Baze = "TPV";
        public static class eHistoryTable { public const int OT_Manipulace = -1; }
        public static class eHistoryAction { public const int Update = 5; public const int Insert = 6; }
    }

    public static class typ_log { public const int editace = 5; public const int pridani = 6; }
    public static class TypLogu { public const int Kopie = 6; public const int Storno = 7; }
    public static class UlozitLog { public const int update = 5; public const int insert = 6; }
    public static class EnumLogin { public const int insert = 6; }
    public static class Log_TpvUkony_Enum { public const int DeleteWithCheckingOfDependencies = 7; }
}
