using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace tpv
{
    /// <summary>
    /// Běžící instance programu pro sdílenou (síťovou) licenci. Každá instance má v hlavní databázi řádek
    /// v tabulce SpusteneInstance a časovač v něm každou minutu obnovuje čas; instance bez obnovy déle než
    /// 3 minuty se nepočítá.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public class CountRunInstances
    {
        private const int ObnovaMs = 60000;
        private const int PlatnostMinut = 3;
        private readonly string _id = Guid.NewGuid().ToString();
        private Timer _casovac;

        public CountRunInstances()
        {
        }

        private static void ZalozTabulku(AdoSQLite ado)
        {
            ado.SetQuery = "CREATE TABLE IF NOT EXISTS SpusteneInstance (Id TEXT PRIMARY KEY, Uzivatel TEXT, Pocitac TEXT, Start TEXT, Posledni TEXT)";
            ado.ExecuteCommand();
        }

        private static string Ted(int posunMinut)
        {
            return DateTime.Now.AddMinutes(posunMinut).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>Ostatní běžící instance (Uzivatel, Pocitac, Start); null, když databázi nelze číst.</summary>
        public DataTable TabulkaSpustenychInstanci()
        {
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ZalozTabulku(ado);
                ado.SetQuery = "SELECT Uzivatel, Pocitac, Start FROM SpusteneInstance WHERE Id <> @id AND Posledni >= @od ORDER BY Start";
                ado.AddParameter("@id", _id);
                ado.AddParameter("@od", Ted(-PlatnostMinut));
                return ado.ReturnDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Zapíše tuto instanci a spustí časovač, který její záznam obnovuje.</summary>
        public void SpustCasovac()
        {
            AdoSQLite ado = new AdoSQLite();
            ZalozTabulku(ado);
            ado.SetQuery = "INSERT OR REPLACE INTO SpusteneInstance (Id, Uzivatel, Pocitac, Start, Posledni) VALUES (@id, @uzivatel, @pocitac, @start, @start)";
            ado.AddParameter("@id", _id);
            ado.AddParameter("@uzivatel", App.LogonName != string.Empty ? App.LogonName : Environment.UserName);
            ado.AddParameter("@pocitac", Environment.MachineName);
            ado.AddParameter("@start", Ted(0));
            ado.ExecuteCommand();

            _casovac = new Timer();
            _casovac.Interval = ObnovaMs;
            _casovac.Tick += delegate
            {
                try
                {
                    AdoSQLite obnova = new AdoSQLite();
                    obnova.SetQuery = "UPDATE SpusteneInstance SET Posledni = @ted WHERE Id = @id";
                    obnova.AddParameter("@ted", Ted(0));
                    obnova.AddParameter("@id", _id);
                    obnova.ExecuteCommand();
                }
                catch (Exception)
                {
                }
            };
            _casovac.Start();
        }

        /// <summary>Odebere tuto instanci z tabulky (uvolní licenci) a zastaví časovač.</summary>
        public void UkonceniInstance()
        {
            if (_casovac != null)
            {
                _casovac.Stop();
                _casovac.Dispose();
                _casovac = null;
            }
            try
            {
                AdoSQLite ado = new AdoSQLite();
                ado.SetQuery = "DELETE FROM SpusteneInstance WHERE Id = @id";
                ado.AddParameter("@id", _id);
                ado.ExecuteCommand();
            }
            catch (Exception)
            {
            }
        }
    }
}
