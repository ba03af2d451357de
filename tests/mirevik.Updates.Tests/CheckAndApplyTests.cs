/*
 * Exercises UpdateCoordinator and WaveCap through a scripted update engine and a sibling-process
 * double. The tests check three things: a check downloads only what the cap allows, an unreadable
 * cap is never read as no wave, and an apply is held, discarded or reported as a failed hand-off.
 * Each test builds its coordinator with the Coordinator helper. That helper routes the report
 * callbacks and the progress, applying and failure notices into plain lists, so assertions can
 * read what was sent and in what order. The engine logs its apply and discard calls, which shows
 * the order in which the coordinator touches the staged release.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using mirevik.Updates;
using Velopack;
using Xunit;

public class CheckAndApplyTests
{
    /// <summary>
    /// Every coordinator shares this one log file in the temp folder; the tests pass it along and
    /// never read it back.
    /// </summary>
    static readonly UpdatesLog Log = new UpdatesLog(Path.Combine(Path.GetTempPath(), "updates-test.log"));

    /// <summary>
    /// An asset that carries only a version, which is all the coordinator and this engine read from
    /// it.
    /// </summary>
    static VelopackAsset Asset(string version) => new VelopackAsset { Version = SemanticVersion.Parse(version) };

    /// <summary>
    /// An engine driven by its public fields: CheckAsync returns Offer, DownloadAsync stages
    /// whatever target it gets, and ApplyAfterExit throws ApplyFails when that is set.
    /// </summary>
    sealed class Engine : IUpdateEngine
    {
        public VelopackAsset Offer;
        public VelopackAsset Staged { get; set; }
        public Exception ApplyFails;
        public readonly List<string> Calls = new List<string>();
        public Task<VelopackAsset> CheckAsync(WaveCap cap) => Task.FromResult(Offer);
        public Task<VelopackAsset> DownloadAsync(WaveCap cap, VelopackAsset target, Action<int> progress)
        {
            // Reports 50 twice. The first test expects just 0% and one 50%, which shows that a
            // repeated percentage is not passed on as a second notice.
            progress(0); progress(50); progress(50);
            // PrepareApply later finds this as the release to apply or discard.
            Staged = target;
            return Task.FromResult(target);
        }
        public void ApplyAfterExit(VelopackAsset staged, bool restart)
        {
            // Recorded before the throw, so a failing hand-off still shows up in Calls.
            Calls.Add("apply " + staged.Version);
            if (ApplyFails != null) throw ApplyFails;
        }
        /// <summary>
        /// Clearing Staged is why the apply test restages 7.4.0 before its third part.
        /// </summary>
        public void DiscardStaged(VelopackAsset staged) { Calls.Add("discard " + staged.Version); Staged = null; }
    }

    sealed class Siblings : ISiblingProcesses
    {
        /// <summary>
        /// Every close call returns the whole Running list, so a non-empty list means the siblings
        /// stayed open.
        /// </summary>
        public string[] Running = new string[0];
        public IReadOnlyList<string> RunningNames() => Running;
        public IReadOnlyList<string> CloseAll(TimeSpan timeout) => Running;
        public IReadOnlyList<string> CloseOrKill(TimeSpan wait) => Running;
    }

    /// <summary>
    /// Returns the coordinator together with the lists its callbacks fill. Notices are formatted as
    /// "version pct%", "applying version" or "failed version".
    /// </summary>
    static (UpdateCoordinator, List<CheckReport>, List<InstallReport>, List<string>) Coordinator(
        Engine engine, WaveCap cap, Siblings siblings = null)
    {
        var checks = new List<CheckReport>();
        var installs = new List<InstallReport>();
        var notices = new List<string>();
        // The cap is captured in a lambda, so every read the coordinator makes sees the cap passed
        // in here.
        var c = new UpdateCoordinator(engine, () => cap, siblings ?? new Siblings(), checks.Add, installs.Add, Log,
            (v, pct) => notices.Add(v + " " + pct + "%"), v => notices.Add("applying " + v), v => notices.Add("failed " + v));
        return (c, checks, installs, notices);
    }

    [Fact]
    public async Task CheckDownloadsWhatTheCapAllowsAndReportsItStaged()
    {
        var engine = new Engine { Offer = Asset("7.4.0") };
        // The cap's limit equals the offered version, so the offer is allowed and downloaded.
        var (c, checks, _, notices) = Coordinator(engine, WaveCap.FromLookup(true, 1, "7.4.0", null));
        var result = await c.CheckAsync();
        Assert.Equal(CheckStatus.Staged, result.Status);
        Assert.Equal("7.4.0", result.Version);
        Assert.Equal(new[] { "7.4.0 0%", "7.4.0 50%" }, notices);
        Assert.Equal("staged", checks[0].Result);
        Assert.True(checks[0].SetsDownloaded);
    }

    [Fact]
    public async Task UnreadableCapIsNeverReadAsNoWave()
    {
        // The lookup found a wave, but its version text does not parse. The result is
        // CapUnavailable and a failed check report that downloaded nothing.
        var (c, checks, _, _) = Coordinator(new Engine(), WaveCap.FromLookup(true, 1, "garbled", null));
        Assert.Equal(CheckStatus.CapUnavailable, (await c.CheckAsync()).Status);
        Assert.Equal(CheckReport.Failed, checks[0].Result);
        Assert.False(checks[0].SetsDownloaded);

        // Only a lookup that reports no wave at all gives NoWave.
        var (noWave, _, _, _) = Coordinator(new Engine(), WaveCap.FromLookup(false, null, null, null));
        Assert.Equal(CheckStatus.NoWave, (await noWave.CheckAsync()).Status);
    }

    [Fact]
    public void ApplyIsHeldBySiblingsDiscardedAboveCapAndReportsAFailedHandOff()
    {
        var engine = new Engine { Staged = Asset("7.4.0") };
        // Two running siblings block the apply, and their names are joined as "a and b" into the
        // install report's error.
        var (blocked, _, installs, _) = Coordinator(engine, WaveCap.Uncapped, new Siblings { Running = new[] { "a", "b" } });
        Assert.Equal(ApplyResult.BlockedBySibling, blocked.PrepareApply(true));
        Assert.Equal("a and b", installs[0].Error);

        // The staged 7.4.0 lies above a 7.3.0 cap, so it is discarded rather than applied.
        var (capped, _, discarded, _) = Coordinator(engine, WaveCap.FromLookup(true, 1, "7.3.0", null));
        Assert.Equal(ApplyResult.Discarded, capped.PrepareApply(true));
        Assert.Equal(InstallReport.Discarded, discarded[0].Result);

        engine.Staged = Asset("7.4.0");
        engine.ApplyFails = new IOException("locked");
        var (failing, _, failed, notices) = Coordinator(engine, WaveCap.Uncapped);
        Assert.Equal(ApplyResult.HandOffFailed, failing.PrepareApply(false));
        Assert.Equal(new[] { "applying 7.4.0", "failed 7.4.0" }, notices);
        Assert.Equal("locked", failed[0].Error);
        // Both calls land on one engine: the discard from the capped run comes before the failing
        // apply.
        Assert.Equal(new[] { "discard 7.4.0", "apply 7.4.0" }, engine.Calls);
    }

    [Fact]
    public void WaveCapHoldsOnAnythingItCannotRead()
    {
        // The second version is lower than the cap version, so the cap stays at 2.3.0: 2.3.0
        // passes and 2.3.1 does not.
        var capped = WaveCap.FromLookup(true, 3, "2.3.0", "2.1.0");
        Assert.True(capped.Allows(SemanticVersion.Parse("2.3.0")));
        Assert.False(capped.Allows(SemanticVersion.Parse("2.3.1")));
        // A higher second version lifts the cap to 2.4.0.
        Assert.Equal("cap 2.4.0", WaveCap.FromLookup(true, 3, "2.3.0", "2.4.0").ToString());
        // A found wave with no cap version gives the shared Uncapped instance itself.
        Assert.Same(WaveCap.Uncapped, WaveCap.FromLookup(true, 3, null, null));
        // Cap text that does not parse leaves a cap that cannot install.
        Assert.False(WaveCap.FromLookup(true, 3, "x", null).CanInstall);
        // NoWave allows nothing, not even the smallest release.
        Assert.False(WaveCap.NoWave.Allows(SemanticVersion.Parse("0.0.1")));
    }
}
