// Stand-in for DevExpress's ColumnView (DevExpress is not served): reads and writes the rows of the grid's data source by row handle (the row's index in the list).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnView : BaseView
    {
        int focusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        readonly SortedSet<int> selected = new SortedSet<int>();
        int lastCount = -1;
        public ColumnView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public bool LoadingPanelVisible { get; set; }
        public GridColumn FocusedColumn { get; set; }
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
        public int RowCount => List.Count;
        public int DataRowCount => List.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < List.Count;
        public bool IsNewItemRow(int rowHandle) => rowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle;
        public int FocusedRowHandle
        {
            get => IsValidRowHandle(focusedRowHandle) || IsNewItemRow(focusedRowHandle) ? focusedRowHandle : (List.Count > 0 ? 0 : DevExpress.XtraGrid.GridControl.InvalidRowHandle);
            set { focusedRowHandle = value; FocusedRowChanged?.Invoke(this, EventArgs.Empty); }
        }
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? List[rowHandle] : null;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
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
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (IsUnbound(fieldName))
            {
                var e = new CustomColumnDataEventArgs(Columns[fieldName], rowHandle, row, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return ReadPath(row, fieldName);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var column = Columns[fieldName];
            if (IsUnbound(fieldName))
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, row, value, false));
            else
            {
                var dot = fieldName.LastIndexOf('.');
                var owner = dot < 0 ? row : ReadPath(row, fieldName.Substring(0, dot));
                var p = owner == null ? null : TypeDescriptor.GetProperties(owner)[fieldName.Substring(dot + 1)];
                if (p == null) return;
                var target = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(owner, value == null || value == DBNull.Value || target.IsInstanceOfType(value) ? value : Convert.ChangeType(value, target));
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (var i = Math.Max(0, startRowHandle); i < List.Count; i++)
                if (Equals(GetRowCellValue(i, column), value) || Convert.ToString(GetRowCellValue(i, column)) == Convert.ToString(value)) return i;
            return DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }
        public int[] GetSelectedRows()
        {
            selected.RemoveWhere(h => !IsValidRowHandle(h));
            if (selected.Count == 0 && !MultiSelect && IsValidRowHandle(FocusedRowHandle)) return new[] { FocusedRowHandle };
            return selected.ToArray();
        }
        protected virtual bool MultiSelect => false;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) selected.Add(rowHandle); }
        public void UnselectRow(int rowHandle) => selected.Remove(rowHandle);
        public void SelectAll() { for (var i = 0; i < List.Count; i++) selected.Add(i); }
        public void ClearSelection() => selected.Clear();
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        internal void SyncSelection(IEnumerable<int> rows) { selected.Clear(); foreach (var r in rows) selected.Add(r); }
        public void DeleteRow(int rowHandle)
        {
            var list = List;
            if (!IsValidRowHandle(rowHandle) || list.IsReadOnly || list.IsFixedSize) return;
            if (list[rowHandle] is DataRowView drv) drv.Delete(); else list.RemoveAt(rowHandle);
            selected.Clear();
            RefreshData();
        }
        public void DeleteSelectedRows() { foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h); }
        public void BeginDataUpdate() { }
        public void EndDataUpdate() => RefreshData();
        public override void RefreshData()
        {
            GridControl?.Invalidate();
            var count = List.Count;
            if (count != lastCount) { lastCount = count; RowCountChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ValidateRowEventHandler ValidateRow;
        public event RowObjectEventHandler RowUpdated;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler RowCountChanged;
        public event EventHandler FocusedRowChanged;
        public event MouseEventHandler MouseUp;
    }
}
