namespace mirevik.Updates
{
    /// <summary>
    /// One completed check, as it is recorded. Only a check that reached a result may set it - a timeout
    /// that called itself "staged" would show an operator a machine holding an update it never had.
    /// </summary>
    public sealed class CheckReport
    {
        /// <summary>
        /// These strings are written straight to LastCheckResult, so changing one changes what is
        /// stored.
        /// </summary>
        public const string UpToDate = "up-to-date";
        public const string Staged = "staged";
        public const string NoWave = "no-wave";
        public const string Failed = "failed";

        /// <summary>
        /// Trimmed to 32 characters when written.
        /// </summary>
        public string Result { get; set; }
        public string Error { get; set; }

        /// <summary>True only for an outcome that has downloaded something, so Downloaded* is never wiped.</summary>
        public bool SetsDownloaded { get; set; }
        /// <summary>
        /// Read only when SetsDownloaded is true; a null value then clears the stored version.
        /// </summary>
        public string DownloadedVersion { get; set; }

        /// <summary>
        /// Every completed result sets the downloaded columns, even up-to-date, so a null version
        /// here clears DownloadedVersion.
        /// </summary>
        public static CheckReport Completed(string result, string downloadedVersion) =>
            new CheckReport { Result = result, SetsDownloaded = true, DownloadedVersion = downloadedVersion };

        /// <summary>
        /// A failure leaves SetsDownloaded false, so the previous download record stays untouched.
        /// </summary>
        public static CheckReport Failure(string error) => new CheckReport { Result = Failed, Error = error };
    }
}
