// Stand-in for DevExpress's ColumnView (DevExpress is not served): a BaseView over the grid's data source; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Row handles are the indexes of the rows in the data source (no grouping or sorting is
    /// applied), so handle i is row i. Focus, selection and cell values work on those rows.
    /// </summary>
    public class ColumnView : BaseView
    {
        private int _focused = global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        private readonly SortedSet<int> _selected = new SortedSet<int>();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// Only stored in this stub, so no rows are ever hidden; DevExpress filters the view's rows
        /// by this expression.
        /// </summary>
        public string ActiveFilterString { get; set; }

        /// <summary>The rows of the grid's data source: a list, a list source (a DataTable gives its DefaultView) or a binding source.</summary>
        protected IList Rows
        {
            get
            {
                object source = GridControl?.DataSource;
                if (source is IListSource listSource) return listSource.GetList();
                return source as IList ?? Array.Empty<object>();
            }
        }

        public override int RowCount => Rows.Count;

        public override int DataRowCount => Rows.Count;

        public int SelectedRowsCount => GetSelectedRows().Length;

        public int FocusedRowHandle
        {
            get => _focused;
            set
            {
                int handle = IsDataRow(value) ? value : global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;
                if (handle == _focused) return;
                int previous = _focused;
                _focused = handle;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, GetRow(handle)));
            }
        }

        protected internal override void OnDataSourceChanged()
        {
            _selected.Clear();
            int count = Rows.Count;
            if (count == 0) FocusedRowHandle = global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            else if (!IsDataRow(_focused)) FocusedRowHandle = 0;
            else
            {
                // The same handle may now hold another object; listeners are told of the row it shows.
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(_focused, GetRow(_focused)));
            }
        }

        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count;

        public bool IsGroupRow(int rowHandle) => false;

        public bool IsNewItemRow(int rowHandle) => rowHandle == global::DevExpress.XtraGrid.GridControl.NewItemRowHandle;

        public bool IsValidRowHandle(int rowHandle) => IsDataRow(rowHandle);

        public override object GetRow(int rowHandle) => IsDataRow(rowHandle) ? Rows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(_focused);

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public int GetRowHandle(int dataSourceIndex) => IsDataRow(dataSourceIndex) ? dataSourceIndex : global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;

        public int GetVisibleIndex(int rowHandle) => IsDataRow(rowHandle) ? rowHandle : -1;

        public int GetVisibleRowHandle(int visibleIndex) => GetRowHandle(visibleIndex);

        public int GetDataSourceRowIndex(int rowHandle) => IsDataRow(rowHandle) ? rowHandle : -1;

        /// <summary>The handle of the first row whose field equals the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < Rows.Count; i++)
                if (Equals(Normalize(ReadField(Rows[i], fieldName)), Normalize(value))) return i;
            return global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }

        public int FindRow(object row)
        {
            int i = Rows.IndexOf(row);
            return i >= 0 ? i : global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => ReadField(GetRow(rowHandle), fieldName);

        /// <summary>A cell's value; an unbound column's comes from the CustomUnboundColumnData handlers.</summary>
        public object GetRowCellValue(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            if (column == null || column.UnboundDataType == null && column.UnboundType == DevExpress.Data.UnboundColumnType.Bound) return ReadField(GetRow(rowHandle), column?.FieldName);
            var e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), GetRow(rowHandle), null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(_focused, fieldName);

        public object GetFocusedRowCellValue(DevExpress.XtraGrid.Columns.GridColumn column) => GetRowCellValue(_focused, column);

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetCell(rowHandle, fieldName, null, value);

        public void SetRowCellValue(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column, object value) => SetCell(rowHandle, column?.FieldName, column, value);

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(_focused, fieldName, value);

        private void SetCell(int rowHandle, string fieldName, DevExpress.XtraGrid.Columns.GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            if (column != null && (column.UnboundDataType != null || column.UnboundType != DevExpress.Data.UnboundColumnType.Bound))
            {
                // An unbound column's value goes to the CustomUnboundColumnData handlers.
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, false) { IsSetData = true });
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
                return;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[fieldName];
            if (property == null || property.IsReadOnly) return;
            Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object converted = value == null || value is DBNull ? null : (target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target));
            property.SetValue(row, converted);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column ?? ColumnFor(fieldName), converted));
        }

        /// <summary>The view's column for a field, where the view keeps columns.</summary>
        protected virtual DevExpress.XtraGrid.Columns.GridColumn ColumnFor(string fieldName) => null;

        private static object ReadField(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row)[fieldName];
            return property?.GetValue(row);
        }

        private static object Normalize(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is IConvertible && !(value is string) && !(value is bool) && !(value is DateTime) && !(value is Enum))
                return Convert.ToDecimal(value);
            return value;
        }

        public int[] GetSelectedRows() => _selected.Count > 0 ? _selected.ToArray() : (IsDataRow(_focused) ? new[] { _focused } : new int[0]);

        public void SelectRow(int rowHandle)
        {
            if (IsDataRow(rowHandle) && _selected.Add(rowHandle)) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        }

        public void UnselectRow(int rowHandle)
        {
            if (_selected.Remove(rowHandle)) SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        }

        public void ClearSelection()
        {
            if (_selected.Count == 0) return;
            _selected.Clear();
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        }

        public bool IsRowSelected(int rowHandle) => _selected.Contains(rowHandle);

        public void DeleteRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle)) return;
            IList rows = Rows;
            if (rows.IsReadOnly || rows.IsFixedSize) return;
            rows.RemoveAt(rowHandle);
            _selected.Clear();
            if (!IsDataRow(_focused)) FocusedRowHandle = rows.Count > 0 ? rows.Count - 1 : global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }

        public void DeleteSelectedRows()
        {
            foreach (int handle in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(handle);
        }

        /// <summary>
        /// Always returns true without validating or posting anything; DevExpress checks the row
        /// and returns false when it is not valid.
        /// </summary>
        public bool UpdateCurrentRow() => true;

        /// <summary>
        /// Does nothing in this stub; DevExpress posts the active editor's value to the cell and
        /// closes the editor.
        /// </summary>
        public void CloseEditor() { }

        /// <summary>
        /// Does nothing in this stub; DevExpress repaints the row from its data.
        /// </summary>
        public void RefreshRow(int rowHandle) { }

        public void InvalidateRow(int rowHandle) { }

        /// <summary>
        /// Does nothing here, and EndUpdate does nothing either; in DevExpress these suppress
        /// repainting and EndUpdate redraws the view.
        /// </summary>
        public void BeginUpdate() { }

        public void EndUpdate() { }

        /// <summary>
        /// Does nothing here, since this stub never sorts; in DevExpress EndSort re-sorts the rows.
        /// </summary>
        public void BeginSort() { }

        public void EndSort() { }

        public void ExpandAllGroups() { }

        public void CollapseAllGroups() { }
        public DevExpress.XtraGrid.Columns.GridColumn FocusedColumn { get; set; } = new DevExpress.XtraGrid.Columns.GridColumn();
        int focusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        int lastCount = -1;
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        /// <summary>
        /// Entries added here never reorder the rows in this stub; DevExpress sorts the view by
        /// these columns.
        /// </summary>
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public bool LoadingPanelVisible { get; set; }
        protected IList List
        {
            get
            {
                object ds = GridControl?.DataSource;
                if (ds is DataSet set) ds = string.IsNullOrEmpty(GridControl.DataMember) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[GridControl.DataMember];
                if (ds is IListSource ls) ds = ls.GetList();
                if (ds is BindingSource bs) ds = bs.List;
                return ds as IList ?? (ds is IEnumerable e ? e.Cast<object>().ToList() : (IList)Array.Empty<object>());
            }
        }
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        static object ReadPath(object row, string path)
        {
            foreach (var part in path.Split('.'))
            {
                if (row == null || row == DBNull.Value) return null;
                var p = TypeDescriptor.GetProperties(row)[part];
                if (p == null) return null;
                row = p.GetValue(row);
            }
            return row;
        }
        bool IsUnbound(string fieldName) => Columns[fieldName]?.UnboundDataType != null || !string.IsNullOrEmpty(Columns[fieldName]?.UnboundExpression);
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (var i = Math.Max(0, startRowHandle); i < List.Count; i++)
                if (Equals(GetRowCellValue(i, column), value) || Convert.ToString(GetRowCellValue(i, column)) == Convert.ToString(value)) return i;
            return DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }
        protected virtual bool MultiSelect => false;
        public void SelectAll() { for (var i = 0; i < List.Count; i++) selected.Add(i); }
        internal void SyncSelection(IEnumerable<int> rows) { selected.Clear(); foreach (var r in rows) selected.Add(r); }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() => RefreshData();
        public override void RefreshData()
        {
            GridControl?.Invalidate();
            var count = List.Count;
            // The first row takes the focus once there are rows, as when the grid's data comes.
            if (!IsDataRow(FocusedRowHandle)) FocusedRowHandle = count > 0 ? 0 : global::DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            if (count != lastCount) { lastCount = count; RowCountChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ValidateRowEventHandler ValidateRow;
        public event RowObjectEventHandler RowUpdated;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler RowCountChanged;
        public event MouseEventHandler MouseUp;
        public DevExpress.XtraGrid.GridFormatRuleCollection FormatRules { get; } = new DevExpress.XtraGrid.GridFormatRuleCollection();
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        /// <summary>
        /// Only converts the raw value to text here; DevExpress applies the column's display format
        /// and raises CustomColumnDisplayText.
        /// </summary>
        public string GetRowCellDisplayText(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column) => Convert.ToString(GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => Convert.ToString(GetRowCellValue(rowHandle, fieldName));
        public event CustomColumnSortEventHandler CustomColumnSort;

        /// <summary>Raises ShowingEditor; true when no handler cancels the editor.</summary>
        protected bool RaiseShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }
        public string LevelName { get; set; }
        readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        /// <summary>Marks a cell of the focused row as wrong, with the text to show.</summary>
        public void SetColumnError(GridColumn column, string errorText) { if (column == null) return; if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(column); else columnErrors[column] = errorText; }
        public string GetColumnError(GridColumn column) => column != null && columnErrors.TryGetValue(column, out var text) ? text : "";
        public void ClearColumnErrors() => columnErrors.Clear();
        public bool HasColumnErrors => columnErrors.Count > 0;
        /// <summary>Leaves the row being edited without keeping its pending changes: the editor closes and the errors go.</summary>
        public void CancelUpdateCurrentRow() { ActiveEditor = null; columnErrors.Clear(); }
        DevExpress.Data.Filtering.CriteriaOperator activeFilterCriteria;
        /// <summary>The filter as criteria; setting it writes its text to ActiveFilterString.</summary>
        public DevExpress.Data.Filtering.CriteriaOperator ActiveFilterCriteria
        {
            // Gives null whenever ActiveFilterString has been set apart from this property;
            // DevExpress keeps both in step by parsing the string.
            get => activeFilterCriteria != null && activeFilterCriteria.ToString() == ActiveFilterString ? activeFilterCriteria : null;
            set { activeFilterCriteria = value; ActiveFilterString = value?.ToString(); }
        }
        public DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior OptionsBehavior { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior();
        /// <summary>Makes a visible column for each field of the source's rows (a table's columns, else the row type's properties), in place of the columns there were.</summary>
        public void PopulateColumns(object dataSource)
        {
            object source = dataSource is IListSource listSource ? listSource.GetList() : dataSource;
            PropertyDescriptorCollection fields = null;
            if (source is ITypedList typed) fields = typed.GetItemProperties(null);
            else if (source is IList list && list.Count > 0) fields = TypeDescriptor.GetProperties(list[0]);
            else if (source != null)
            {
                var rowType = source.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
                if (rowType != null) fields = TypeDescriptor.GetProperties(rowType);
            }
            if (fields == null) return;
            Columns.Clear();
            foreach (PropertyDescriptor field in fields) Columns.AddVisible(field.Name, field.DisplayName);
        }
        public void PopulateColumns() => PopulateColumns(GridControl?.DataSource);
    }
}
