// Stand-in for TPV-Updater.exe, the separate updater program that ships beside the main program.
// The real updater is not part of this code; this one only tells that no update is installed.
using System;
using System.Windows.Forms;

internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        MessageBox.Show("TPV-Updater: no update server is available here.", "TPV-Updater");
    }
}
