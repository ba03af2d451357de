// Stand-in for DevExpress's GridView (DevExpress is not served): the table view of a grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(DevExpress.XtraGrid.GridControl grid) { if (grid != null) grid.MainView = this; }
        protected override bool MultiSelect => OptionsSelection.MultiSelect;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public List<DevExpress.XtraGrid.GridSummaryItem> GroupSummary { get; } = new List<DevExpress.XtraGrid.GridSummaryItem>();
        public int DetailHeight { get; set; }
        public string NewItemRowText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public DevExpress.XtraGrid.Views.Base.BaseView GetVisibleDetailView(int rowHandle) => null;
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point point) => new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo();
        public void InvalidateColumnHeader(DevExpress.XtraGrid.Columns.GridColumn column) => GridControl?.Invalidate();
        public event RowClickEventHandler RowClick;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event InitNewRowEventHandler InitNewRow;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
    }
}
