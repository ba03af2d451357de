namespace mirevik
{
    /// <summary>
    /// Adds a new install process: an item of the "Installing" drop-down list (what an installer does on
    /// a job), active for the user's default corporate division, as ctlNewInstaller adds installers.
    /// </summary>
    public class ctlNewInstallProcess : ctlNewInstaller
    {
        public ctlNewInstallProcess(InteractionTypes type, string name = null)
            : base(type, "Installing", "Install process:", true, name)
        {
        }
    }
}
