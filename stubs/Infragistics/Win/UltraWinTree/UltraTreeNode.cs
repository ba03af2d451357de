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
        public UltraTreeNode() { }
        public UltraTreeNode(string key, string text) : base(text) { Key = key; Name = key; }
        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;
    }
}
