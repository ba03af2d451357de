// Stand-in for DevExpress's GridColumnSummaryItemCollection (DevExpress is not served): a list of GridSummaryItem; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItemCollection : List<DevExpress.XtraGrid.GridSummaryItem>
    {
        public void Assign(GridColumnSummaryItemCollection source) { Clear(); if (source != null) AddRange(source); }
    }
}
