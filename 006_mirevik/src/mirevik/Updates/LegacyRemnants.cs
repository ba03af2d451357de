using System;
using System.IO;
using Microsoft.Win32;

namespace mirevik.Updates
{
    /// <summary>
    /// Whether the legacy install is proven gone: its Windows Installer product is no longer
    /// registered and its update agent no longer sits in the folder the program last recorded as
    /// its AppPath.
    /// </summary>
    public static class LegacyRemnants
    {
        public static bool NoneRemain(Func<bool> productRegistered, Func<string, bool> fileExists)
        {
            if (productRegistered()) return false;
            var appPath = RecordedAppPath();
            return string.IsNullOrEmpty(appPath)
                || !fileExists(Path.Combine(appPath, "LiveUpdate", "melbeRel.exe"));
        }

        internal static string RecordedAppPath()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(EmanagePaths.StartupKeyPath))
                return key?.GetValue("AppPath") as string;
        }
    }
}
