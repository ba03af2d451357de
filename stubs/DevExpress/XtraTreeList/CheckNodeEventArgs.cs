// Stand-in for DevExpress's CheckNodeEventArgs (DevExpress is not served): a node about to be checked: its old and new states, and whether it may be; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
}
