// Stand-in for DevExpress's GridView (DevExpress is not served): a ColumnView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the grid view on a grid control built on a WinForms DataGridView. It keeps options
    /// objects, events and a few bits of state, such as expanded rows, the top row and whether the
    /// find panel is shown. Most methods are empty or return fixed values. The internal
    /// OnGridMouseDown and OnGridClick turn the grid control's mouse input into RowClick, Click and
    /// DoubleClick.
    /// </summary>
    public class GridView : ColumnView
    {
        public Rectangle ViewRect { get; set; }
        public DevExpress.XtraGrid.Views.Base.ViewFilter ActiveFilter { get; set; } = new DevExpress.XtraGrid.Views.Base.ViewFilter();
        public DevExpress.XtraGrid.Views.Grid.GridViewAppearances Appearance { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridViewAppearances();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization OptionsCustomization { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsDetail OptionsDetail { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsDetail();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsEditForm OptionsEditForm { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsEditForm();
        public DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind OptionsFind { get; set; } = new DevExpress.XtraGrid.Views.Base.ColumnViewOptionsFind();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsMenu OptionsMenu { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsMenu();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsPrint OptionsPrint { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsPrint();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsSelection OptionsSelection { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsSelection();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsView OptionsView { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsView();
        public DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection SortInfo { get; } = new DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection();
        public void ApplyFindFilter(string p0) { }
        public event DevExpress.XtraGrid.Views.Base.RowAllowEventHandler BeforeLeaveRow;
        public void BeginSelection() { }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void ClearColumnsFilter() { }
        public void ClearSorting() { }
        public event DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event DevExpress.XtraGrid.Views.Base.RowFilterEventHandler CustomRowFilter;
        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public int DetailHeight { get; set; }
        public event System.EventHandler DoubleClick;
        public void EndSelection() { }
        public string FindFilterText { get; set; }
        /// <summary>
        /// Always null in this stub, so GetGroupRowDisplayText never shows a group's value, unlike
        /// DevExpress, which returns the value the group row stands for.
        /// </summary>
        public object GetGroupRowValue(object p0) => null;
        public object GetViewInfo() => new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo();
        public int GroupCount { get; set; }
        public string GroupFormat { get; set; }
        public void HideLoadingPanel() { }
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.Windows.Forms.KeyEventHandler KeyUp;
        public void LayoutChanged() { }
        public event DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler MasterRowEmpty;
        public event DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public string NewItemRowText { get; set; }
        public event DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler PopupMenuShowing;
        public event DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler RowCellStyle;
        public event DevExpress.XtraGrid.Views.Grid.RowClickEventHandler RowClick;
        public event DevExpress.Data.RowDeletedEventHandler RowDeleted;
        public event DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler RowStyle;
        public event DevExpress.XtraGrid.Views.Base.RowObjectEventHandler RowUpdated;
        public void ShowCustomization() { }
        public object ShowEditForm() => null;
        public void ShowEditor() { }
        public void ShowLoadingPanel() { }
        public event System.ComponentModel.CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler ValidateRow;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public object AddUnboundColumn() => null;
        /// <summary>What lies at a point of the grid control: a row (its handle), a column header or empty space.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            // Hits come from the DataGridView hit test, matched to a view column by
            // DataPropertyName, not from DevExpress's own layout. Only cell, row indicator, column
            // header and empty area are reported, never group rows, footers or details.
            var info = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { HitPoint = point, HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.None, View = this };
            var grid = GridControl;
            if (grid == null) return info;
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            string field = hit.ColumnIndex >= 0 && hit.ColumnIndex < grid.Columns.Count ? grid.Columns[hit.ColumnIndex].DataPropertyName : null;
            info.Column = string.IsNullOrEmpty(field) ? null : Columns[field];
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.InRow = true; info.RowHandle = hit.RowIndex; info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell; break;
                case DataGridViewHitTestType.RowHeader:
                    info.InRow = true; info.RowHandle = hit.RowIndex; info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator; break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.InColumn = true; info.InColumnPanel = true; info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column; break;
                default:
                    if (grid.Rows.Count == 0 || point.Y > grid.ColumnHeadersHeight) info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow; break;
            }
            return info;
        }
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler CustomDrawCell;
        /// <summary>
        /// Always 0 here, and the next line always gives InvalidRowHandle, unlike DevExpress, which
        /// counts and returns a group row's child rows.
        /// </summary>
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) => DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        public bool IsEditorFocused { get; set; }
        public bool EditingValueModified { get; set; }
        public void BeginDataUpdate() { }
        /// <summary>
        /// Empty in this stub, so columns keep their widths, unlike DevExpress, which sizes them to
        /// their content; the overload taking applyAutoWidth calls this one and ignores its
        /// argument.
        /// </summary>
        public void BestFitColumns() { }
        public event DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanging;
        public event DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawRowPreview;
        /// <summary>The view's data source: its grid control's.</summary>
        public object DataSource => GridControl?.DataSource;
        public void EndDataUpdate() { }
        public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        public object GetFocusedValue() => GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public void GetListSourceRowCellValue(object p0, string p1) { }
        public bool IsEditing { get; set; }
        public bool IsMasterRow(int p0) => default;
        public string PreviewFieldName { get; set; }
        public event System.EventHandler RowCountChanged;
        public void SelectAll() { }
        public void SetMasterRowExpanded(int p0, bool p1) { }
        public DevExpress.Data.DataController DataController { get; set; } = new DevExpress.Data.DataController();
        public void HideEditor() { }
        public GridView() { }
        public GridView(DevExpress.XtraGrid.GridControl grid) { if (grid != null) grid.MainView = this; }
        protected override bool MultiSelect => OptionsSelection.MultiSelect;
        public DevExpress.XtraGrid.GridGroupSummaryItemCollection GroupSummary { get; } = new DevExpress.XtraGrid.GridGroupSummaryItemCollection();
        public DevExpress.XtraGrid.Views.Base.BaseView GetVisibleDetailView(int rowHandle) => null;
        public void InvalidateColumnHeader(DevExpress.XtraGrid.Columns.GridColumn column) => GridControl?.Invalidate();
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => listSourceRowIndex >= 0 && listSourceRowIndex < Rows.Count ? GetRowCellValue(listSourceRowIndex, fieldName) : null;
        public void ClearFindFilter() { }
        public event DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        /// <summary>
        /// Left null here, unlike DevExpress, whose options objects are always present, so reading
        /// ShowSelectedRows before assigning an object throws.
        /// </summary>
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; set; }
        public void ClearGrouping() { foreach (DevExpress.XtraGrid.Columns.GridColumn column in Columns) column.GroupIndex = -1; GroupCount = 0; }
        public event DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler CustomColumnSort;
        public event DevExpress.XtraGrid.Views.Grid.GroupLevelStyleEventHandler GroupLevelStyle;
        public void InvalidateRows() => GridControl?.Invalidate();
        public void RefreshRowCell(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column) => GridControl?.Invalidate();
        public int RowHeight { get; set; } = -1;
        public DevExpress.XtraGrid.Views.Base.ScrollVisibility VertScrollVisibility { get; set; }
        public string ViewCaption { get; set; }
        public string AccessibleDescription { get; set; }
        public string AccessibleName { get; set; }
        public bool ActiveFilterEnabled { get; set; } = true;
        public int BestFitMaxRowCount { get; set; }
        public event DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler CalcRowHeight;
        public event DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler CustomRowCellEdit;
        public event DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler RowCellClick;
        public event DevExpress.Data.SelectionChangingEventHandler SelectionChanging;
        public event MouseEventHandler MouseWheel;
        public int FixedLineWidth { get; set; }
        /// <summary>The detail view open under a master row: this stand-in opens none.</summary>
        public DevExpress.XtraGrid.Views.Base.BaseView GetDetailView(int rowHandle, int relationIndex) => null;
        public DevExpress.XtraGrid.Views.Grid.GridOptionsDragDrop OptionsDragDrop { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsDragDrop();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsFilter OptionsFilter { get; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsFilter();
        /// <summary>The master view of a detail view; the main view has none.</summary>
        public DevExpress.XtraGrid.Views.Base.BaseView ParentView { get; set; }
        /// <summary>The master row a detail view belongs to; the main view has none.</summary>
        public int SourceRowHandle { get; set; } = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        public int PreviewLineCount { get; set; }
        public string ChildGridLevelName { get; set; }
        public void ClearInHeaderSearchText() { foreach (DevExpress.XtraGrid.Columns.GridColumn column in Columns) column.SearchText = null; }
        public void CollapseGroupRow(int rowHandle) => SetRowExpanded(rowHandle, false);
        public void ExpandGroupRow(int rowHandle) => SetRowExpanded(rowHandle, true);
        public event EventHandler ColumnPositionChanged;
        public event DevExpress.XtraGrid.Views.Base.ColumnEventHandler ColumnWidthChanged;
        public int DefaultRelationIndex { get; set; }
        public void ExpandMasterRow(int rowHandle) => SetMasterRowExpanded(rowHandle, true);
        /// <summary>
        /// relationIndex is ignored and SetMasterRowExpanded is empty, so no detail opens, unlike
        /// DevExpress, which expands the given relation.
        /// </summary>
        public void ExpandMasterRow(int rowHandle, int relationIndex) => SetMasterRowExpanded(rowHandle, true);
        public bool Focus() => GridControl != null && GridControl.Focus();
        public event DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler FocusedColumnChanged;
        public object FocusedRowObject => GetFocusedRow();
        public object FocusedValue => GetFocusedValue();
        public event DevExpress.XtraGrid.Views.Grid.FormatRuleGridDataUpdateTriggerEventHandler FormatRuleDataUpdateCustomTrigger;
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);
        public string GetGroupRowDisplayText(int rowHandle) => Convert.ToString(GetGroupRowValue(rowHandle));
        public bool GetMasterRowExpandedEx(int rowHandle, int relationIndex) => false;
        public int GetParentRowHandle(int rowHandle) => DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        public int GetRelationIndex(int rowHandle, string relationName) => -1;
        readonly HashSet<int> expandedRows = new HashSet<int>();
        public bool GetRowExpanded(int rowHandle) => expandedRows.Contains(rowHandle);
        /// <summary>
        /// Only records the handle in the set, unlike DevExpress, which also redraws and raises
        /// GroupRowExpanded or GroupRowCollapsed; here neither event is ever raised.
        /// </summary>
        public void SetRowExpanded(int rowHandle, bool expanded) { if (expanded) expandedRows.Add(rowHandle); else expandedRows.Remove(rowHandle); }
        public int GetVisibleDetailRelationIndex(int rowHandle) => -1;
        public event EventHandler GotFocus;
        public event DevExpress.XtraGrid.Views.Base.RowEventHandler GroupRowCollapsed;
        public event DevExpress.XtraGrid.Views.Base.RowEventHandler GroupRowExpanded;
        public bool IsFindPanelVisible { get; private set; }
        /// <summary>Shows the find panel at the top of the grid (once).</summary>
        public void ShowFindPanel()
        {
            if (IsFindPanelVisible) return;
            IsFindPanelVisible = true;
            GridControl?.Controls.Add(new DevExpress.XtraGrid.Controls.FindControl(this));
        }
        public int LevelIndent { get; set; }
        /// <summary>
        /// Only scrolls up to a row above the top row, unlike DevExpress, which also scrolls down
        /// to bring a row below the visible area into view.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { if (IsDataRow(rowHandle) && rowHandle < TopRowIndex) TopRowIndex = rowHandle; }
        public event DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;
        public int PreviewIndent { get; set; }
        public int RowSeparatorHeight { get; set; }
        public event EventHandler TopRowChanged;
        int topRowIndex;
        public int TopRowIndex { get => topRowIndex; set { value = Math.Max(0, Math.Min(value, Math.Max(0, RowCount - 1))); if (value == topRowIndex) return; topRowIndex = value; TopRowChanged?.Invoke(this, EventArgs.Empty); } }
        public void BestFitColumns(bool applyAutoWidth) => BestFitColumns();
        public event System.EventHandler Click;
        /// <summary>A press of the grid control's mouse: the row under it is focused first (and becomes a multi-select view's one selected row unless Ctrl or Shift is held), then RowClick is raised for it.</summary>
        internal void OnGridMouseDown(MouseEventArgs e)
        {
            GridHitInfo hit = CalcHitInfo(e.Location);
            if (!hit.InDataRow) return;
            FocusedRowHandle = hit.RowHandle;
            if (MultiSelect && (Control.ModifierKeys & (Keys.Control | Keys.Shift)) == Keys.None) { ClearSelection(); SelectRow(hit.RowHandle); }
            RowClick?.Invoke(this, new RowClickEventArgs(e.Button, e.Clicks, e.X, e.Y, hit.RowHandle));
        }
        /// <summary>A click or double-click of the grid control's, raised as the view's Click or DoubleClick with the mouse's place.</summary>
        internal void OnGridClick(MouseEventArgs e)
        {
            var args = new DevExpress.Utils.DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            if (e.Clicks > 1) DoubleClick?.Invoke(this, args); else Click?.Invoke(this, args);
        }
    }
}
