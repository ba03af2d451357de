using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace mirevik.Updates
{
    /// <summary>
    /// Carries the user's layout settings over, once, from the legacy program's user.config (which .NET
    /// keeps under the local app data, in a folder named after the exe) into the preferences, each
    /// under the prefix and its own name. A setting the preferences already hold is kept.
    /// </summary>
    public static class LegacyUserConfigImport
    {
        public const string DoneKey = "mirevik.LegacyUserConfigImported";

        public static void RunOnce(UserPreferences preferences, string localAppData, string exeName,
            string section, string prefix, IReadOnlyCollection<string> names)
        {
            try
            {
                if (preferences.GetString(DoneKey) != null) return;
                var file = NewestUserConfig(localAppData, exeName);
                if (file != null)
                {
                    var settings = XDocument.Load(file).Root?.Element("userSettings")?.Element(section)?.Elements("setting")
                        ?? Enumerable.Empty<XElement>();
                    var imported = 0;
                    foreach (var setting in settings)
                    {
                        var name = (string)setting.Attribute("name");
                        var key = prefix + "." + name;
                        if (!names.Contains(name) || preferences.GetString(key) != null) continue;
                        preferences.SetString(key, (string)setting.Element("value") ?? "");
                        imported++;
                    }
                    UpdatesLog.Default.Info("imported " + imported + " settings from " + file);
                }
                preferences.SetString(DoneKey, DateTime.UtcNow.ToString("o"));
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("legacy user settings not imported", ex);
            }
        }

        /// <summary>
        /// The newest of &lt;local app data&gt;\&lt;company&gt;\&lt;exe&gt;_&lt;evidence&gt;_&lt;hash&gt;\&lt;version&gt;\user.config,
        /// or null. A folder that cannot be read is passed over.
        /// </summary>
        private static string NewestUserConfig(string localAppData, string exeName)
        {
            var found = new List<string>();
            foreach (var company in Directory.Exists(localAppData) ? Directory.GetDirectories(localAppData) : new string[0])
            {
                try
                {
                    foreach (var exeFolder in Directory.GetDirectories(company, exeName + "_*"))
                        found.AddRange(Directory.GetFiles(exeFolder, "user.config", SearchOption.AllDirectories));
                }
                catch (Exception) { }
            }
            return found.OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault();
        }
    }
}
