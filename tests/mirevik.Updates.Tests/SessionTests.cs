/*
 * Runs the static UpdateSession against a real VelopackEngine that reads a local feed folder, and
 * against a recording rollout store. Each test calls Begin with its own engine and store before
 * CheckAsync or TakeApplyFailureNotice. The store hands back a cap the test can change between
 * checks. It also records check and install reports as text, so the tests can see what the session
 * reported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using mirevik.Updates;
using Velopack.Locators;
using Xunit;

// UpdateSession is static: its tests share this one class, so they run one at a time.
public class SessionTests
{
    static string TempDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    /// <summary>A Velopack feed folder, as the UpdateFeedUrl setting may name one.</summary>
    static string Feed(params string[] versions)
    {
        // Writes only the releases.win.json listing, one full package per version; no package
        // files are created.
        var feed = TempDir();
        var assets = versions.Select(v => "{\"PackageId\":\"app\",\"Version\":\"" + v + "\",\"Type\":\"Full\",\"FileName\":\"app-" + v
            + "-full.nupkg\",\"SHA1\":\"00\",\"Size\":1}");
        File.WriteAllText(Path.Combine(feed, "releases.win.json"), "{\"Assets\":[" + string.Join(",", assets) + "]}");
        return feed;
    }

    /// <summary>
    /// The locator reports 7.3.0 as the installed version, so feed releases are compared against
    /// it.
    /// </summary>
    static VelopackEngine Engine(string feed) =>
        new VelopackEngine(feed, new TestVelopackLocator("app", "7.3.0", TempDir(), TempDir(), TempDir(), "Update.exe", "win"));

    sealed class Store : IRolloutStore
    {
        public WaveCap Cap = WaveCap.Uncapped;
        public readonly List<string> Records = new List<string>();
        /// <summary>
        /// Returns Cap as it stands at each read, so a test can change the cap between checks.
        /// </summary>
        public WaveCap ReadCap(Guid installationId, string signedInUpdateId) => Cap;
        public ForceOrder ReadForce(Guid installationId, string signedInUpdateId) => ForceOrder.None;
        public void Upsert(InstallationReport report) { }
        /// <summary>
        /// Locked because install reports can arrive on another thread, as the polling in the
        /// failure-notice test shows.
        /// </summary>
        public void RecordCheck(Guid installationId, CheckReport report) { lock (Records) Records.Add("check " + report.Result); }
        public void RecordInstall(Guid installationId, InstallReport report) { lock (Records) Records.Add("install " + report.Result + " " + report.Error); }
        public void RecordForceStatus(Guid installationId, string status) { }
    }

    [Fact]
    public async Task EngineOffersTheNewestReleaseOnTheSetFeedThatTheCapAllows()
    {
        var engine = Engine(Feed("7.3.0", "7.4.0", "7.5.0"));
        // 7.5.0 is newest but above the 7.4.0 cap, so 7.4.0 is offered.
        Assert.Equal("7.4.0", (await engine.CheckAsync(WaveCap.FromLookup(true, 1, "7.4.0", null))).Version.ToString());
        Assert.Equal("7.5.0", (await engine.CheckAsync(WaveCap.Uncapped)).Version.ToString());
        // A cap at the installed version leaves nothing newer to offer, so null comes back.
        Assert.Null(await engine.CheckAsync(WaveCap.FromLookup(true, 1, "7.3.0", null)));
    }

    [Fact]
    public async Task SessionChecksThroughTheEngineReportsAndTellsTheUpdateItem()
    {
        var store = new Store();
        var shown = new List<UpdateUiState>();
        EventHandler<UpdateStatus> show = (_, status) => shown.Add(status.State);
        UpdateSession.StatusChanged += show;
        try
        {
            // No process has this name, so no sibling blocks anything.
            UpdateSession.Begin(Engine(Feed("7.3.0")), store, new SiblingProcesses("no-such-program"), Guid.NewGuid(), "customer");
            await UpdateSession.CheckAsync();
            // The feed holds only the installed version, so the states are Checking and then
            // UpToDate.
            Assert.Equal(new[] { UpdateUiState.Checking, UpdateUiState.UpToDate }, shown.ToArray());
            Assert.Equal(new[] { "check up-to-date" }, store.Records);

            // An unavailable cap ends the check as Failed, and nothing is staged.
            store.Cap = WaveCap.Unavailable;
            await UpdateSession.CheckAsync();
            Assert.Equal(UpdateUiState.Failed, shown.Last());
            Assert.Null(UpdateSession.StagedVersion);
        }
        finally
        {
            UpdateSession.StatusChanged -= show;
        }
    }

    [Fact]
    public void FailedApplyIsRecordedAndNoticedOnceAfterSignIn()
    {
        var store = new Store();
        UpdateSession.Begin(Engine(Feed()), store, new SiblingProcesses("no-such-program"), Guid.NewGuid(), "customer");
        // The marker is pointed at a temp file before writing, so this file is the one the session
        // reads.
        UpdateSession.Marker = new ApplyAttemptMarker(Path.Combine(TempDir(), "pending-update.txt"));
        UpdateSession.Marker.Write("7.4.0");

        // Running 7.3.9 after a marker for 7.4.0 means the apply failed.
        var notice = UpdateSession.TakeApplyFailureNotice("7.3.9");
        Assert.Equal("Update not installed", notice.Headline);
        Assert.StartsWith("e-manage|ONE 7.4.0 couldn't be installed.", notice.Body);
        // The install report is recorded off this thread, so this waits up to 50 times 100 ms,
        // about five seconds, for it.
        for (var i = 0; i < 50 && store.Records.Count == 0; i++) Thread.Sleep(100);
        Assert.Equal(new[] { "install failed no error in Velopack log" }, store.Records);
        // The marker was taken, so there is no second notice.
        Assert.Null(UpdateSession.TakeApplyFailureNotice("7.3.9"));
    }
}
