/*
 * Finds the processes outside a given folder that keep it in use, and turns them into a short
 * text. Find first asks every other process for its current directory, which Native reads out of
 * that process's memory. It then hands every file under the folder except dlls and exes to a
 * Restart Manager session, and adds the processes it reports that are not already listed. Both
 * passes name a process through HolderFor, which drops any process whose executable lies inside
 * the folder. Describe formats the result with ListFirst, which names at most three entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace mirevik.Updates
{
    // The processes that have an app folder in use, by name.
    //
    // Two ways, run in order. First the working folder: a process started with
    // its working directory inside the folder holds it even with no file open.
    // Then the files themselves, through the Restart Manager; dlls and exes are
    // left out of that list.
    //
    // Best-effort: any failure yields fewer holders, never an error.
    public static class FolderHolders
    {
        /// <summary>
        /// The number of entries ListFirst writes out by name before summing the rest into a count.
        /// </summary>
        private const int MostListed = 3;

        // The first three items and a count of the rest; a list short enough is
        // handed to joinAll whole.
        internal static string ListFirst(IReadOnlyList<string> items, string separator, string beforeMore, Func<IReadOnlyList<string>, string> joinAll)
        {
            // Example: with five items and separator "; ", the text is the first three joined by
            // the separator, then beforeMore, then "2 more". With three or fewer items, joinAll
            // alone decides the text.
            if (items.Count <= MostListed) return joinAll(items);

            return string.Join(separator, items.Take(MostListed))
                 + beforeMore + (items.Count - MostListed) + " more";
        }

        // folder, normalised, no trailing slash. Empty on any failure.
        public static IReadOnlyList<FolderHolder> Find(string folder)
        {
            // Filled in pass order, so a process found by its working folder keeps that reason
            // even if it also holds files open.
            var found = new List<FolderHolder>();
            try
            {
                if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder)) return found;

                // The full path with trailing backslashes removed, so IsUnder can compare it
                // against paths trimmed the same way.
                var root = Path.GetFullPath(folder).TrimEnd('\\');
                int self;
                // The current process is left out of both passes; its Process object is disposed
                // as soon as its id is read.
                using (var me = Process.GetCurrentProcess()) self = me.Id;

                foreach (var pid in ProcessIds())
                {
                    if (pid == self) continue;
                    var holder = WorkingFolderHolder(pid, root);
                    if (holder != null) found.Add(holder);
                }

                foreach (var rm in OpenFileHolders(root))
                {
                    if (rm.Pid == self) continue;
                    // Skips pids already found by the working-folder pass, so each process is
                    // listed once.
                    if (found.Any(h => h.ProcessId == rm.Pid)) continue;
                    // The Restart Manager's app name goes along for the case where the process
                    // cannot be opened to read its image path.
                    var holder = HolderFor(rm.Pid, root, HoldReason.OpenFile, rm.AppName);
                    if (holder != null) found.Add(holder);
                }
            }
            catch
            {
            }
            return found;
        }

        /// <summary>
        /// Returns a snapshot of ids, disposing each Process object as soon as its id has been
        /// read.
        /// </summary>
        private static IEnumerable<int> ProcessIds()
        {
            var processes = Process.GetProcesses();
            var ids = new List<int>(processes.Length);
            foreach (var p in processes) using (p) ids.Add(p.Id);
            return ids;
        }

        /// <summary>
        /// True for root itself or for any path below it, ignoring case. The added backslash keeps
        /// a sibling such as C:\App2 from matching root C:\App. The path is trimmed the same way as
        /// root before comparing.
        /// </summary>
        private static bool IsUnder(string path, string root)
        {
            if (string.IsNullOrEmpty(path)) return false;
            path = path.TrimEnd('\\');
            return path.Equals(root, StringComparison.OrdinalIgnoreCase)
                || path.StartsWith(root + "\\", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A process counts here when its current directory lies under root. Any failure reading
        /// that directory, including a process that cannot be opened, yields null.
        /// </summary>
        private static FolderHolder WorkingFolderHolder(int pid, string root)
        {
            try
            {
                var cwd = Native.WorkingFolderOf(pid);
                return IsUnder(cwd, root) ? HolderFor(pid, root, HoldReason.WorkingFolder) : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the holder's display name and exe name from the process's image path. When that
        /// path cannot be read, a holder is still returned only if opening was refused for lack of
        /// access and the Restart Manager supplied a name. That holder has an empty exe name.
        /// </summary>
        private static FolderHolder HolderFor(int pid, string root, HoldReason reason, string restartManagerName = null)
        {
            try
            {
                bool denied;
                var image = Native.ImagePathOf(pid, out denied);
                if (image == null)
                    return denied && !string.IsNullOrWhiteSpace(restartManagerName)
                        ? new FolderHolder(restartManagerName.Trim(), "", reason, pid)
                        : null;

                // A process running from inside the folder itself is not
                // counted as a holder.
                if (IsUnder(Path.GetDirectoryName(image), root)) return null;

                string description = null;
                // FileDescription from the version resource names the program. A missing, blank or
                // unreadable description falls back to the file name without extension, e.g.
                // "tool" for C:\x\tool.exe.
                try { description = FileVersionInfo.GetVersionInfo(image).FileDescription; }
                catch { }

                return new FolderHolder(
                    string.IsNullOrWhiteSpace(description) ? Path.GetFileNameWithoutExtension(image) : description.Trim(),
                    Path.GetFileName(image),
                    reason,
                    pid);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lists every file under root in all subfolders except .dll and .exe files, and asks the
        /// Restart Manager which processes hold them. If enumeration fails part-way, the files
        /// gathered so far are still checked. With no files at all, no session is opened.
        /// </summary>
        private static IReadOnlyList<(int Pid, string AppName)> OpenFileHolders(string root)
        {
            var files = new List<string>();
            try
            {
                foreach (var file in Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories))
                {
                    var extension = Path.GetExtension(file);
                    if (!extension.Equals(".dll", StringComparison.OrdinalIgnoreCase)
                        && !extension.Equals(".exe", StringComparison.OrdinalIgnoreCase))
                        files.Add(file);
                }
            }
            catch
            {
            }
            return files.Count == 0
                ? new (int Pid, string AppName)[0]
                : Native.RestartManagerHolders(files.ToArray());
        }

        /// <summary>
        /// Each holder becomes "Name (exe, working folder)", or "Name (open file)" when the exe
        /// name is empty, and identical lines are merged. At most three are shown, e.g. "held by: A
        /// (a.exe, open file); B (b.exe, working folder); C (c.exe, open file); and 2 more". No
        /// holders gives an empty string.
        /// </summary>
        public static string Describe(IReadOnlyList<FolderHolder> holders)
        {
            if (holders == null || holders.Count == 0) return "";

            var lines = holders
                .Select(h =>
                {
                    var what = h.Reason == HoldReason.WorkingFolder ? "working folder" : "open file";
                    return h.Name + " (" + (string.IsNullOrEmpty(h.ExeName) ? what : h.ExeName + ", " + what) + ")";
                })
                .Distinct()
                .ToList();

            return "held by: " + ListFirst(lines, "; ", "; and ",
                all => string.Join("; ", all));
        }

        /// <summary>
        /// Win32 and ntdll calls made for one process at a time. Every handle opened here is closed
        /// in a finally block, and a failed call is reported as null, zero or an empty list.
        /// </summary>
        private static class Native
        {
            private const int ProcessQueryInformation = 0x0400;
            private const int ProcessQueryLimitedInformation = 0x1000;
            private const int ProcessVmRead = 0x0010;
            private const int ProcessBasicInformation = 0;
            private const int ProcessWow64Information = 26;
            private const int ErrorMoreData = 234;
            private const int ErrorAccessDenied = 5;

            [DllImport("kernel32.dll", SetLastError = true)]
            private static extern IntPtr OpenProcess(int access, bool inherit, int pid);

            [DllImport("kernel32.dll")]
            private static extern bool CloseHandle(IntPtr h);

            [DllImport("kernel32.dll", SetLastError = true)]
            private static extern bool ReadProcessMemory(IntPtr h, IntPtr address,
                byte[] buffer, IntPtr size, out IntPtr read);

            [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
            private static extern bool QueryFullProcessImageName(IntPtr h, int flags,
                StringBuilder name, ref int size);

            /// <summary>
            /// All fields are IntPtr, so the struct's size and offsets follow the caller's pointer
            /// size, and Marshal.SizeOf passes that size to the query.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            private struct PROCESS_BASIC_INFORMATION
            {
                public IntPtr ExitStatus;
                public IntPtr PebBaseAddress;
                public IntPtr AffinityMask;
                public IntPtr BasePriority;
                public IntPtr UniqueProcessId;
                public IntPtr InheritedFromUniqueProcessId;
            }

            // Reading another process's working directory means walking its
            // PEB to its process-parameters block. A 64-bit caller asking about
            // a WOW64 process reads the 32-bit PEB with 4-byte pointers.
            // Pointers are summed as int64.
            [DllImport("ntdll.dll")]
            private static extern int NtQueryInformationProcess(IntPtr h, int infoClass,
                ref PROCESS_BASIC_INFORMATION info, int length, out int returned);

            /// <summary>
            /// A second overload for information classes that return one pointer-sized value, here
            /// ProcessWow64Information.
            /// </summary>
            [DllImport("ntdll.dll")]
            private static extern int NtQueryInformationProcess(IntPtr h, int infoClass,
                out IntPtr info, int length, out int returned);

            /// <summary>
            /// Returns the process's current directory. Returns null when the process cannot be
            /// opened with query and memory-read access, or when its memory cannot be read.
            /// </summary>
            public static string WorkingFolderOf(int pid)
            {
                var h = OpenProcess(ProcessQueryInformation | ProcessVmRead, false, pid);
                if (h == IntPtr.Zero) return null;
                try
                {
                    IntPtr wow;
                    int returned;
                    // A nonzero wow marks a 32-bit process on 64-bit Windows and holds the address
                    // of its 32-bit PEB, which is why it is passed straight to ReadPath as the
                    // PEB.
                    bool is32On64 = NtQueryInformationProcess(h, ProcessWow64Information,
                            out wow, IntPtr.Size, out returned) == 0
                        && wow != IntPtr.Zero;

                    // ProcessParameters then CurrentDirectory.DosPath, offsets
                    // into the block.
                    if (Environment.Is64BitProcess)
                    {
                        if (is32On64) return ReadPath(h, wow, 0x10, 0x24, 4);
                        // A native 64-bit target: its PEB comes from the basic process
                        // information, and its blocks use 8-byte pointers.
                        return ReadPath(h, PebOf(h), 0x20, 0x38, 8);
                    }
                    // A 32-bit caller cannot read a 64-bit process's blocks; on
                    // 32-bit Windows every process is read the same way.
                    if (Environment.Is64BitOperatingSystem && !is32On64) return null;
                    // Reached only when the OS is 32-bit or the target is WOW64, so the 4-byte
                    // layout fits both caller and target.
                    return ReadPath(h, PebOf(h), 0x10, 0x24, 4);
                }
                finally
                {
                    CloseHandle(h);
                }
            }

            /// <summary>
            /// Returns the PEB address from the basic process information, or zero when the query
            /// returns a nonzero status; ReadPath treats zero as no path.
            /// </summary>
            private static IntPtr PebOf(IntPtr h)
            {
                var info = new PROCESS_BASIC_INFORMATION();
                int returned;
                if (NtQueryInformationProcess(h, ProcessBasicInformation,
                        ref info, Marshal.SizeOf(info), out returned) != 0)
                    return IntPtr.Zero;
                return info.PebBaseAddress;
            }

            /// <summary>
            /// Follows two pointers: first the process-parameters pointer stored in the PEB, then
            /// the current-directory UNICODE_STRING inside that block. The Buffer field sits at
            /// pointerSize. With 4-byte pointers it comes right after the two 2-byte lengths; with
            /// 8-byte pointers it comes after 4 more bytes of padding.
            /// </summary>
            private static string ReadPath(IntPtr h, IntPtr peb, int parametersOffset,
                int currentDirectoryOffset, int pointerSize)
            {
                if (peb == IntPtr.Zero) return null;

                var parameters = ReadPointer(h, Offset(peb, parametersOffset), pointerSize);
                if (parameters == 0) return null;

                // UNICODE_STRING: Length bytes (UTF-16), MaximumLength, pad, Buffer
                var path = Read(h, (IntPtr)(parameters + currentDirectoryOffset), 2 * pointerSize);
                if (path == null) return null;

                // Length counts bytes, not characters. A six-character directory gives 12, and
                // exactly those 12 bytes are read and decoded as UTF-16, with no terminating zero
                // needed.
                var length = BitConverter.ToUInt16(path, 0);
                var buffer = pointerSize == 8 ? (long)BitConverter.ToInt64(path, 8) : BitConverter.ToUInt32(path, 4);
                if (length == 0 || buffer == 0) return null;

                var chars = Read(h, (IntPtr)buffer, length);
                return chars == null ? null : Encoding.Unicode.GetString(chars);
            }

            /// <summary>
            /// Sums in 64 bits so an address above the 32-bit range survives the addition.
            /// </summary>
            private static IntPtr Offset(IntPtr p, int offset)
            {
                return (IntPtr)(p.ToInt64() + offset);
            }

            private static long ReadPointer(IntPtr h, IntPtr address, int size)
            {
                var bytes = Read(h, address, size);
                if (bytes == null) return 0;
                // A 4-byte pointer is read unsigned, so an address with its top bit set does not
                // turn negative when widened to long.
                return size == 8 ? BitConverter.ToInt64(bytes, 0) : BitConverter.ToUInt32(bytes, 0);
            }

            /// <summary>
            /// A short read counts as a failure, so callers never parse a partly filled buffer.
            /// </summary>
            private static byte[] Read(IntPtr h, IntPtr address, int size)
            {
                var buffer = new byte[size];
                IntPtr read;
                if (!ReadProcessMemory(h, address, buffer, (IntPtr)size, out read)
                    || read.ToInt64() != size)
                    return null;
                return buffer;
            }

            // A process we cannot query is one we cannot name. The caller tells
            // an elevated holder with a friendly name from one it has to withhold.
            public static string ImagePathOf(int pid, out bool accessDenied)
            {
                var h = OpenProcess(ProcessQueryLimitedInformation, false, pid);
                // Read straight after OpenProcess, whose import sets the last error. The flag is
                // false whenever the handle did open.
                accessDenied = h == IntPtr.Zero && Marshal.GetLastWin32Error() == ErrorAccessDenied;
                if (h == IntPtr.Zero) return null;
                try
                {
                    var name = new StringBuilder(1024);
                    var size = name.Capacity;
                    // size goes in as the buffer capacity, 1024, and comes back as the count of
                    // characters written, so the name is cut to exactly that length.
                    return QueryFullProcessImageName(h, 0, name, ref size) ? name.ToString(0, size) : null;
                }
                finally
                {
                    CloseHandle(h);
                }
            }

            // --- Restart Manager: the files themselves held, by process ---
            [DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
            private static extern int RmStartSession(out uint session, int flags, StringBuilder key);

            [DllImport("rstrtmgr.dll")]
            private static extern int RmEndSession(uint session);

            [DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
            private static extern int RmRegisterResources(uint session,
                uint fileCount, string[] files, uint appCount, RM_UNIQUE_PROCESS[] apps,
                uint serviceCount, string[] services);

            [DllImport("rstrtmgr.dll")]
            private static extern int RmGetList(uint session, out uint needed, ref uint count,
                [In, Out] RM_PROCESS_INFO[] info, ref uint reasons);

            [StructLayout(LayoutKind.Sequential)]
            private struct RM_UNIQUE_PROCESS
            {
                public int dwProcessId;
                public System.Runtime.InteropServices.ComTypes.FILETIME ProcessStartTime;
            }

            /// <summary>
            /// The two names are marshalled as fixed inline UTF-16 arrays of 256 and 64 characters,
            /// and bRestartable as a 4-byte BOOL, so each array element has the layout RmGetList
            /// writes.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
            private struct RM_PROCESS_INFO
            {
                public RM_UNIQUE_PROCESS Process;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
                public string strAppName;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
                public string strServiceShortName;
                public int ApplicationType;
                public uint AppStatus;
                public uint TSSessionId;
                [MarshalAs(UnmanagedType.Bool)]
                public bool bRestartable;
            }

            /// <summary>
            /// Opens a Restart Manager session, registers the files and reads the processes using
            /// them. The result has one entry per pid, carrying the first name reported for it. The
            /// session is ended in the finally block whatever the outcome.
            /// </summary>
            public static IReadOnlyList<(int Pid, string AppName)> RestartManagerHolders(string[] files)
            {
                var none = new (int, string)[0];
                uint session;
                // The StringBuilder receives the session key.
                if (RmStartSession(out session, 0, new StringBuilder(64)) != 0) return none;
                try
                {
                    if (RmRegisterResources(session, (uint)files.Length, files, 0, null, 0, null) != 0) return none;

                    // Starts empty. The first RmGetList returns ErrorMoreData with the needed
                    // count; the array is then sized to that count and the call repeated. Three
                    // attempts leave room for the list to grow between calls. If it keeps growing,
                    // or any other error comes back, no holders are returned.
                    var info = new RM_PROCESS_INFO[0];
                    for (var attempt = 0; attempt < 3; attempt++)
                    {
                        uint needed;
                        var count = (uint)info.Length;
                        uint reasons = 0;
                        var result = RmGetList(session, out needed, ref count, info, ref reasons);
                        if (result == 0)
                            return info.Take((int)count)
                                .GroupBy(i => i.Process.dwProcessId)
                                .Select(g => (g.Key, g.First().strAppName))
                                .ToList();
                        if (result != ErrorMoreData) return none;
                        info = new RM_PROCESS_INFO[needed];
                    }
                    return none;
                }
                finally
                {
                    RmEndSession(session);
                }
            }
        }
    }
}
