using System;
using System.IO;

namespace mirevik.Updates
{
    /// <summary>
    /// The reports the program opens, in the user's app data rather than the install folder, which an
    /// update replaces. The reports that ship beside the program are copied in at start-up; the user's
    /// own reports sit beside them.
    /// </summary>
    public static class ReportsFolder
    {
        public static string Path => EmanagePaths.ReportsDir;

        public static string File(string name) => System.IO.Path.Combine(Path, name);

        /// <summary>The PayChex export, written anew on each export.</summary>
        public static string PayChexExportPath => File("PayChex.txt");

        /// <summary>
        /// Copies in each shipped report the folder lacks, or whose shipped copy changed since it was
        /// last copied. A report whose shipped copy did not change is left as the user keeps it.
        /// </summary>
        public static void Seed(string shippedDir) =>
            Seed(shippedDir, Path, new UserPreferences(EmanagePaths.ReportsSeedManifest));

        /// <param name="seeded">what was copied: each report's name and the stamp of the shipped copy</param>
        internal static void Seed(string shippedDir, string folder, UserPreferences seeded)
        {
            try
            {
                if (!Directory.Exists(shippedDir)) return;
                Directory.CreateDirectory(folder);
                foreach (var shipped in Directory.GetFiles(shippedDir))
                {
                    var name = System.IO.Path.GetFileName(shipped);
                    var target = System.IO.Path.Combine(folder, name);
                    var info = new FileInfo(shipped);
                    var stamp = info.Length + ":" + info.LastWriteTimeUtc.Ticks;
                    if (System.IO.File.Exists(target) && seeded.GetString(name) == stamp) continue;
                    try
                    {
                        System.IO.File.Copy(shipped, target, true);
                        seeded.SetString(name, stamp);
                    }
                    catch (Exception ex) { UpdatesLog.Default.Error("report not seeded: " + name, ex); }
                }
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("reports folder not seeded", ex);
            }
        }
    }
}
