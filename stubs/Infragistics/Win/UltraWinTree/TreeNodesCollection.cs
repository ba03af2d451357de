// Stand-in for Infragistics's TreeNodesCollection (Infragistics is not served): a tree's or node's child nodes, over the Windows Forms node list; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Reads a Windows Forms node list as UltraTreeNodes and finds keys by each node's Key.
    /// </summary>
    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly TreeNodeCollection nodes;
        public TreeNodesCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public UltraTreeNode this[int index] => (UltraTreeNode)nodes[index];
        public UltraTreeNode this[string key] => nodes.Cast<TreeNode>().OfType<UltraTreeNode>().FirstOrDefault(n => n.Key == key);
        public UltraTreeNode Add() => Add(new UltraTreeNode());
        public UltraTreeNode Add(string key) => Add(new UltraTreeNode(key, key));
        public UltraTreeNode Add(string key, string text) => Add(new UltraTreeNode(key, text));
        /// <summary>
        /// Adds with no check on keys, so two nodes may share one key here, whereas Infragistics
        /// rejects a duplicate key with an exception.
        /// </summary>
        public UltraTreeNode Add(UltraTreeNode node) { nodes.Add(node); return node; }
        public TreeNode Add(TreeNode node) { nodes.Add(node); return node; }
        public void AddRange(UltraTreeNode[] items) => nodes.AddRange(items);
        public void Insert(int index, UltraTreeNode node) => nodes.Insert(index, node);
        public void Remove(UltraTreeNode node) => nodes.Remove(node);
        public void Clear() => nodes.Clear();
        public bool Exists(string key) => this[key] != null;
        public bool Contains(UltraTreeNode node) => nodes.Contains(node);
        public TreeNode[] Find(string key, bool searchAllChildren) => nodes.Find(key, searchAllChildren);
        public NodeEnumerator GetEnumerator() => new NodeEnumerator(nodes.Cast<TreeNode>().OfType<UltraTreeNode>());
        IEnumerator<UltraTreeNode> IEnumerable<UltraTreeNode>.GetEnumerator() => GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
