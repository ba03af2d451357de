// Stand-in for the search options of ShellBrowser's FileList (ShellBrowser is not served): only the members the designer sets.
namespace Jam.Shell
{
    public class FileSearchOptions
    {
        public object AccessInterval { get; set; }
        public object CreationInterval { get; set; }
        public object LastWriteInterval { get; set; }
        public string Filter { get; set; }
        public object FilterRegex { get; set; }
        public long MaxFileSize { get; set; }
        public long MinFileSize { get; set; }
        public bool RecursiveSearch { get; set; }
        public string RegexPattern { get; set; }
    }
}
