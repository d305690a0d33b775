// tpv_m.BusinessLogic.extract: its own code is not in the first commit; only FileHelper (002) calls it.
// Written from that caller: takes one file out of a zip archive into a folder; true when it is there.
using System;
using System.IO;

namespace tpv_m
{
    internal static class BusinessLogic
    {
        /// <param name="strInput">zip archive</param>
        /// <param name="strExtractFileName">name of the file in the archive</param>
        /// <param name="strExtractDir">folder it is written to</param>
        internal static bool extract(string strInput, string strExtractFileName, string strExtractDir)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(strInput))
                {
                    if (!zip.ContainsEntry(strExtractFileName)) return false;
                    zip[strExtractFileName].Extract(strExtractDir, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }
                return File.Exists(Path.Combine(strExtractDir, strExtractFileName));
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
