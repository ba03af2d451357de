// Stand-in for DevExpress's CustomColumnSortEventArgs (DevExpress is not served): two values of a column to compare, and the result; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(DevExpress.XtraGrid.Columns.GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2) { Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
        public CustomColumnSortEventArgs(DevExpress.XtraGrid.Columns.GridColumn column, object rowObject1, object rowObject2) { Column = column; RowObject1 = rowObject1; RowObject2 = rowObject2; }
        public object RowObject1 { get; }
        public object RowObject2 { get; }
    }
}
