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
        public GridColumn ColumnByFieldName(string fieldName) => Find(c => c.FieldName == fieldName);
        public GridColumn AddField(string fieldName) { var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(column); return column; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
    }
}
