// Stand-in for DevExpress's GridOptionsDragDrop (DevExpress is not served): how rows of a grid view may be dragged; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDragDrop
    {
        public bool AllowDataReordering { get; set; }
        public bool AllowSortedDataDragDrop { get; set; }
    }
}
