namespace jalvoTec
{
    /// <summary>
    /// Whether this is a development (test) build; the program sets it,
    /// and queries that differ between test and production read it.
    /// </summary>
    public static class AppUtilities
    {
        public static bool TestVersion { get; set; }
    }
}
