using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velopack;

namespace mirevik.Updates
{
    /// <summary>
    /// The signed-in program's updates. Started once the operator signs in, it builds the
    /// <see cref="UpdateCoordinator"/> over the Velopack engine (on the feed the program's settings
    /// name) and the rollout store's wave cap, checks at once and then hourly, tells the main window's
    /// update item what it found, runs a forced install when one is due, and hands a staged release to
    /// Velopack at a restart or when the main window closes. A legacy install updates through
    /// LiveUpdate\melbeRel.exe instead, so nothing starts there.
    /// </summary>
    public static class UpdateSession
    {
        private static readonly TimeSpan CheckEvery = TimeSpan.FromHours(1);
        private static readonly UpdatesLog Log = UpdatesLog.Default;
        private static readonly ForcedAttemptStore Attempts = new ForcedAttemptStore();

        private static UpdateCoordinator _coordinator;
        private static VelopackEngine _velopack;
        private static IRolloutStore _store;
        private static ISiblingProcesses _siblings;
        private static Guid _installationId;
        private static string _updateId;
        private static Control _owner;
        private static Func<bool> _isUploading;
        private static Action _forceClose;
        private static System.Threading.Timer _timer;
        private static int _checking;
        private static bool _restart, _handedOff;
        private static ForcedInstallSequence _forced;

        internal static ApplyAttemptMarker Marker = new ApplyAttemptMarker();

        /// <summary>Raised on any thread.</summary>
        public static event EventHandler<UpdateStatus> StatusChanged;

        /// <summary>The release staged for the next restart, or null.</summary>
        public static string StagedVersion { get; private set; }

        /// <summary>
        /// The main window's part in a forced install: whether documents are still uploading, and how it
        /// closes without asking.
        /// </summary>
        public static void SetForcedShell(Func<bool> isUploading, Action forceClose)
        {
            _isUploading = isUploading;
            _forceClose = forceClose;
        }

        /// <param name="owner">the main window, which update windows belong to</param>
        /// <param name="signedInUpdateId">the signed-in customer's UpdateID</param>
        /// <param name="feed">the update feed's address, from the program's settings</param>
        public static void Start(Control owner, string liveUpdateConnectionString, string signedInUpdateId, string feed)
        {
            try
            {
                if (!AppInstall.IsVelopack || _coordinator != null) return;
                if (string.IsNullOrWhiteSpace(feed))
                {
                    Log.Error("no update feed address is set (UpdateFeedUrl); updates stay off");
                    return;
                }
                _owner = owner;
                _velopack = new VelopackEngine(feed);
                Begin(_velopack, new SqlRolloutStore(liveUpdateConnectionString, Log), new SiblingProcesses(),
                    InstallationIdentity.GetOrCreate(), signedInUpdateId);
                _timer = new System.Threading.Timer(_ => CheckNow(), null, TimeSpan.Zero, CheckEvery);
            }
            catch (Exception ex)
            {
                Log.Error("updates did not start", ex);
            }
        }

        internal static void Begin(IUpdateEngine engine, IRolloutStore store, ISiblingProcesses siblings, Guid installationId, string updateId)
        {
            _store = store;
            _siblings = siblings;
            _installationId = installationId;
            _updateId = updateId;
            _coordinator = new UpdateCoordinator(engine, () => store.ReadCap(installationId, updateId), siblings,
                report => store.RecordCheck(installationId, report), report => store.RecordInstall(installationId, report), Log,
                (version, percent) => Raise(new UpdateStatus(UpdateUiState.Downloading, version, percent)),
                Applying, HandOffFailed);
        }

        /// <summary>Starts a check unless one is running.</summary>
        public static void CheckNow()
        {
            if (_coordinator == null || Interlocked.Exchange(ref _checking, 1) == 1) return;
            Task.Run(CheckAsync);
        }

