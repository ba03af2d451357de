// Stand-in for DevExpress's PivotGridField (DevExpress is not served): a field of a pivot grid: the data column it reads, the area it stands in, how its values are grouped, formatted and summarized; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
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
            object value = Read(record, binding.ColumnName);
            if (value is DateTime date && binding.GroupInterval == PivotGroupInterval.DateMonthYear) value = new DateTime(date.Year, date.Month, 1);
            return value;
        }

        /// <summary>A data column's value in a record; null for no value.</summary>
        static object Read(object record, string column)
        {
            object value = record is DataRowView row ? row[column] : TypeDescriptor.GetProperties(record)[column]?.GetValue(record);
            return value == DBNull.Value ? null : value;
        }

        internal string FormatValue(object value) => ValueFormat.GetDisplayText(value);

        /// <summary>The field's summary over records; an expression binding gives its expression's value, each Sum([Column]) in it the total of that column over the records.</summary>
        internal object Summarize(IEnumerable<object> records)
        {
            if (DataBinding is ExpressionDataBinding expression)
            {
                // The totals stand in one row, each Sum([Column]) of the expression reading its own, and the row's expression column computes the rest.
                var totals = new DataTable();
                string arithmetic = Regex.Replace(expression.Expression, @"Sum\(\[(\w+)\]\)", m =>
                {
                    if (!totals.Columns.Contains(m.Groups[1].Value)) totals.Columns.Add(m.Groups[1].Value, typeof(decimal));
                    return "[" + m.Groups[1].Value + "]";
                });
                DataRow row = totals.Rows.Add(totals.Columns.Cast<DataColumn>().Select(c => (object)records.Select(r => Read(r, c.ColumnName)).Where(v => v != null).Select(Convert.ToDecimal).Sum()).ToArray());
                totals.Columns.Add("", typeof(object), arithmetic);
                return row[totals.Columns.Count - 1];
            }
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
