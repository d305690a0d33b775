using System;

namespace tpv
{
    /// <summary>
    /// Zámek záznamu otevřeného k úpravě (tabulka ZamceniZaznamu databáze uložených výpočtů).
    /// Zámek platí 5 minut od posledního obnovení (UpdateRecord); okno ho obnovuje každé 3 minuty.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class LockEditRecord
    {
        const int PlatnostMinut = 5;

        /// <summary>Id řádku zámku.</summary>
        public int id = -1;
        /// <summary>Id zamykaného záznamu.</summary>
        public int id_Record = -1;
        /// <summary>Záznam je jen ke čtení (zamkl ho jiný uživatel).</summary>
        public bool ReadOnly;
        /// <summary>Kdo záznam zamkl (po EnableEditRecord, který vrátil false).</summary>
        public string LogonName = string.Empty;

        static AdoSQLite Db(string sql)
        {
            AdoSQLite ado = new AdoSQLiteSaveDb(false, false);
            ado.SetQuery = "CREATE TABLE IF NOT EXISTS ZamceniZaznamu (ID INTEGER PRIMARY KEY AUTOINCREMENT, IdZaznamu INTEGER, LogonName TEXT, PC TEXT, Cas TEXT)";
            ado.ExecuteCommand();
            ado = new AdoSQLiteSaveDb(false, false);
            ado.SetQuery = sql;
            return ado;
        }

        static string Ted()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>true, když záznam nemá platný zámek jiného uživatele nebo počítače.</summary>
        public bool EnableEditRecord(int idZaznamu)
        {
            id_Record = idZaznamu;
            AdoSQLite ado = Db("SELECT LogonName FROM ZamceniZaznamu WHERE IdZaznamu = @IdZaznamu AND Cas > @Od AND NOT (LogonName = @LogonName AND PC = @PC) ORDER BY Cas DESC LIMIT 1");
            ado.AddParameter("@IdZaznamu", idZaznamu);
            ado.AddParameter("@Od", DateTime.Now.AddMinutes(-PlatnostMinut).ToString("yyyy-MM-dd HH:mm:ss"));
            ado.AddParameter("@LogonName", App.LogonName ?? string.Empty);
            ado.AddParameter("@PC", Environment.MachineName);
            System.Data.DataTable dt = ado.ReturnDataTable();
            if (dt.Rows.Count == 0) return true;
            LogonName = ValueHelpers.NullSafeToString(dt.Rows[0][0]);
            return false;
        }

        /// <summary>Zamkne záznam id_Record pro tohoto uživatele.</summary>
        public void InsertRecord()
        {
            AdoSQLite ado = Db("INSERT INTO ZamceniZaznamu (IdZaznamu, LogonName, PC, Cas) VALUES (@IdZaznamu, @LogonName, @PC, @Cas); SELECT last_insert_rowid();");
            ado.AddParameter("@IdZaznamu", id_Record);
            ado.AddParameter("@LogonName", App.LogonName ?? string.Empty);
            ado.AddParameter("@PC", Environment.MachineName);
            ado.AddParameter("@Cas", Ted());
            id = ado.ReturnIntOneValue();
        }

        /// <summary>Obnoví čas zámku.</summary>
        public void UpdateRecord()
        {
            if (id == -1) return;
            AdoSQLite ado = Db("UPDATE ZamceniZaznamu SET Cas = @Cas WHERE ID = @ID");
            ado.AddParameter("@Cas", Ted());
            ado.AddParameter("@ID", id);
            ado.ExecuteCommand();
        }

        /// <summary>Uvolní zámek.</summary>
        public void CloseRecord()
        {
            if (id == -1) return;
            AdoSQLite ado = Db("DELETE FROM ZamceniZaznamu WHERE ID = @ID");
            ado.AddParameter("@ID", id);
            ado.ExecuteCommand();
            id = -1;
        }
    }
}
