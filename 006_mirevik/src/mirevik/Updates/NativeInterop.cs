namespace mirevik.Updates
{
    /// <summary>
    /// The Windows calls the main window imports (Main.Constructor.cs: <c>using static</c>); it makes none of
    /// them today, so this holds none.
    /// </summary>
    public static class NativeInterop
    {
    }
}
