// Jednorázové statické držáky hodnot, které čtou formuláře dílu TpvEdit. Jejich vlastní kód v
// prvním commitu není: popisky a čísla akcí jsou napsány podle volajících (akce logu jako ve
// frmHustota: 5 úprava, 6 vložení, 7 odstranění); SQL a názvy tabulek, které první commit neukazuje, jsou napsány
// podle parametrů volajících (tabulky v data/schema*.sql). GetInsertForNewKoef volá dvanáct seznamů, každý pro svou tabulku
// se svými parametry, proto drží token ze svého názvu, stejně jako značky, které seznamy hledají v textu
// dotazu (DbColumnNameForInsertCol, cPar, PokladnaDatabaseFile; viz README).
namespace TpvEdit
{
    public static class Const
    {
        public const string CONST_MsgInfoText = "TPV";
        // frmManipulace_Koef: tabulky, které první commit jmenuje v queryForInfo téhož seznamu (KoefCistky, msEditace).
        public const string TABLE_msKoefCistky = "KoefCistky";
        public const string TABLE_msEditace = "msEditace";
        // přiřazení koeficientů KoefCistky (idKoefCistky, IdTab) pro kontrolu před stornem; databáze uložených výpočtů
        public const string TABLE_cKoefMsPrirazeni = "cKoefMsPrirazeni";
    }

    public static class Constants
    {
        public const string TpvEditCaption = "TPV";
        public const string DbColumnNameForInsertCol = "DbColumnNameForInsertCol";
        public static class IdUserAction { public const int Update = 5; public const int Duplicate = 6; public const int Delete = 7; }
        public static class StavFaktura { public const int Smazany = 1; }
    }

    public static class DbColumnNames
    {
        public const string ID = "@ID";
        public const string ID_Boss = "ID_Boss";
        public const string ID_Typ = "@ID_Typ";
        public const string Popis = "@Popis";
        public const string Source = "@Source";
        public const string Stav = "@Stav";
        public const string vcelkemDPH = "@vcelkemDPH";
        public const string MachineName = "@MachineName";
        public const string UserName = "@UserName";
        public const string App_LogonName = "@App_LogonName";
    }

    public static class DB
    {
        /// <summary>Časy normativů řezání; tabulka a sloupce podle názvů členů.</summary>
        public static class TabCasyNormativyRezani
        {
            public const string TableName = "CasyNormativyRezani";
            public const string id_Norm_rezani = "@id_Norm_rezani";
            public const string tlDo_rezu = "@tlDo_rezu";
            public const string Cas_na_mm = "@Cas_na_mm";
            public const string akt_datum = "@akt_datum";
            public const string aktWks = "@aktWks";
            public const string aktusr = "@aktusr";
            public const string aktprog = "@aktprog";
            public const string FullInsertQuery = "INSERT INTO CasyNormativyRezani (tlDo_rezu, Cas_na_mm, akt_datum, aktWks, aktusr, aktprog) " +
                "VALUES (@tlDo_rezu, @Cas_na_mm, @akt_datum, @aktWks, @aktusr, @aktprog)";
            public const string FullUpdateQuery = "UPDATE CasyNormativyRezani SET tlDo_rezu = @tlDo_rezu, Cas_na_mm = @Cas_na_mm, akt_datum = @akt_datum, " +
                "aktWks = @aktWks, aktusr = @aktusr, aktprog = @aktprog WHERE id_Norm_rezani = @id_Norm_rezani";
        }
    }

