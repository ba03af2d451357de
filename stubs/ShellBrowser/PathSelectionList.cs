// Stand-in for ShellBrowser's PathSelectionList (ShellBrowser is not served): the selected paths, with the file
// and folder counts and total size below them when CalculateSelectedFiles is on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Jam.Shell
{
    public class PathSelectionList : List<string>
    {
        public bool CalculateSelectedFiles { get; set; }

        public int FileCount => CalculateSelectedFiles ? Files().Count() : 0;
        public int FolderCount => CalculateSelectedFiles ? this.Where(Directory.Exists).Sum(d => 1 + Directory.GetDirectories(d, "*", SearchOption.AllDirectories).Length) : 0;
        public long Size => CalculateSelectedFiles ? Files().Sum(f => new FileInfo(f).Length) : 0;

        public override string ToString() => string.Join(Environment.NewLine, this);

        private IEnumerable<string> Files() =>
            this.SelectMany(p => Directory.Exists(p) ? Directory.GetFiles(p, "*", SearchOption.AllDirectories) : File.Exists(p) ? new[] { p } : new string[0]);
    }
}
