using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace mirevik.Updates
{
    /// <summary>
    /// other mirevik processes of this user's session that an install has to wait for or close.
    /// callers talk to <see cref="ISiblingProcesses"/>, so a fake can take this one's place.
    /// the main exe only counts when it runs from this install's folder, since its name alone
    /// also matches another install's exe.
    /// </summary>
    public sealed class SiblingProcesses : ISiblingProcesses
    {
        /// <summary>how long a killed process gets to exit</summary>
        private static readonly TimeSpan KillWait = TimeSpan.FromSeconds(5);

        /// <summary>the main exe's process name</summary>
        private const string MainExe = "mirevik";

        /// <summary>the main exe's title wherever it has to be named to a user</summary>
        private const string MainExeDisplayName = "another e-manage|ONE";

        /// <summary>each sibling exe's title, so a dialog can name it as itself</summary>
        private static readonly Dictionary<string, string> DisplayNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["mirevik Administrator"] = "e-manage|ONE Administrator",
            ["lorleVo"] = "the QuickBooks integration",
        };

        private readonly string[] _names;

        public SiblingProcesses()
            : this(DisplayNames.Keys.ToArray())
        {
        }

        public SiblingProcesses(params string[] processNames)
        {
            _names = processNames;
            using (var own = Process.GetCurrentProcess())
            {
                SessionId = own.SessionId;
                OwnProcessId = own.Id;
            }
            InstallFolder = AppDomain.CurrentDomain.BaseDirectory;
        }

        internal int SessionId { get; set; }

        internal int OwnProcessId { get; set; }

        internal string InstallFolder { get; set; }

        /// <summary>
        /// names joined for a message, as "a, b and c"
        /// </summary>
        public static string Join(IReadOnlyList<string> names)
        {
            // an empty list gives "", one gives that name, and three give "a, b and c".
            if (names.Count == 0) return "";
            if (names.Count == 1) return names[0];
            return string.Join(", ", names.Take(names.Count - 1)) + " and " + names[names.Count - 1];
        }

        /// <summary>
        /// the titles of the running siblings, once each
        /// </summary>
        public IReadOnlyList<string> RunningNames()
        {
            var running = Find();
            try
            {
                return running.Select(s => Display(s.Name)).Distinct().ToList();
            }
            finally
            {
                Dispose(running);
            }
        }

        /// <summary>
        /// ask every running sibling to close and wait for all of them, at the one deadline
        /// </summary>
        public IReadOnlyList<string> CloseAll(TimeSpan timeout)
        {
            // the deadline is fixed before the loop, so the whole call waits about timeout in
            // total, not timeout per sibling.
            DateTime deadline = DateTime.UtcNow + timeout;
            var remaining = new List<string>();
            var running = Find();
            try
            {
                // every sibling is asked first and waited on afterwards, so they all close in
                // parallel rather than one after another.
                AskToClose(running);
                foreach (var sibling in running)
                {
                    try
                    {
                        // a sibling that throws or misses the deadline counts as still running,
                        // and its title is listed once even when two processes share it.
                        if (!ExitsBy(sibling.Process, deadline)) Add(remaining, Display(sibling.Name));
                    }
                    catch (Exception ex)
                    {
                        UpdatesLog.Default.Error("could not close " + sibling.Name, ex);
                        Add(remaining, Display(sibling.Name));
                    }
                }
            }
            finally
            {
                Dispose(running);
            }
            return remaining;
        }

        /// <summary>
        /// asks every sibling to close; this install's main exe is killed straight away,
        /// the other siblings once the wait has run out
        /// </summary>
        public IReadOnlyList<string> CloseOrKill(TimeSpan wait)
        {
            DateTime deadline = DateTime.UtcNow + wait;

            var survivors = new List<string>();
            var all = Find();
            // only this install's main exe is force-killed; a main exe running from another folder
            // is left alone and disposed inside KeepIfThisInstall.
            var force = Matching(MainExe).Where(KeepIfThisInstall).ToList();
            try
            {
                AskToClose(all);
                // DateTime.MinValue means no wait at all, so this install's main exe is killed at
                // once unless it has already exited.
                foreach (var sibling in force) KillUnlessExitedBy(DateTime.MinValue, sibling, survivors);
                // the main exe is not among the default names, so this pass covers the other
                // siblings, each getting whatever is left of the one shared deadline.
                foreach (var sibling in all) KillUnlessExitedBy(deadline, sibling, survivors);
            }
            finally
            {
                // force holds separate Process objects from all, so both lists have to be
                // disposed.
                Dispose(all);
                Dispose(force);
            }
            return survivors;
        }

        private static void KillUnlessExitedBy(DateTime deadline, (string Name, Process Process) sibling, List<string> survivors)
        {
            try
            {
                if (ExitsBy(sibling.Process, deadline)) return;

                UpdatesLog.Default.Info("killing " + sibling.Name + " for a forced install");
                sibling.Process.Kill();
                // a kill that has not taken effect after KillWait still counts as a survivor.
                if (!sibling.Process.WaitForExit((int)KillWait.TotalMilliseconds)) Add(survivors, Display(sibling.Name));
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("could not kill " + sibling.Name, ex);
                Add(survivors, Display(sibling.Name));
            }
        }

        /// <summary>
        /// the named processes in this session, other than this one
        /// </summary>
        private List<(string Name, Process Process)> Find()
        {
            // the same process name given twice yields the same processes twice; RunningNames and
            // Add remove the duplicate titles.
            return _names.SelectMany(n => Matching(n)).ToList();
        }

        private IEnumerable<(string Name, Process Process)> Matching(string name)
        {
            foreach (var candidate in Process.GetProcessesByName(name))
            {
                // a process that does not count is disposed here, so callers only ever own the
                // handles they get back.
                if (Counts(candidate)) yield return (name, candidate);
                else candidate.Dispose();
            }
        }

        /// <summary>
        /// a process that exited between the snapshot and this read throws InvalidOperationException from
        /// SessionId and Id, and then simply does not count
        /// </summary>
        private bool Counts(Process process)
        {
            try
            {
                // the check against this process's own id keeps an install from ever closing or
                // killing itself.
                return process.Id != OwnProcessId && process.SessionId == SessionId;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        /// <summary>
        /// true when the process runs from this install's folder, compared by full path. a process whose
        /// path cannot be read does not count, and one that does not count is disposed here.
        /// </summary>
        private bool KeepIfThisInstall((string Name, Process Process) candidate)
        {
            string folder;
            try
            {
                // reading MainModule can throw for a process that has exited or that this process
                // may not inspect; such a process simply does not count.
                folder = Path.GetDirectoryName(candidate.Process.MainModule.FileName);
                if (string.Equals(Normal(folder), Normal(InstallFolder), StringComparison.OrdinalIgnoreCase)) return true;
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("could not read the path of " + candidate.Name, ex);
            }
            candidate.Process.Dispose();
            return false;
        }

        private static string Normal(string folder)
        {
            // the trailing separator is trimmed because BaseDirectory ends with one and
            // GetDirectoryName does not, so "C:\app\" and "C:\app" compare equal.
            return Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar);
        }

        private static void AskToClose(IEnumerable<(string Name, Process Process)> running)
        {
            foreach (var sibling in running)
            {
                try
                {
                    // a process with no main window gets no close request and can only exit on its
                    // own or be killed.
                    if (sibling.Process.MainWindowHandle != IntPtr.Zero) sibling.Process.CloseMainWindow();
                }
                catch (Exception ex)
                {
                    UpdatesLog.Default.Error("could not ask " + sibling.Name + " to close", ex);
                }
            }
        }

        private static bool ExitsBy(Process process, DateTime deadline)
        {
            TimeSpan left = deadline - DateTime.UtcNow;
            // once the deadline has passed there is no wait, and the answer is HasExited as it
            // stands now.
            if (left > TimeSpan.Zero) process.WaitForExit((int)left.TotalMilliseconds);
            return process.HasExited;
        }

        private static void Dispose(IEnumerable<(string Name, Process Process)> running)
        {
            foreach (var sibling in running) sibling.Process.Dispose();
        }

        private static void Add(List<string> names, string name)
        {
            if (!names.Contains(name)) names.Add(name);
        }

        private static string Display(string processName)
        {
            if (processName == MainExe) return MainExeDisplayName;
            return DisplayNames.TryGetValue(processName, out string title) ? title : processName;
        }
    }
}
