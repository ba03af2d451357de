// Stand-in for ShellBrowser's ShellListItem (ShellBrowser is not served): a list row for one file or folder,
// with the name and size ("N KB") as its columns.
using System.Windows.Forms;

namespace Jam.Shell
{
    public class ShellListItem : ListViewItem
    {
        public ShellListItem(string fullPath, bool isFolder, string name, string size) : base(new[] { name, size })
        {
            FullPath = fullPath;
            IsFolder = isFolder;
        }

        public string FullPath { get; }
        public bool IsFolder { get; }
    }
}
