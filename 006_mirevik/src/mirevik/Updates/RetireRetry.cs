using System;
using Microsoft.Win32;

namespace mirevik.Updates
{
    /// <summary>
    /// Retiring the legacy install once the Velopack install runs.
    /// </summary>
    public static class RetireRetry
    {
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// The product code of the legacy Windows Installer product (an uninstall entry named by
        /// its code, marked WindowsInstaller, whose name starts as the app's window title does), or null when none is
        /// registered.
        /// </summary>
        public static string FindLegacyProductCode()
        {
            foreach (var view in new[] { RegistryView.Registry32, RegistryView.Registry64 })
            {
                using (var root = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
                using (var uninstall = root.OpenSubKey(UninstallKey))
                {
                    if (uninstall == null) continue;
                    foreach (var code in uninstall.GetSubKeyNames())
                    {
                        using (var entry = uninstall.OpenSubKey(code))
                        {
                            var name = entry?.GetValue("DisplayName") as string;
                            if (name != null && name.StartsWith(UpdatePromptText.WindowTitle.Split('|')[0], StringComparison.OrdinalIgnoreCase)
                                && Equals(entry.GetValue("WindowsInstaller"), 1))
                                return code;
                        }
                    }
                }
            }
            return null;
        }
    }
}
