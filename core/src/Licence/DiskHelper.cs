using System;
using System.IO;

namespace tpv
{
    /// <summary>
    /// Volné místo na disku.
    /// Vlastní kód této třídy není v prvním commitu; je napsán podle volajících.
    /// </summary>
    public static class DiskHelper
    {
        /// <summary>Volné místo na disku se složkou: jednotka 0 bajty, 1 MB, 2 GB; -1, když ho nelze zjistit.</summary>
        public static long FreeSpace(string slozka, int jednotka)
        {
            try
            {
                long volne = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(slozka))).AvailableFreeSpace;
                if (jednotka == 1) volne /= 1024L * 1024;
                else if (jednotka == 2) volne /= 1024L * 1024 * 1024;
                return volne;
            }
            catch (Exception)
            {
                return -1;
            }
        }
    }
}
