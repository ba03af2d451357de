// Stand-in for ShellBrowser's ShellComboBox (ShellBrowser is not served; there is no Windows shell here): a
// ComboBox of the machine's drives; SelectedPath is the chosen entry.
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Jam.Shell
{
    public class ShellComboBox : ComboBox, ISupportInitialize
    {
        public ShellComboBox()
        {
            foreach (var drive in DriveInfo.GetDrives()) Items.Add(drive.RootDirectory.FullName);
        }

        public bool FileSystemOnly { get; set; }
        public ShellAutoComplete ShellAutoCompletionMode { get; set; }
        public bool ShowDesktopContent { get; set; }
        public bool ShowDrives { get; set; }
        public bool ShowFullPath { get; set; }
        public bool ShowMyDocuments { get; set; }
        public bool ShowNethood { get; set; }
        public bool ShowNetwork { get; set; }
        public bool ShowRecycleBin { get; set; }

        public string SelectedPath
        {
            get => Text;
            set
            {
                if (value != null && !Items.Contains(value)) Items.Add(value);
                SelectedItem = value;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
