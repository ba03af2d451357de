// Stand-in for Infragistics's GridRowType (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Infragistics.Win.UltraWinGrid
{
    public enum GridRowType
    {
        DataRow,
        GroupByRow
    }
}
