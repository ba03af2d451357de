/*
 * Decides whether a staged release is installed without asking, then counts down and runs the
 * install steps in order. ForcedInstallRule.Decide picks the trigger and the keys that mark a try
 * as spent. ForcedInstallCountdown tracks the seconds left. ForcedInstallSequence waits for
 * uploads, closes sibling programs, checks uploads again, then asks prepareApply to apply, handing
 * off to the installer when applying starts. Reports and force status are written on worker tasks,
 * and the shell is stopped on every path except the hand-off.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Velopack;

namespace mirevik.Updates
{
    // The forced install: when a staged release is allowed and either the
    // portal asked for it or it is the weekend, the shell counts down, waits
    // for uploads, closes sibling programs and hands off to the installer.
    public sealed class ForcedInstallDecision
    {
        /// <summary>
        /// The no-force result: no trigger and no keys.
        /// </summary>
        public static readonly ForcedInstallDecision None = new ForcedInstallDecision(ForceTrigger.None, null, null);

        internal ForcedInstallDecision(ForceTrigger trigger, string attemptKey, string weekendKey)
        {
            Trigger = trigger;
            AttemptKey = attemptKey;
            WeekendKey = weekendKey;
        }

        public ForceTrigger Trigger { get; }
        public string AttemptKey { get; }
        public string WeekendKey { get; }
    }

    public static class ForcedInstallRule
    {
        // The portal's release request wins over the weekend window; otherwise
        // a Saturday or Sunday gives one try per weekend and staged release.
        // alreadyTried tells which keys were spent; a failed hand-off also
        // spends the weekend.
        public static ForcedInstallDecision Decide(
            DateTime localNow, SemanticVersion installed, SemanticVersion staged,
            WaveCap cap, ForceOrder force, Func<string, bool> alreadyTried,
            bool handOffFailed = false)
        {
            // Nothing is forced without a staged release that the wave cap allows.
            if (staged == null || !cap.Allows(staged)) return ForcedInstallDecision.None;

            var weekend = WeekendKey(localNow, staged);

            // Force applies only while the installed version is below the requested release. Its
            // key is force:<RequestedAt in round-trip format, empty if none>:<staged>, so a new
            // portal request or a newly staged release opens a fresh try. A spent force key falls
            // through to the weekend rule. The weekend key is carried along so a forced try spends
            // it too.
            if (force.Release != null && installed < force.Release)
            {
                var key = "force:" + (force.RequestedAt.HasValue
                    ? force.RequestedAt.Value.ToString("o", CultureInfo.InvariantCulture)
                    : null) + ":" + staged;
                if (!alreadyTried(key))
                    return new ForcedInstallDecision(ForceTrigger.Force, key, weekend);
            }

            // A failed hand-off blocks only the weekend path; a fresh force request above is still
            // honoured.
            if (weekend == null || handOffFailed || alreadyTried(weekend)) return ForcedInstallDecision.None;
            return new ForcedInstallDecision(ForceTrigger.Weekend, weekend, null);
        }

        private static string WeekendKey(DateTime localNow, SemanticVersion staged)
        {
            // Null on weekdays. Saturday and Sunday both resolve to the Saturday's date, so the
            // two days share one key per staged release, e.g. weekend:<Saturday's date>:<release>.
            if (localNow.DayOfWeek != DayOfWeek.Saturday && localNow.DayOfWeek != DayOfWeek.Sunday)
                return null;

            var date = localNow.Date;
            var monday = date.AddDays(localNow.DayOfWeek == DayOfWeek.Sunday ? -1 : 0);
            return "weekend:" + monday.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + ":" + staged;
        }
    }

    // Five minutes before the forced install; the operator may end it early.
    internal sealed class ForcedInstallCountdown
    {
        public const int TotalSeconds = 300;

        /// <summary>
        /// TimeLeft formats this value as minutes and seconds, e.g. 125 shows as 02:05.
        /// </summary>
        public int SecondsLeft { get; private set; } = TotalSeconds;
        public bool Finished { get { return SecondsLeft == 0; } }
        // mm:ss
        public string TimeLeft { get { return (SecondsLeft / 60).ToString("00") + ":" + (SecondsLeft % 60).ToString("00"); } }

        public bool Tick()
        {
            // Returns true only on the tick that reaches zero. Once finished, Tick returns false
            // and SecondsLeft stays at 0, so completion is signalled once.
            if (Finished) return false;
            SecondsLeft -= 1;
            return Finished;
        }

        // The operator's own answer: install now. Returns whether there was a
        // countdown left to end.
        public bool InstallNow()
        {
            if (Finished) return false;
            SecondsLeft = 0;
            return true;
        }
    }

    internal sealed class ForcedInstallSequence
    {
        /// <summary>
        /// Uploads are retested every 30 seconds for up to ten minutes, which means at most 20
        /// waits before giving up.
        /// </summary>
        public static readonly TimeSpan UploadRetest = TimeSpan.FromSeconds(30);
        public static readonly TimeSpan UploadLimit = TimeSpan.FromMinutes(10);
        /// <summary>
        /// Passed to CloseOrKill as the wait given to sibling programs.
        /// </summary>
        public static readonly TimeSpan SiblingWait = TimeSpan.FromSeconds(20);

        private readonly ForcedInstallDecision _decision;
        private readonly string _version;
        private readonly IForcedInstallShell _shell;
        private readonly ISiblingProcesses _siblings;
        private readonly Func<ApplyResult> _prepareApply;
        private readonly Action<string> _recordAttempt;
        private readonly Action<InstallReport> _reportInstall;
        private readonly Action<string> _recordForceStatus;
        private readonly Func<TimeSpan, Task> _delay;
        private readonly UpdatesLog _log;

        public ForcedInstallSequence(
            ForcedInstallDecision decision, string version, IForcedInstallShell shell,
            ISiblingProcesses siblings, Func<ApplyResult> prepareApply,
            Action<string> recordAttempt, Action<InstallReport> reportInstall,
            Action<string> recordForceStatus, Func<TimeSpan, Task> delay, UpdatesLog log)
        {
            _decision = decision;
            _version = version;
            _shell = shell;
            _siblings = siblings;
            _prepareApply = prepareApply;
            _recordAttempt = recordAttempt;
            _reportInstall = reportInstall;
            _recordForceStatus = recordForceStatus;
            _delay = delay;
            _log = log;
        }

        public Task AnnounceAsync()
        {
            return WriteStatusAsync(ForceStatus.CountingDown(_decision.Trigger));
        }

        public async Task RunAsync()
        {
            try
            {
                // Each early stop still reports a result and stops the shell. An upload block is
                // the only stop that does not spend the try.
                if (!await UploadsFinishedAsync())
                {
                    await StopForUploadAsync();
                    return;
                }

                // Run on a worker thread because it may wait up to SiblingWait. Any names it
                // returns block the install: the try is spent and the block is reported.
                var held = await Task.Run(() => _siblings.CloseOrKill(SiblingWait));
                if (held.Count > 0)
                {
                    SpendTry();
                    await ReportAsync("blocked:sibling", SiblingProcesses.Join(held));
                    await StopAsync("done");
                    return;
                }

                // A sibling may have saved an upload into the last seconds it
                // was given.
                if (!await UploadsFinishedAsync())
                {
                    await StopForUploadAsync();
                    return;
                }

                // The try is spent before prepareApply, so a failure inside the apply step still
                // counts against these keys.
                SpendTry();
                var result = await Task.Run(() => _prepareApply());
                _log.Info("forced apply decision: " + result.ToString());

                // Applying is the only result that hands off, and the shell is not stopped then.
                // Results other than NothingStaged stop the shell without a report.
                if (result == ApplyResult.Applying)
                {
                    _shell.HandOff();
                    return;
                }
                if (result == ApplyResult.NothingStaged)
                    await ReportAsync("abandoned", "nothing staged");
                await StopAsync("done");
            }
            catch (Exception ex)
            {
                // An exception also spends the try, so a failing release is not retried under the
                // same keys.
                _log.Error("forced install failed", ex);
                SpendTry();
                await ReportAsync("abandoned", ex.Message);
                await StopAsync("done");
            }
        }

        /// <summary>
        /// When the shell closes, the try counts as spent and the status becomes done; a failure
        /// while recording is logged, not thrown.
        /// </summary>
        public Task ShellClosingAsync()
        {
            try { SpendTry(); }
            catch (Exception ex) { _log.Error("forced attempt could not be recorded at shell close", ex); }

            return WriteStatusAsync("done");
        }

        /// <summary>
        /// Blocked by uploads: the try is not spent, so the same keys stay open, and the force
        /// status is written as null.
        /// </summary>
        private async Task StopForUploadAsync()
        {
            await ReportAsync("blocked:upload", "upload still running after " + UploadLimit.TotalMinutes.ToString() + " minutes");
            await StopAsync(null);
        }

        /// <summary>
        /// Returns true at once if nothing is uploading. Otherwise it shows the wait and retests
        /// every UploadRetest, clearing the wait only when uploads stop. After UploadLimit it
        /// returns false with the wait still shown.
        /// </summary>
        private async Task<bool> UploadsFinishedAsync()
        {
            if (!_shell.IsUploading()) return true;

            _shell.ShowUploadWait(true);
            var waited = TimeSpan.Zero;
            while (waited < UploadLimit)
            {
                await _delay(UploadRetest);
                if (!_shell.IsUploading())
                {
                    _shell.ShowUploadWait(false);
                    return true;
                }
                waited += UploadRetest;
            }
            return false;
        }

        private void SpendTry()
        {
            // Records AttemptKey, which under the weekend trigger is the weekend key itself;
            // WeekendKey is then null.
            _recordAttempt(_decision.AttemptKey);
            // A forced try spends this weekend's try as well.
            if (_decision.WeekendKey != null) _recordAttempt(_decision.WeekendKey);
        }

        private async Task StopAsync(string forceStatus)
        {
            await WriteStatusAsync(forceStatus);
            _shell.Stop();
        }

        private Task ReportAsync(string result, string error)
        {
            return WriteAsync(() => _reportInstall(new InstallReport { Version = _version, Result = result, Error = error }));
        }

        private Task WriteStatusAsync(string status)
        {
            // Written on a worker thread; the caller does not wait on the disk.
            return WriteAsync(() => _recordForceStatus(status));
        }

        /// <summary>
        /// Runs the write on the thread pool and logs any exception, so a failing report or status
        /// write never faults the sequence.
        /// </summary>
        private Task WriteAsync(Action write)
        {
            return Task.Run(() =>
            {
                try { write(); }
                catch (Exception ex) { _log.Error("forced install report failed", ex); }
            });
        }
    }
}
