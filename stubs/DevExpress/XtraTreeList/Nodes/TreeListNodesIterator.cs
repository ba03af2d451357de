// Stand-in for DevExpress's TreeListNodesIterator (DevExpress is not served): runs an action on every node of a tree list; only called members.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodesIterator
    {
        readonly TreeList treeList;
        public TreeListNodesIterator(TreeList treeList) { this.treeList = treeList; }
        /// <summary>Calls the action on every node, parents before their children.</summary>
        public void Do(Action<TreeListNode> action)
        {
            var pending = new Stack<TreeListNode>();
            for (int i = treeList.Nodes.Count - 1; i >= 0; i--) pending.Push(treeList.Nodes[i]);
            while (pending.Count > 0)
            {
                var node = pending.Pop();
                action(node);
                for (int i = node.Nodes.Count - 1; i >= 0; i--) pending.Push(node.Nodes[i]);
            }
        }
    }
}
