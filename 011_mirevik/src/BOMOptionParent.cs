namespace mirevik
{
    /// <summary>The BOM window a quote's settings screen was opened from; SetupBindings takes it (or null).</summary>
    public interface BOMOptionParent
    {
    }
}
