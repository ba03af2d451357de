using System;
using System.Windows.Forms;
using Velopack.Locators;

namespace mirevik.Updates
{
    /// <summary>
    /// How this copy of the app was installed, read once per process: a Velopack install knows its
    /// installed version through its locator; anything else is the legacy install.
    /// </summary>
    public static class AppInstall
    {
        private static readonly Lazy<string> VelopackVersion = new Lazy<string>(() =>
        {
            // Programs that never build a VelopackApp (the administrator, …) ask a locator of their own.
            try
            {
                var locator = VelopackLocator.IsCurrentSet ? VelopackLocator.Current : VelopackLocator.CreateDefaultForPlatform();
                return locator.CurrentlyInstalledVersion?.ToString();
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("Velopack locator unavailable; running as the legacy install", ex);
                return null;
            }
        });

        public static InstallMode Mode => VelopackVersion.Value != null ? InstallMode.Velopack : InstallMode.Legacy;

        public static bool IsVelopack => Mode == InstallMode.Velopack;

        /// <summary>The version shown to users and reported: Velopack's, else the program's own.</summary>
        public static string DisplayVersion => VelopackVersion.Value ?? Application.ProductVersion;
    }
}
