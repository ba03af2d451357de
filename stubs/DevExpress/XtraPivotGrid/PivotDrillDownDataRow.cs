// Stand-in for DevExpress's PivotDrillDownDataRow (DevExpress is not served): one record behind a pivot cell, read by column name; only called members.
using System;
using System.ComponentModel;
using System.Data;

namespace DevExpress.XtraPivotGrid
{
    public class PivotDrillDownDataRow
    {
        readonly object record;
        internal PivotDrillDownDataRow(object record) { this.record = record; }
        public object this[string columnName] => record is DataRowView row ? row[columnName] : TypeDescriptor.GetProperties(record)[columnName]?.GetValue(record);
    }
}
