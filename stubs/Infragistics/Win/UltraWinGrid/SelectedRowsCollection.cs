// Stand-in for Infragistics's SelectedRowsCollection (Infragistics is not served): a list of UltraGridRow; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class SelectedRowsCollection : List<Infragistics.Win.UltraWinGrid.UltraGridRow>
    {
    }
}
