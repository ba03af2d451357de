namespace mirevik.Updates
{
    /// <summary>
    /// The outcome of one retire claim.
    /// </summary>
    public enum RetireClaimResult
    {
        /// <summary>
        /// The record could not be read this time. No claim was made and no attempt was consumed.
        /// </summary>
        Unavailable,

        /// <summary>This caller opened the attempt.</summary>
        Claimed,

        /// <summary>The attempts are used up or another caller won - stand down.</summary>
        Exhausted
    }
}
