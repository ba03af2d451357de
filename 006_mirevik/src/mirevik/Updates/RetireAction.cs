namespace mirevik.Updates
{
    /// <summary>What a failed retire settles into.</summary>
    public enum RetireAction
    {
        /// <summary>The product still works: allow a launch.</summary>
        Launch,
        /// <summary>Contact-support screen, no launch.</summary>
        ContactSupport
    }
}
