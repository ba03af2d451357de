namespace mirevik.Updates
{
    /// <summary>
    /// The states an update screen can show.
    /// </summary>
    public enum UpdateUiState
    {
        /// <summary>
        /// No check is in progress.
        /// </summary>
        Idle,
        Checking,
        Downloading,
        Ready,
        UpToDate,
        /// <summary>
        /// The last check failed.
        /// </summary>
        Failed
    }
}
