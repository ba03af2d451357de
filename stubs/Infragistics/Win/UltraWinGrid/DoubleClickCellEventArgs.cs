// Stand-in for Infragistics's DoubleClickCellEventArgs (Infragistics is not served): the cell double-clicked.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }
}
