/*
 * Offers missing prerequisites once after the first sign-in, and only for Velopack installs.
 * RunAfterSignIn returns early otherwise, then defers Run to the next idle and binds the "offered"
 * flag to a user preference. Run takes every dependency injected: it checks and sets the flag,
 * probes all prerequisites, keeps the ones that have an installer, asks once for all of them,
 * installs and shows one failure dialog per prerequisite still missing. PromptPrerequisiteUi maps
 * the IPrerequisiteUi calls onto UpdatePrompts dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace mirevik.Updates
{
    /// <summary>
    /// The first-sign-in prerequisites offer. Once per install, Velopack installs only. A decline is the
    /// user's answer and never re-asks.
    /// </summary>
    public static class PrerequisitesPrompt
    {
        /// <summary>
        /// Any non-empty stored value counts as offered; the value written is a round-trip UTC
        /// timestamp.
        /// </summary>
        public const string OfferedKey = "mirevik.PrerequisitesOffered";

        public static void RunAfterSignIn(IWin32Window owner)
        {
            try
            {
                if (!AppInstall.IsVelopack)
                    return;
                // isVelopack is passed as true because it was just checked; Run executes later at
                // idle, outside this try block.
                IdleDispatch.AfterNextIdle(() => Run(true,
                    () => !string.IsNullOrEmpty(UserPreferences.Current.GetString(OfferedKey, null)),
                    () => UserPreferences.Current.SetString(OfferedKey, DateTime.UtcNow.ToString("o")),
                    Prerequisites.All, new PromptPrerequisiteUi(owner),
                    new ElevatedInstallerRunner(owner).Run), "prerequisites offer failed");
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("prerequisites prompt failed", ex);
            }
        }

        internal static void Run(bool isVelopack, Func<bool> offeredBefore, Action markOffered,
            IReadOnlyList<Prerequisite> all, IPrerequisiteUi ui, Func<Prerequisite, bool> runInstaller)
        {
            if (!isVelopack || offeredBefore())
                return;
            // Marked before the prompt, so the offer happens at most once even if the dialog dies awkwardly.
            markOffered();

            // Missing prerequisites that have no installer are logged but never offered here.
            var missing = all.Where(p => !p.IsInstalled()).ToList();
            foreach (var p in all)
                UpdatesLog.Default.Info("first sign-in prerequisite check: " + p
                    + (missing.Contains(p) ? " missing" : " present"));
            var offerable = missing.Where(p => p.CanInstall).ToList();
            if (offerable.Count == 0)
            {
                UpdatesLog.Default.Info("first sign-in: nothing to offer");
                return;
            }
            if (!ui.ConfirmInstall(offerable))
            {
                UpdatesLog.Default.Info("first sign-in: install declined");
                return;
            }
            // InstallMissing returns only those still missing after their installers ran; each
            // gets its own failure dialog.
            foreach (var p in PrerequisiteGuard.InstallMissing(offerable, runInstaller))
                ui.ReportInstallFailed(p);
        }
    }

    public sealed class PromptPrerequisiteUi : IPrerequisiteUi
    {
        private readonly IWin32Window _owner;

        public PromptPrerequisiteUi(IWin32Window owner)
        {
            _owner = owner;
        }

        public bool ConfirmInstall(IReadOnlyList<Prerequisite> missing)
        {
            // True only when the user clicks the primary Install button.
            return UpdatePrompts.Show(_owner, UpdatePromptText.InstallOffer(missing));
        }

        public void ReportUnavailable(Prerequisite prerequisite)
        {
            // The dialog's result is ignored; it has only an OK button.
            UpdatePrompts.Show(_owner, UpdatePromptText.Unavailable(prerequisite));
        }

        public void ReportInstallFailed(Prerequisite prerequisite)
        {
            UpdatePrompts.Show(_owner, UpdatePromptText.InstallFailed(prerequisite));
        }
    }
}
