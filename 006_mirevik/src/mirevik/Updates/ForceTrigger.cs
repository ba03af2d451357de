namespace mirevik.Updates
{
    /// <summary>
    /// What a pass should do about an ordered or weekend release.
    /// </summary>
    public enum ForceTrigger
    {
        /// <summary>Nothing is ordered.</summary>
        None,

        /// <summary>The weekend update.</summary>
        Weekend,

        /// <summary>An ordered release.</summary>
        Force
    }
}
