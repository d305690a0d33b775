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
            string linkdestination = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string shortcutPath = linkdestination + "\\" + exeName + ".lnk";
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeName);
            System.IO.File.Delete(shortcutPath);
            Create(shortcutPath, exe, startIn, description);
            return linkdestination;
        }

        public static void Create(string fullPathToLink, string fullPathToTargetExe, string startIn, string description)
        {
            WshShell shell = new WshShell();
            //COM Object
            IWshShortcut link = (IWshShortcut)shell.CreateShortcut(fullPathToLink);
            link.IconLocation = fullPathToTargetExe;
            link.TargetPath = fullPathToTargetExe;
            link.Description = description;
            link.WorkingDirectory = startIn;
            link.Save();
        }
    }
}
