using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Velopack;

namespace mirevik.Updates
{
    /// <summary>
    /// the two things the installer does, over the seams it can be swapped for:
    /// finding and fetching an update, and handing a staged one to the engine at
    /// the point the user asks for the restart.
    ///
    /// nothing in here shows UI. the caller renders the dialog and reads back what happened
    /// from the returned results.
    /// </summary>
    public sealed class UpdateCoordinator
    {
        private const string CapUnreadable = "wave cap could not be read";

        private readonly IUpdateEngine _engine;
        private readonly Func<WaveCap> _readCap;
        private readonly ISiblingProcesses _siblings;
        private readonly Action<CheckReport> _reportCheck;
        private readonly Action<InstallReport> _reportInstall;
        private readonly Action<string, int> _downloadProgress;
        private readonly Action<string> _applying;
        private readonly Action<string> _handOffFailed;
        private readonly UpdatesLog _log;

        public UpdateCoordinator(IUpdateEngine engine, Func<WaveCap> readCap, ISiblingProcesses siblings,
            Action<CheckReport> reportCheck, Action<InstallReport> reportInstall, UpdatesLog log,
            Action<string, int> downloadProgress = null, Action<string> applying = null, Action<string> handOffFailed = null)
        {
            _engine = engine;
            _readCap = readCap;
            _siblings = siblings;
            _reportCheck = reportCheck;
            _reportInstall = reportInstall;
            _log = log;
            _downloadProgress = downloadProgress;
            _applying = applying;
            _handOffFailed = handOffFailed;
        }

        /// <summary>
        /// one round of finding and fetching. a cap that cannot be read comes back as
        /// <see cref="CheckStatus.CapUnavailable"/> and is reported failed; a cap without a wave comes
        /// back as <see cref="CheckStatus.NoWave"/>.
        /// every report goes through the guarded <see cref="Report(Func{CheckReport})"/>.
        /// </summary>
        public async Task<CheckResult> CheckAsync()
        {
            WaveCap cap = null;
            try
            {
                cap = _readCap();
                if (cap.Kind == WaveCapKind.Unavailable)
                {
                    Report(() => CheckReport.Failure(CapUnreadable));
                    return new CheckResult { Status = CheckStatus.CapUnavailable };
                }
                if (cap.Kind == WaveCapKind.NoWave)
                {
                    Report(() => CheckReport.Completed("no-wave", _engine.Staged?.Version.ToString()));
                    return new CheckResult { Status = CheckStatus.NoWave };
                }

                VelopackAsset update = await _engine.CheckAsync(cap).ConfigureAwait(false);
                VelopackAsset staged = _engine.Staged;
                // a staged release is kept only while the cap still allows it and it is no older
                // than what the engine offers, so a newer offer replaces it.
                bool kept = staged != null && cap.Allows(staged.Version) && !(staged.Version.CompareTo(update?.Version) < 0);

                if (update != null && !kept)
                {
                    string targetVersion = update.Version.ToString();
                    int last = -1;
                    // reporting only when the percentage changes, starting at 0, keeps repeated
                    // engine callbacks from flooding the UI.
                    Action<int> progress = pct =>
                    {
                        if (pct == last) return;
                        last = pct;
                        Progress(targetVersion, pct);
                    };
                    progress(0);
                    VelopackAsset downloaded = await _engine.DownloadAsync(cap, update, progress).ConfigureAwait(false);
                    // when the download returns null, the code below falls back to whatever is
                    // already staged.
                    if (downloaded != null)
                    {
                        string version = downloaded.Version.ToString();
                        Report(() => CheckReport.Completed("staged", version));
                        _log.Info("staged " + version + " (" + cap + ")");
                        return new CheckResult { Status = CheckStatus.Staged, Version = version, Cap = cap };
                    }
                }

                staged = _engine.Staged;
                // a staged release above the cap is never reported as staged, so the round reports
                // up-to-date and PrepareApply discards it later.
                if (staged != null && cap.Allows(staged.Version))
                {
                    string version = staged.Version.ToString();
                    Report(() => CheckReport.Completed("staged", version));
                    return new CheckResult { Status = CheckStatus.Staged, Version = version, Cap = cap };
                }

                Report(() => CheckReport.Completed("up-to-date", null));
                return new CheckResult { Status = CheckStatus.UpToDate };
            }
            catch (Exception ex)
            {
                _log.Error("update check failed", ex);
                Report(() => CheckReport.Failure(ex.Message));
                // when the cap was never read, Version stays null; otherwise StagedVersion guards
                // the read of the staged release, since that read can throw too.
                return new CheckResult { Status = CheckStatus.Failed, Error = ex.Message, Cap = cap, Version = cap == null ? null : StagedVersion() };
            }
        }

