using System;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Záznam o činnosti uživatele: okno, modul, akce (1 otevření, 5 přidání, 6 úprava, 7 smazání…),
    /// id záznamu; s UlozitCestu i cesta k programu. Řádek se zapíše do tabulky LogAktivit
    /// hlavní databáze voláním UlozitLog().
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class ActivityLog
    {
        public enum Enum_A_N
        {
            ADD = 5,
            UPDATE = 6
        }

        readonly string nazev;
        readonly int idModulu;
        readonly int akce;
        readonly int idZaznamu;

        /// <summary>true: zapíše se i cesta, odkud program běží.</summary>
        public bool UlozitCestu { get; set; }

        public ActivityLog(string nazev, int idModulu, int akce)
            : this(nazev, idModulu, akce, -1) { }

        public ActivityLog(string nazev, int idModulu, int akce, int idZaznamu)
        {
            this.nazev = nazev ?? string.Empty;
            this.idModulu = idModulu;
            this.akce = akce;
            this.idZaznamu = idZaznamu;
        }

        /// <summary>Otevření okna (akce 1); ulozitCestu jako UlozitCestu.</summary>
        public ActivityLog(string nazev, int idModulu, bool ulozitCestu)
            : this(nazev, idModulu, 1, -1)
        {
            UlozitCestu = ulozitCestu;
        }

        /// <summary>Zapíše řádek činnosti. Chyba zápisu jde jen do ErrLog.txt, práce pokračuje.</summary>
        public void UlozitLog()
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "CREATE TABLE IF NOT EXISTS LogAktivit (ID INTEGER PRIMARY KEY AUTOINCREMENT, Datum TEXT, Okno TEXT, IdModulu INTEGER, Akce INTEGER, IdZaznamu INTEGER, Cesta TEXT, PC TEXT, Uzivatel TEXT, LogonName TEXT)";
                ado.ExecuteCommand();
                ado = new AdoSQLite();
                ado.SetQuery = "INSERT INTO LogAktivit (Datum, Okno, IdModulu, Akce, IdZaznamu, Cesta, PC, Uzivatel, LogonName) VALUES (@Datum, @Okno, @IdModulu, @Akce, @IdZaznamu, @Cesta, @PC, @Uzivatel, @LogonName)";
                ado.AddParameter("@Datum", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                ado.AddParameter("@Okno", nazev);
                ado.AddParameter("@IdModulu", idModulu);
                ado.AddParameter("@Akce", akce);
                ado.AddParameter("@IdZaznamu", idZaznamu);
                ado.AddParameter("@Cesta", UlozitCestu ? Application.ExecutablePath : string.Empty);
                ado.AddParameter("@PC", Environment.MachineName);
                ado.AddParameter("@Uzivatel", Environment.UserName);
                ado.AddParameter("@LogonName", App.LogonName ?? string.Empty);
                ado.ExecuteCommand();
            }
            catch (Exception ex)
            {
                new ErrToLog("ActivityLog.UlozitLog", ex, nazev, false, string.Empty);
            }
        }
    }

    /// <summary>
    /// Záznam o činnosti v editorech tabulek (TpvEdit): (okno, typ, akce, id).UlozitLog().
    /// Akce: 5 přidání, 6 úprava, 7 smazání/storno. Zapisuje se stejně jako ActivityLog.
    /// Vlastní kód této třídy není v prvním commitu.
    /// </summary>
    public class log : ActivityLog
    {
        public enum tupdte { INSERT = 5, UPDATE = 6 }
        public enum opLOGR { Insert = 5, Update = 6 }
        public enum logAkce { insert = 5, deleted = 7 }
        public enum enumLogRecord { vytvoreni = 5, editace = 6 }
        public enum typZaznamu { Zmena = 6, Storno = 7 }
        public enum Uroven { Upozorneni = 6 }
        public enum TypLogEnum { Edit = 6 }
        public enum Operation { Odstraneni = 7 }
        public enum LogType { UPRAVA = 6, remove = 7 }
        public enum EventType { deleteNuz = 7 }

        public log(string nazev, int idTyp, int akce, int id)
            : base(nazev, idTyp, akce, id) { }
    }
}
