using Velopack;

namespace mirevik.Updates
{
    /// <summary>
    /// what one check round found, for the caller that shows it
    /// </summary>
    public sealed class CheckResult
    {
        /// <summary>
        /// read it together with Version, Error and Cap; a status of Staged comes with a version.
        /// </summary>
        public CheckStatus Status { get; set; }

        /// <summary>the staged release's version, when one is staged</summary>
        public string Version { get; set; }

        /// <summary>the engine's message when Status is Failed</summary>
        public string Error { get; set; }

        /// <summary>
        /// the wave cap read for this round, or null when the round never got that far
        /// </summary>
        public WaveCap Cap { get; set; }
    }
}
