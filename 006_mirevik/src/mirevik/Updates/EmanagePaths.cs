/*
 * Builds per-user paths for preferences, the pending-update marker, reports and logs under an
 * "emanage" folder in roaming application data, and for release notes and a forced-attempts file
 * under the same name in local application data.
 */
using System;
using System.IO;

namespace mirevik.Updates
{
    public static class EmanagePaths
    {
        /// <summary>
        /// Each property recomputes its path on every read and creates nothing on disk.
        /// </summary>
        public static string AppDataRoot =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "emanage");
        public static string PreferencesFile => Path.Combine(AppDataRoot, "preferences.json");
        public static string PendingUpdateMarker => Path.Combine(AppDataRoot, "pending-update.txt");
        public static string ReportsDir => Path.Combine(AppDataRoot, "Reports");
        public static string ReportsSeedManifest => Path.Combine(AppDataRoot, "reports-seed.json");
        public static string LogsDir => Path.Combine(AppDataRoot, "logs");
        /// <summary>
        /// A registry subkey path string; no hive is part of it.
        /// </summary>
        public const string StartupKeyPath = @"Software\VB and VBA Program Settings\emanage\Startup";

        // ---- LocalAppData: per-user + per-machine. ----
        public static string LocalAppDataRoot =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "emanage");
        public static string ReleaseNotesDir => Path.Combine(LocalAppDataRoot, "ReleaseNotes");
        public static string ForcedAttempts => Path.Combine(LocalAppDataRoot, "forced-attempts.txt");
    }
}