    /// <summary>
    /// Příkazy frmSoustruzeniEdit a frmNovyNuz, napsané podle volajících: nože v Nuz, drsnosti nože v Nuz_Hrubovani
    /// (tak ji formulář jmenuje pro historii; VA = 1 jsou řádky mřížky dle MRR, VA = 0 dle Vc). Parametry podle jmen,
    /// která volající přidávají; Nuz_SelectById dostává id nože pod jménem id i id_Noze, proto holé ?.
    /// Nuz_Storno je tabulka pro fce.StornoDbItem.
    /// </summary>
    public static class _
    {
        public static class sqlContent
        {
            public const string Nuz_Editace_Nazev = "UPDATE Nuz SET Nazev = @Nazev WHERE id = @id";
            // hodnoty drsnosti naposled uložené frmDrsnotPosuvTriska (drsnost_ra = Vc, radius_nastroje = Drsnost, posuv_na_otacku = Fz, delka_trisky = ap)
            private const string Drsnosti = "SELECT h.id_item, IFNULL(d.drsnost_ra, h.Vc) AS Vc, IFNULL(d.radius_nastroje, h.Drsnost) AS Drsnost, " +
                "IFNULL(d.posuv_na_otacku, h.Fz) AS Fz, IFNULL(d.delka_trisky, h.ap) AS ap, h.Viditelnost, IFNULL(d.consql_datum_modifikace, h.Zaznam) AS Zaznam, " +
                "IFNULL(d.sys_pc, h.PC) AS PC, IFNULL(d.sys_user, h.Uzivatel) AS Uzivatel, IFNULL(d.logonname, h.LogonUser) AS LogonUser " +
                "FROM Nuz_Hrubovani h LEFT JOIN drsnot_posuv_triska d ON d.id_geometrie_sablony = h.id_item ";
            public const string Nuz_HrubovaniOABby_id_Noze = Drsnosti + "WHERE h.id_Noze = @id AND h.VA = 0";
            public const string Nuz_Hrubovani_OA_Insert = "INSERT INTO Nuz_Hrubovani (id_Noze, Vc, Drsnost, Fz, ap, Viditelnost, id_Typ, Zaznam, PC, Uzivatel, LogonUser) " +
                "VALUES (@id_Noze, @Vc, @Drsnost, @Fz, @ap, @Viditelnost, @id_Typ, @Zaznam, @PC, @Uzivatel, @LogonUser)";
            public const string Nuz_Hrubovani_SelectAll_dgv = Drsnosti + "WHERE h.id_Noze = @id AND h.id_Typ = @id_Typ AND h.VA = 0 ORDER BY Vc";
            public const string Nuz_Insert = "INSERT INTO Nuz (Nazev, id_Typ, Zaznam, PC, Uzivatel, LogonUser) VALUES (@Nazev, @id_Typ, @Zaznam, @PC, @Uzivatel, @LogonUser)";
            public const string Nuz_SelectById = "SELECT PosuvC, FyzMRR, FyzVA, TepFyzFeed, TepFyzVC FROM Nuz WHERE id = ?";
            public const string Nuz_SelectBy_Nazev = "SELECT COUNT(*) FROM Nuz WHERE Nazev = @Nazev AND Storno = 0";
            public const string Nuz_SelectBy_id_Typ = "SELECT id, Nazev FROM Nuz WHERE id_Typ = @id_Typ AND Storno = 0 ORDER BY Nazev";
            // počet nožů typu s tímto názvem a jeho číslovanými kopiemi "Název (n)"
            public const string Nuz_SelectMaxIdBy_id_Typ = "SELECT COUNT(*) FROM Nuz WHERE id_Typ = @id_Typ AND (Nazev = @Nazev OR Nazev LIKE @Nazev || ' (%)')";
            public const string Nuz_SelectMaxId_Noze = "SELECT MAX(id) FROM Nuz";
            public const string Nuz_Storno = "Nuz";
            public const string Nuz_Update_NejeVypocetTEP = "UPDATE Nuz SET TepFyzVC = @TepFyzFeed WHERE id = @id_Noze AND id_Typ = @id_Typ";
            // prázdný PosuvC dostane hodnotu, kterou volající bez ní předpokládá (1.6)
            public const string Nuz_Update_PosuvC_For_Zero_Values = "UPDATE Nuz SET PosuvC = 1.6 WHERE IFNULL(PosuvC, 0) = 0";
            public const string Nuz_Update_Slopova_namaha = "UPDATE Nuz SET TepFyzFeed = @TepFyzFeed WHERE id = @id_Noze AND id_Typ = @id_Typ";
            public const string Nuz_VA_SelectAll_dgv = Drsnosti + "WHERE h.id_Noze = @id AND h.id_Typ = @id_Typ AND h.VA = 1 ORDER BY Vc";
        }
    }

    public static class Environs
    {
        public const string UcetJednotkyAnd = "";
        public static class Jazyk
        {
            // frmPraskLak_Koef připojuje tuto hodnotu za WHERE hlavního dotazu seznamu, ale jinde ji
            // používá jako jméno tabulky; prázdná hodnota nechá seznam fungovat (viz README).
            public const string PopisJazykTAB = "";
            public const string PopisJazykPole = "CO";
            public const string PopisJazykPoleWhere = "";
        }
    }

    public static class Config
    {
        public const string PokladnaDatabaseFile = "PokladnaDatabaseFile";
    }

    public static class F
    {
        public static class Constants
        {
            public const string _MsgBox_tit_info = "TPV";
        }
    }

    public enum SelectIndex { SAZBY_KOEF_STANDARD }

