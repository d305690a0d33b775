/*
 * Puts a shortcut to an executable in the application's base directory into the user's startup
 * folder, so that it runs at logon. CreateShortCutInStartUpFolder picks the folder and extension,
 * removes any shortcut already at that path, then hands off to Create, which builds and saves the
 * link through the Windows Script Host shell COM object.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Resources;
using IWshRuntimeLibrary;

namespace Tooling {
    public static class XShortCut
    {
        public static string CreateShortCutInStartUpFolder(string exeName, string startIn, string description)
        {
            string linkdestination = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            string extension = ".lnk";
            // Mono has no Startup folder; there the autostart folder starts .desktop files at logon.
            if (linkdestination.Length == 0)
            {
                linkdestination = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart");
                extension = ".desktop";
            }
            string shortcutPath = linkdestination + "\\" + exeName + extension;
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName);
            // File.Delete does not throw when the file is absent, so a first run and a rerun both
            // end with a freshly written link.
            System.IO.File.Delete(shortcutPath);
            Create(shortcutPath, exe, startIn, description);
            // Returns the folder, not the full shortcut path.
            return linkdestination;
        }

        public static void Create(string fullPathToLink, string fullPathToTargetExe, string startIn, string description)
        {
            WshShell shell = new WshShell();
            //COM Object
            IWshShortcut link = (IWshShortcut)shell.CreateShortcut(fullPathToLink);
            // The icon is taken from the target executable itself.
            link.IconLocation = fullPathToTargetExe;
            link.TargetPath = fullPathToTargetExe;
            link.Description = description;
            link.WorkingDirectory = startIn;
            // Nothing is written to disk until Save.
            link.Save();
        }
    }
}
