/*
 * Tests for ApplyTracker, each driven by ApplySnapshot ticks. Some tests build the snapshots by
 * hand with Snap. Others get them from ApplyWatcher reading a temporary install folder. On each
 * tick, Observe receives the elapsed time and the tracker's NeedsInstalledVersion flag, and Next
 * turns the snapshot into a TrackerView carrying Phase, Percent, Close and Reason. A1Animator
 * consumes those views. The cases cover a version that arrives, one that arrives late, one that is
 * wrong, the timeouts, the progress percent, restarts, and argument parsing.
 */
using System;
using System.Diagnostics;
using System.IO;
using torlaNor;
using Xunit;

public class ApplyTrackerTests
{
    static TimeSpan S(double seconds) => TimeSpan.FromSeconds(seconds);

    /// <summary>
    /// CurrentBytes is fixed at 100, so newBytes reads directly as a percent of the current
    /// install: 80 gives 80.
    /// </summary>
    static ApplySnapshot Snap(double at, bool app = false, bool updater = false, string version = null,
        bool read = false, long newBytes = 0, int temps = 0, bool current = true, bool shown = false)
        => new ApplySnapshot
        {
            Elapsed = S(at), AppRunning = app, UpdaterRunning = updater, InstalledVersion = version,
            VersionRead = read, NewBytes = newBytes, CurrentBytes = 100, NewTempDirs = temps,
            CurrentPresent = current, AppShown = shown
        };

