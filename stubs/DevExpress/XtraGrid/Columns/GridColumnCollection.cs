// Stand-in for DevExpress's GridColumnCollection (DevExpress is not served): a list of GridColumn; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : List<DevExpress.XtraGrid.Columns.GridColumn>
    {
        public object AddField(object p0) => null;
        public object ColumnByFieldName(object p0) => null;
    }
}
