// Stand-in for DevExpress's GridControl (DevExpress is not served): a DataGridView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public new DevExpress.XtraEditors.ControlNavigator EmbeddedNavigator { get; } = new DevExpress.XtraEditors.ControlNavigator();
        public DevExpress.XtraGrid.Views.Base.BaseView FocusedView { get; set; }
        public DevExpress.XtraGrid.GridLevelNode LevelTree { get; set; } = new DevExpress.XtraGrid.GridLevelNode();
        public DevExpress.XtraGrid.ViewRepositoryCollection ViewCollection { get; } = new DevExpress.XtraGrid.ViewRepositoryCollection();
        public void ExportToXls(object p0, object p1) { }
        public void ExportToXlsx(object p0, object p1) { }

        public event EventHandler Load;
        public DevExpress.XtraGrid.Views.Base.BaseView MainView { get; set; }
        public object MenuManager { get; set; }
        public void PrintDialog() { }
        public void RefreshDataSource() { }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public const int NewItemRowHandle = int.MinValue + 1;
        protected override void OnDataSourceChanged(EventArgs e) { base.OnDataSourceChanged(e); MainView?.RefreshData(); }
        public const int InvalidRowHandle = int.MinValue;
        public event ViewFocusEventHandler FocusedViewChanged;
    }
}
