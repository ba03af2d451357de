// Stand-in for DevExpress's BeforeFocusNodeEventArgs (DevExpress is not served): the node about to be focused, and whether it may be; only called members.
using System;

namespace DevExpress.XtraTreeList
{
    public class BeforeFocusNodeEventArgs : EventArgs
    {
        public BeforeFocusNodeEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode oldNode, DevExpress.XtraTreeList.Nodes.TreeListNode node) { OldNode = oldNode; Node = node; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode OldNode { get; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; }
        public bool CanFocus { get; set; } = true;
    }

    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
}
