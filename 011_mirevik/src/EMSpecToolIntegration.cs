using System;

namespace mirevik {
    internal static class EMSpecToolIntegration {
        /// <summary>
        /// Get the directory that Project Spec 5 or Spec 5 resides in (returns empty string if not installed)
        /// </summary>
        public static string GetProjectSpec5Directory() {
            string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string projectSpec5Dir = System.IO.Path.Combine(localAppData, "ProjectSpec");
            string versionDir = System.IO.Path.Combine(projectSpec5Dir, "current");
            // ProjectSpec is checked before Spec, so when both folders exist, the ProjectSpec
            // "current" directory is returned.
            if (System.IO.Directory.Exists(versionDir))
                return versionDir;

            projectSpec5Dir = System.IO.Path.Combine(localAppData, "Spec");
            versionDir = System.IO.Path.Combine(projectSpec5Dir, "current");
            if (System.IO.Directory.Exists(versionDir))
                return versionDir;

            // An empty string, never null, means neither folder was found, so callers should test
            // for empty.
            return "";
        }

        /// <summary>
        /// Get the directory that the Cyncly specifier (CAP Studio) resides in (returns empty string if not installed)
        /// </summary>
        public static string GetCynclySpecifierDirectory() {
            // Only the 32-bit Program Files location is searched. No other install path is tried.
            string prgFilesX86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

            string dir = System.IO.Path.Combine(prgFilesX86, "2020", "CAP Studio");
            if (System.IO.Directory.Exists(dir))
                return dir;

            // As above, an empty string marks not found.
            return "";
        }
    }
}
