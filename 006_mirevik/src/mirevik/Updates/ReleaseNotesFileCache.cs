using System;
using System.IO;
using System.Runtime.Serialization.Json;

namespace mirevik.Updates
{
    /// <summary>
    /// The last release notes fetched, kept as one JSON file, so the window can show them offline.
    /// </summary>
    public sealed class ReleaseNotesFileCache : IReleaseNotesCache
    {
        private static readonly DataContractJsonSerializer Json = new DataContractJsonSerializer(typeof(ReleaseNotesDocument));

        private readonly string _path;

        public ReleaseNotesFileCache(string path = null) =>
            _path = path ?? Path.Combine(EmanagePaths.ReleaseNotesDir, "release-notes.json");

        /// <returns>null when nothing is cached or the file cannot be read</returns>
        public ReleaseNotesDocument Read()
        {
            try
            {
                if (!File.Exists(_path)) return null;
                using (var file = File.OpenRead(_path)) return (ReleaseNotesDocument)Json.ReadObject(file);
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("cached release notes unreadable", ex);
                return null;
            }
        }

        public void Write(ReleaseNotesDocument document)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            using (var file = File.Create(_path)) Json.WriteObject(file, document);
        }
    }
}
