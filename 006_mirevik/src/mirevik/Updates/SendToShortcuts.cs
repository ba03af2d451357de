/*
 * Creates Send To shortcuts that point at four folders under Documents. The public EnsureCreated
 * resolves the SendTo and Documents paths, runs the core routine with WScript.Shell-backed writer
 * and reader delegates, and logs each shortcut created, repaired or failed. The core routine
 * handles each link in its own try block, so one failure does not stop the rest. WriteShortcut and
 * ReadShortcutTarget drive WScript.Shell by late-bound InvokeMember calls and release the COM
 * objects in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace mirevik.Updates
{
    /// <summary>
    /// The Send To shortcuts for the upload folders under Documents.
    ///
    /// WScript.Shell's COM coclass is discovered through Type.GetTypeFromProgID so no reference to a
    /// Windows Script Host interop assembly is needed.
    /// </summary>
    public static class SendToShortcuts
    {
        /// <summary>The four folders, each directly under Documents, that get a Send To shortcut.</summary>
        public static readonly string[] FolderNames =
        {
            "e-manage One Upload To Record",
            "e-manage One Acknowledgments",
            "e-manage One Tellevan Acknowledgments",
            "e-manage One Temporary Doc Upload"
        };

        public static void EnsureCreated()
        {
            try
            {
                var sendTo = Environment.GetFolderPath(Environment.SpecialFolder.SendTo);
                // SpecialFolder.Personal resolves to the user's Documents folder.
                var documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // Errors inside a single link are collected by the core routine; this outer catch
                // only sees failures outside that loop, such as resolving the folders.
                var result = EnsureCreated(sendTo, documents, WriteShortcut, ReadShortcutTarget);
                foreach (var created in result.created)
                    UpdatesLog.Default.Info("SendTo shortcut created: " + created);
                foreach (var repaired in result.repaired)
                    UpdatesLog.Default.Info("SendTo shortcut repaired: " + repaired);
                foreach (var failed in result.failed)
                    UpdatesLog.Default.Error("SendTo shortcut failed: " + failed.link, failed.error);
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("SendTo shortcut creation failed", ex);
            }
        }

        /// <summary>
        /// Idempotent: a shortcut that is absent is written, one that points somewhere else is repointed,
        /// and one that already points at the right folder, or whose target can't be read, is left alone.
        /// </summary>
        internal static (IReadOnlyList<string> created, IReadOnlyList<string> repaired,
            IReadOnlyList<(string link, Exception error)> failed) EnsureCreated(
            string sendToDir, string documentsDir,
            Action<string, string> writeShortcut, Func<string, string> readShortcutTarget)
        {
            var created = new List<string>();
            var repaired = new List<string>();
            var failed = new List<(string link, Exception error)>();
            foreach (var name in FolderNames)
            {
                // The link file name is the folder name plus .lnk.
                var link = Path.Combine(sendToDir, name + ".lnk");
                // Only the shortcut is written here; the target folder itself is not created.
                var target = Path.Combine(documentsDir, name);
                try
                {
                    if (!File.Exists(link))
                    {
                        writeShortcut(link, target);
                        created.Add(link);
                        continue;
                    }
                    var existing = readShortcutTarget(link);
                    // An unreadable target comes back null and is left alone; the match ignores
                    // case, so a target that differs from the expected path only in the case of
                    // "documents" counts as correct.
                    if (string.IsNullOrEmpty(existing)
                        || string.Equals(existing, target, StringComparison.OrdinalIgnoreCase))
                        continue;
                    // Same filename, wrong target: repoint it rather than leaving a dead right-click entry.
                    writeShortcut(link, target);
                    repaired.Add(link);
                }
                catch (Exception ex)
                {
                    // The failure is recorded and the loop moves on to the next folder.
                    failed.Add((link, ex));
                }
            }
            return (created, repaired, failed);
        }

        /// <summary>
        /// The working directory is the target folder itself.
        /// </summary>
        internal static void WriteShortcut(string shortcutPath, string target) => WriteShortcut(shortcutPath, target, target);

        internal static void WriteShortcut(string shortcutPath, string target, string workingDirectory)
        {
            // Unlike the reader, the writer throws when the ProgID is missing, so the link lands
            // in the failed list.
            var shellType = Type.GetTypeFromProgID("WScript.Shell")
                ?? throw new InvalidOperationException("WScript.Shell is not registered on this machine.");
            object shell = Activator.CreateInstance(shellType);
            object shortcut = null;
            try
            {
                // CreateShortcut opens an existing .lnk or prepares a new one; nothing is written
                // to disk until Save.
                shortcut = shellType.InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, shell,
                    new object[] { shortcutPath });
                var shortcutType = shortcut.GetType();
                shortcutType.InvokeMember("TargetPath", BindingFlags.SetProperty, null, shortcut,
                    new object[] { target });
                shortcutType.InvokeMember("WorkingDirectory", BindingFlags.SetProperty, null, shortcut,
                    new object[] { workingDirectory });
                shortcutType.InvokeMember("Save", BindingFlags.InvokeMethod, null, shortcut, null);
            }
            finally
            {
                // The shortcut is released before the shell that created it.
                ReleaseCom(shortcut);
                ReleaseCom(shell);
            }
        }

        internal static string ReadShortcutTarget(string shortcutPath)
        {
            // Returns null when WScript.Shell is unavailable, which the core routine treats as
            // "leave the link alone".
            var shellType = Type.GetTypeFromProgID("WScript.Shell");
            if (shellType == null)
                return null;
            object shell = Activator.CreateInstance(shellType);
            object shortcut = null;
            try
            {
                shortcut = shellType.InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, shell,
                    new object[] { shortcutPath });
                // The "as string" cast yields null for any non-string result.
                return shortcut.GetType().InvokeMember("TargetPath", BindingFlags.GetProperty, null, shortcut,
                    null) as string;
            }
            catch (Exception)
            {
                // Any failure to read also becomes null, never an exception.
                return null;
            }
            finally
            {
                ReleaseCom(shortcut);
                ReleaseCom(shell);
            }
        }

        private static void ReleaseCom(object comObject)
        {
            // The IsComObject guard skips any value that is not a runtime-callable wrapper.
            if (comObject != null && Marshal.IsComObject(comObject))
                Marshal.ReleaseComObject(comObject);
        }
    }
}
