// Stand-in for DevExpress's PivotGridField (DevExpress is not served): a field of a pivot grid: the data column it reads, the area it stands in, how its values are grouped, formatted and summarized; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Data.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridField : Component
    {
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public DataBindingBase DataBinding { get; set; }
        public PivotSummaryType SummaryType { get; set; }
        public DevExpress.Utils.FormatInfo ValueFormat { get; } = new DevExpress.Utils.FormatInfo();
        public DevExpress.Utils.FormatInfo CellFormat { get; } = new DevExpress.Utils.FormatInfo();
        public PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get; } = new PivotGridFieldSortBySummaryInfo();

        /// <summary>The field's value in a record (a DataRowView or an object with the bound property), grouped by the binding's interval.</summary>
        internal object ValueOf(object record)
        {
            if (!(DataBinding is DataSourceColumnBinding binding)) return null;
            object value = record is DataRowView row ? row[binding.ColumnName] : TypeDescriptor.GetProperties(record)[binding.ColumnName]?.GetValue(record);
            if (value == DBNull.Value) value = null;
            if (value is DateTime date && binding.GroupInterval == PivotGroupInterval.DateMonthYear) value = new DateTime(date.Year, date.Month, 1);
            return value;
        }

        internal string FormatValue(object value) => ValueFormat.GetDisplayText(value);

        /// <summary>The field's summary over records; an expression binding is not evaluated by the stand-in and gives no value.</summary>
        internal object Summarize(IEnumerable<object> records)
        {
            if (!(DataBinding is DataSourceColumnBinding)) return null;
            List<decimal> values = records.Select(ValueOf).Where(v => v != null).Select(Convert.ToDecimal).ToList();
            switch (SummaryType)
            {
                case PivotSummaryType.Count: return values.Count;
                case PivotSummaryType.Min: return values.Count == 0 ? (object)null : values.Min();
                case PivotSummaryType.Max: return values.Count == 0 ? (object)null : values.Max();
                case PivotSummaryType.Average: return values.Count == 0 ? (object)null : values.Average();
                default: return values.Sum();
            }
        }
    }
}
