/*
 * Static helpers that set the main window title, launch an executable from the startup folder and
 * hold a fixed name string.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using static jalvoTec.BusinessObjects.Globals;
namespace mirevik
{
    internal static class VersionSpecificCode
    {
        public static void SetMainWindowText()
        {
            Functions.ShowExplorer.Text = "e-manage|ONE  -  [" + Functions.ProfileText.ToUpper() + "]";
        }

        private static void KillProcess(Process process)
        {
            try
            {
                // Any exception from Kill is swallowed, so the call never fails for the caller.
                process.Kill();
            }
            catch (Exception)
            {
            }
        }

        public static void InstallLiveUpdate()
        {
            // The path is resolved against the application's startup folder, not the current
            // directory.
            Process.Start(Application.StartupPath + "\\minoNo.exe");
        }

        public static string LUName = "melbeRel";
    }
}
