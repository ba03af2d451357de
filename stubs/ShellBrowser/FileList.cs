// Stand-in for ShellBrowser's FileList (ShellBrowser is not served): a ListView for file search results; only the called members.
using System.ComponentModel;
using System.Windows.Forms;

namespace Jam.Shell
{
    public class FileList : ListView, ISupportInitialize
    {
        public int AutoSizeColumn { get; set; }
        public FileSearchOptions SearchOptions { get; } = new FileSearchOptions();
        public System.Drawing.Color ShowColorCompressed { get; set; }
        public System.Drawing.Color ShowColorEncrypted { get; set; }
        public System.Drawing.Color ThumbnailBorderColor { get; set; }
        public System.Drawing.Size ThumbnailSize { get; set; }
        public bool UseSystemFont { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
