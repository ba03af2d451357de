// Stand-in for Infragistics's SelectedNodesCollection (Infragistics is not served): a List<TreeNode>; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class SelectedNodesCollection : List<UltraTreeNode>
    {
        public new NodeEnumerator GetEnumerator() => new NodeEnumerator(this);
    }
}
