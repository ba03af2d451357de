using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using melbeRel;
using Xunit;

/// <summary>
/// Form1's Update button, against processes named like the programs it ends (copies of sleep)
/// and a live-update folder under a temporary ApplicationData (XDG_CONFIG_HOME under Mono).
/// </summary>
public sealed class Form1Tests : IDisposable
{
    private readonly string root = Path.Combine(Path.GetTempPath(), "melbeRelTests" + Guid.NewGuid().ToString("N"));
    private readonly List<Process> started = new List<Process>();
    private int messages;

    public Form1Tests()
    {
        Directory.CreateDirectory(Path.Combine(root, "bin"));
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
    }

    private Process Run(string name)
    {
        string exe = Path.Combine(root, "bin", name);
        if (!File.Exists(exe)) File.Copy("/bin/sleep", exe);
        var p = Process.Start(exe, "60");
        started.Add(p);
        return p;
    }

    /// <summary>Shows Form1 and clicks Update, closing each message box it shows.</summary>
    private Form1 ClickUpdate()
    {
        // Mono reads a process name only when asked, so a process of the machine that ends
        // between the listing and the read throws; the click is then made again on a new form.
        for (int i = 0; ; i++)
        {
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            try
            {
                using (var closer = new Timer { Interval = 200 })
                {
                    closer.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { messages++; box.Close(); }
                    };
                    closer.Start();
                    ((Button)form.Controls["_btnUpdate"]).PerformClick();
                }
            }
            catch (InvalidOperationException) when (i < 3) { form.Dispose(); continue; }
            Application.DoEvents();
            return form;
        }
    }

    [Fact]
    public void UpdateOnACloudDesktopEndsNothingAndWaitsForAManualClose()
    {
        Directory.CreateDirectory(Path.Combine(root, "config", "emanage", "LiveUpdate"));
        var emanage = new[] { Run("emanage"), Run("emanage"), Run("emanage") };

        var form = ClickUpdate();

        Assert.Equal(1, messages);
        Assert.True(form.Controls["_btnUpdate"].Visible);
        Assert.All(emanage, p => Assert.False(p.HasExited));
        form.Dispose();
    }

    [Fact]
    public void UpdateEndsTheProgramsAndCountsTheUpdateFiles()
    {
        string liveUpdate = Path.Combine(root, "config", "emanage", "LiveUpdate");
        Directory.CreateDirectory(liveUpdate);
        File.WriteAllText(Path.Combine(liveUpdate, "emanage.exe"), "new");
        File.WriteAllText(Path.Combine(liveUpdate, "Reports.dll"), "new");
        Process emanage = Run("emanage"), lorleVo = Run("lorleVo"), other = Run("other");

        var form = ClickUpdate();

        Assert.True(emanage.WaitForExit(5000) && lorleVo.WaitForExit(5000));
        Assert.False(other.HasExited);
        Assert.False(form.Controls["_btnUpdate"].Visible);
        var progress = (ProgressBar)form.Controls["_ProgressBarControl1"];
        Assert.True(progress.Visible);
        Assert.Equal(12, progress.Maximum);
        Assert.Equal(0, messages);
        form.Dispose();
    }

    [Fact]
    public void UpdateWithoutTheLiveUpdateFolderAbortsAndEndsNothing()
    {
        var emanage = Run("emanage");

        var form = ClickUpdate();

        Assert.Equal(1, messages);
        Assert.True(form.IsDisposed);
        Assert.False(emanage.HasExited);
    }

    [Fact]
    public void UpdateMovesTheFilesOnTheFormsThread()
    {
        Directory.CreateDirectory(Path.Combine(root, "config", "emanage", "LiveUpdate"));
        bool onFormsThread = false;
        using (var closer = new Timer { Interval = 200 })
        {
            closer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { messages++; onFormsThread = !box.InvokeRequired; box.Close(); }
            };
            // Ten seconds after the click the files are moved, and the copy's error is the first message.
            // A process of the machine that ends while the names are read stops the move: click again.
            for (int i = 0; messages == 0 && i < 3; i++)
            {
                var form = ClickUpdate();
                closer.Start();
                for (var until = DateTime.Now.AddSeconds(12); messages == 0 && DateTime.Now < until; System.Threading.Thread.Sleep(50)) Application.DoEvents();
                form.Dispose();
            }
        }
        Assert.True(onFormsThread);
    }

    public void Dispose()
    {
        foreach (var p in started.Where(p => !p.HasExited)) p.Kill();
        Directory.Delete(root, true);
    }
}
