namespace mirevik.Updates
{
    /// <summary>
    /// What a check concluded.
    ///
    /// Failed and CapUnavailable must never be read as NoWave.
    /// </summary>
    public enum CheckStatus
    {
        Failed,
        /// <summary>
        /// Caps that could not be read land here rather than in NoWave, so a caller never takes an
        /// outage as "not in a wave".
        /// </summary>
        CapUnavailable,
        NoWave,
        UpToDate,
        Staged
    }
}
