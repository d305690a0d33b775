/*
 * Passes the startup arguments unchanged to tpv_m.Program.Main, with the STAThread attribute that
 * Windows Forms needs.
 */
using System;

internal static class AppLauncher
{
    [STAThread]
    private static void Start(string[] args)
    {
        tpv_m.Program.Main(args);
    }
}
