// Stand-in for ShellBrowser's PathCollection (ShellBrowser is not served): its path helper; only called members.
namespace Jam.Shell
{
    public static class PathCollection
    {
        /// <summary>The path without a trailing \ or /, except a drive root such as C:\, which keeps it.</summary>
        public static string ExcludeTrailingPathDelimiter(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            string trimmed = path.TrimEnd('\\', '/');
            return trimmed.Length == 0 || trimmed.EndsWith(":") ? path : trimmed;
        }
    }
}
