// Stand-in for Infragistics's NodeEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class NodeEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinTree.UltraTreeNode TreeNode { get; set; }
    }
}
