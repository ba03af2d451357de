// Stand-in for Infragistics's UltraTreeNode (Infragistics is not served): a TreeNode; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : TreeNode
    {
        public Infragistics.Win.UltraWinTree.Override Override { get; set; } = new Infragistics.Win.UltraWinTree.Override();
        public CheckState CheckedState { get; set; }
        public bool Expanded { get; set; }
        public string Key { get; set; }
        public new UltraTreeNodesCollection Nodes => new UltraTreeNodesCollection(base.Nodes);
        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;
        public UltraTreeNode() { }
        public UltraTreeNode(string key) : this(key, key) { }
        public UltraTreeNode(string key, string text) : base(text) { Key = key; Name = key; }
        public bool IsRootLevelNode { get; set; }
        public System.Collections.Generic.List<object> LeftImages { get; set; } = new System.Collections.Generic.List<object>();
        public Infragistics.Win.UltraWinTree.UltraTreeNode RootNode { get; set; }
        public void BringIntoView() { }
        public bool Selected { get; set; }
    }
}
