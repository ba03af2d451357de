namespace jalvoTec
{
    // Written from its callers (the project screen's state editors, the inventory location's trimmed state ID).
    public static class ObjectExtensions
    {
        /// <summary>The value's text without surrounding spaces, cut to at most the given length; empty for null.</summary>
        public static string TrimTo(this object value, int length)
        {
            string text = value?.ToString()?.Trim() ?? "";
            return text.Length > length ? text.Substring(0, length) : text;
        }
    }
}
