namespace mirevik.Updates
{
    /// <summary>
    /// What the install marker reports.
    /// </summary>
    public enum MarkerOutcomeKind
    {
        Clear,
        Failed,
        /// <summary>
        /// InstallReport.FromMarker records nothing for Corrupt or None.
        /// </summary>
        Corrupt,
        None
    }
}
