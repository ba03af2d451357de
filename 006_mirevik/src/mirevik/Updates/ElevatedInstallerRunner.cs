using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace mirevik.Updates
{
    /// <summary>
    /// Runs a prerequisite's bundled installer elevated, then holds the user on the "finish the
    /// installer" prompt until they say it is done. Whether it worked is for the probe to say.
    /// </summary>
    public sealed class ElevatedInstallerRunner
    {
        private readonly IWin32Window _owner;

        public ElevatedInstallerRunner(IWin32Window owner)
        {
            _owner = owner;
        }

        /// <returns>false when the installer never started, e.g. the Windows permission prompt was declined.</returns>
        public bool Run(Prerequisite prerequisite)
        {
            try
            {
                using (Process.Start(new ProcessStartInfo(prerequisite.InstallerPath) { UseShellExecute = true, Verb = "runas" })) { }
            }
            catch (Exception ex)
            {
                UpdatesLog.Default.Error("installer did not start: " + prerequisite, ex);
                return false;
            }
            UpdatePrompts.Show(_owner, UpdatePromptText.FinishInstaller(prerequisite));
            return true;
        }
    }
}
