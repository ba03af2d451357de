// Stand-in for Infragistics's SelectedNodesCollection (Infragistics is not served): a list of UltraTreeNode; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class SelectedNodesCollection : List<Infragistics.Win.UltraWinTree.UltraTreeNode>
    {
    }
}
