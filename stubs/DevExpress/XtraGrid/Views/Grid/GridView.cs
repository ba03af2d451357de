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
    public class GridView : ColumnView
    {
        public Rectangle ViewRect { get; set; }
        public DevExpress.XtraGrid.Views.Base.ViewFilter ActiveFilter { get; set; } = new DevExpress.XtraGrid.Views.Base.ViewFilter();
        public DevExpress.XtraGrid.Views.Grid.GridViewAppearances Appearance { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridViewAppearances();
        DevExpress.XtraGrid.Columns.GridColumnCollection columns;
        public DevExpress.XtraGrid.Columns.GridColumnCollection Columns => columns ?? (columns = new DevExpress.XtraGrid.Columns.GridColumnCollection(this));
        public DevExpress.XtraGrid.GridFormatRuleCollection FormatRules { get; } = new DevExpress.XtraGrid.GridFormatRuleCollection();
        public DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior OptionsBehavior { get; set; } = new DevExpress.XtraGrid.Views.Grid.GridOptionsBehavior();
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
        public event DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event DevExpress.XtraGrid.Views.Base.RowFilterEventHandler CustomRowFilter;
        public event DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler CustomUnboundColumnData;
        public System.Drawing.Rectangle CustomizationFormBounds { get; set; }
        public int DetailHeight { get; set; }
        public event System.EventHandler DoubleClick;
        public void EndSelection() { }
        public string FindFilterText { get; set; }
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
        public void PopulateColumns(object dataSource) { }
        public void PopulateColumns() => PopulateColumns(GridControl?.DataSource);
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
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point point) => new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { HitPoint = point };
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler CustomDrawCell;
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get; set; }
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) => DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        public bool IsEditorFocused { get; set; }
        public bool EditingValueModified { get; set; }
        public void BeginDataUpdate() { }
        public void BestFitColumns() { }
        public event DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler CellValueChanging;
        public event DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler CustomDrawRowPreview;
        public object DataSource { get; set; }
        public void EndDataUpdate() { }
        public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        public object GetFocusedValue() => GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public void GetListSourceRowCellValue(object p0, string p1) { }
        public bool IsEditing { get; set; }
        public bool IsMasterRow(int p0) => default;
        public string LevelName { get; set; }
        public string PreviewFieldName { get; set; }
        public event System.EventHandler RowCountChanged;
        public void SelectAll() { }
        public void SetMasterRowExpanded(int p0, bool p1) { }
        public DevExpress.Data.DataController DataController { get; set; } = new DevExpress.Data.DataController();
        public void HideEditor() { }
        public GridView() { }
        public GridView(DevExpress.XtraGrid.GridControl grid) { if (grid != null) grid.MainView = this; }
        protected override bool MultiSelect => OptionsSelection.MultiSelect;
        public List<DevExpress.XtraGrid.GridSummaryItem> GroupSummary { get; } = new List<DevExpress.XtraGrid.GridSummaryItem>();
        public DevExpress.XtraGrid.Views.Base.BaseView GetVisibleDetailView(int rowHandle) => null;
        public void InvalidateColumnHeader(DevExpress.XtraGrid.Columns.GridColumn column) => GridControl?.Invalidate();
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => listSourceRowIndex >= 0 && listSourceRowIndex < Rows.Count ? GetRowCellValue(listSourceRowIndex, fieldName) : null;
        public void ClearFindFilter() { }
        public event DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public string GetRowCellDisplayText(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column) => Convert.ToString(GetRowCellValue(rowHandle, column));
        public GridOptionsScrollAnnotations OptionsScrollAnnotations { get; set; }
    }
}
