/*
 * Makes sure a prerequisite is present at the point where a feature needs it, and offers to
 * install it when it is missing. The public EnsureInstalled binds the real prompt dialogs and the
 * elevated installer runner to an owner window, then calls the internal overload, which takes both
 * injected. That overload probes first, reports the prerequisite unavailable when it has no
 * installer, asks for confirmation, runs InstallMissing and reports it unavailable again if it is
 * still absent. InstallMissing runs every installer, then probes each prerequisite again to decide
 * the outcome. Prerequisites defines QBFC 13 with a registry probe and a bundled installer path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace mirevik.Updates
{
    public static class PrerequisiteGuard
    {
        /// <returns>true only when the prerequisite was already there or the installer ran and produced it.</returns>
        public static bool EnsureInstalled(IWin32Window owner, Prerequisite prerequisite)
        {
            return EnsureInstalled(prerequisite, new PromptPrerequisiteUi(owner), new ElevatedInstallerRunner(owner).Run);
        }

        internal static bool EnsureInstalled(Prerequisite prerequisite, IPrerequisiteUi ui,
            Func<Prerequisite, bool> runInstaller)
        {
            if (prerequisite.IsInstalled())
                return true;
            UpdatesLog.Default.Info("prerequisite missing at point of use: " + prerequisite);

            if (!prerequisite.CanInstall)
            {
                UpdatesLog.Default.Info("no bundled installer; reported unavailable: " + prerequisite);
                ui.ReportUnavailable(prerequisite);
                return false;
            }
            if (!ui.ConfirmInstall(new[] { prerequisite }))
            {
                UpdatesLog.Default.Info("install declined: " + prerequisite);
                return false;
            }
            // Success is judged by the probe after installing, not by the runner's return value.
            if (InstallMissing(new[] { prerequisite }, runInstaller).Count == 0)
                return true;
            ui.ReportUnavailable(prerequisite);
            return false;
        }

        internal static IReadOnlyList<Prerequisite> InstallMissing(IReadOnlyList<Prerequisite> missing,
            Func<Prerequisite, bool> runInstaller)
        {
            foreach (var p in missing)
                UpdatesLog.Default.Info("installer " + (runInstaller(p) ? "finished" : "did not run") + ": " + p);
            // Probes each prerequisite again after all installers have run; the order of missing
            // is kept.
            var stillMissing = missing.Where(p => !p.IsInstalled()).ToList();
            foreach (var p in missing)
                UpdatesLog.Default.Info((stillMissing.Contains(p) ? "still missing after install: "
                    : "now installed: ") + p);
            return stillMissing;
        }
    }

    /// <summary>
    /// The session probes. QBFC is read explicitly from the 32-bit registry view.
    /// </summary>
    internal static class PrerequisiteProbes
    {
        internal const string QbSessionManagerClsid = "{22E885D7-FB0B-49E3-B905-CCA6BD526B52}";

        public static bool Qbfc13Registered()
        {
            try
            {
                // The 32-bit view is opened explicitly, whatever the bitness of this process.
                using (var root = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32))
                using (var server = root.OpenSubKey("CLSID\\" + QbSessionManagerClsid + "\\InprocServer32"))
                {
                    // The unnamed default value of InprocServer32 holds the server path; a missing
                    // key leaves server null, and null or empty gives false.
                    var path = server?.GetValue(null) as string;
                    return path != null && path.Length > 0;
                }
            }
            catch (Exception ex)
            {
                // Any probe exception is logged and counts as not registered.
                UpdatesLog.Default.Error("QBFC 13 probe failed", ex);
                return false;
            }
        }
    }

    /// <summary>
    /// The prerequisites the app knows. QBFC 13 serves the QuickBooks desktop integration; its
    /// installer ships in the Prerequisites folder beside the app.
    /// </summary>
    public static class Prerequisites
    {
        public static readonly Prerequisite Qbfc13 = new Prerequisite(
            "QuickBooks Foundation Classes 13",
            PrerequisiteProbes.Qbfc13Registered,
            System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prerequisites", "QBFC13_0Installer.exe"),
            "QuickBooks can't be reached",
            UpdatePromptText.WindowTitle + " needs QuickBooks Foundation Classes 13 to work with QuickBooks, and it isn't on this computer. Please contact " + UpdatePromptText.WindowTitle + " Support.");

        /// <summary>
        /// Holds only QBFC 13 today; the first sign-in offer checks every entry.
        /// </summary>
        public static readonly IReadOnlyList<Prerequisite> All = new[] { Qbfc13 };
    }
}
