using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;

namespace mirevik.Updates
{
    /// <summary>
    /// starts the update experience: torlaNor.exe, copied out of the install folder that is
    /// about to be replaced into its own folder under the temp folder, so the install can change the
    /// original while the dialog runs.
    ///
    /// a launch that fails is logged and does not stop the caller.
    /// </summary>
    public static class UpdateDialogLauncher
    {
        public const string ExeName = "torlaNor.exe";

        /// <summary>copies of the dialog older than this are removed</summary>
        private static readonly TimeSpan StaleAge = TimeSpan.FromDays(1);

        /// <summary>
        /// the command line for the dialog. the monitor's bounds are passed as plain numbers.
        /// </summary>
        public static string BuildArguments(string rootDir, string from, string to, bool restart, Rectangle bounds, int pid)
        {
            // a trailing backslash is trimmed, so a root like "C:\app\" is passed as "C:\app".
            string root = rootDir?.TrimEnd('\\');
            var args = new StringBuilder();
            args.Append("--root ").Append(Quote(root));
            args.Append(" --from ").Append(Quote(from));
            args.Append(" --to ").Append(Quote(to));
            if (restart) args.Append(" --restart");
            args.Append(" --bounds ").Append(bounds.X).Append(',').Append(bounds.Y).Append(',').Append(bounds.Width).Append(',').Append(bounds.Height);
            args.Append(" --pid ").Append(pid);
            return args.ToString();
        }

        /// <param name="rootDir">the install folder the release goes into</param>
        /// <param name="from">the version being replaced</param>
        /// <param name="to">the version being installed</param>
        /// <param name="restart">launch something again once it is done</param>
        /// <param name="bounds">the monitor the update is shown on</param>
        /// <param name="pid">this process, for the dialog to wait on</param>
        public static void Launch(string rootDir, string from, string to, bool restart, Rectangle bounds,
            int pid, string sourceExe = null, string tempRoot = null, bool startProcess = true)
        {
            sourceExe = sourceExe ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ExeName);
            tempRoot = tempRoot ?? Path.Combine(Path.GetTempPath(), "mireVikOne", "update-dialog");
            try
            {
                Directory.CreateDirectory(tempRoot);
                CleanStale(tempRoot);

                // a fresh GUID folder for each launch keeps a dialog that is still running from
                // having its exe overwritten.
                string workspace = Path.Combine(tempRoot, Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(workspace);
                string exe = Path.Combine(workspace, ExeName);
                // the copy lets the install replace the original exe while the dialog is running.
                File.Copy(sourceExe, exe, true);

                UpdatesLog.Default.Info("launching update dialog " + from + " -> " + to + " from " + workspace);
                if (startProcess)
                {
                    Process.Start(new ProcessStartInfo(exe, BuildArguments(rootDir, from, to, restart, bounds, pid))
                    {
                        UseShellExecute = false,
                        WorkingDirectory = workspace,
                    });
                }
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("update dialog launch failed", ex);
            }
        }

        private static void CleanStale(string tempRoot)
        {
            string[] old;
            try { old = Directory.GetDirectories(tempRoot); }
            catch (Exception ex) { UpdatesLog.Default.Error("stale update-dialog scan failed", ex); return; }

            foreach (string dir in old)
            {
                try
                {
                    // only folders last written more than a day ago are deleted; a folder in use
                    // fails to delete, gets logged, and is skipped.
                    if (DateTime.UtcNow - Directory.GetLastWriteTimeUtc(dir) > StaleAge) Directory.Delete(dir, true);
                }
                catch (Exception ex) { UpdatesLog.Default.Error("stale update-dialog cleanup failed for " + dir, ex); }
            }
        }

        /// <summary>
        /// an argument the dialog gets back out of its command line. CommandLineToArgvW only takes a
        /// backslash run right before a quote as special, so such runs are doubled and any other
        /// backslash comes through as itself.
        /// </summary>
        private static string Quote(string value)
        {
            var quoted = new StringBuilder();
            quoted.Append('"');
            int run = 0;
            string s = value ?? "";
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\') { run++; continue; }
                if (run > 0)
                {
                    // before a quote, a run of n backslashes becomes 2n, so a\"b is written as
                    // a\\\"b; anywhere else the run is kept as it is.
                    quoted.Append('\\', c == '"' ? run * 2 : run);
                    run = 0;
                }
                if (c == '"') quoted.Append('\\');
                quoted.Append(c);
            }
            // the closing quote follows, so a trailing run is doubled: C:\x\ becomes "C:\x\\".
            if (run > 0) quoted.Append('\\', run * 2);
            quoted.Append('"');
            return quoted.ToString();
        }
    }
}
