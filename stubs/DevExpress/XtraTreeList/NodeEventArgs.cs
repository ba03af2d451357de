// Stand-in for DevExpress's NodeEventArgs (DevExpress is not served): the node an event is about; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode node) { Node = node; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; }
    }
}
