using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.Updates
{
    /// <summary>
    /// The installation's own heartbeat, so a fleet install can be seen without a user at every site.
    /// A failed write must never cost the operator anything.
    /// </summary>
    public static class InstallationTelemetry
    {
        /// <summary>What this installation is.</summary>
        public static InstallationReport BuildReport(
            Guid id,
            InstallMode mode,
            string signedInUpdateId,
            int? userId,
            string userName,
            string displayVersion,
            string installDir)
        {
            // The agent is only reported for a legacy install.
            string agentVersion = null;
            // Only a legacy install carries the agent, so every other mode reports AgentVersion as
            // null.
            if (mode == InstallMode.Legacy)
            {
                var agent = Path.Combine(installDir, "LiveUpdate", "melbeRel.exe");
                // A missing agent file leaves the version null rather than failing the report.
                if (File.Exists(agent))
                    agentVersion = FileVersionInfo.GetVersionInfo(agent).FileVersion;
            }

            // A failed probe leaves the flag false, and the check is only made for a Velopack installation.
            bool legacyGone = false;
            // The legacy probe only means something once the Velopack install is in place; a
            // legacy install always reports false.
            if (mode == InstallMode.Velopack)
            {
                // Any failure of the probe is logged and swallowed so the heartbeat still goes
                // out, with LegacyGone left false.
                try
                {
                    legacyGone = LegacyRemnants.NoneRemain(
                        () => RetireRetry.FindLegacyProductCode() != null,
                        path => File.Exists(path));
                }
                catch (Exception ex) { UpdatesLog.Default.Error("could not check for a legacy install", ex); }
            }

            // The machine, Windows user and OS are read here at build time, so each report
            // reflects the current session.
            return new InstallationReport
            {
                InstallationId = id,
                SignedInUpdateId = signedInUpdateId,
                MachineName = Environment.MachineName,
                WindowsUser = Environment.UserDomainName + "\\" + Environment.UserName,
                OsVersion = Environment.OSVersion.Version.ToString(),
                MirevikUserId = userId,
                MirevikUsername = userName,
                Mode = mode,
                InstalledVersion = displayVersion,
                AgentVersion = agentVersion,
                LegacyGone = legacyGone
            };
        }

        /// <param name="liveUpdateConnectionString">
        /// The valvatec database's connection string, read after the operator signs in.
        /// </param>
        public static void SendInBackground(
            string liveUpdateConnectionString, Func<string> signedInUpdateId, int? userId, string userName)
        {
            // Runs off the calling thread, so a slow or unreachable database never delays the
            // window; nothing waits on this task.
            Task.Run(() =>
            {
                try
                {
                    // The signed-in id is read through a delegate inside the task, so it is taken
                    // when the report is built rather than when it is queued.
                    var report = BuildReport(InstallationIdentity.GetOrCreate(), AppInstall.Mode,
                        signedInUpdateId(), userId, userName, AppInstall.DisplayVersion, Application.StartupPath);
                    // Upsert throws when the signed-in id is blank; the catch below turns that
                    // into a log line.
                    new SqlRolloutStore(liveUpdateConnectionString, UpdatesLog.Default).Upsert(report);
                }
                catch (Exception ex) { UpdatesLog.Default.Error("installation telemetry failed", ex); }
            });
        }
    }
}
