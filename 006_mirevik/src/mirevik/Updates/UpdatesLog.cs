/*
 * Appends timestamped lines, each tagged with a level and the process name, to one log file, by
 * default updates.log under EmanagePaths.LogsDir. When the file has grown past MaxBytes, the next
 * write copies it to a ".1" file and restarts the log with just that line. Every failure,
 * including one during rotation, is swallowed.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace mirevik.Updates
{
    /// <summary>
    /// One log shared by every update process, written under a lock and rotated once past 1 MB.
    /// </summary>
    public sealed class UpdatesLog
    {
        public static UpdatesLog Default { get; } = new UpdatesLog(Path.Combine(EmanagePaths.LogsDir, "updates.log"));

        private const long MaxBytes = 1024 * 1024;
        /// <summary>
        /// Static, so every UpdatesLog instance in this process shares one lock, whatever its path;
        /// a lock does not reach other processes.
        /// </summary>
        private static readonly object Gate = new object();

        private readonly string _path;

        public UpdatesLog(string filePath) => _path = filePath;

        public void Info(string message) => Write("INFO ", message, null);

        public void Error(string message, Exception exception = null) => Write("ERROR", message, exception);

        private void Write(string level, string message, Exception exception)
        {
            try
            {
                lock (Gate)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(_path));
                    // FileInfo caches Exists and Length on first read, so both size checks below
                    // see one snapshot. Example: at 1,048,577 bytes the file is copied and then
                    // overwritten; at exactly 1,048,576 it is appended to.
                    var info = new FileInfo(_path);
                    if (info.Exists && info.Length > MaxBytes)
                        File.Copy(_path, _path + ".1", overwrite: true);

                    // Only the exception's type and message are added to the line, never its stack
                    // trace.
                    var line = $"{DateTime.UtcNow:O} {level} [{Process.GetCurrentProcess().ProcessName}] {message}";
                    if (exception != null)
                        line += $" | {exception.GetType().Name}: {exception.Message}";

                    if (info.Exists && info.Length > MaxBytes)
                        File.WriteAllText(_path, line + Environment.NewLine);
                    else
                        File.AppendAllText(_path, line + Environment.NewLine);
                }
            }
            catch
            {
                // A log that cannot write must never be the reason an update fails.
            }
        }
    }
}
