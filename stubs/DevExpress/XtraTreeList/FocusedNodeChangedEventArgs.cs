// Stand-in for DevExpress's FocusedNodeChangedEventArgs (DevExpress is not served): the node focused before and now; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode oldNode, DevExpress.XtraTreeList.Nodes.TreeListNode node) { OldNode = oldNode; Node = node; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode OldNode { get; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; }
    }
}
