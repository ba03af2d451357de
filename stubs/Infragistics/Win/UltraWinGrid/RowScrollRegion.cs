// Stand-in for Infragistics's RowScrollRegion (Infragistics is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowScrollRegion
    {
        public void ScrollRowIntoView(Infragistics.Win.UltraWinGrid.UltraGridRow p0) { }
    }
}
