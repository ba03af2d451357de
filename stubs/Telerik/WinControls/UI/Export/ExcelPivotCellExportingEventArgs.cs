// Stand-in for Telerik's ExcelPivotCellExportingEventArgs (Telerik is not served): event data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI.Export
{
    public class ExcelPivotCellExportingEventArgs : EventArgs
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public ExcelPivotCell Cell { get; set; }
    }
}
