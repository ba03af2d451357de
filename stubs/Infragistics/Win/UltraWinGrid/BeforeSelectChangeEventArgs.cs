// Stand-in for Infragistics's BeforeSelectChangeEventArgs (Infragistics is not served): the selection a grid is about to make; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class BeforeSelectChangeEventArgs : CancelEventArgs
    {
        public BeforeSelectChangeEventArgs(Infragistics.Win.UltraWinGrid.Selected newSelections) { NewSelections = newSelections; }
        public Infragistics.Win.UltraWinGrid.Selected NewSelections { get; }
    }
}
