/*
 * Reads rollout decisions for one installation from SQL Server, and writes the installation's
 * heartbeat, check, install, force and retire status into its TenantInstallations row. Each call
 * opens and disposes its own connection. The three reads (ReadCap, ReadForce, ClaimRetire) use
 * short timeouts and turn any exception into a holding answer: WaveCap.Unavailable,
 * ForceOrder.None or RetireClaimResult.Unavailable. The writes let exceptions reach their caller.
 * Only Upsert can insert the row; RecordCheck, RecordInstall, RecordForceStatus and
 * RecordRetireFailed only update it, so before the first Upsert they change nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace mirevik.Updates
{
    /// <summary>
    /// SQL Server. Connections open per call: a held connection could go stale across sleep and resume.
    /// </summary>
    public sealed class SqlRolloutStore : IRolloutStore
    {
        /// <summary>
        /// Command timeout for Upsert and RecordCheck, which keep whatever connect timeout the
        /// connection string itself carries.
        /// </summary>
        private const int CommandTimeoutSeconds = 15;
        /// <summary>
        /// Connect and command limits for the three reads, so a dead link gives a holding answer
        /// quickly instead of stalling the caller.
        /// </summary>
        private const int ReadConnectTimeoutSeconds = 5;
        private const int ReadCommandTimeoutSeconds = 10;
        /// <summary>
        /// ExecuteQuickly uses this both as the connect timeout and as the command timeout.
        /// </summary>
        private const int QuickWriteTimeoutSeconds = 5;
        private const int ErrorLength = 512;
        private const int UpdateIdLength = 125;

        private readonly string _connectionString;
        private readonly UpdatesLog _log;

        public SqlRolloutStore(string connectionString, UpdatesLog log)
        {
            _connectionString = connectionString;
            _log = log;
        }

        /// <summary>
        /// The customer's wave and cap, keyed by the installation's recorded UpdateID, or by the
        /// signed-in one when the installation has no row yet.
        /// </summary>
        private const string ReadCapSql = @"
SELECT TOP (1) mc.RolloutWaveId, w.Cap, mc.OverrideVersion
FROM MarketplaceCustomers mc
LEFT JOIN RolloutWaves w ON w.RolloutWaveId = mc.RolloutWaveId
WHERE mc.UpdateID = COALESCE((SELECT ti.UpdateID FROM TenantInstallations ti WHERE ti.InstallationId = @id), @signedIn);";

        /// <summary>
        /// The forced versions of three scopes, read together: the machine's own, the customer's and
        /// its wave's.
        /// </summary>
        private const string ReadForceSql = @"
SELECT TOP (1) ti.ForceVersion, ti.ForceRequestedAt, mc.ForceVersion, mc.ForceRequestedAt, w.ForceVersion, w.ForceRequestedAt
FROM MarketplaceCustomers mc
LEFT JOIN RolloutWaves w ON w.RolloutWaveId = mc.RolloutWaveId
LEFT JOIN TenantInstallations ti ON ti.InstallationId = @id
WHERE mc.UpdateID = COALESCE((SELECT ti2.UpdateID FROM TenantInstallations ti2 WHERE ti2.InstallationId = @id), @signedIn);";

        /// <summary>
        /// Updates the installation's row, or inserts it when there is none.
        /// </summary>
        private const string UpsertSql = @"
DECLARE @state varchar(48) =
    CASE WHEN @kind = 'velopack' THEN 'active'
         WHEN EXISTS (SELECT 1 FROM MarketplaceCustomers WHERE UpdateID = @signedIn AND RolloutWaveId IS NOT NULL) THEN 'pending'
    END;

UPDATE TenantInstallations SET
    LastSignedInUpdateID = @signedIn, MachineName = @machine, WindowsUser = @winUser, OSVersion = @os,
    LastMirevikUserId = @userId, LastMirevikUsername = @userName, InstallKind = @kind,
    InstalledVersion = @installed, AgentVersion = @agent,
    CrossoverUpdatedAt = CASE WHEN @kind = 'velopack' AND @legacyGone = 1 AND CrossoverState LIKE 'failed:%' THEN SYSUTCDATETIME()
                              WHEN @state IS NOT NULL AND ISNULL(CrossoverState, '') <> @state
                               AND (CrossoverState IS NULL OR CrossoverState NOT LIKE 'failed:%')
                               AND NOT (@state = 'pending' AND CrossoverState IS NOT NULL)
                              THEN SYSUTCDATETIME() ELSE CrossoverUpdatedAt END,
    CrossoverState = CASE WHEN @kind = 'velopack' AND @legacyGone = 1 AND CrossoverState LIKE 'failed:%' THEN 'active'
                          WHEN @state = 'active' AND (CrossoverState IS NULL OR CrossoverState NOT LIKE 'failed:%') THEN 'active'
                          WHEN @state = 'pending' AND CrossoverState IS NULL THEN 'pending'
                          ELSE CrossoverState END,
    CrossoverRetries = CASE WHEN @kind = 'velopack' AND @legacyGone = 1 AND CrossoverState LIKE 'failed:%' THEN 0 ELSE CrossoverRetries END,
    LastSeenAt = SYSUTCDATETIME()
WHERE InstallationId = @id;

IF @@ROWCOUNT = 0
    INSERT INTO TenantInstallations
        (InstallationId, UpdateID, LastSignedInUpdateID, MachineName, WindowsUser, OSVersion, LastMirevikUserId,
         LastMirevikUsername, InstallKind, InstalledVersion, AgentVersion, CrossoverState, CrossoverUpdatedAt, LastSeenAt)
    VALUES
        (@id, @signedIn, @signedIn, @machine, @winUser, @os, @userId, @userName, @kind, @installed, @agent,
         @state, CASE WHEN @state IS NULL THEN NULL ELSE SYSUTCDATETIME() END, SYSUTCDATETIME());";

        /// <summary>
        /// Only the check's own columns. CrossoverState is NOT written here.
        /// </summary>
        private const string RecordCheckSql = @"
UPDATE TenantInstallations SET
    LastUpdateCheckAt = SYSUTCDATETIME(), LastSeenAt = SYSUTCDATETIME(),
    LastCheckResult = @result, LastCheckError = @error,
    DownloadedAt = CASE WHEN @setsDownloaded = 1 AND ISNULL(DownloadedVersion, '') <> ISNULL(@version, '')
                        THEN SYSUTCDATETIME() ELSE DownloadedAt END,
    DownloadedVersion = CASE WHEN @setsDownloaded = 1 THEN @version ELSE DownloadedVersion END
WHERE InstallationId = @id;";

        /// <summary>
        /// Only a 'discarded' result touches the download columns. It clears DownloadedVersion and
        /// stamps DownloadedAt only when there was a version to clear; every other result leaves
        /// both columns unchanged.
        /// </summary>
        private const string RecordInstallSql = @"
UPDATE TenantInstallations SET
    LastInstallAttemptAt = SYSUTCDATETIME(), LastInstallVersion = @version,
    LastInstallResult = @result, LastInstallError = @error,
    DownloadedAt = CASE WHEN @result = 'discarded' AND DownloadedVersion IS NOT NULL THEN SYSUTCDATETIME() ELSE DownloadedAt END,
    DownloadedVersion = CASE WHEN @result = 'discarded' THEN NULL ELSE DownloadedVersion END
WHERE InstallationId = @id;";
        /// <summary>
        /// One retire try, counted in the installation's row while tries are left and the crossover has
        /// not failed; then whether the row exists at all.
        /// </summary>
        private const string ClaimRetireSql = @"
UPDATE TenantInstallations SET CrossoverRetries = ISNULL(CrossoverRetries, 0) + 1
OUTPUT inserted.CrossoverRetries
WHERE InstallationId = @id AND ISNULL(CrossoverRetries, 0) < @max AND ISNULL(CrossoverState, '') NOT LIKE 'failed:%';
SELECT COUNT(*) FROM TenantInstallations WHERE InstallationId = @id;";

        /// <summary>
        /// Claims the next retire try; <paramref name="tryNumber"/> is its number when claimed. A row
        /// not yet written, or one that cannot be read, is Unavailable and costs no try.
        /// </summary>
        public RetireClaimResult ClaimRetire(Guid installationId, int maxTries, out int tryNumber)
        {
            // Stays 0 for every result except Claimed, including when the query throws.
            tryNumber = 0;
            try
            {
                // Same connection string with only the connect timeout shortened to 5 s; the
                // command gets 10 s.
                var quickConnection = new SqlConnectionStringBuilder(_connectionString) { ConnectTimeout = ReadConnectTimeoutSeconds };
                using (var connection = new SqlConnection(quickConnection.ConnectionString))
                using (var command = new SqlCommand(ClaimRetireSql, connection) { CommandTimeout = ReadCommandTimeoutSeconds })
                {
                    command.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = installationId;
                    command.Parameters.Add("@max", SqlDbType.Int).Value = maxTries;
                    connection.Open();
                    // The batch yields two result sets: first the OUTPUT row of the UPDATE,
                    // present only when a try was taken, then the count of rows for this
                    // installation.
                    using (var reader = command.ExecuteReader())
                    {
                        // Example with maxTries 3: a row with CrossoverRetries NULL or 0 is raised
                        // to 1 and tryNumber is 1. At 3 the WHERE no longer matches, nothing is
                        // output, and the second result set decides.
                        if (reader.Read())
                        {
                            tryNumber = reader.GetInt32(0);
                            return RetireClaimResult.Claimed;
                        }
                        // No try was taken. If the row exists, the tries are spent or the state
                        // starts with 'failed:', so the answer is Exhausted. If there is no row,
                        // it has not been upserted yet, so the answer is Unavailable, which costs
                        // no try and can be asked again.
                        return reader.NextResult() && reader.Read() && reader.GetInt32(0) > 0
                            ? RetireClaimResult.Exhausted
                            : RetireClaimResult.Unavailable;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error, including a connect timeout, ends here and spends no try.
                _log.Error("retire claim failed", ex);
                return RetireClaimResult.Unavailable;
            }
        }

        /// <summary>The tries are spent: the crossover is marked failed until the legacy install is gone.</summary>
        public void RecordRetireFailed(Guid installationId) =>
            ExecuteQuickly("UPDATE TenantInstallations SET CrossoverState = 'failed:retire', CrossoverUpdatedAt = SYSUTCDATETIME() WHERE InstallationId = @id;",
                c => c.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = installationId);

        /// <summary>
        /// COALESCE prefers the UpdateID stored on the installation's row over the signed-in one.
        /// Upsert writes that column only when it inserts the row; its UPDATE leaves it alone.
        /// </summary>
        public WaveCap ReadCap(Guid installationId, string signedInUpdateId)
        {
            try
            {
                // A dead link must read as unavailable quickly.
                var quickConnection = new SqlConnectionStringBuilder(_connectionString)
                {
                    ConnectTimeout = ReadConnectTimeoutSeconds
                };

                using (var connection = new SqlConnection(quickConnection.ConnectionString))
                using (var command = new SqlCommand(ReadCapSql, connection) { CommandTimeout = ReadCommandTimeoutSeconds })
                {
                    command.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = installationId;
                    // A null signed-in id is sent as NULL. If the installation also has no row,
                    // the WHERE compares with NULL, matches nothing, and the result is NoWave.
                    command.Parameters.Add("@signedIn", SqlDbType.VarChar, UpdateIdLength)
                        .Value = (object)signedInUpdateId ?? DBNull.Value;

                    connection.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        // A missing customer row is a successful answer, NoWave, not Unavailable.
                        if (!reader.Read())
                            return WaveCap.FromLookup(false, null, null, null);

                        // Columns in ReadCapSql order: wave id, cap, override. Example: wave 2
                        // with cap '3.1.0' and override '3.2.0' gives cap 3.2.0, while override
                        // '3.0.0' leaves cap 3.1.0.
                        var cap = WaveCap.FromLookup(
                            tenantFound: true,
                            waveId: reader.IsDBNull(0) ? (int?)null : reader.GetInt32(0),
                            waveCap: reader.IsDBNull(1) ? null : reader.GetString(1),
                            overrideVersion: reader.IsDBNull(2) ? null : reader.GetString(2));

                        _log.Info($"wave cap read: {cap}");
                        return cap;
                    }
                }
            }
            catch (Exception ex)
            {
                // An unreadable cap must mean NO, never uncapped - an outage could otherwise hand a ring-0
                // install to every customer at once.
                _log.Error("wave cap lookup failed", ex);
                // Every exception, from a timeout to a bad connection string, lands here, so the
                // machine is held rather than opened.
                return WaveCap.Unavailable;
            }
        }

        /// <summary>
        /// Reads the machine's, the customer's and the wave's force columns from one row, keyed the
        /// same way as ReadCap.
        /// </summary>
        public ForceOrder ReadForce(Guid installationId, string signedInUpdateId)
        {
            try
            {
                var quickConnection = new SqlConnectionStringBuilder(_connectionString)
                {
                    ConnectTimeout = ReadConnectTimeoutSeconds
                };

                using (var connection = new SqlConnection(quickConnection.ConnectionString))
                using (var command = new SqlCommand(ReadForceSql, connection) { CommandTimeout = ReadCommandTimeoutSeconds })
                {
                    command.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = installationId;
                    command.Parameters.Add("@signedIn", SqlDbType.VarChar, UpdateIdLength)
                        .Value = (object)signedInUpdateId ?? DBNull.Value;

                    connection.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        // Without a customer row there is no order, even if the machine's own row
                        // carries a ForceVersion, because that row is only joined onto a customer
                        // row.
                        if (!reader.Read())
                            return ForceOrder.None;

                        // Example: the customer orders 2.3.0 and the wave also orders 2.3.0,
                        // requested later, while the machine orders 2.1.0. The versions tie at
                        // 2.3.0, so the wave's later request wins. A scope with an empty or
                        // unparseable version drops out.
                        var order = ForceOrder.Highest(
                            Force(reader, 0), // the machine's own
                            Force(reader, 2), // the customer's
                            Force(reader, 4)  // the wave's
                        );

                        // Highest returns the None singleton when nothing parses, so this
                        // reference check logs only real orders.
                        if (order != ForceOrder.None) _log.Info($"force read: {order}");
                        return order;
                    }
                }
            }
            catch (Exception ex)
            {
                // An unreadable read means NO order, never a forced install.
                _log.Error("force lookup failed", ex);
                return ForceOrder.None;
            }
        }

        /// <summary>
        /// Each scope is a version column followed by its requested-at column, giving the pairs
        /// 0-1, 2-3 and 4-5.
        /// </summary>
        private static ForceOrder Force(SqlDataReader reader, int versionColumn) =>
            new ForceOrder(
                reader.IsDBNull(versionColumn) ? null : reader.GetString(versionColumn),
                reader.IsDBNull(versionColumn + 1) ? (DateTime?)null : reader.GetDateTime(versionColumn + 1));

        /// <summary>
        /// The SQL computes a target state: a velopack report means 'active', a legacy report from
        /// a customer in a wave means 'pending', and anything else leaves the state alone. A
        /// 'failed:' state is left only when a velopack install reports LegacyGone; that sets
        /// 'active' and resets CrossoverRetries to 0. 'pending' only fills an empty state, and
        /// CrossoverUpdatedAt is stamped only when the state changes. Example: 'pending' followed
        /// by a velopack report becomes 'active' with a new stamp, while 'failed:retire' with
        /// LegacyGone false stays as it is.
        /// </summary>
        public void Upsert(InstallationReport r)
        {
            // Checked before any connection is opened, because every statement in the SQL keys on
            // this id; the exception reaches the caller like any failed write.
            if (string.IsNullOrWhiteSpace(r.SignedInUpdateId))
                throw new InvalidOperationException("no signed-in tenant (GlobalSettings.MelbeRelID is empty)");

            Execute(UpsertSql, c =>
            {
                c.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = r.InstallationId;
                c.Parameters.Add("@signedIn", SqlDbType.VarChar, UpdateIdLength).Value = r.SignedInUpdateId;
                // Each text value is cut by Trim to its parameter's size, and a null value is sent
                // as NULL.
                c.Parameters.Add("@machine", SqlDbType.NVarChar, 64).Value = Db(Trim(r.MachineName, 64));
                c.Parameters.Add("@winUser", SqlDbType.NVarChar, 128).Value = Db(Trim(r.WindowsUser, 128));
                c.Parameters.Add("@os", SqlDbType.NVarChar, 64).Value = Db(Trim(r.OsVersion, 64));
                c.Parameters.Add("@userId", SqlDbType.Int).Value = r.MirevikUserId ?? (object)DBNull.Value;
                c.Parameters.Add("@userName", SqlDbType.NVarChar, 128).Value = Db(Trim(r.MirevikUsername, 128));
                // The SQL compares @kind with 'velopack' to choose the crossover state, so this
                // literal must match it.
                c.Parameters.Add("@kind", SqlDbType.VarChar, 16).Value = r.Mode == InstallMode.Velopack ? "velopack" : "legacy";
                c.Parameters.Add("@installed", SqlDbType.VarChar, 32).Value = Db(Trim(r.InstalledVersion, 32));
                c.Parameters.Add("@agent", SqlDbType.VarChar, 32).Value = Db(Trim(r.AgentVersion, 32));
                // Read only when clearing a failed crossover; false also stands for a probe that
                // could not be run.
                c.Parameters.Add("@legacyGone", SqlDbType.Bit).Value = r.LegacyGone;
            });
        }

        public void RecordCheck(Guid installationId, CheckReport report)
        {
            Execute(RecordCheckSql, c =>
            {
                c.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = installationId;
                c.Parameters.Add("@result", SqlDbType.VarChar, 32).Value = Db(Trim(report.Result, 32));
                c.Parameters.Add("@error", SqlDbType.NVarChar, ErrorLength).Value = Db(Trim(report.Error, ErrorLength));
                // Only CheckReport.Completed sets this, so a failure leaves the download columns
                // alone. DownloadedAt moves only when the version differs, with NULL counting as
                // empty: recording 2.3.0 twice keeps the first time, and then 2.4.0 stamps a new
                // one.
                c.Parameters.Add("@setsDownloaded", SqlDbType.Bit).Value = report.SetsDownloaded;
                c.Parameters.Add("@version", SqlDbType.VarChar, 32).Value = Db(Trim(report.DownloadedVersion, 32));
            });
        }

        public void RecordInstall(Guid installationId, InstallReport report)
        {
            // Quick write: at most 5 s to connect and 5 s to run.
            ExecuteQuickly(RecordInstallSql, c =>
            {
                c.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = installationId;
                c.Parameters.Add("@version", SqlDbType.VarChar, 32).Value = Db(Trim(report.Version, 32));
                c.Parameters.Add("@result", SqlDbType.VarChar, 32).Value = Db(Trim(report.Result, 32));
                c.Parameters.Add("@error", SqlDbType.NVarChar, ErrorLength).Value = Db(Trim(report.Error, ErrorLength));
            });
        }

        public void RecordForceStatus(Guid installationId, string status)
        {
            ExecuteQuickly("UPDATE TenantInstallations SET ForceStatus = @status WHERE InstallationId = @id;", c =>
            {
                c.Parameters.Add("@id", SqlDbType.UniqueIdentifier).Value = installationId;
                c.Parameters.Add("@status", SqlDbType.VarChar, 32).Value = Db(Trim(status, 32));
            });
        }

        /// <summary>
        /// Normal writes keep the connection string's own connect timeout and may run for up to 15
        /// s.
        /// </summary>
        private void Execute(string sql, Action<SqlCommand> bind) =>
            Execute(_connectionString, CommandTimeoutSeconds, sql, bind);

        /// <summary>Same connection string, bounded connect.</summary>
        private void ExecuteQuickly(string sql, Action<SqlCommand> bind)
        {
            var quickConnection = new SqlConnectionStringBuilder(_connectionString)
            {
                ConnectTimeout = QuickWriteTimeoutSeconds
            };

            // The same 5 s limit is also passed as the command timeout.
            Execute(quickConnection.ConnectionString, QuickWriteTimeoutSeconds, sql, bind);
        }

        private static void Execute(string connectionString, int commandTimeoutSeconds, string sql, Action<SqlCommand> bind)
        {
            using (var connection = new SqlConnection(connectionString))
            using (var command = new SqlCommand(sql, connection) { CommandTimeout = commandTimeoutSeconds })
            {
                // Parameters are bound before the connection opens, so a failure while binding
                // opens no connection.
                bind(command);
                connection.Open();
                // Errors are not caught here; they propagate to whoever called the public write
                // method.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Turns null into DBNull, which a SqlParameter needs in order to send SQL NULL.
        /// </summary>
        private static object Db(string value) => (object)value ?? DBNull.Value;

        /// <summary>
        /// Null passes through unchanged; for example, a 600-character error becomes its first 512
        /// characters.
        /// </summary>
        private static string Trim(string value, int max) =>
            value != null && value.Length > max ? value.Substring(0, max) : value;
    }
}