        /// <summary>
        /// the staged version for a failed round, or null when it cannot be read
        /// </summary>
        private string StagedVersion()
        {
            try
            {
                return _engine.Staged?.Version.ToString();
            }
            catch (Exception ex)
            {
                _log.Error("staged release could not be read", ex);
                return null;
            }
        }

        /// <summary>
        /// re-checked at the moment the release is handed over, since a sibling could have
        /// started after the dialog opened. nothing is handed over when one is still running.
        /// the returned value tells whether the restart was actually handed over.
        /// </summary>
        /// <param name="appStaysOpen">
        /// when true, a deferral because the cap cannot be read is reported as well.
        /// </param>
        public ApplyResult PrepareApply(bool restart, bool appStaysOpen = false)
        {
            string version = null;
            try
            {
                VelopackAsset staged = _engine.Staged;
                if (staged == null) return ApplyResult.NothingStaged;
                version = staged.Version.ToString();

                // siblings are checked before the cap is read, so while a sibling runs, a deferral
                // or discard never happens.
                IReadOnlyList<string> blockers = _siblings.RunningNames();
                if (blockers.Count > 0)
                {
                    Report(version, "blocked:sibling", SiblingProcesses.Join(blockers));
                    return ApplyResult.BlockedBySibling;
                }

                WaveCap cap = _readCap();
                // a NoWave deferral is always reported; a deferral over an unreadable cap is
                // reported only when the app stays open.
                if (!cap.CanInstall)
                {
                    _log.Info("apply deferred: " + cap);
                    if (cap.Kind == WaveCapKind.NoWave) Report(version, "deferred", "home tenant has no wave");
                    else if (appStaysOpen) Report(version, "deferred", CapUnreadable);
                    return ApplyResult.Deferred;
                }
                if (!cap.Allows(staged.Version))
                {
                    // a release above the current cap is discarded, not merely deferred, so it
                    // cannot be applied on a later restart.
                    _engine.DiscardStaged(staged);
                    Report(version, "discarded", "above " + cap);
                    _log.Info("discarded staged " + staged.Version + " above " + cap);
                    return ApplyResult.Discarded;
                }

                // the applying notice goes out before the hand-off, so a failure gets a matching
                // hand-off-failed notice right after it.
                NotifyApplying(version);
                try
                {
                    _engine.ApplyAfterExit(staged, restart);
                }
                catch (Exception ex)
                {
                    _log.Error("apply failed", ex);
                    NotifyHandOffFailed(version);
                    Report(version, "failed", ex.Message);
                    return ApplyResult.HandOffFailed;
                }
                Report(version, "applying", null);
                _log.Info("applying " + version + " after exit (restart=" + restart + ")");
                return ApplyResult.Applying;
            }
            catch (Exception ex)
            {
                _log.Error("apply failed", ex);
                Report(version, "deferred", ex.Message);
                return ApplyResult.Deferred;
            }
        }

        private void NotifyHandOffFailed(string version)
        {
            try { _handOffFailed?.Invoke(version); }
            catch (Exception ex) { _log.Error("hand-off failure notice failed", ex); }
        }

        private void NotifyApplying(string version)
        {
            try { _applying?.Invoke(version); }
            catch (Exception ex) { _log.Error("applying notice failed", ex); }
        }

        private void Progress(string version, int percent)
        {
            try { _downloadProgress?.Invoke(version, percent); }
            catch (Exception ex) { _log.Error("download progress notice failed", ex); }
        }

        /// <summary>
        /// the report is built inside the try, so an exception while building it, such as reading
        /// Staged, is logged and not thrown.
        /// </summary>
        private void Report(Func<CheckReport> report)
        {
            try { _reportCheck(report()); }
            catch (Exception ex) { _log.Error("check report failed", ex); }
        }

        private void Report(string version, string result, string error)
        {
            try { _reportInstall(new InstallReport { Version = version, Result = result, Error = error }); }
            catch (Exception ex) { _log.Error("install report failed", ex); }
        }
    }
}
