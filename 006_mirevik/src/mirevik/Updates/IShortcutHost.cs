/*
 * Wraps the file-system and shortcut work behind shortcut handling. Callers can list shortcuts in
 * a folder, read a shortcut's target and app id, set its app id and icon, retarget or delete it,
 * probe paths, and remove a folder once it is empty.
 */
using System.Collections.Generic;
using System.IO;

namespace mirevik.Updates
{
    internal interface IShortcutHost
    {
        IReadOnlyList<string> FindShortcuts(string folder, SearchOption option);

        /// <summary>The shortcut's target path, or null when it cannot be read.</summary>
        string ReadTarget(string shortcut);

        string ReadAppId(string shortcut);

        void SetAppId(string shortcut, string appId, string icon);

        bool FileExists(string path);
        bool DirectoryExists(string path);
        void Delete(string shortcut);
        void Retarget(string shortcut, string target);
        void DeleteFolderIfEmpty(string folder);
    }
}
