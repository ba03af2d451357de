// Stand-in for DevExpress's BaseView (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        public DevExpress.XtraGrid.GridControl GridControl { get; set; }
        public object DetailLevel { get; set; }
        public bool Name { get; set; }
        public void PostEditor() { }
        public object RefreshData() => null;
        public object RestoreLayoutFromStream(object p0, object p1) => null;
        public void RestoreLayoutFromXml(object p0, object p1) { }
        public int RowCount { get; set; }
        public void SaveLayoutToStream(object p0, object p1) { }
        public void SaveLayoutToXml(object p0, object p1) { }
    }
}
