// Stand-in for Infragistics's SelectEventArgs (Infragistics is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class SelectEventArgs : EventArgs
    {
        public Infragistics.Win.UltraWinTree.SelectedNodesCollection NewSelections { get; } = new Infragistics.Win.UltraWinTree.SelectedNodesCollection();
    }
}
