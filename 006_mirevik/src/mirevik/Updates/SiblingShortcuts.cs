using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velopack.Locators;

namespace mirevik.Updates
{
    /// <summary>
    /// The shortcuts of this install's other programs (the administrator, the QuickBooks integration,
    /// …) each carry an application id and icon of their own, so the taskbar keeps each apart from the
    /// main program, under its own icon. Repaired in the background after sign-in on a Velopack
    /// install, where a shortcut's id is not its own.
    /// </summary>
    public static class SiblingShortcuts
    {
        public static void RepairInBackground()
        {
            if (!AppInstall.IsVelopack) return;
            Task.Run(() =>
            {
                try
                {
                    var locator = VelopackLocator.IsCurrentSet ? VelopackLocator.Current : VelopackLocator.CreateDefaultForPlatform();
                    foreach (var shortcut in Repair(new ShellShortcutHost(), AppDomain.CurrentDomain.BaseDirectory,
                        Application.ExecutablePath, locator.AppUserModelId, LegacyShortcuts.Places()))
                        UpdatesLog.Default.Info("sibling shortcut repaired: " + shortcut);
                }
                catch (Exception ex)
                {
                    UpdatesLog.Default.Error("sibling shortcuts not repaired", ex);
                }
            });
        }

        /// <param name="mainAppId">the main program's application id; a sibling's is it and the sibling's name</param>
        /// <returns>the shortcuts repaired</returns>
        internal static IReadOnlyList<string> Repair(IShortcutHost host, string installDir, string mainExe, string mainAppId,
            IEnumerable<(string folder, SearchOption option)> places)
        {
            var repaired = new List<string>();
            foreach (var (_, shortcut, target) in LegacyShortcuts.Shortcuts(host, places))
            {
                if (!LegacyShortcuts.IsUnder(target, installDir) || !target.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(target, mainExe, StringComparison.OrdinalIgnoreCase)) continue;
                var appId = mainAppId + "." + Path.GetFileNameWithoutExtension(target);
                if (host.ReadAppId(shortcut) == appId) continue;
                try
                {
                    host.SetAppId(shortcut, appId, target);
                    repaired.Add(shortcut);
                }
                catch (Exception ex)
                {
                    UpdatesLog.Default.Error("sibling shortcut not repaired: " + shortcut, ex);
                }
            }
            return repaired;
        }
    }
}
