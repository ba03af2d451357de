namespace jalvoTec
{
    // Value helpers for the project screen's state editors, the inventory location's trimmed state ID and OFDAExport's option note costs.
    public static class ObjectExtensions
    {
        /// <summary>The value's text without surrounding spaces, cut to at most the given length; empty for null.</summary>
        public static string TrimTo(this object value, int length)
        {
            string text = value?.ToString()?.Trim() ?? "";
            return text.Length > length ? text.Substring(0, length) : text;
        }

        /// <summary>The amount with two decimals, led by a dollar sign when withSign is set ("$12.50" or "12.50").</summary>
        public static string DollarSign(this float value, bool withSign) =>
            (withSign ? "$" : "") + value.ToString("#,##0.00", System.Globalization.CultureInfo.InvariantCulture);
    }
}
