using System;

namespace torlaNor
{
    /// <summary>
    /// One tick of observation, in elapsed time since the dialog started: the two processes,
    /// the folder contents that swap and verify both read, and the app's own show event.
    /// </summary>
    public sealed class ApplySnapshot
    {
        public TimeSpan Elapsed;
        public bool AppRunning;
        public bool UpdaterRunning;
        /// <summary>Bytes in the incoming release's extraction folder, 0 when there is none.</summary>
        public long NewBytes;
        /// <summary>Bytes in current\ as the watcher first saw it.</summary>
        public long CurrentBytes;
        public bool CurrentPresent;
        /// <summary>How many incoming extraction folders exist; 2 is the swap's own fingerprint.</summary>
        public int NewTempDirs;
        /// <summary>sq.version's installed Version, or null while unreadable or not being read.</summary>
        public string InstalledVersion;
        public bool AppShown;
        /// <summary>True once InstalledVersion was actually read on this tick.</summary>
        public bool VersionRead;
    }

    /// <summary>
    /// What the panel is showing and whether it should leave. Call Next every tick; the tracker
    /// walks one state machine internally and its result is the state after the tick.
    /// Deliberately WinForms-free so the harness drives it with synthetic time and snapshots.
    ///
    /// The bar moves by what is really on disk, never the clock.
    ///
    /// Once a Close is returned the tracker has finished, and every later call returns that same
    /// result: the dialog leaves quietly, it does not reconsider.
    /// </summary>
    public sealed class ApplyTracker
    {
        static readonly TimeSpan AppExitLimit = TimeSpan.FromSeconds(60);
        static readonly TimeSpan UpdaterGrace = TimeSpan.FromSeconds(10);
        // How long the restarted app gets to report itself shown.
        static readonly TimeSpan StartingFallback = TimeSpan.FromSeconds(30);
        static readonly TimeSpan UpdatedHoldRestart = TimeSpan.FromSeconds(0.9);
        static readonly TimeSpan UpdatedHoldPlain = TimeSpan.FromSeconds(1.5);

        static readonly TimeSpan HardCap = TimeSpan.FromMinutes(3);

        const int PercentCap = 93;

        readonly string _targetVersion;
        readonly bool _restart;

        DialogPhase _phase = DialogPhase.Waiting;
        bool _closed;
        TrackerView _closedView;

        TimeSpan? _appExitedAt;
        bool _updaterSeenRunning;
        bool _swapSignalSeen;
        string _swapReason;
        int _mostNewTempDirs;
        int _percentShown;

        // Set once the updater has been judged finished; from then on the version is asked for.
        bool _finishedJudged;

        bool? _versionMatched;
        string _installedAtDecision;

        // Latched once the app has reported itself shown.
        bool _appShownSeen;

        TimeSpan? _enteredStartingAt;
        TimeSpan? _enteredUpdatedAt;

        public ApplyTracker(string targetVersion, bool restart)
        {
            _targetVersion = (targetVersion ?? "").Trim();
            _restart = restart;
        }

        /// <summary>
        /// Whether the caller must read current's version and supply it on the next call:
        /// once the updater has been judged finished.
        /// </summary>
        public bool NeedsInstalledVersion
        {
            get { return _finishedJudged; }
        }

        /// <summary>Folds one snapshot in and returns what the panel should now show.</summary>
        public TrackerView Next(ApplySnapshot s)
        {
            if (_closed)
                return _closedView;

            if (s.AppShown)
                _appShownSeen = true;

            if (s.UpdaterRunning)
                _updaterSeenRunning = true;

            // The hard cap applies in every phase; it also bounds the wait for this update's
            // version, which is asked for but never guaranteed to arrive.
            if (s.Elapsed >= HardCap)
            {
                // The reason for a hard-cap close keeps whatever phase the tracker was in.
                Close(_phase, "cap: 3 min");
                return _closedView;
            }

            string reason = null;
            // Several transitions may chain in one tick, e.g. Waiting to Installing to Swapping,
            // with their reasons joined by "; ".
            while (Advance(s, out string step))
            {
                if (_closed)
                {
                    // Earlier steps of this tick lead the close's own reason.
                    if (reason != null)
                        _closedView.Reason = reason + "; " + _closedView.Reason;
                    return _closedView;
                }

                if (step != null)
                    reason = reason == null ? step : reason + "; " + step;
            }

            return new TrackerView
            {
                Phase = _phase,
                Percent = PercentFor(s),
                Close = false,
                Reason = reason,
            };
        }

