using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace mirevik.Updates
{
    /// <summary>
    /// After sign-in on a Velopack install: the legacy install's shortcuts (on the desktops and in the
    /// Start menus, pointing into the folder the legacy program recorded as its AppPath) whose program
    /// is gone are pointed at the same program in this install, or removed when this install has none,
    /// together with a Start-menu folder they leave empty.
    /// </summary>
    public static class LegacyShortcuts
    {
        public static void RunAfterSignIn()
        {
            if (!AppInstall.IsVelopack) return;
            Task.Run(() =>
            {
                try
                {
                    foreach (var done in Mend(new ShellShortcutHost(), LegacyRemnants.RecordedAppPath(), AppDomain.CurrentDomain.BaseDirectory, Places()))
                        UpdatesLog.Default.Info("legacy shortcut " + done);
                }
                catch (Exception ex)
                {
                    UpdatesLog.Default.Error("legacy shortcuts not mended", ex);
                }
            });
        }

        /// <summary>The desktops (their own files) and the Start menus (with their folders), the user's and everyone's.</summary>
        internal static IEnumerable<(string folder, SearchOption option)> Places()
        {
            yield return (Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), SearchOption.TopDirectoryOnly);
            yield return (Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory), SearchOption.TopDirectoryOnly);
            yield return (Environment.GetFolderPath(Environment.SpecialFolder.Programs), SearchOption.AllDirectories);
            yield return (Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms), SearchOption.AllDirectories);
        }

        /// <summary>Each shortcut found in the places, with its place and target (null when it cannot be read).</summary>
        internal static IEnumerable<(string folder, string shortcut, string target)> Shortcuts(IShortcutHost host, IEnumerable<(string folder, SearchOption option)> places)
        {
            foreach (var (folder, option) in places)
            {
                if (string.IsNullOrEmpty(folder) || !host.DirectoryExists(folder)) continue;
                foreach (var shortcut in host.FindShortcuts(folder, option))
                    yield return (folder, shortcut, host.ReadTarget(shortcut));
            }
        }

        internal static bool IsUnder(string path, string folder)
        {
            folder = folder?.TrimEnd('\\', '/');
            return !string.IsNullOrEmpty(folder) && path != null && path.Length > folder.Length + 1
                && path.StartsWith(folder, StringComparison.OrdinalIgnoreCase) && (path[folder.Length] == '\\' || path[folder.Length] == '/');
        }

        /// <returns>what was done, shortcut by shortcut</returns>
        internal static IReadOnlyList<string> Mend(IShortcutHost host, string legacyDir, string installDir,
            IEnumerable<(string folder, SearchOption option)> places)
        {
            var done = new List<string>();
            if (string.IsNullOrEmpty(legacyDir)) return done;
            foreach (var (folder, shortcut, target) in Shortcuts(host, places))
            {
                if (!IsUnder(target, legacyDir) || host.FileExists(target)) continue;
                try
                {
                    var replacement = Path.Combine(installDir, Path.GetFileName(target));
                    if (host.FileExists(replacement))
                    {
                        host.Retarget(shortcut, replacement);
                        done.Add("retargeted: " + shortcut);
                        continue;
                    }
                    host.Delete(shortcut);
                    done.Add("deleted: " + shortcut);
                    var parent = Path.GetDirectoryName(shortcut);
                    if (IsUnder(parent, folder)) host.DeleteFolderIfEmpty(parent);
                }
                catch (Exception ex)
                {
                    UpdatesLog.Default.Error("legacy shortcut not mended: " + shortcut, ex);
                }
            }
            return done;
        }
    }
}
