using System.Collections.Generic;

namespace mirevik.Updates
{
    /// <summary>
    /// Everything UpdatePrerequisites needs from a window.
    /// </summary>
    public interface IPrerequisiteUi
    {
        /// <summary>
        /// One joint consent dialog for everything that is missing. A refusal abandons the whole check.
        /// </summary>
        bool ConfirmInstall(IReadOnlyList<Prerequisite> missing);

        /// <summary>
        /// Reports a prerequisite that could not be obtained.
        /// </summary>
        void ReportUnavailable(Prerequisite prerequisite);
        /// <summary>
        /// Reports a prerequisite whose install did not succeed.
        /// </summary>
        void ReportInstallFailed(Prerequisite prerequisite);
    }
}
