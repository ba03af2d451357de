namespace mirevik.Updates
{
    /// <summary>
    /// Why an update was held.
    /// </summary>
    public enum HoldReason
    {
        /// <summary>
        /// The install folder was in use.
        /// </summary>
        WorkingFolder,
        /// <summary>
        /// A file was held open.
        /// </summary>
        OpenFile
    }
}
