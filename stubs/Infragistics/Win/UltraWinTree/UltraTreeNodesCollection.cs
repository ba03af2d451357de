// Stand-in for Infragistics's TreeNodesCollection (Infragistics is not served): the tree's nodes as UltraTreeNodes, over the TreeView's own node list; only called members.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Reads a Windows Forms node list as UltraTreeNodes; a key lookup tries each node's Key first,
    /// then falls back to the node Name.
    /// </summary>
    public class UltraTreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly TreeNodeCollection nodes;
        public UltraTreeNodesCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public UltraTreeNode this[int index] => nodes[index] as UltraTreeNode;
        public UltraTreeNode this[string key] => nodes.Cast<TreeNode>().OfType<UltraTreeNode>().FirstOrDefault(n => n.Key == key) ?? nodes[key] as UltraTreeNode;
        public UltraTreeNode Add(string key, string text) { var node = new UltraTreeNode(key, text); nodes.Add(node); return node; }
        public UltraTreeNode Add(string key) => Add(key, key);
        public void Add(UltraTreeNode node) => nodes.Add(node);
        public void AddRange(UltraTreeNode[] items) => nodes.AddRange(items);
        public void Remove(UltraTreeNode node) => nodes.Remove(node);
        public void Clear() => nodes.Clear();
        public bool Exists(string key) => this[key] != null;
        public IEnumerator<UltraTreeNode> GetEnumerator() => nodes.Cast<TreeNode>().OfType<UltraTreeNode>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Insert(int index, UltraTreeNode node) => nodes.Insert(index, node);
    }
}
