// Stand-in for Infragistics's RowsCollection (Infragistics is not served): a list of UltraGridRow; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowsCollection : List<UltraGridRow>
    {
        public List<UltraGridRow> FixedRows { get; } = new List<UltraGridRow>();
    }
}
