using System;
using System.IO;

namespace mirevik.Updates
{
    /// <summary>
    /// The process's working folder. A process working in the install folder holds it (FolderHolders
    /// names it so), and an update could not replace that folder; so the program moves to its own
    /// folder in the local app data first thing.
    /// </summary>
    public static class WorkingFolder
    {
        public static void MoveToLocalData()
        {
            try
            {
                Directory.CreateDirectory(EmanagePaths.LocalAppDataRoot);
                Environment.CurrentDirectory = EmanagePaths.LocalAppDataRoot;
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("working folder not moved to the local app data", ex);
            }
        }
    }
}
