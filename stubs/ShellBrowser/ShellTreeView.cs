// Stand-in for ShellBrowser's ShellTreeView (ShellBrowser is not served; there is no Windows shell here): a
// TreeView of the file-system folders below its root; SelectedPath is the selected node's folder.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Jam.Shell
{
    /// <summary>
    /// Shows the folders under one root folder, or every drive when none is set, and loads each
    /// node's subfolders only when it is first expanded.
    /// </summary>
    public class ShellTreeView : TreeView, ISupportInitialize
    {
        private ShellFolder rootedAt;
        private string rootFolder;

        public bool AllowDrag { get; set; }
        public bool AutomaticRefresh { get; set; }
        public bool FileSystemOnly { get; set; }
        public MultipleRoots MultipleRoots { get; set; }
        public Color ShowColorCompressed { get; set; }
        public Color ShowColorEncrypted { get; set; }
        public bool ShowFiles { get; set; }
        public bool ShowOverlayIcons { get; set; }
        public bool ShowRecycleBin { get; set; }
        public ShellFolder SpecialFolder { get; set; }
        public bool UseSystemFont { get; set; }

        public ShellFolder RootedAt
        {
            get => rootedAt;
            set { rootedAt = value; Root(value == ShellFolder.Desktop ? Environment.GetFolderPath(Environment.SpecialFolder.Desktop) : null); }
        }

        public string RootedAtFileSystemFolder
        {
            get => rootFolder;
            set => Root(value);
        }

        public string SelectedPath
        {
            get => SelectedNode?.Tag as string;
            set
            {
                // Re-roots the tree at the folder rather than selecting it within the current
                // tree; a folder that does not exist is ignored.
                if (!string.IsNullOrEmpty(value) && Directory.Exists(value)) Root(value);
            }
        }

        public void InvokeCommandOnSelected(ShellCommand command)
        {
            if (SelectedNode == null) return;
            if (command == ShellCommand.Rename) { LabelEdit = true; SelectedNode.BeginEdit(); }
            else if (command == ShellCommand.Delete && SelectedNode.Tag is string dir && Directory.Exists(dir)) { Directory.Delete(dir, true); SelectedNode.Remove(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            // A single child with a null Tag is the placeholder put under every unexpanded folder;
            // it is swapped for the real subfolders.
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].Tag == null) { e.Node.Nodes.Clear(); AddChildren(e.Node); }
        }

        private void Root(string folder)
        {
            rootFolder = folder;
            Nodes.Clear();
            if (folder != null)
            {
                var node = Nodes.Add(folder);
                node.Tag = folder;
                AddChildren(node);
                node.Expand();
                return;
            }
            foreach (var drive in DriveInfo.GetDrives())
            {
                var node = Nodes.Add(drive.Name);
                node.Tag = drive.RootDirectory.FullName;
                node.Nodes.Add(new TreeNode());
            }
        }

        private void AddChildren(TreeNode node)
        {
            try
            {
                foreach (var d in new DirectoryInfo((string)node.Tag).GetDirectories())
                {
                    var child = node.Nodes.Add(d.Name);
                    child.Tag = d.FullName;
                    child.Nodes.Add(new TreeNode());
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
        /// <summary>Reads the folders again from the root (both levels do, as nothing is cached here).</summary>
        public void Refresh(RefreshLevel level) { Root(rootFolder); base.Refresh(); }
    }
}
