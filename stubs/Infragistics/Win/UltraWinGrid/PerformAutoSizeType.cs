// Stand-in for Infragistics's PerformAutoSizeType (Infragistics is not served): an enumeration; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
// Stand-in for Infragistics's PerformAutoSizeType (Infragistics is not served): which rows a column auto-size measures.
namespace Infragistics.Win.UltraWinGrid
{
    public enum PerformAutoSizeType
    {
        None,
        VisibleRows,
        AllRowsInBand
    }
}