        internal static async Task CheckAsync()
        {
            try
            {
                Raise(new UpdateStatus(UpdateUiState.Checking));
                var result = await _coordinator.CheckAsync().ConfigureAwait(false);
                StagedVersion = result.Status == CheckStatus.Staged ? result.Version : null;
                Raise(Status(result));
                if (result.Status == CheckStatus.Staged) ConsiderForcedInstall(result);
            }
            catch (Exception ex)
            {
                Log.Error("update round failed", ex);
                Raise(new UpdateStatus(UpdateUiState.Failed, message: ex.Message));
            }
            finally
            {
                Interlocked.Exchange(ref _checking, 0);
            }
        }

        private static UpdateStatus Status(CheckResult result)
        {
            switch (result.Status)
            {
                case CheckStatus.Staged: return new UpdateStatus(UpdateUiState.Ready, result.Version);
                case CheckStatus.UpToDate:
                case CheckStatus.NoWave: return new UpdateStatus(UpdateUiState.UpToDate, AppInstall.DisplayVersion);
                case CheckStatus.CapUnavailable: return new UpdateStatus(UpdateUiState.Failed, message: "The update server could not be reached.");
                default: return new UpdateStatus(UpdateUiState.Failed, message: result.Error);
            }
        }

        private static void Raise(UpdateStatus status)
        {
            try { StatusChanged?.Invoke(null, status); }
            catch (Exception ex) { Log.Error("update status not shown", ex); }
        }

        /// <summary>
        /// The user's "Restart and update": running siblings are named and, when the user agrees, asked
        /// to close; the release is handed over and the main window closes.
        /// </summary>
        /// <param name="confirmClose">asks the user to close the running siblings; true to go on</param>
        /// <param name="stillOpen">tells the user which siblings did not close</param>
        public static void RestartNow(Func<IReadOnlyList<string>, bool> confirmClose, Action<IReadOnlyList<string>> stillOpen)
        {
            try
            {
                if (_coordinator == null) return;
                var open = _siblings.RunningNames();
                if (open.Count > 0)
                {
                    if (!confirmClose(open)) return;
                    var left = _siblings.CloseAll(ForcedInstallSequence.SiblingWait);
                    if (left.Count > 0)
                    {
                        stillOpen(left);
                        return;
                    }
                }
                var result = Apply(restart: true, appStaysOpen: true);
                if (result == ApplyResult.Applying) _owner?.FindForm()?.Close();
                else if (result == ApplyResult.BlockedBySibling) stillOpen(_siblings.RunningNames());
            }
            catch (Exception ex)
            {
                Log.Error("restart for update failed", ex);
            }
        }

        /// <summary>
        /// The main window is closing: a forced install under way records its try, and a staged release
        /// not yet handed over is applied once the program has exited, without a restart.
        /// </summary>
        public static void OnMainWindowClosing()
        {
            try
            {
                _timer?.Dispose();
                _timer = null;
                if (_coordinator == null) return;
                if (_forced != null && !_handedOff) _forced.ShellClosingAsync().Wait(TimeSpan.FromSeconds(5));
                if (!_handedOff) Apply(restart: false);
                _coordinator = null;
            }
            catch (Exception ex)
            {
                Log.Error("update at close failed", ex);
            }
        }

        private static ApplyResult Apply(bool restart, bool appStaysOpen = false)
        {
            _restart = restart;
            var result = _coordinator.PrepareApply(restart, appStaysOpen);
            if (result == ApplyResult.Discarded || result == ApplyResult.NothingStaged)
            {
                StagedVersion = null;
                Raise(UpdateStatus.Idle);
            }
            return result;
        }

        /// <summary>
        /// Just before the hand-over: the marker names the version, so the next start can tell whether it
        /// installed, and the update dialog starts to show the apply.
        /// </summary>
        private static void Applying(string version)
        {
            _handedOff = true;
            Marker.Write(version);
            if (_velopack != null)
                UpdateDialogLauncher.Launch(_velopack.RootDir, AppInstall.DisplayVersion, version, _restart, ScreenBounds(),
                    Process.GetCurrentProcess().Id);
        }

