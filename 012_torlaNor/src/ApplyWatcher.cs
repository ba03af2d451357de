using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;

namespace torlaNor
{
    /// <summary>
    /// Polls the real Velopack Apply: which processes are alive and how much work its folders
    /// show. Used by torlaNor.exe itself; the harness drives ApplyTracker with
    /// snapshots and never comes near this class.
    /// </summary>
    public sealed class ApplyWatcher
    {
        static readonly TimeSpan StaleTempGrace = TimeSpan.FromSeconds(2);

        readonly DialogArgs _args;
        readonly DateTime _startedUtc;
        // The app's shown event; null when it could not be opened.
        readonly EventWaitHandle _appShown;

        readonly string _currentDir;
        readonly string _tempRoot;
        readonly string _updaterPath;

        public ApplyWatcher(DialogArgs args, DateTime startedUtc, EventWaitHandle appShown)
        {
            _args = args;
            _startedUtc = startedUtc;
            _appShown = appShown;
            _currentDir = Path.Combine(args.RootDir, "current");
            _tempRoot = Path.Combine(args.RootDir, "packages", "VelopackTemp");
            _updaterPath = Path.GetFullPath(Path.Combine(args.RootDir, "Update.exe"));

            // Measured once at construction, while current\ still holds the old release, so it
            // serves as the fixed denominator.
            CurrentBytes = DirectorySize(_currentDir);
        }

        public long CurrentBytes { get; }

        public ApplySnapshot Observe(TimeSpan elapsed, bool readVersion)
        {
            List<DirectoryInfo> fresh = NewTempDirs();
            string installed = readVersion ? ReadInstalledVersion() : null;

            return new ApplySnapshot
            {
                Elapsed = elapsed,
                AppRunning = IsAppRunning(),
                UpdaterRunning = IsUpdaterRunning(),
                NewBytes = fresh.Count == 0 ? 0 : DirectorySize(fresh[fresh.Count - 1].FullName),
                CurrentBytes = CurrentBytes,
                CurrentPresent = Directory.Exists(_currentDir),
                NewTempDirs = fresh.Count,
                InstalledVersion = installed,
                AppShown = _appShown != null && _appShown.WaitOne(0),
                VersionRead = readVersion && installed != null,
            };
        }

        bool IsAppRunning()
        {
            try
            {
                using (var process = Process.GetProcessById(_args.AppPid))
                    return !process.HasExited;
            }
            catch (ArgumentException)
            {
                // Any failure to open or query the process counts as not running, so the tracker
                // moves on.
                return false; // that pid has gone
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        bool IsUpdaterRunning()
        {
            // Matched by executable path, not image name alone: an unrelated Update.exe
            // must not hold the grace open.
            foreach (var process in Process.GetProcessesByName("Update"))
            {
                using (process)
                {
                    try
                    {
                        string path = process.MainModule?.FileName;
                        if (path != null && string.Equals(
                                Path.GetFullPath(path), _updaterPath, StringComparison.OrdinalIgnoreCase))
                        {
                            return true;
                        }
                    }
                    catch
                    {
                        // Access denied on some process; it cannot be ours to track anyway.
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Extraction folders created since the dialog started, oldest first. The slack covers
        /// file-system time granularity: the first folder can be stamped a touch before the
        /// recorded start.
        /// </summary>
        List<DirectoryInfo> NewTempDirs()
        {
            var dirs = new List<DirectoryInfo>();
            DateTime cutoff = _startedUtc - StaleTempGrace;

            string[] paths;
            try
            {
                // A missing temp root or an access error means no folders this tick.
                paths = Directory.GetDirectories(_tempRoot, "tmp_*");
            }
            catch
            {
                return dirs;
            }

            foreach (string path in paths)
            {
                try
                {
                    var dir = new DirectoryInfo(path);
                    // Folders older than the start, minus 2 s of slack, are left over from earlier
                    // runs and are ignored.
                    if (dir.CreationTimeUtc >= cutoff)
                        dirs.Add(dir);
                }
                catch
                {
                    // Vanished between the listing and the stat (Velopack cleans these up).
                }
            }

            // Sorted oldest first, so the last entry is the newest folder.
            dirs.Sort((a, b) => a.CreationTimeUtc.CompareTo(b.CreationTimeUtc));
            return dirs;
        }

        static long DirectorySize(string path)
        {
            long size = 0;
            DirectoryInfo dir;
            try
            {
                dir = new DirectoryInfo(path);
                foreach (var file in dir.EnumerateFiles())
                    size += file.Length;
                // Subfolders are summed recursively; any error leaves the partial total, which may
                // undercount for one tick.
                foreach (var sub in dir.GetDirectories())
                    size += DirectorySize(sub.FullName);
            }
            catch
            {
                // Mid-swap moves come and go; the next snapshot re-reads the truth.
            }
            return size;
        }

        string ReadInstalledVersion()
        {
            try
            {
                // Plain file I/O on current\sq.version.
                XDocument doc = XDocument.Load(Path.Combine(_currentDir, "sq.version"));
                // The element is matched by local name only, so a namespaced version element is
                // still found.
                XElement version = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "version");
                return version?.Value?.Trim();
            }
            catch
            {
                return null; // mid-swap
            }
        }
    }
}
