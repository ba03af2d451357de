// Stand-in for DevExpress's GridGroupRowInfo (DevExpress is not served): a class; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridGroupRowInfo
    {
        public string GroupText { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; } = new DevExpress.XtraGrid.Columns.GridColumn();
        public object EditValue { get; set; }
        public string GroupValueText => Convert.ToString(EditValue);
    }
}
