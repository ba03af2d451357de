// Stand-in for DevExpress's PivotDrillDownDataSource (DevExpress is not served): the records behind a pivot cell; only called members.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPivotGrid
{
    public class PivotDrillDownDataSource
    {
        readonly List<object> records;
        internal PivotDrillDownDataSource(List<object> records) { this.records = records; }
        public int RowCount => records.Count;
        public PivotDrillDownDataRow this[int index] => new PivotDrillDownDataRow(records[index]);
    }
}
