// Stand-in for Infragistics's UltraTree (Infragistics is not served): a TreeView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }
        public UltraTreeNode GetNodeByKey(string key) => Nodes.Find(key, true).FirstOrDefault() as UltraTreeNode;
        public new event AfterNodeSelectEventHandler AfterSelect;
        public new event AfterNodeChangedEventHandler AfterCheck;
        public new event BeforeCheckEventHandler BeforeCheck;
        public bool AllowKeyboardSearch { get; set; }
        public Infragistics.Win.DefaultableBoolean AutoScrollHorizontal { get; set; }
        public Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle DisplayStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean DrawsFocusRect { get; set; }
        public System.Drawing.Color ExpansionIndicatorColor { get; set; }
        public UltraTreeNode GetNodeFromPoint(System.Drawing.Point point) => GetNodeAt(point) as UltraTreeNode;
        public int ImagePadding { get; set; }
        public Infragistics.Win.DefaultableBoolean IncludeCollapsedDescendantsOnRangeSelection { get; set; }
        public Infragistics.Win.UltraWinTree.Override Override { get; set; }
        public event Infragistics.Win.UltraWinTree.TreeScrollEventHandler Scroll;
        public Infragistics.Win.UltraWinTree.SelectionBehavior SelectionBehavior { get; set; }
        public event System.EventHandler SelectionDragStart;
        public object UpdateMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public Infragistics.Win.UltraWinTree.ViewStyle ViewStyle { get; set; }
        public Infragistics.Win.UltraWinTree.UltraTreeNode ActiveNode { get => SelectedNode as UltraTreeNode; set => SelectedNode = value; }
        public new Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public new TreeNodesCollection Nodes => new TreeNodesCollection(base.Nodes);
        public Infragistics.Win.UltraWinTree.SelectedNodesCollection SelectedNodes { get; set; } = new Infragistics.Win.UltraWinTree.SelectedNodesCollection();
    }
}
