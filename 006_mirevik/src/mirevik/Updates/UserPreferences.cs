/*
 * Keeps string settings in one JSON file. The whole file is read on every get and rewritten on
 * every set, with no cache between calls. A lock on one object per instance stops a
 * read-modify-write from interleaving with another call on the same instance. Current is the
 * shared instance for the preferences path. Enum values are stored as their text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;

namespace mirevik.Updates
{
    /// <summary>
    /// The user's own settings, one JSON object of names and strings in the preferences file. Every
    /// write saves at once; a file that cannot be read counts as empty.
    /// </summary>
    public sealed class UserPreferences
    {
        public static UserPreferences Current { get; } = new UserPreferences(EmanagePaths.PreferencesFile);

        /// <summary>
        /// UseSimpleDictionaryFormat writes the dictionary as a plain JSON object of name and value
        /// pairs, not as a list of Key/Value entries.
        /// </summary>
        private static readonly DataContractJsonSerializer Json = new DataContractJsonSerializer(
            typeof(Dictionary<string, string>), new DataContractJsonSerializerSettings { UseSimpleDictionaryFormat = true });

        private readonly object _gate = new object();
        private readonly string _path;

        public UserPreferences(string path)
        {
            _path = path;
        }

        public string GetString(string name, string fallback = null)
        {
            // The file is read again on every call. A missing name, a missing file or an
            // unreadable file gives the fallback.
            lock (_gate)
                return Read().TryGetValue(name, out var value) ? value : fallback;
        }

        public void SetString(string name, string value)
        {
            lock (_gate)
            {
                try
                {
                    var all = Read();
                    all[name] = value;
                    Directory.CreateDirectory(Path.GetDirectoryName(_path));
                    // File.Create truncates the file, so the whole set is written again each time.
                    // Any failure is logged and dropped, and the caller sees no error.
                    using (var file = File.Create(_path)) Json.WriteObject(file, all);
                }
                catch (Exception ex)
                {
                    UpdatesLog.Default.Error("preference " + name + " not saved", ex);
                }
            }
        }

        /// <summary>A stored name of one of the enum's values, else the fallback.</summary>
        public T GetEnum<T>(string name, T fallback = default) where T : struct, Enum
            => Enum.TryParse(GetString(name), out T value) ? value : fallback;

        /// <summary>
        /// Stored as the enum's ToString text, which Enum.TryParse in GetEnum reads back. A missing
        /// or unknown name there gives the fallback.
        /// </summary>
        public void SetEnum<T>(string name, T value) where T : struct, Enum => SetString(name, value.ToString());

        private Dictionary<string, string> Read()
        {
            try
            {
                // A missing file, a null deserialised result or any read or parse error gives an
                // empty dictionary. The next SetString then replaces the file with that one new
                // entry.
                if (File.Exists(_path))
                    using (var file = File.OpenRead(_path))
                        return (Dictionary<string, string>)Json.ReadObject(file) ?? new Dictionary<string, string>();
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("preferences unreadable", ex);
            }
            return new Dictionary<string, string>();
        }
    }
}
