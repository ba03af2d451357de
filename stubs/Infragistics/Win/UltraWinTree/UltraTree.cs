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
    /// <summary>
    /// A Windows Forms TreeView that re-raises its selection, expand, collapse, check and
    /// label-edit notifications as the Infragistics events, and passes their cancels back to the
    /// base event.
    /// </summary>
    public class UltraTree : TreeView, System.ComponentModel.ISupportInitialize
    {
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get; set; }
        /// <summary>
        /// Searches by the Windows Forms Name, which only the keyed constructors and the
        /// keyed-object view set, so a node whose Key alone was assigned is not found here, unlike
        /// in Infragistics.
        /// </summary>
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
        /// <summary>
        /// Null until assigned in this stub, unlike Infragistics, whose Override is always present.
        /// </summary>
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
        public new event AfterNodeChangedEventHandler AfterLabelEdit;
        public new event BeforeNodeChangedEventHandler BeforeExpand;
        public new event BeforeNodeChangedEventHandler BeforeLabelEdit;
        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e) { var args = new CancelableNodeEventArgs { TreeNode = e.Node as UltraTreeNode }; BeforeLabelEdit?.Invoke(this, args); if (args.Cancel) e.CancelEdit = true; base.OnBeforeLabelEdit(e); }
        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e) { base.OnAfterLabelEdit(e); AfterLabelEdit?.Invoke(this, new NodeEventArgs { TreeNode = e.Node as UltraTreeNode }); }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e) { var args = new CancelableNodeEventArgs { TreeNode = e.Node as UltraTreeNode }; BeforeExpand?.Invoke(this, args); e.Cancel = args.Cancel; base.OnBeforeExpand(e); }
        protected override void OnAfterSelect(TreeViewEventArgs e) { base.OnAfterSelect(e); SelectedNodes.Clear(); if (e.Node is UltraTreeNode node) SelectedNodes.Add(node); }
        public event Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler BeforeActivate;
        protected override void OnBeforeSelect(TreeViewCancelEventArgs e) { var args = new CancelableNodeEventArgs { TreeNode = e.Node as UltraTreeNode }; BeforeActivate?.Invoke(this, args); e.Cancel = args.Cancel; base.OnBeforeSelect(e); }
        public new event AfterNodeChangedEventHandler AfterExpand;
        public new event AfterNodeChangedEventHandler AfterCollapse;
        protected override void OnAfterCheck(TreeViewEventArgs e) { base.OnAfterCheck(e); AfterCheck?.Invoke(this, new NodeEventArgs { TreeNode = e.Node as UltraTreeNode }); }
        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); AfterExpand?.Invoke(this, new NodeEventArgs { TreeNode = e.Node as UltraTreeNode }); }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); AfterCollapse?.Invoke(this, new NodeEventArgs { TreeNode = e.Node as UltraTreeNode }); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
