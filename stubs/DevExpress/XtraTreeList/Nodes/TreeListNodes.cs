// Stand-in for DevExpress's TreeListNodes (DevExpress is not served): the child nodes of a tree list or of a node; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private readonly TreeList treeList;
        private readonly TreeListNode owner;

        public TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            this.treeList = treeList;
            this.owner = owner;
        }

        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public TreeListNode FirstNode => nodes.Count > 0 ? nodes[0] : null;
        public TreeListNode LastNode => nodes.Count > 0 ? nodes[nodes.Count - 1] : null;

        public void Add(TreeListNode node)
        {
            nodes.Add(node);
            node.ParentNode = owner;
            (owner?.ViewNode.Nodes ?? ((TreeView)treeList).Nodes).Add(node.ViewNode);
            treeList?.StyleNode(node);
        }

        public void Remove(TreeListNode node)
        {
            if (nodes.Remove(node)) node.ViewNode.Remove();
        }

        public void Clear()
        {
            nodes.Clear();
            if (owner != null) owner.ViewNode.Nodes.Clear(); else ((TreeView)treeList).Nodes.Clear();
        }

        public int IndexOf(TreeListNode node) => nodes.IndexOf(node);
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }
}
