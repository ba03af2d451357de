using System;

namespace mirevik.Updates
{
    /// <summary>
    /// One row's worth of identity and version data; fields are trimmed to column widths by the
    /// store, not here.
    /// </summary>
    public sealed class InstallationReport
    {
        public Guid InstallationId { get; set; }

        /// <summary>
        /// What the client signed in as, which decides whether the product downloads an update at all.
        /// </summary>
        public string SignedInUpdateId { get; set; }

        /// <summary>
        /// Free-text fields; SqlRolloutStore trims each to its column width, so 64 characters for
        /// MachineName, before writing.
        /// </summary>
        public string MachineName { get; set; }
        public string WindowsUser { get; set; }
        public string OsVersion { get; set; }
        public int? MirevikUserId { get; set; }
        public string MirevikUsername { get; set; }

        /// <summary>
        /// Decides the InstallKind written ("velopack" or "legacy") and whether the crossover state
        /// moves to active.
        /// </summary>
        public InstallMode Mode { get; set; }

        /// <summary>
        /// Written as-is after trimming to 32 characters; it is not parsed as a version.
        /// </summary>
        public string InstalledVersion { get; set; }

        /// <summary>Null for a Velopack installation: the agent is not reported there.</summary>
        public string AgentVersion { get; set; }

        /// <summary>Proven absent by the legacy probe. False when it could not be checked.</summary>
        public bool LegacyGone { get; set; }
    }
}