        private static void HandOffFailed(string version)
        {
            _handedOff = false;
            Marker.Clear();
            Attempts.RecordHandOffFailed(version);
            Raise(new UpdateStatus(UpdateUiState.Failed, version, message: "The update " + version + " could not be handed to the installer."));
        }

        private static Rectangle ScreenBounds()
        {
            try { return Screen.FromControl(_owner).Bounds; }
            catch (Exception) { return Screen.PrimaryScreen.Bounds; }
        }

        /// <summary>
        /// After sign-in: what the last run's apply came to is recorded; a failed one comes back as the
        /// notice to show, naming what held the install folder. Null when there is nothing to tell.
        /// </summary>
        public static PromptContent TakeApplyFailureNotice() =>
            AppInstall.IsVelopack ? TakeApplyFailureNotice(AppInstall.DisplayVersion) : null;

        internal static PromptContent TakeApplyFailureNotice(string installedVersion)
        {
            try
            {
                var outcome = Marker.TakeOutcome(installedVersion);
                var failed = outcome.Kind == MarkerOutcomeKind.Failed;
                var holders = failed && _velopack != null ? FolderHolders.Find(_velopack.ContentDir) : new FolderHolder[0];
                var report = InstallReport.FromMarker(outcome, () => _velopack?.LastLoggedError(), holders);
                var store = _store;
                var id = _installationId;
                if (report != null && store != null)
                    Task.Run(() =>
                    {
                        try { store.RecordInstall(id, report); }
                        catch (Exception ex) { Log.Error("install report failed", ex); }
                    });
                return failed ? UpdatePromptText.ApplyFailed(outcome.Version, holders.Select(h => h.Name).ToList()) : null;
            }
            catch (Exception ex)
            {
                Log.Error("last apply could not be read", ex);
                return null;
            }
        }

        /// <summary>
        /// A staged release the portal ordered, or the weekend's, is installed without asking: on the UI
        /// thread, the countdown window opens and the forced sequence runs once it ends.
        /// </summary>
        private static void ConsiderForcedInstall(CheckResult result)
        {
            if (_forceClose == null || _owner == null || _forced != null
                || !SemanticVersion.TryParse(AppInstall.DisplayVersion, out var installed)) return;
            var decision = ForcedInstallRule.Decide(DateTime.Now, installed, SemanticVersion.Parse(result.Version), result.Cap,
                _store.ReadForce(_installationId, _updateId), Attempts.HasTried, Attempts.HandOffFailed(result.Version));
            if (decision.Trigger != ForceTrigger.None)
                _owner.BeginInvoke(new Action(() => StartForcedInstall(decision, result.Version)));
        }

        private static async void StartForcedInstall(ForcedInstallDecision decision, string version)
        {
            try
            {
                if (_forced != null || _coordinator == null) return;
                var window = new ForcedInstallWindow(UpdatePromptText.ForcedInstall(version), new ForcedInstallCountdown(), _owner);
                var store = _store;
                var id = _installationId;
                var forced = _forced = new ForcedInstallSequence(decision, version, new ForcedShell(window), _siblings,
                    () => Apply(restart: true), Attempts.Record, report => store.RecordInstall(id, report),
                    status => store.RecordForceStatus(id, status), Task.Delay, Log);
                window.Ended += async (sender, e) => await forced.RunAsync();
                await forced.AnnounceAsync();
                window.Show(_owner);
            }
            catch (Exception ex)
            {
                _forced = null;
                Log.Error("forced install did not start", ex);
            }
        }

        /// <summary>The countdown window and the main window, as the forced sequence drives them.</summary>
        private sealed class ForcedShell : IForcedInstallShell
        {
            private readonly ForcedInstallWindow _window;

            public ForcedShell(ForcedInstallWindow window) => _window = window;

            public bool IsUploading() => _isUploading?.Invoke() == true;

            public void ShowUploadWait(bool waiting) => _window.ShowUploadWait(waiting);

            public void HandOff()
            {
                _window.Finish();
                _forceClose();
            }

            public void Stop()
            {
                _window.Finish();
                _forced = null;
            }
        }
    }
}
