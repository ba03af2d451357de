namespace mirevik.Updates
{
    /// <summary>
    /// The status line a machine records about a forced release.
    /// </summary>
    public static class ForceStatus
    {
        /// <summary>The order has been taken.</summary>
        public const string Done = "done";

        /// <remarks>
        /// A countdown is running; a weekend countdown keeps its own reason.
        /// </remarks>
        public static string CountingDown(ForceTrigger trigger)
        {
            // Any trigger other than Weekend, including None, records the force reason.
            return trigger == ForceTrigger.Weekend ? "counting-down:weekend" : "counting-down:force";
        }
    }
}
