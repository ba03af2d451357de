namespace torlaNor
{
    /// <summary>
    /// Where the apply stands, in the order it moves through; the animator compares phases by that
    /// order.
    /// </summary>
    public enum DialogPhase
    {
        /// <summary>The app has not exited yet; nothing is shown.</summary>
        Waiting,
        Installing,
        Swapping,
        /// <summary>The new version is in and the restarted app has not shown itself yet.</summary>
        Starting,
        Updated
    }
}
