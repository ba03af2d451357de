using System;

namespace mirevik.Updates
{
    /// <summary>
    /// How a client learns what it may take, and reports what it did.
    /// </summary>
    public interface IRolloutStore
    {
        /// <summary>
        /// Where a machine may be held back to. Unavailable must read as NO ANSWER, never as "uncapped":
        /// an outage that meant uncapped would hand a ring-0 release to every customer at once.
        /// </summary>
        WaveCap ReadCap(Guid installationId, string signedInUpdateId);

        /// <summary>
        /// Implementations should return None when the lookup fails, never an order.
        /// </summary>
        ForceOrder ReadForce(Guid installationId, string signedInUpdateId);

        /// <summary>
        /// Implementations may throw; the telemetry caller logs any failure and carries on.
        /// </summary>
        void Upsert(InstallationReport report);
        void RecordCheck(Guid installationId, CheckReport report);
        void RecordInstall(Guid installationId, InstallReport report);
        void RecordForceStatus(Guid installationId, string status);
    }
}
