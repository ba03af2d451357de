// Stand-in for DevExpress's RowCellCustomDrawEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Base
{
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public Rectangle Bounds { get; set; }
        public Graphics Graphics { get; set; }
        /// <summary>
        /// Draws nothing in this stub; DevExpress paints the cell in its default way here.
        /// </summary>
        public void DefaultDraw() { }
        public bool Handled { get; set; }
        public int RowHandle { get; set; }
        public string DisplayText { get; set; }
        public RowCellCustomDrawEventArgs(int rowHandle, object cell) { RowHandle = rowHandle; Cell = cell; }
        public object Cell { get; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.Drawing.GraphicsCache Cache => new DevExpress.Utils.Drawing.GraphicsCache(Graphics);
        public object CellValue { get; set; }
    }
}
