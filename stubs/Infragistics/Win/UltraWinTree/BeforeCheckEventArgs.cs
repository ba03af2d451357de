// Stand-in for Infragistics's BeforeCheckEventArgs (Infragistics is not served): a CancelEventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class BeforeCheckEventArgs : CancelEventArgs
    {
        public Infragistics.Win.UltraWinTree.UltraTreeNode TreeNode { get; set; }
        public CheckState NewValue { get; set; }
    }
}
