// Stand-in for Infragistics's UltraTreeNode (Infragistics is not served): a TreeNode; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// A Windows Forms TreeNode that carries an Infragistics-style Key; the keyed-object casts wrap
    /// it so that setting the key also sets Name, which lookups by name use.
    /// </summary>
    public class UltraTreeNode : TreeNode
    {
        /// <summary>The node seen as Infragistics' keyed object: its Key reads and writes the node's Key.</summary>
        public static explicit operator Infragistics.Shared.KeyedSubObjectBase(UltraTreeNode node) => new KeyedNode(node);
        public static explicit operator Infragistics.Shared.SubObjectBase(UltraTreeNode node) => new KeyedNode(node);
        sealed class KeyedNode : Infragistics.Shared.KeyedSubObjectBase
        {
            readonly UltraTreeNode node;
            public KeyedNode(UltraTreeNode node) { this.node = node; }
            public override string Key { get => node.Key; set { node.Key = value; node.Name = value; } }
            public override object Tag { get => node.Tag; set => node.Tag = value; }
        }
        public Infragistics.Win.UltraWinTree.Override Override { get; set; } = new Infragistics.Win.UltraWinTree.Override();
        public new TreeNodesCollection Nodes => new TreeNodesCollection(base.Nodes);
        public ImagesCollection RightImages { get; } = new ImagesCollection();
        public void BringIntoView() => EnsureVisible();
        public CheckState CheckedState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        /// <summary>
        /// A plain flag here: setting it neither expands nor collapses the node, unlike
        /// Infragistics.
        /// </summary>
        public bool Expanded { get; set; }
        public string Key { get; set; }
        public UltraTreeNode() { }
        public UltraTreeNode(string key, string text) : base(text) { Key = key; Name = key; }
        public bool IsRootLevelNode { get; set; }
        public System.Collections.Generic.List<object> LeftImages { get; set; } = new System.Collections.Generic.List<object>();
        public Infragistics.Win.UltraWinTree.UltraTreeNode RootNode { get; set; }
        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;
        public UltraTreeNode(string key) : this(key, key) { }
        public bool Selected { get; set; }
        public bool HasNodes => Nodes.Count > 0;
        /// <summary>A copy of the node (text, tag, check, children) that keeps its key.</summary>
        public new UltraTreeNode Clone() { var copy = (UltraTreeNode)base.Clone(); copy.Key = Key; copy.Expanded = Expanded; return copy; }
    }
}
