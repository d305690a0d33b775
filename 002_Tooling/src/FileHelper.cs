/*
 * Extracts one entry from an archive into a working directory through tpv_m.BusinessLogic.extract.
 * It then either reads one pipe-delimited row of that file or unpacks the file again as a zip. It
 * also builds an argument string for an external executable and renames files that share a prefix.
 * Paths are joined by plain string concatenation, so each directory argument must already end with
 * a path separator.
 */
using System;
using System.Collections.Generic;
using System.IO;

internal sealed class FileHelper {
    /// <summary>
    /// Extrakce souboru a načtení zvoleného řádku aktuálního plánu
    /// </summary>
    /// <param name="strInput">Zip soubor</param>
    /// <param name="strExtractFileName">Aktuální plán</param>
    /// <param name="strExtractDir">Adresář reseni</param>
    /// <param name="intRowStart">Kolikátým řádkem se má čtení aktuálního plánu zahájit</param>
    public static List<string> ExtractAndReadLines(string strInput, string strExtractFileName, string strExtractDir, int intRowStart)
    {
        Boolean bExtracted = false;
        // CreateDirectory also creates any missing parent directories, so extract always has a
        // target to write into.
        if (!System.IO.Directory.Exists(strExtractDir))
        {
            System.IO.Directory.CreateDirectory(strExtractDir);
        }
        bExtracted = tpv_m.BusinessLogic.extract (strInput, strExtractFileName, strExtractDir);
        if (bExtracted == true)
        {   //všechno ok
            // The row is read only after a successful extract. A null result can come from a
            // failed extract or from a file with too few rows.
            return nactiAktualniPlan(strExtractFileName, strExtractDir, intRowStart);
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Extrakce souboru, volitelně s následným rozbalením extrahovaného souboru
    /// </summary>
    /// <param name="strInput">Zip soubor</param>
    /// <param name="strExtractFileName">Aktuální plán</param>
    /// <param name="strExtractDir">Adresář reseni</param>
    /// <param name="presunDola">Rozbalit extrahovaný soubor do adresáře reseni</param>
    public static void StageFile(String strInput, string strExtractFileName, string strExtractDir, bool presunDola)
    {
        //načtu vstup
        Boolean bExtracted = tpv_m.BusinessLogic.extract (strInput, strExtractFileName, strExtractDir);
        // This step runs whatever extract returned. It treats the extracted file itself as a zip,
        // and the bool from extractSimple is discarded.
        if (presunDola)
        {
            extractSimple(strExtractDir + strExtractFileName, strExtractDir);
        }
    }

    public static void StartProcess(String strFile, string receivedData, string strExtractDir, string speedLaw,
        string podklady, string logoCesta, string strExePrikaz) {
        String strPrikaz = string.Empty;
        // Each looked-up string is placed directly before its value, so the order of these lines
        // fixes the order of the arguments. The values are not quoted.
        strPrikaz = strPrikaz + ResourceStrings.LookupString(1733134642) + receivedData;
        strPrikaz = strPrikaz + ResourceStrings.LookupString(1733134633) + strFile;
        strPrikaz = strPrikaz + ResourceStrings.LookupString(1733134613) + strExtractDir;
        strPrikaz = strPrikaz + ResourceStrings.LookupString(1733134607) + speedLaw;
        strPrikaz = strPrikaz + ResourceStrings.LookupString(1733134818) + podklady;
        strPrikaz = strPrikaz + ResourceStrings.LookupString(1733134806) + logoCesta;

        System.Diagnostics.ProcessStartInfo pInfo = new System.Diagnostics.ProcessStartInfo();
        pInfo.FileName = strExePrikaz;
        pInfo.Arguments = strPrikaz;
        // Start returns without waiting for the launched process to finish.
        System.Diagnostics.Process.Start(pInfo);
    }

 /// <summary>
 /// Returns the fields of the zero-based row indexRows, split on '|'. For example, indexRows 2 with
 /// a third line "a|b||c" gives a, b, an empty string, and c. The whole file is read even though
 /// only one row is used.
 /// </summary>
 private static List<string> nactiAktualniPlan(string strFileName, string strDir, int indexRows) {
        List<string> radky = new List<string>();
        int i = 0;
        foreach (var line in File.ReadAllLines(strDir + strFileName))
        {
            if (i == indexRows)
            {
                foreach (var lineStep in line.Split('|'))
                {
                    radky.Add(lineStep);
                }
                return radky;

            }
            else
            {
                i += 1;
            }
        }
        // Reached when the file has no line with index indexRows, including when the file is
        // empty.
        return null;
    }

    /// <summary>
    /// Prosta extrakce
    /// </summary>
    /// <param name="strInput">Zip soubor</param>
    /// <param name="strExtractDir">Cílový adresář</param>
    private static bool extractSimple(string strInput, string strExtractDir)
    {
        // Any exception while opening or extracting the archive becomes a false result instead of
        // propagating.
        try
        {
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(strInput))
            {
                zip.ExtractAll(strExtractDir);
            }
        }
        catch (Exception)
        {
            return false;
        }
        return true;
    }

    public static void MoveFilesWithPrefix(string strFile, string strExtractDir) {
    System.IO.DirectoryInfo d = new System.IO.DirectoryInfo(strExtractDir);
        System.IO.FileInfo[] files = d.GetFiles(strFile + ResourceStrings.LookupString(1733134795));
        foreach (System.IO.FileInfo file in files)
        {
          string strSrouceFile = strExtractDir + file.Name;
          // The name is the target prefix plus the part of the file name after strFile. For
          // strFile "plan" and file "plan_x.txt", the tail is "_x.txt".
          string strDestFile = strExtractDir + ResourceStrings.LookupString(1733083210) + file.Name.Substring(strFile.Length, file.Name.Length - strFile.Length);
          // The existing target is deleted first because File.Move throws when the destination
          // already exists.
          if (System.IO.File.Exists(strDestFile)) {
          System.IO.File.Delete(strDestFile);
          }
          System.IO.File.Move(strSrouceFile, strDestFile);
        }
    }
}
