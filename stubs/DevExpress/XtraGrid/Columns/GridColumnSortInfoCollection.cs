// Stand-in for DevExpress's GridColumnSortInfoCollection (DevExpress is not served): a list of GridColumnSortInfo; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : List<DevExpress.XtraGrid.Columns.GridColumnSortInfo>
    {
        /// <summary>
        /// Ignores both arguments here, while DevExpress replaces the sort with the items given.
        /// </summary>
        public void ClearAndAddRange(object p0, int p1) { }
        public void ClearAndAddRange(object p0) { Clear(); if (p0 is IEnumerable<GridColumnSortInfo> items) AddRange(items); }
        public void Add(DevExpress.XtraGrid.Columns.GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder) => Add(new DevExpress.XtraGrid.Columns.GridColumnSortInfo(column, sortOrder));
    }
}
