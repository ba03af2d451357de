using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;





namespace mirevik {
    /// <summary>
    /// A crash-time diagnostics hook for the emanage client.
    ///
    /// Writes the exception class, message and inner chain of an unhandled
    /// exception to %APPDATA%\emanage\logs\crash.log, and then launches the
    /// update installer if one is present.
    /// </summary>
    internal static class StartupCrashLog {

        /// <summary>
        /// Handler for unhandled exceptions: logs the exception chain, then
        /// starts the valvatec. Neither step is allowed to throw.
        /// </summary>
        internal static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e) {
            try {
                string logDir = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "emanage", "logs");
                // CreateDirectory is a no-op when the folder exists, so it runs on every crash.
                Directory.CreateDirectory(logDir);
                // The chain summary comes first, then the full ToString with stack, then a blank
                // line separating entries.
                System.IO.File.AppendAllText(Path.Combine(logDir, "crash.log"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} unhandled: {1}{2}{3}{4}{5}",
                        DateTime.Now, Describe(e.ExceptionObject as Exception),
                        Environment.NewLine, e.ExceptionObject,
                        Environment.NewLine, Environment.NewLine));
            } catch {
                // Diagnostics must NEVER be the thing that kills the app.
            }

            // Apply a waiting update. Guarded so that a broken update check can
            // never take the crash logger down with it.
            try {
                StartLiveUpdate();
            } catch {
                // Never allow the recovery path to deepen the crash.
            }
        }

        /// <summary>Does nothing if the updater is absent; otherwise launches it
        /// unless an instance of its process is already running.</summary>
        private static void StartLiveUpdate() {
            string liveUpdate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LiveUpdate", "melbeRel.exe");
            if (!System.IO.File.Exists(liveUpdate)) return;

            System.Diagnostics.Process[] running = System.Diagnostics.Process.GetProcessesByName("melbeRel");
            // The array is only counted, so each Process handle is released at once rather than
            // left for finalization.
            foreach (System.Diagnostics.Process stray in running) stray.Dispose();
            // Skips the launch when any melbeRel process exists, so repeated crashes
            // never start a second updater.
            if (running.Length == 0) System.Diagnostics.Process.Start(liveUpdate)?.Dispose();
        }

        /// <summary>
        /// Walks an ENTIRE exception chain and renders it as one line.
        ///
        /// Each entry also calls out FileLoadException.FileName or
        /// FileNotFoundException.FileName: for an assembly-load failure that is
        /// the file which refused to load.
        /// </summary>
        internal static string Describe(Exception exception) {
            List<string> parts = new List<string>();
            for (Exception cur = exception; cur != null; cur = cur.InnerException) {
                // Only these two types expose FileName; for any other exception file stays null
                // and no bracket is appended.
                string file = (cur as FileLoadException)?.FileName ?? (cur as System.IO.FileNotFoundException)?.FileName;
                // HResult as eight hex digits, e.g. -2147024894 renders as 0x80070002.
                parts.Add(cur.GetType().Name + " (0x" + cur.HResult.ToString("X8") + "): " + cur.Message + (file == null ? "" : " [" + file + "]"));
            }
            // Newlines inside messages are flattened so each crash stays one log line; a null or
            // non-Exception object yields the placeholder.
            return parts.Count == 0 ? "(no exception object)" : string.Join(" --> ", parts).Replace("\r", " ").Replace("\n", " ");
        }
    }
}
