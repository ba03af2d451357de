using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;

namespace mirevik.Updates
{
    /// <summary>
    /// Retiring the legacy install once the Velopack install runs: after sign-in, while the legacy
    /// product is still registered, it is uninstalled, one try a sign-in and three in all, each claimed
    /// in the installation's row. After the last failed try the row is marked failed and the user is
    /// asked to contact support.
    /// </summary>
    public static class RetireRetry
    {
        private const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
        public const int MaxTries = 3;

        /// <param name="owner">the main window, over which the notice shows</param>
        public static void RunAfterSignIn(Control owner, string liveUpdateConnectionString)
        {
            if (!AppInstall.IsVelopack) return;
            Task.Run(() =>
            {
                try
                {
                    var code = FindLegacyProductCode();
                    if (code == null) return;
                    var store = new SqlRolloutStore(liveUpdateConnectionString, UpdatesLog.Default);
                    var id = InstallationIdentity.GetOrCreate();
                    var claim = store.ClaimRetire(id, MaxTries, out var tryNumber);
                    if (claim != RetireClaimResult.Claimed)
                    {
                        UpdatesLog.Default.Info("legacy install not retired this time: " + claim);
                        return;
                    }
                    if (Uninstall(code) && FindLegacyProductCode() == null)
                    {
                        UpdatesLog.Default.Info("legacy install " + code + " retired on try " + tryNumber);
                        return;
                    }
                    UpdatesLog.Default.Error("legacy install " + code + " not retired on try " + tryNumber);
                    if (AfterFailedTry(tryNumber) == RetireAction.Launch) return;
                    store.RecordRetireFailed(id);
                    owner.BeginInvoke(new Action(() => UpdatePrompts.Show(owner, UpdatePromptText.RetireFailed(),
                        () => Process.Start(new ProcessStartInfo(EmanagePaths.LogsDir) { UseShellExecute = true })?.Dispose())));
                }
                catch (Exception ex)
                {
                    UpdatesLog.Default.Error("legacy install retire failed", ex);
                }
            });
        }

        /// <summary>Tries left: carry on and try at the next sign-in. None left: contact support.</summary>
        internal static RetireAction AfterFailedTry(int tryNumber) =>
            tryNumber >= MaxTries ? RetireAction.ContactSupport : RetireAction.Launch;

        /// <summary>
        /// Windows Installer removes the product, elevated, with its progress shown and its log in the
        /// logs folder; true when it reports success.
        /// </summary>
        private static bool Uninstall(string productCode)
        {
            try
            {
                Directory.CreateDirectory(EmanagePaths.LogsDir);
                var log = Path.Combine(EmanagePaths.LogsDir, "retire-legacy.log");
                using (var msiexec = Process.Start(new ProcessStartInfo("msiexec.exe",
                    "/x " + productCode + " /passive /norestart /l*v \"" + log + "\"") { UseShellExecute = true, Verb = "runas" }))
                {
                    msiexec.WaitForExit();
                    // 3010: removed, and Windows asks for a restart.
                    return msiexec.ExitCode == 0 || msiexec.ExitCode == 3010;
                }
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("legacy uninstall did not run", ex);
                return false;
            }
        }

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
