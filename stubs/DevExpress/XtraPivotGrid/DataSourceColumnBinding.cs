// Stand-in for DevExpress's DataSourceColumnBinding (DevExpress is not served): a pivot field bound to a data source column, optionally grouped; only called members.
using System;

namespace DevExpress.XtraPivotGrid
{
    public class DataSourceColumnBinding : DataBindingBase
    {
        public DataSourceColumnBinding(string columnName) : this(columnName, PivotGroupInterval.Default) { }
        public DataSourceColumnBinding(string columnName, PivotGroupInterval groupInterval) { ColumnName = columnName; GroupInterval = groupInterval; }
        public string ColumnName { get; }
        public PivotGroupInterval GroupInterval { get; }
    }
}