    // frmNormativyPila (SAZBY_KOEF): sloupce podle DataPropertyName mřížky; INFOPOLESPRAC2, které čte NactiGrid, je
    // sloupec SAZKOEFINFOPOLESPRAC2 bez předpony tabulky. GetQuery: neodstraněné řádky typu @pid_Software (seznam
    // dává 11); GetInsertCol: řádek @ID pro frmHistorie s připojenou podmínkou volajícího.
    public class SelectInfo
    {
        public static readonly SelectInfo info = new SelectInfo();
        private const string Sloupce = "SELECT IDSAZBYKOEF, SAZKOEFNAZPOLEKOD, IDSAZBYSLOUPECTYP, IDSAZBYSLOUPEC, SAZKOEFHOD1, SAZKOEFHOD2, " +
            "SAZKOEFHOD3, DTPLATDO, NORSAZMTYP, SAZKOEF_UCETOBD, SAZKOEF_DATUM, INSERT_DATETIME, IDSAZBY, SAZKOEFPOUZIT, SAZKOEFINFOPOLESPRAC2, " +
            "IFNULL(SAZKOEFINFOPOLESPRAC2, 0) AS INFOPOLESPRAC2, SAZKOEF_EDITABLE FROM SAZBY_KOEF WHERE ";
        public string GetQuery(SelectIndex index) { return Sloupce + "IFNULL(SOFTWARE_DELETE, 0) = 0 AND IDSAZBYSLOUPECTYP = @pid_Software"; }
        public string GetInsertCol(SelectIndex index, string podminka) { return Sloupce + "IDSAZBYKOEF = @ID" + podminka; }
    }

    public static class Dsql
    {
        public static string GetTableName(string id) { return id; }
        public static string GetGenIdName(string id) { return id; }
    }

    public static class fceDb
    {
        public const string ClassTypObrabenehoMaterialu = "tdTypObrabenehoMat";
        // Kontroly před stornem (databáze uložených výpočtů): volající sčítá vrácené řádky, každý řádek je jedno použití.
        // frmLisy_Koeficienty: nestornované hromadné dodávky s koeficientem @ID_KOEF typu @ID_DA.
        public const string QueryGetCount_KoefNePouziteVeCtvrtleti = "SELECT ID FROM HromadnaDodavka WHERE ID_KOEF = @ID_KOEF AND ID_DA = @ID_DA AND Storno = 0";
        public static string GetInsertForNewKoef() { return "GetInsertForNewKoef"; }
        // frmSP_Koef: faktury, které ve sloupci sloupec odkazují na koeficient @ID, kromě smazaných (Stav = @Stav).
        public static string GetQueryCountStav(string sloupec) { return "SELECT ID FROM Faktura WHERE " + sloupec + " = @ID AND Stav <> @Stav"; }
    }


    public static class Enm
    {
        public const string tpv_Auto = "TPV";
    }

    public static class LngDataHlp
    {
        public static class ft
        {
            public const string KlempDilyDelkaEditFrmCaption = "Nová délka";
            public const string KlempDilyDelkaEditFrmCaption2 = "Editace délky";
            public const string ErNevalidniCislo = "Zadejte platné číslo";
            public const string CisloZde = "Enter a valid number";
        }
    }

    public static class MyAppGlobals
    {
        public const string caption = "TPV";
    }

    public static class EditaceTransakce { public const int etNovyZaznam = 6; public const int etStorno = 7; }
    public static class TypeLog { public const int Duplikace = 6; public const int Storno = 7; }
    public static class LogEnumType { public const int Update = 5; public const int Insert = 6; }
    public static class LogMessageType { public const int Update = 5; public const int Insert = 6; }
    public static class LogAkce { public const int PrEd = 5; public const int PrPr = 6; }
    public static class globEnums
    {
        public static class enumLogTable { public const int EDIT = 5; public const int INPUT = 6; }
    }

    public static class logType { public const int Edit = 5; public const int Modify = 5; public const int Novy = 6; public const int Delete = 7; }
    public static class action { public const int Insert = 6; public const int Delete = 7; }
    public static class akceTableList { public const int Update = 5; public const int Insert = 6; }
    public static class tableList { public const int GeometrieLisu = -1; }
    public static class app
    {
        public static class HistoryActionEnum { public const int Modify = 5; }
    }
    public static class ado
    {
        public static class Operation { public const int dModulyV = 7; }
    }
    public static class msg_global { public const string INFORMACE = "TPV"; }
    public static class sn
    {
        public const string Dotaz = "TPV";
        public const string cPar = "cPar";
    }
    public static class tables { public const string PomerLD = "PomerLD"; }
    public static class frmMain
    {
        public const string prLang = "prLang";
        public const string wrongNumberFormat = "wrongNumberFormat";
    }
    public static class x
    {
        public const string frmNormativyRezaniEdit_z1 = "frmNormativyRezaniEdit_z1";
        public const string frmNormativyRezaniEdit_z2 = "frmNormativyRezaniEdit_z2";
        public const string fn_validatingForm_fceK1 = "fn_validatingForm_fceK1";
        public const string errFormatCisla = "errFormatCisla";
        public const string m5_errVlozeni = "m5_errVlozeni";
    }
}
