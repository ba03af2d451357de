// Stand-in for DevExpress's ColumnHeaderCustomDrawEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ColumnHeaderCustomDrawEventArgs : EventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(Graphics graphics, Rectangle bounds, DevExpress.XtraGrid.Columns.GridColumn column) { Graphics = graphics; Bounds = bounds; Column = column; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public bool Handled { get; set; }
        public HeaderObjectInfoArgs Info { get; } = new HeaderObjectInfoArgs();
        public HeaderPainter Painter { get; } = new HeaderPainter();
    }
}
