/*
 * Builds a throwaway installation folder under the temp path with a stale LiveUpdate folder, a lib
 * folder and a running process named melbeRel. It then compiles a replacement melbeRel.exe and a
 * driver that clicks Update, and runs the driver under mono. The new melbeRel.exe records the path
 * it was launched from in the file "started", and the test polls for that file. It then checks the
 * launch path, that the old process ended, and what the LiveUpdate folder now holds. Dispose kills
 * anything still running and removes the folder.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using Microsoft.CSharp;
using Xunit;

/// <summary>
/// minoNo works on the folder it was started from, so the Update button is clicked in a separate
/// process: a small program, compiled here into an installation folder made for the test, opens
/// frmLiveUpdateProcess and clicks its Update button.
/// </summary>
public sealed class frmLiveUpdateProcessTests : IDisposable
{
    /// <summary>
    /// A new GUID per test instance keeps parallel or leftover runs from sharing a folder.
    /// </summary>
    private readonly string root = Path.Combine(Path.GetTempPath(), "minoNoTests" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Kept as fields so Dispose can end these processes even when an assertion fails first.
    /// </summary>
    private Process driver, oldMelbeRel;

    /// <summary>
    /// Compiles the source into the test folder under the given file name as an executable; the
    /// compiler's output text becomes the failure message.
    /// </summary>
    private void Compile(string exe, string source, params string[] references)
    {
        var options = new CompilerParameters(references, Path.Combine(root, exe)) { GenerateExecutable = true };
        var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
        Assert.False(result.Errors.HasErrors, string.Join("\n", System.Linq.Enumerable.Cast<string>(result.Output)));
    }

    [Fact]
    public void UpdateRefillsTheLiveUpdateFolderAndStartsItsMelbeRel()
    {
        string here = Path.GetDirectoryName(typeof(minoNo.frmLiveUpdateProcess).Assembly.Location);
        // The "old" subfolder and stale.dll must both be gone after the update.
        Directory.CreateDirectory(Path.Combine(root, "LiveUpdate", "old"));
        Directory.CreateDirectory(Path.Combine(root, "lib"));
        File.WriteAllText(Path.Combine(root, "LiveUpdate", "stale.dll"), "old");
        // Of the two lib files only System.Memory.dll is expected in LiveUpdate afterwards, so
        // unlisted.dll shows that files are copied selectively.
        File.WriteAllText(Path.Combine(root, "lib", "System.Memory.dll"), "lib");
        File.WriteAllText(Path.Combine(root, "lib", "unlisted.dll"), "lib");
        // The driver references minoNo.exe and the DevExpress assembly from this folder, so both
        // must be copied before it is compiled.
        foreach (var file in new[] { "minoNo.exe", "DevExpress.dll" }) File.Copy(Path.Combine(here, file), Path.Combine(root, file));
        // The file is written only by the new melbeRel.exe, so its presence means the update
        // launched it.
        string started = Path.Combine(root, "started");
        // The new melbeRel.exe writes down the path it was started by.
        Compile("melbeRel.exe", "class P { static void Main() { System.IO.File.WriteAllText(@\"" + started + "\", System.Environment.GetCommandLineArgs()[0]); } }");
        // The button is looked up among the first child control's controls and clicked from Shown,
        // after the form is displayed.
        Compile("driver.exe", "using System.Windows.Forms; class D { [System.STAThread] static void Main() { var f = new minoNo.frmLiveUpdateProcess(); f.Shown += (s, e) => ((Button)f.Controls[0].Controls[\"btnUpdate\"]).PerformClick(); Application.Run(f); } }",
            "System.dll", "System.Windows.Forms.dll", Path.Combine(root, "minoNo.exe"), Path.Combine(root, "DevExpress.dll"));
        // A copy of sleep started with 60 is a melbeRel process that lasts longer than the test,
        // and the update is expected to end it.
        File.Copy("/bin/sleep", Path.Combine(root, "melbeRel"));
        oldMelbeRel = Process.Start(Path.Combine(root, "melbeRel"), "60");

        driver = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(root, "driver.exe") + "\"") { UseShellExecute = false, RedirectStandardError = true });
        // Waits up to 300 × 100 ms, which is 30 seconds, until the file exists and is not empty,
        // since it may be seen before it is written.
        for (int i = 0; i < 300 && (!File.Exists(started) || new FileInfo(started).Length == 0); i++) System.Threading.Thread.Sleep(100);

        // If the driver has already exited, its standard error explains the failure.
        Assert.True(File.Exists(started), driver.HasExited ? driver.StandardError.ReadToEnd() : "the driver is still running");
        Assert.EndsWith("/LiveUpdate/melbeRel.exe", File.ReadAllText(started).Replace('\\', '/'));
        Assert.True(oldMelbeRel.HasExited);
        var refilled = Array.ConvertAll(Directory.GetFileSystemEntries(Path.Combine(root, "LiveUpdate")), Path.GetFileName);
        // Ordinal sorting puts "System.Memory.dll" before "melbeRel.exe" because uppercase letters
        // come before lowercase ones.
        Array.Sort(refilled, StringComparer.Ordinal);
        Assert.Equal(new[] { "System.Memory.dll", "melbeRel.exe" }, refilled);
    }

    public void Dispose()
    {
        // Processes that already exited or were never started are skipped.
        foreach (var p in new[] { driver, oldMelbeRel }) if (p != null && !p.HasExited) p.Kill();
        // Deletes the whole test folder, including the compiled programs.
        Directory.Delete(root, true);
    }
}
