// Stand-in for DevExpress's ColumnView (DevExpress is not served): a BaseView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        public string ActiveFilterString { get; set; }
        public int FocusedRowHandle { get; set; }
        public bool GetFocusedRow() => false;
        public object GetVisibleIndex(object p0) => null;
        public object GetVisibleRowHandle(object p0) => null;
        public object LocateByValue(string p0, object p1) => null;
    }
}
