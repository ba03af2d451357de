namespace torlaNor
{
    /// <summary>What the tracker decided on one tick.</summary>
    public sealed class TrackerView
    {
        public DialogPhase Phase;
        /// <summary>The bar's percent while installing, null otherwise.</summary>
        public int? Percent;
        /// <summary>True once the dialog should leave.</summary>
        public bool Close;
        /// <summary>The steps taken on this tick, "; "-joined, or null when nothing changed.</summary>
        public string Reason;
    }
}
