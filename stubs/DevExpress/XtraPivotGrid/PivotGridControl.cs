// Stand-in for DevExpress's PivotGridControl (DevExpress is not served): a read-only DataGridView that lays out its data source as a pivot table: one row per value of its row field, one column per value of its column field, each cell the summary of its data field over the records that share both values, with grand totals; CustomCellValue and CustomAppearance are raised for each data cell; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : DataGridView
    {
        object dataSource;

        public PivotGridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            AutoGenerateColumns = false;
            Fields = new PivotGridFieldCollection();
            Cells = new PivotGridCells(this);
        }

        public PivotGridFieldCollection Fields { get; }
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridCells Cells { get; }
        public event EventHandler<PivotCellValueEventArgs> CustomCellValue;
        public event PivotCustomAppearanceEventHandler CustomAppearance;

        /// <summary>A DataTable or a list of records; setting it lays the pivot out again.</summary>
        public new object DataSource { get => dataSource; set { dataSource = value; RefreshData(); } }

        /// <summary>The cell arguments of each laid-out cell, by grid row and column (the row header column is column 0).</summary>
        internal PivotCellEventArgs[,] Layout { get; private set; } = new PivotCellEventArgs[0, 0];

        public void RefreshData()
        {
            Rows.Clear();
            Columns.Clear();
            List<object> records = Records().ToList();
            // Only the first field of each area is used. DevExpress nests all the fields of an
            // area into levels of rows and columns.
            PivotGridField rowField = Fields.AreaFields(PivotArea.RowArea).FirstOrDefault();
            PivotGridField columnField = Fields.AreaFields(PivotArea.ColumnArea).FirstOrDefault();
            PivotGridField dataField = Fields.AreaFields(PivotArea.DataArea).FirstOrDefault();
            if (dataField == null || records.Count == 0) { Layout = new PivotCellEventArgs[0, 0]; return; }

            List<object> rowKeys = records.Select(r => rowField?.ValueOf(r)).Distinct().ToList();
            PivotGridField order = rowField?.SortBySummaryInfo.Field;
            rowKeys = order != null
                ? rowKeys.OrderBy(k => order.Summarize(records.Where(r => Equals(rowField.ValueOf(r), k)))).ToList()
                : rowKeys.OrderBy(k => k).ToList();
            List<object> columnKeys = records.Select(r => columnField?.ValueOf(r)).Distinct().OrderBy(k => k).ToList();
            bool columnTotals = OptionsView.ShowColumnGrandTotals && columnField != null;
            bool rowTotals = OptionsView.ShowRowGrandTotals && rowField != null;

            Columns.Add("row", rowField?.Caption ?? "");
            foreach (object key in columnKeys) Columns.Add("", columnField == null ? dataField.Caption : columnField.FormatValue(key));
            if (columnTotals) Columns.Add("", "Grand Total");
            int rowCount = rowKeys.Count + (rowTotals ? 1 : 0);
            Layout = new PivotCellEventArgs[rowCount, Columns.Count];
            for (int r = 0; r < rowCount; r++)
            {
                bool rowTotal = r == rowKeys.Count;
                object rowKey = rowTotal ? null : rowKeys[r];
                var cells = new List<object> { rowTotal ? "Grand Total" : rowField?.FormatValue(rowKey) };
                for (int c = 0; c <= columnKeys.Count - (columnTotals ? 0 : 1); c++)
                {
                    bool columnTotal = c == columnKeys.Count;
                    object columnKey = columnTotal ? null : columnKeys[c];
                    List<object> drill = records.Where(x => (rowTotal || rowField == null || Equals(rowField.ValueOf(x), rowKey)) && (columnTotal || columnField == null || Equals(columnField.ValueOf(x), columnKey))).ToList();
                    var values = new Dictionary<PivotGridField, object>();
                    if (rowField != null && !rowTotal) values[rowField] = rowKey;
                    if (columnField != null && !columnTotal) values[columnField] = columnKey;
                    var e = new PivotCellValueEventArgs(rowTotal ? null : rowField, columnTotal ? null : columnField, dataField,
                        rowTotal ? PivotGridValueType.GrandTotal : PivotGridValueType.Value, columnTotal ? PivotGridValueType.GrandTotal : PivotGridValueType.Value,
                        values, drill, dataField.Summarize(drill));
                    CustomCellValue?.Invoke(this, e);
                    Layout[r, c + 1] = e;
                    cells.Add(e.Value);
                }
                Rows.Add(cells.ToArray());
            }
            for (int c = 1; c < Columns.Count; c++) Columns[c].DefaultCellStyle.Format = dataField.CellFormat.FormatString;
            for (int r = 0; r < rowCount; r++)
                for (int c = 1; c < Columns.Count; c++)
                {
                    PivotCellEventArgs cell = Layout[r, c];
                    if (cell == null) continue;
                    var e = new PivotCustomAppearanceEventArgs(cell);
                    // CustomAppearance is raised once per cell, only while RefreshData lays the
                    // grid out, and its result is baked into the cell style. DevExpress raises it
                    // each time a cell is painted, so appearances there can follow later state.
                    CustomAppearance?.Invoke(this, e);
                    DataGridViewCellStyle style = Rows[r].Cells[c].Style;
                    if (!e.Appearance.BackColor.IsEmpty) style.BackColor = e.Appearance.BackColor;
                    if (!e.Appearance.ForeColor.IsEmpty) style.ForeColor = e.Appearance.ForeColor;
                    if (e.Appearance.FontStyleDelta != FontStyle.Regular) style.Font = new Font(Font, e.Appearance.FontStyleDelta);
                }
        }

        IEnumerable<object> Records()
        {
            object source = dataSource is IListSource listSource ? listSource.GetList() : dataSource;
            return source is IEnumerable items ? items.Cast<object>() : Enumerable.Empty<object>();
        }
    }
}
