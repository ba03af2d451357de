/*
 * Covers the rules that decide and run updates. These are forced weekend installs, the marker left
 * before an apply, naming what holds the install folder, and closing sibling processes. The file
 * also covers Send To shortcuts, the update dialog's arguments and copy, and the prerequisite
 * prompt. Most tests call static rule methods with hand-built inputs and small recording doubles
 * for the shell, sibling processes and prerequisite UI. They then check both the returned value
 * and the order of the recorded calls. Files go into fresh folders under the temp path, so no test
 * sees another's files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using mirevik.Updates;
using Velopack;
using Xunit;

public class RulesTests
{
    /// <summary>
    /// A new folder named by a fresh GUID on each call, so every file-based store starts empty.
    /// </summary>
    static string TempDir() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;

    static SemanticVersion V(string v) => SemanticVersion.Parse(v);

    [Fact]
    public void ForcedInstallTakesTheOrderFirstAndOneTryPerWeekend()
    {
        // A Saturday morning; the weekend keys below are built from this day and the target
        // version.
        var saturday = new DateTime(2024, 6, 8, 10, 0, 0);
        var tried = new HashSet<string>();
        var order = new ForceOrder("7.4.0", new DateTime(2024, 6, 1));
        // An untried order for the offered version gives the Force trigger. The decision also
        // carries the weekend key for this day and version.
        var forced = ForcedInstallRule.Decide(saturday, V("7.3.0"), V("7.4.0"), WaveCap.Uncapped, order, tried.Contains);
        Assert.Equal(ForceTrigger.Force, forced.Trigger);
        Assert.Equal("weekend:2024-06-08:7.4.0", forced.WeekendKey);

        // Marks the forced attempt as tried; tried.Contains is the lookup Decide is given.
        tried.Add(forced.AttemptKey);
        // A day later the tried order no longer forces, so the weekend rule takes over. Its
        // attempt key equals Saturday's weekend key, so both weekend days share one try.
        var sunday = ForcedInstallRule.Decide(saturday.AddDays(1), V("7.3.0"), V("7.4.0"), WaveCap.Uncapped, order, tried.Contains);
        Assert.Equal(ForceTrigger.Weekend, sunday.Trigger);
        Assert.Equal(forced.WeekendKey, sunday.AttemptKey);

        // With no order and handOffFailed set, nothing is triggered.
        Assert.Same(ForcedInstallDecision.None, ForcedInstallRule.Decide(saturday, V("7.3.0"), V("7.4.0"),
            WaveCap.Uncapped, ForceOrder.None, tried.Contains, handOffFailed: true));
        // A 7.3.5 cap sits below the offered 7.4.0, so even an untried order does not force.
        Assert.Same(ForcedInstallDecision.None, ForcedInstallRule.Decide(saturday, V("7.3.0"), V("7.4.0"),
            WaveCap.FromLookup(true, 1, "7.3.5", null), order, tried.Contains));
        // Highest keeps the greatest parsable version among the orders and skips "junk".
        Assert.Equal("force 7.5.0", ForceOrder.Highest(order, new ForceOrder("7.5.0", null), new ForceOrder("junk", null)).ToString());
    }

    /// <summary>
    /// Records each shell call; IsUploading is always false, so the sequence never has to wait on
    /// an upload.
    /// </summary>
    sealed class Shell : IForcedInstallShell
    {
        public readonly List<string> Calls = new List<string>();
        public bool IsUploading() => false;
        public void ShowUploadWait(bool waiting) => Calls.Add("wait " + waiting);
        public void HandOff() => Calls.Add("handoff");
        public void Stop() => Calls.Add("stop");
    }

    /// <summary>
    /// Siblings that always run and are still listed even after CloseOrKill.
    /// </summary>
    sealed class Held : ISiblingProcesses
    {
        public IReadOnlyList<string> RunningNames() => new[] { "x" };
        public IReadOnlyList<string> CloseAll(TimeSpan timeout) => new[] { "x" };
        public IReadOnlyList<string> CloseOrKill(TimeSpan wait) => new[] { "the QuickBooks integration" };
    }

    [Fact]
    public async Task ForcedSequenceHeldBySiblingSpendsTheTryAndStops()
    {
        // A file-backed attempt store whose HasTried and Record methods are handed to the rule and
        // the sequence as delegates.
        var store = new ForcedAttemptStore(Path.Combine(TempDir(), "attempts.txt"));
        var shell = new Shell();
        var reports = new List<InstallReport>();
        var statuses = new List<string>();
        var decision = ForcedInstallRule.Decide(new DateTime(2024, 6, 8), V("7.3.0"), V("7.4.0"), WaveCap.Uncapped,
            ForceOrder.None, store.HasTried);
        // The apply delegate would return Applying, but the held siblings stop the sequence before
        // any hand-off.
        var sequence = new ForcedInstallSequence(decision, "7.4.0", shell, new Held(), () => ApplyResult.Applying,
            store.Record, reports.Add, statuses.Add, _ => Task.CompletedTask, new UpdatesLog(Path.Combine(TempDir(), "l")));
        await sequence.RunAsync();

        // Only Stop reaches the shell: no upload wait and no hand-off.
        Assert.Equal(new[] { "stop" }, shell.Calls);
        Assert.Equal(InstallReport.BlockedBySibling, reports.Single().Result);
        Assert.Equal(new[] { "done" }, statuses);
        // The try counts as spent for 7.4.0 even though nothing was installed.
        Assert.True(store.TriedRelease("7.4.0"));
        // A new weekend key replaces the old one; a hand-off mark never counts as a try.
        store.Record("weekend:2024-06-15:7.4.1");
        store.RecordHandOffFailed("7.5.0");
        // The earlier attempt key no longer counts once the newer weekend key is recorded.
        Assert.False(store.HasTried(decision.AttemptKey));
        Assert.False(store.TriedRelease("7.5.0"));
        Assert.True(store.HandOffFailed("7.5.0"));
    }

    [Fact]
    public void MarkerIsReadOnceAndDecidesByVersion()
    {
        var path = Path.Combine(TempDir(), "pending.txt");
        // The marker file holds the version an apply was started for. TakeOutcome compares it with
        // the version now running and removes the file.
        var marker = new ApplyAttemptMarker(path);
        marker.Write("7.4.0");
        // Running 7.3.9 after a marker for 7.4.0 means the apply did not take, so the outcome is
        // Failed.
        var failed = marker.TakeOutcome("7.3.9");
        Assert.Equal(MarkerOutcomeKind.Failed, failed.Kind);
        Assert.False(File.Exists(path));
        // Read once: the file is gone, so a second take finds nothing.
        Assert.Equal(MarkerOutcomeKind.None, marker.TakeOutcome("7.3.9").Kind);
        // The line ending is ignored, and versions compare numerically. 7.10.0 is above 7.4.0,
        // although it sorts below it as plain text, so the marker clears.
        Assert.Equal(MarkerOutcomeKind.Clear, ApplyAttemptMarker.Decide("7.4.0\r\n", "7.10.0").Kind);
        // Text that is not a version is Corrupt, whatever version is running.
        Assert.Equal(MarkerOutcomeKind.Corrupt, ApplyAttemptMarker.Decide("not a version", "7.4.0").Kind);

        var holders = new[] { new FolderHolder("Excel", "EXCEL.EXE", HoldReason.OpenFile, 9) };
        // A null log error becomes "no error in Velopack log", and the holders follow after a bar.
        var report = InstallReport.FromMarker(failed, () => null, holders);
        Assert.Equal("no error in Velopack log | held by: Excel (EXCEL.EXE, open file)", report.Error);
        // A corrupt marker yields no report, and the throwing log reader does not make the call
        // fail.
        Assert.Null(InstallReport.FromMarker(MarkerOutcome.Corrupt, () => throw new Exception(), holders));
    }

    [Fact]
    public void FolderHoldersAreNamedFirstThreeThenCounted()
    {
        // Six holders: the first is held as a working folder with no exe, and D appears twice.
        var holders = new[] { "A", "B", "C", "D", "D", "E" }
            .Select((n, i) => new FolderHolder(n, i == 0 ? "" : n.ToLower() + ".exe", i == 0 ? HoldReason.WorkingFolder : HoldReason.OpenFile, i))
            .ToList();
        // Names are counted once each: after A, B and C the rest are D, D and E, which make 2
        // more.
        Assert.Equal("held by: A (working folder); B (b.exe, open file); C (c.exe, open file); and 2 more",
            FolderHolders.Describe(holders));
        // No holders give an empty string.
        Assert.Equal("", FolderHolders.Describe(new FolderHolder[0]));
        // A folder that does not exist has no holders instead of raising an error.
        Assert.Empty(FolderHolders.Find(Path.Combine(TempDir(), "missing")));

        // Duplicates are dropped before the first three are named: the six names hold five
        // distinct ones, so three are named and 2 more remain.
        var notice = UpdatePromptText.ApplyFailed("7.4.0", new[] { "Excel", "Word", "Excel", "Outlook", "Teams", "Zoom" });
        Assert.Contains("Close Excel, Word, Outlook and 2 more, then close " + UpdatePromptText.WindowTitle, notice.Body);
        // With no version and no names, the body still says it will try again.
        Assert.Contains("will try again", UpdatePromptText.ApplyFailed(null, null).Body);
    }

    [Fact]
    public void SiblingsAreFoundAndKilledWhenTheyWillNotClose()
    {
        // A copy of sleep under a name of its own, so that no other process on the machine is touched.
        string name = "sib" + Process.GetCurrentProcess().Id, exe = Path.Combine(TempDir(), name);
        // Needs a Unix-like host with the sleep binary; chmod makes the copy executable.
        File.Copy("/bin/sleep", exe);
        Process.Start("chmod", "+x " + exe).WaitForExit();
        using (var sleeper = Process.Start(new ProcessStartInfo(exe, "30") { UseShellExecute = false }))
        {
            // Siblings are matched by process name, here the copy's file name.
            var siblings = new SiblingProcesses(name);
            Assert.Contains(name, siblings.RunningNames());
            // With a zero wait the sibling cannot close in time, so it is killed and nothing is
            // left running.
            Assert.Empty(siblings.CloseOrKill(TimeSpan.Zero));
            Assert.True(sleeper.HasExited);
            Assert.Empty(siblings.RunningNames());
        }
        // Join puts commas between names and "and" before the last one.
        Assert.Equal("a, b and c", SiblingProcesses.Join(new[] { "a", "b", "c" }));
    }

    [Fact]
    public void SendToShortcutsAreCreatedRepointedOrLeftAlone()
    {
        // Only the Send To folder is real; the documents path is only combined into expected
        // targets.
        string sendTo = TempDir(), documents = @"C:\Users\me\Documents";
        var names = SendToShortcuts.FolderNames;
        // Shortcuts 1 to 3 already exist; shortcut 0 does not, so it is the one to create.
        File.WriteAllText(Path.Combine(sendTo, names[1] + ".lnk"), "");
        File.WriteAllText(Path.Combine(sendTo, names[2] + ".lnk"), "");
        File.WriteAllText(Path.Combine(sendTo, names[3] + ".lnk"), "");
        // Current target per existing link: link 1 points elsewhere, link 2 cannot be read, and
        // link 3 points to the right folder in different letter case.
        var targets = new Dictionary<string, string>
        {
            [Path.Combine(sendTo, names[1] + ".lnk")] = @"D:\elsewhere",
            [Path.Combine(sendTo, names[2] + ".lnk")] = null,
            [Path.Combine(sendTo, names[3] + ".lnk")] = Path.Combine(documents, names[3]).ToUpper(),
        };
        var written = new List<string>();
        // Writing link 0 throws, so it lands in failed rather than created. Only link 1 is
        // rewritten. Link 2, with no readable target, and link 3, matching apart from case, are
        // left alone.
        var result = SendToShortcuts.EnsureCreated(sendTo, documents,
            (link, target) => { if (link.Contains(names[0])) throw new IOException("denied"); written.Add(target); },
            link => targets[link]);

        Assert.Empty(result.created);
        Assert.Equal(new[] { Path.Combine(sendTo, names[1] + ".lnk") }, result.repaired);
        Assert.Equal(new[] { Path.Combine(documents, names[1]) }, written);
        Assert.Equal("denied", result.failed.Single().error.Message);
    }

    [Fact]
    public void DialogIsCopiedOutAndGivenItsArguments()
    {
        // The root's trailing backslash is trimmed, and bounds are written as x, y, width and
        // height.
        Assert.Equal("--root \"C:\\app\" --from \"7.3.9\" --to \"7.4.0\" --restart --bounds -1920,0,1920,1080 --pid 42",
            UpdateDialogLauncher.BuildArguments(@"C:\app\", "7.3.9", "7.4.0", true, new Rectangle(-1920, 0, 1920, 1080), 42));
        // A backslash run before a quote doubles; a root's trailing run is trimmed, any other doubles before the closing quote.
        Assert.StartsWith(@"--root ""a\\\""b c"" --from ""x\\"" --to """"",
            UpdateDialogLauncher.BuildArguments(@"a\""b c\\", @"x\", null, false, Rectangle.Empty, 1));

        // After Launch the temp folder holds a single folder, the fresh copy, so the two-day-old
        // folder was removed.
        var temp = TempDir();
        var stale = Directory.CreateDirectory(Path.Combine(temp, "old")).FullName;
        Directory.SetLastWriteTimeUtc(stale, DateTime.UtcNow.AddDays(-2));
        var exe = Path.Combine(TempDir(), UpdateDialogLauncher.ExeName);
        File.WriteAllText(exe, "dialog");
        // With startProcess false, the dialog exe is copied out but not started.
        UpdateDialogLauncher.Launch(@"C:\app", "7.3.9", "7.4.0", false, Rectangle.Empty, 42, exe, temp, startProcess: false);
        var copy = Directory.GetDirectories(temp).Single();
        Assert.Equal("dialog", File.ReadAllText(Path.Combine(copy, UpdateDialogLauncher.ExeName)));
    }

    /// <summary>
    /// Records each prompt; ConfirmInstall answers with Consent.
    /// </summary>
    sealed class Ui : IPrerequisiteUi
    {
        public bool Consent;
        public readonly List<string> Calls = new List<string>();
        public bool ConfirmInstall(IReadOnlyList<Prerequisite> missing) { Calls.Add("confirm " + missing.Count); return Consent; }
        public void ReportUnavailable(Prerequisite p) => Calls.Add("unavailable " + p);
        public void ReportInstallFailed(Prerequisite p) => Calls.Add("failed " + p);
    }

    [Fact]
    public void PrerequisitesAreOfferedOnceAndFailuresReported()
    {
        var installer = Path.Combine(TempDir(), "setup.exe");
        File.WriteAllText(installer, "");
        // Stays false until an install delegate sets it, so a later presence check sees the
        // change.
        bool present = false;
        // This prerequisite has a bundled installer; the next one has no installer path.
        var installable = new Prerequisite("QBFC", () => present, installer, "h", "m");
        var unbundled = new Prerequisite("Other", () => false, null, "h", "m");
        var ui = new Ui { Consent = true };
        int marked = 0;

        // The first run offers only the installable prerequisite, so the call is "confirm 1". Its
        // installer returns true, but present stays false, so it is reported as failed. The second
        // run sees the mark and asks nothing.
        PrerequisitesPrompt.Run(true, () => marked > 0, () => marked++, new[] { installable, unbundled }, ui, p => true);
        PrerequisitesPrompt.Run(true, () => marked > 0, () => marked++, new[] { installable }, ui, p => true);
        Assert.Equal(new[] { "confirm 1", "failed QBFC" }, ui.Calls);
        // The mark is set once, by the first run.
        Assert.Equal(1, marked);

        ui.Calls.Clear();
        // A prerequisite without an installer is reported unavailable, and false comes back
        // without any confirm prompt.
        Assert.False(PrerequisiteGuard.EnsureInstalled(unbundled, ui, p => true));
        // Here the install delegate makes it present, so the guard returns true.
        Assert.True(PrerequisiteGuard.EnsureInstalled(installable, ui, p => present = true));
        Assert.Equal(new[] { "unavailable Other", "confirm 1" }, ui.Calls);
    }
}