    [Fact]
    public void TrackedApplyEndsInTheNewVersion()
    {
        // The watcher reads a real install folder; the app it waits on has already exited.
        var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        Directory.CreateDirectory(Path.Combine(root, "current"));
        File.WriteAllText(Path.Combine(root, "current", "sq.version"),
            "<package><metadata><version>7.4.0</version></metadata></package>");
        int pid;
        // Starts a process that exits at once and keeps its id, so the watcher is given an app pid
        // that is no longer running.
        using (var gone = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false }))
        {
            gone.WaitForExit();
            pid = gone.Id;
        }
        var args = DialogArgs.Parse(new[] { "--root", root, "--from", "7.3.9", "--to", "7.4.0", "--pid", pid.ToString() });
        var watcher = new ApplyWatcher(args, DateTime.UtcNow, null);
        var tracker = new ApplyTracker(args.To, args.Restart);
        var animator = new A1Animator(args.From, args.To);

        TrackerView view = null;
        // The view reaches Updated by the 10.75 tick, and by the 13 tick it has closed with the
        // hold elapsed.
        foreach (var at in new[] { 0.25, 10.5, 10.75, 13 })
        {
            // NeedsInstalledVersion is read fresh before every Observe, so the watcher is told on
            // each tick whether the tracker is waiting on the installed version.
            view = tracker.Next(watcher.Observe(S(at), tracker.NeedsInstalledVersion));
            animator.Apply(view, S(at));
            if (at == 10.75) Assert.Equal(DialogPhase.Updated, view.Phase);
        }

        Assert.True(view.Close);
        Assert.Equal("updated: hold elapsed", view.Reason);
        // One second after closing, the animator's frame at 14 reports Finished.
        Assert.True(animator.Frame(S(14)).Finished);
        Directory.Delete(root, true);
    }

    [Fact]
    public void VersionFileMissingForOneTickIsReadOnTheNext()
    {
        // sq.version is not there yet on the first tick that asks for it.
        var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        Directory.CreateDirectory(Path.Combine(root, "current"));
        int pid;
        using (var gone = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false }))
        {
            gone.WaitForExit();
            pid = gone.Id;
        }
        var args = DialogArgs.Parse(new[] { "--root", root, "--from", "7.3.9", "--to", "7.4.0", "--pid", pid.ToString() });
        var watcher = new ApplyWatcher(args, DateTime.UtcNow, null);
        var tracker = new ApplyTracker(args.To, args.Restart);

        // No sq.version exists during these three ticks, and none of them closes the view, so an
        // unreadable file leaves the tracker waiting.
        foreach (var at in new[] { 0.25, 10.5, 10.75 })
            Assert.False(tracker.Next(watcher.Observe(S(at), tracker.NeedsInstalledVersion)).Close);
        File.WriteAllText(Path.Combine(root, "current", "sq.version"),
            "<package><metadata><version>7.4.0</version></metadata></package>");

        // Once the file is written, the very next tick reads 7.4.0 and reaches Updated.
        Assert.Equal(DialogPhase.Updated, tracker.Next(watcher.Observe(S(11), tracker.NeedsInstalledVersion)).Phase);
        Directory.Delete(root, true);
    }

    [Fact]
    public void VersionThatDidNotArriveClosesAsNotApplied()
    {
        var t = new ApplyTracker("7.4.0", false);
        // The updater runs at 0.5 and is gone by 2, after which the tracker asks for the installed
        // version.
        t.Next(Snap(0.5, updater: true));
        t.Next(Snap(2));
        Assert.True(t.NeedsInstalledVersion);
        // A read that returns 7.3.9 instead of the target 7.4.0 closes the view at once.
        var view = t.Next(Snap(2.25, version: "7.3.9", read: true));
        Assert.True(view.Close);
        Assert.Equal("not applied: installed 7.3.9", view.Reason);
        // A closed tracker never reconsiders.
        Assert.Same(view, t.Next(Snap(3, version: "7.4.0", read: true)));
    }

    [Fact]
    public void AppThatNeverExitsAndHardCapBothClose()
    {
        var waiting = new ApplyTracker("1.0.0", false);
        // An app still running at 59 seconds keeps the view open, and at 60 it closes with "app
        // did not exit".
        Assert.False(waiting.Next(Snap(59, app: true)).Close);
        Assert.Equal("app did not exit", waiting.Next(Snap(60, app: true)).Reason);

        var stuck = new ApplyTracker("1.0.0", false);
        stuck.Next(Snap(1, updater: true));
        // An updater still running at 180 seconds hits the three-minute cap while the phase is
        // still Installing.
        var capped = stuck.Next(Snap(180, updater: true));
        Assert.Equal(DialogPhase.Installing, capped.Phase);
        Assert.Equal("cap: 3 min", capped.Reason);
    }

    [Fact]
    public void PercentFollowsTheDiskCappedAndNeverDrops()
    {
        var t = new ApplyTracker("1.0.0", false);
        Assert.Equal(80, t.Next(Snap(1, updater: true, newBytes: 80, temps: 1)).Percent);
        // A smaller byte count at the next tick leaves the percent at 80, and 120 bytes is held at
        // 93 rather than going past it.
        Assert.Equal(80, t.Next(Snap(2, updater: true, newBytes: 40, temps: 1)).Percent);
        Assert.Equal(93, t.Next(Snap(3, updater: true, newBytes: 120, temps: 1)).Percent);
        // Once the current folder disappears, the phase becomes Swapping.
        var swap = t.Next(Snap(4, updater: true, temps: 1, current: false));
        Assert.Equal(DialogPhase.Swapping, swap.Phase);
        Assert.Equal("swap started: current\\ missing", swap.Reason);
    }

    [Fact]
    public void RestartWaitsForTheAppToShowItself()
    {
        // With restart set, a matching version leads to Starting rather than Updated.
        var t = new ApplyTracker("1.0.0", true);
        t.Next(Snap(1, updater: true));
        t.Next(Snap(2));
        Assert.Equal(DialogPhase.Starting, t.Next(Snap(2.25, version: "1.0.0", read: true)).Phase);
        // At 10 seconds the phase is still Starting, because only a snapshot with AppShown set
        // moves it on.
        Assert.Equal(DialogPhase.Starting, t.Next(Snap(10, version: "1.0.0", read: true)).Phase);
        var shown = t.Next(Snap(11, shown: true));
        Assert.Equal(DialogPhase.Updated, shown.Phase);
        Assert.Equal("app shown", shown.Reason);
    }

    [Fact]
    public void ArgumentsParseAsTheLauncherWritesThem()
    {
        // --bounds is read as x,y,width,height and accepts a negative x.
        var a = DialogArgs.Parse(new[] { "--root", @"C:\app", "--from", "7.3.9", "--to", "7.4.0", "--restart",
            "--bounds", "-1920,0,1920,1080", "--pid", "42" });
        Assert.Equal(@"C:\app", a.RootDir);
        Assert.True(a.Restart);
        Assert.Equal(new System.Drawing.Rectangle(-1920, 0, 1920, 1080), a.Bounds);
        Assert.Equal(42, a.AppPid);
        // An argument list without --from and --pid parses to null.
        Assert.Null(DialogArgs.Parse(new[] { "--root", @"C:\app", "--to", "7.4.0" }));
    }
}
