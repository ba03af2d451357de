// Stand-in for Infragistics's CellsCollection (Infragistics is not served): a list of UltraGridCell; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class CellsCollection : List<Infragistics.Win.UltraWinGrid.UltraGridCell>
    {
        public UltraGridCell this[string key] => Find(c => c.Column?.Key == key);
        public UltraGridCell this[UltraGridColumn column] => Find(c => c.Column == column);
    }
}
