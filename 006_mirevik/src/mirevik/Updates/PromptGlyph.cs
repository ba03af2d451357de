namespace mirevik.Updates
{
    /// <summary>
    /// The glyph a prompt shows.
    /// </summary>
    public enum PromptGlyph
    {
        /// <summary>
        /// Offers an update to the user.
        /// </summary>
        Offer,
        Problem,
        /// <summary>
        /// Shows that work is in progress.
        /// </summary>
        Working
    }
}
