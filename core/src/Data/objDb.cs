using System;

namespace tpv
{
    /// <summary>
    /// Verze databází. Verze je číslo v hlavičce souboru SQLite (PRAGMA user_version).
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class objDb
    {
        /// <summary>Verze hlavní databáze (vypocty-baza.mdb).</summary>
        public static int GetDbVerFromDb()
        {
            AdoSQLite ado = new AdoSQLite();
            ado.SetQuery = "PRAGMA user_version";
            return ado.ReturnIntOneValue();
        }

        /// <summary>Verze databáze uložených výpočtů (vypocty-baza2.mdb).</summary>
        public static int GetDbVerSaveFromDb()
        {
            AdoSQLiteSaveDb ado = new AdoSQLiteSaveDb(false, false);
            ado.SetQuery = "PRAGMA user_version";
            return ado.ReturnIntOneValue();
        }

        /// <summary>Zjistí verzi hlavní databáze do App.iCurrentDbVer.</summary>
        public static void CheckDbVersion()
        {
            App.iCurrentDbVer = GetDbVerFromDb();
        }
    }
}
