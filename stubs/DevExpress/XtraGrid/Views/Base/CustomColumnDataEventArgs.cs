// Stand-in for DevExpress's CustomColumnDataEventArgs (DevExpress is not served): an EventArgs; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class CustomColumnDataEventArgs : EventArgs
    {
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public bool IsGetData { get; set; }
        public bool IsSetData { get; set; }
        public object Row { get; set; }
        public int ListSourceRowIndex { get; set; }
        public int ListSourceRow { get; set; }
        public object Value { get; set; }
        public Type ValueType { get; set; }
        public CustomColumnDataEventArgs(DevExpress.XtraGrid.Columns.GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
    }
}
