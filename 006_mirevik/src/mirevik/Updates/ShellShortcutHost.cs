/*
 * Implements IShortcutHost on real .lnk files through the Windows shell. Link targets are read and
 * rewritten through SendToShortcuts. The application id is read with late-bound COM calls on
 * Shell.Application and written through Velopack's ShellLink. The other members are thin wrappers
 * over System.IO. No state is kept between calls, so each method can be used on its own and in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Velopack.Windows;

namespace mirevik.Updates
{
    /// <summary>
    /// Shortcuts on disk, through Windows' shell: WScript.Shell for a link's target (as the Send To
    /// shortcuts are kept), the Shell.Application object to read the application id a link carries,
    /// and Velopack's ShellLink to write it.
    /// </summary>
    internal sealed class ShellShortcutHost : IShortcutHost
    {
        /// <summary>
        /// Resolve flags for opening a link: no dialog, no search or link tracking for a moved
        /// target, and no rewriting of the link. Opening a shortcut therefore never blocks on the
        /// user and never changes the file.
        /// </summary>
        private const ShellLink.EShellLinkResolveFlags NoResolve = ShellLink.EShellLinkResolveFlags.SLR_NO_UI
            | ShellLink.EShellLinkResolveFlags.SLR_NOSEARCH | ShellLink.EShellLinkResolveFlags.SLR_NOTRACK
            | ShellLink.EShellLinkResolveFlags.SLR_NOUPDATE;

        /// <summary>
        /// Only files ending in .lnk are returned, and with AllDirectories the whole subtree is
        /// searched. A missing folder throws instead of giving an empty list.
        /// </summary>
        public IReadOnlyList<string> FindShortcuts(string folder, SearchOption option) => Directory.GetFiles(folder, "*.lnk", option);

        public string ReadTarget(string shortcut) => SendToShortcuts.ReadShortcutTarget(shortcut);

        /// <summary>The shortcut's System.AppUserModel.ID, or null when it has none or cannot be read.</summary>
        public string ReadAppId(string shortcut)
        {
            // Declared outside the try so the finally block can release whichever COM objects were
            // created, even when a later step throws.
            object shell = null, folder = null, item = null;
            try
            {
                var shellType = Type.GetTypeFromProgID("Shell.Application");
                if (shellType == null) return null;
                shell = Activator.CreateInstance(shellType);
                // NameSpace gives the shell folder for the link's directory, and ParseName gives
                // the item for its file name within that folder. ExtendedProperty then reads the
                // property by its canonical name.
                folder = shellType.InvokeMember("NameSpace", BindingFlags.InvokeMethod, null, shell, new object[] { Path.GetDirectoryName(shortcut) });
                item = folder.GetType().InvokeMember("ParseName", BindingFlags.InvokeMethod, null, folder, new object[] { Path.GetFileName(shortcut) });
                // The as cast turns any result that is not a string into null.
                return item.GetType().InvokeMember("ExtendedProperty", BindingFlags.InvokeMethod, null, item,
                    new object[] { "System.AppUserModel.ID" }) as string;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // Releases the item first, then the folder, then the shell, which is the reverse
                // of creation. Null references and objects that are not COM objects are skipped.
                foreach (var com in new[] { item, folder, shell }.Where(o => o != null && Marshal.IsComObject(o)))
                    Marshal.ReleaseComObject(com);
            }
        }

        /// <summary>
        /// Writes the id, sets the icon to index 0 of the given file and saves over the same path.
        /// The link is disposed even when Save throws.
        /// </summary>
        public void SetAppId(string shortcut, string appId, string icon)
        {
            using (var link = Open(shortcut))
            {
                link.SetAppUserModelId(appId);
                link.IconPath = icon;
                link.IconIndex = 0;
                link.Save(shortcut);
            }
        }

        public bool FileExists(string path) => File.Exists(path);

        public bool DirectoryExists(string path) => Directory.Exists(path);

        public void Delete(string shortcut) => File.Delete(shortcut);

        /// <summary>
        /// The new link's working directory is the folder that holds the new target.
        /// </summary>
        public void Retarget(string shortcut, string target) =>
            SendToShortcuts.WriteShortcut(shortcut, target, Path.GetDirectoryName(target));

        public void DeleteFolderIfEmpty(string folder)
        {
            // Only an existing, empty folder is removed. A missing or non-empty folder is left as
            // it is, so repeated calls do no harm.
            if (Directory.Exists(folder) && !Directory.EnumerateFileSystemEntries(folder).Any()) Directory.Delete(folder);
        }

        /// <summary>Opened without searching for a moved target.</summary>
        private static ShellLink Open(string shortcut)
        {
            var link = new ShellLink();
            // IntPtr.Zero gives no owner window, which matches the no-UI resolve flags.
            link.Open(shortcut, IntPtr.Zero, NoResolve, 1);
            return link;
        }
    }
}
