using System.Text.RegularExpressions;

namespace mirevik
{
    /// <summary>
    /// For the project window's sales-team match: names are compared after
    /// trimming and collapsing each run of spaces, tabs or line breaks into one space, so
    /// "Ann  Lee " and "Ann Lee" match.
    /// </summary>
    public static class StringWhitespaceExtensions
    {
        public static string NormalizeWhitespace(this string value) =>
            value == null ? null : Regex.Replace(value.Trim(), @"\s+", " ");
    }
}
