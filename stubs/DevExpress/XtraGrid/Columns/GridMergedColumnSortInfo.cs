// Stand-in for DevExpress's GridMergedColumnSortInfo (DevExpress is not served): a sort on several columns that group as one; only called members.
using System;

namespace DevExpress.XtraGrid.Columns
{
    public class GridMergedColumnSortInfo : GridColumnSortInfo
    {
        public GridMergedColumnSortInfo(GridColumn[] columns, DevExpress.Data.ColumnSortOrder[] sortOrders) : base(columns.Length > 0 ? columns[0] : null, sortOrders.Length > 0 ? sortOrders[0] : default) { Columns = columns; SortOrders = sortOrders; }
        public GridColumn[] Columns { get; }
        public DevExpress.Data.ColumnSortOrder[] SortOrders { get; }
    }
}
