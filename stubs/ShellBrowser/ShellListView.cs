// Stand-in for ShellBrowser's ShellListView (ShellBrowser is not served; there is no Windows shell here): a
// ListView that lists the folders and files of Path from the file system, one ShellListItem each.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Jam.Shell
{
    /// <summary>
    /// Lists Path's folders, then the files matching Filter, read straight from the disk into Name
    /// and Size columns; setting Path or calling Refresh reads them again, and the shell options
    /// below are only stored and change nothing here, unlike in ShellBrowser.
    /// </summary>
    public class ShellListView : ListView, ISupportInitialize
    {
        private string path;
        private ViewState viewState;

        public ShellListView()
        {
            Columns.Add("Name", 250);
            Columns.Add("Size", 90, HorizontalAlignment.Right);
        }

        public event EventHandler<InvokeCommandEventArgs> BeforeInvokeCommandOnSelected;

        public int AutoSizeColumn { get; set; }
        public bool AutomaticRefresh { get; set; }
        public bool FileSystemOnly { get; set; }
        public string Filter { get; set; }
        public bool ShowHidden { get; set; }
        public bool ShowParentFolder { get; set; }
        public bool ShowOverlayIcons { get; set; }
        public Color ShowColorCompressed { get; set; }
        public Color ShowColorEncrypted { get; set; }
        public Color ThumbnailBorderColor { get; set; }
        public Size ThumbnailSize { get; set; }
        public bool UseSystemFont { get; set; }

        public string Path
        {
            get => path;
            set { path = value; Fill(); }
        }

        public ViewState ViewState
        {
            get => viewState;
            set
            {
                viewState = value;
                View = value == ViewState.Details ? View.Details
                    : value == ViewState.List || value == ViewState.Mini ? View.List
                    : value == ViewState.Tile ? View.Tile
                    : value == ViewState.Symbols ? View.SmallIcon
                    : View.LargeIcon;
            }
        }

        public void GoUp()
        {
            string parent = string.IsNullOrEmpty(path) ? null : Directory.GetParent(path)?.FullName;
            if (parent != null) Path = parent;
        }

        /// <summary>Creates a folder in Path (a new, numbered name when none is given) and optionally starts renaming it.</summary>
        public void CreateDir(string name, bool edit)
        {
            if (string.IsNullOrEmpty(path)) return;
            if (string.IsNullOrEmpty(name))
            {
                name = "New Folder";
                // Picks the first free name: New Folder, then New Folder (2), New Folder (3) and
                // so on.
                for (int i = 2; Directory.Exists(System.IO.Path.Combine(path, name)); i++) name = "New Folder (" + i + ")";
            }
            string created = System.IO.Path.Combine(path, name);
            Directory.CreateDirectory(created);
            Fill();
            var item = Items.Cast<ShellListItem>().FirstOrDefault(i => i.FullPath == created);
            if (edit && item != null) { LabelEdit = true; item.BeginEdit(); }
        }

        public void SelectAll(bool select)
        {
            foreach (ListViewItem item in Items) item.Selected = select;
        }

        /// <summary>Raises BeforeInvokeCommandOnSelected, then carries out the command on the selected rows.</summary>
        public void InvokeCommandOnSelected(ShellCommand command)
        {
            var args = new InvokeCommandEventArgs(command.ToString());
            BeforeInvokeCommandOnSelected?.Invoke(this, args);
            if (args.InvocationProcessed || SelectedItems.Count == 0) return;
            switch (command)
            {
                case ShellCommand.Rename:
                    // Only the label is edited; nothing renames the file here.
                    LabelEdit = true;
                    SelectedItems[0].BeginEdit();
                    break;
                case ShellCommand.Delete:
                    foreach (ShellListItem item in SelectedItems.Cast<ShellListItem>().ToList())
                    {
                        if (item.IsFolder) Directory.Delete(item.FullPath, true); else File.Delete(item.FullPath);
                    }
                    Fill();
                    break;
                case ShellCommand.Properties:
                    var info = new FileInfo(((ShellListItem)SelectedItems[0]).FullPath);
                    MessageBox.Show(info.FullName + Environment.NewLine + (info.Exists ? info.Length + " bytes, changed " + info.LastWriteTime : "folder"), "Properties");
                    break;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Fill()
        {
            Items.Clear();
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path)) return;
            var dir = new DirectoryInfo(path);
            foreach (var d in dir.GetDirectories().Where(Visible))
                Items.Add(new ShellListItem(d.FullName, true, d.Name, ""));
            foreach (var f in dir.GetFiles(string.IsNullOrEmpty(Filter) ? "*" : Filter).Where(Visible))
                Items.Add(new ShellListItem(f.FullName, false, f.Name, ((f.Length + 1023) / 1024).ToString("N0") + " KB"));
        }

        private bool Visible(FileSystemInfo info) => ShowHidden || (info.Attributes & FileAttributes.Hidden) == 0;
        /// <summary>Reads the folder's contents again (both levels do, as nothing is cached here).</summary>
        public void Refresh(RefreshLevel level) { Fill(); base.Refresh(); }
    }
}
