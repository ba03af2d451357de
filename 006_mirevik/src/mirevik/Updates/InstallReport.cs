using System;
using System.Collections.Generic;

namespace mirevik.Updates
{
    /// <summary>
    /// The outcome of an install, shaped for the row.
    /// </summary>
    public sealed class InstallReport
    {
        /// <summary>
        /// These strings are stored in LastInstallResult; RecordInstallSql matches "discarded" by
        /// its literal text.
        /// </summary>
        public const string Applying = "applying";
        public const string Installed = "installed";
        public const string Failed = "failed";
        public const string BlockedBySibling = "blocked:sibling";
        public const string BlockedByUpload = "blocked:upload";
        public const string Deferred = "deferred";
        public const string Discarded = "discarded";
        public const string Abandoned = "abandoned";

        /// <summary>
        /// Stands in as the error text when the Velopack log has none, so a failure row never has a
        /// blank error.
        /// </summary>
        private const string NoVelopackError = "no error in Velopack log";

        public string Version { get; set; }
        public string Result { get; set; }
        public string Error { get; set; }

        /// <summary>
        /// What the marker says, or null when it reports neither a clear nor a failed install.
        /// A failure carries the Velopack log's error and whatever held the installation folder.
        /// </summary>
        public static InstallReport FromMarker(
            MarkerOutcome outcome,
            Func<string> velopackError,
            IReadOnlyList<FolderHolder> holders)
        {
            // Corrupt and None fall to the default and yield null, so nothing gets recorded for
            // them.
            switch (outcome.Kind)
            {
                case MarkerOutcomeKind.Clear:
                    return new InstallReport { Version = outcome.Version, Result = Installed };

                case MarkerOutcomeKind.Failed:
                    // The log is read only for a failure; a clear outcome never calls the
                    // delegate.
                    var error = velopackError() ?? NoVelopackError;
                    // Say whether the installation folder was held.
                    var held = FolderHolders.Describe(holders);
                    // The holder text is added only when it is non-empty, which avoids a trailing
                    // separator.
                    if (held.Length > 0) error += " | " + held;

                    return new InstallReport
                    {
                        Version = outcome.Version,
                        Result = Failed,
                        Error = error
                    };

                default:
                    // A null return means no install row should be written.
                    return null;
            }
        }
    }
}
