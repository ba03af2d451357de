using System;
using System.IO;

namespace mirevik.Updates
{
    /// <summary>
    /// The id this installation reports under, made once and kept in the per-machine app data.
    /// </summary>
    public static class InstallationIdentity
    {
        public static string FilePath => Path.Combine(EmanagePaths.LocalAppDataRoot, "installation-id.txt");

        public static Guid GetOrCreate(string path = null)
        {
            path = path ?? FilePath;
            if (File.Exists(path) && Guid.TryParse(File.ReadAllText(path).Trim(), out var id))
                return id;
            // A missing or unreadable id is replaced, so the installation gets a new row.
            id = Guid.NewGuid();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, id.ToString());
            return id;
        }
    }
}