        /// <summary>
        /// Takes at most one step. Returns true when another step may follow in the same
        /// call.
        /// </summary>
        bool Advance(ApplySnapshot s, out string reason)
        {
            reason = null;

            switch (_phase)
            {
                case DialogPhase.Waiting:
                    // The exit is stamped here; the updater grace in TryFinishFromApply is
                    // measured from it.
                    if (!s.AppRunning)
                    {
                        _appExitedAt = s.Elapsed;
                        _phase = DialogPhase.Installing;
                        reason = "installing";
                        return true;
                    }
                    if (s.Elapsed >= AppExitLimit)
                    {
                        Close(DialogPhase.Waiting, "app did not exit");
                        return true;
                    }
                    return false;

                case DialogPhase.Installing:
                    // The finish check runs before the swap check, so an updater that finished
                    // inside one poll still gets judged from Installing.
                    if (TryFinishFromApply(s, out reason))
                        return true;

                    // Three independent publish signals: the new extraction folder gone,
                    // a second incoming folder, or current\ missing.
                    LatchSwapSignal(s);
                    if (_swapSignalSeen)
                    {
                        _phase = DialogPhase.Swapping;
                        reason = _swapReason;
                        return true;
                    }
                    return false;

                case DialogPhase.Swapping:
                    return TryFinishFromApply(s, out reason);

                case DialogPhase.Starting:
                    // The app's first show or the fallback, whichever comes first.
                    if (_appShownSeen
                        || s.Elapsed - _enteredStartingAt.Value >= StartingFallback)
                    {
                        reason = _appShownSeen ? "app shown" : "starting fallback: 30s";
                        _phase = DialogPhase.Updated;
                        _enteredUpdatedAt = s.Elapsed;
                        return true;
                    }
                    return false;

                case DialogPhase.Updated:
                    TimeSpan hold = _restart ? UpdatedHoldRestart : UpdatedHoldPlain;
                    if (s.Elapsed - _enteredUpdatedAt.Value >= hold)
                    {
                        Close(DialogPhase.Updated, "updated: hold elapsed");
                        return true;
                    }
                    return false;
            }

            return false;
        }

        void LatchSwapSignal(ApplySnapshot s)
        {
            if (!s.CurrentPresent)
                _swapReason = "swap started: current\\ missing";
            else if (s.NewTempDirs >= 2)
                _swapReason = "swap started: second temp dir";
            else if (s.NewTempDirs < _mostNewTempDirs)
                _swapReason = "swap started: extraction folder gone";

            // Once set, _swapReason is never cleared, so the signal stays latched.
            _swapSignalSeen = _swapReason != null;
            _mostNewTempDirs = Math.Max(_mostNewTempDirs, s.NewTempDirs);
        }

        // The updater counts as finished once it is gone, having been seen running or not shown
        // up within the grace. Then the installed version decides: a match moves on to Starting
        // (restart requested) or Updated, anything else closes.
        bool TryFinishFromApply(ApplySnapshot s, out string reason)
        {
            reason = null;

            if (!_finishedJudged)
            {
                bool graceElapsed = s.Elapsed - _appExitedAt.Value >= UpdaterGrace;

                // An updater never seen running is still taken as finished once 10 s have passed
                // since the app exited, so a missed one does not stall the dialog.
                if (!s.UpdaterRunning && (_updaterSeenRunning || graceElapsed))
                {
                    _finishedJudged = true;
                }
            }

            // The version decision waits for a tick on which the version was actually read.
            if (!_finishedJudged)
                return false;

            if (!_versionMatched.HasValue)
            {
                // The caller reads the version only after NeedsInstalledVersion turns true, so the
                // decision falls on a later tick.
                if (!s.VersionRead)
                    return false;

                _installedAtDecision = s.InstalledVersion;
                string installed = s.InstalledVersion?.Trim();
                // A null or unreadable version counts as a mismatch and leads to the not-applied
                // close; the decision is made once and then kept.
                _versionMatched = installed != null
                    && string.Equals(installed, _targetVersion, StringComparison.Ordinal);
            }

            if (_versionMatched == true)
            {
                reason = "verified: installed " + _targetVersion;
                if (_restart)
                {
                    _phase = DialogPhase.Starting;
                    _enteredStartingAt = s.Elapsed;
                }
                else
                {
                    _phase = DialogPhase.Updated;
                    _enteredUpdatedAt = s.Elapsed;
                }
                return true;
            }

            Close(_phase, "not applied: installed " + (_installedAtDecision ?? "nothing"));
            return true;
        }

        int? PercentFor(ApplySnapshot s)
        {
            if (_phase != DialogPhase.Installing)
                return null;

            // Compares extracted bytes with the size of current\ at start. It is capped at 93 and
            // never drops, e.g. 80 MB of 100 MB gives 80, and 120 MB gives 93.
            int raw = s.CurrentBytes <= 0
                ? 0
                : (int)Math.Min(PercentCap, (long)(s.NewBytes * 100 / s.CurrentBytes));
            _percentShown = Math.Max(_percentShown, raw);
            return _percentShown;
        }

        void Close(DialogPhase phase, string reason)
        {
            _closed = true;
            _closedView = new TrackerView { Phase = phase, Percent = null, Close = true, Reason = reason };
        }
    }

}
