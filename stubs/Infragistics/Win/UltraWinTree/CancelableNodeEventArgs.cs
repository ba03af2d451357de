// Stand-in for Infragistics's CancelableNodeEventArgs (Infragistics is not served): the node an event is about, which the handler may cancel; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public Infragistics.Win.UltraWinTree.UltraTreeNode TreeNode { get; set; }
    }
}
