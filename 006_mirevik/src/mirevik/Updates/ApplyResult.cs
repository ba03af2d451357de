namespace mirevik.Updates
{
    /// <summary>
    /// What an attempt to apply a staged update came to.
    /// </summary>
    public enum ApplyResult
    {
        /// <summary>
        /// There was nothing staged to apply.
        /// </summary>
        NothingStaged,
        BlockedBySibling,
        Deferred,
        Discarded,
        Applying,
        /// <summary>
        /// The handoff to the installer did not go through.
        /// </summary>
        HandOffFailed
    }
}
