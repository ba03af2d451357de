namespace mirevik.Updates
{
    /// <summary>
    /// How this installation is installed and updated.
    /// </summary>
    public enum InstallMode
    {
        /// <summary>
        /// Stored as "legacy".
        /// </summary>
        Legacy,
        /// <summary>
        /// Stored as "velopack".
        /// </summary>
        Velopack
    }
}
