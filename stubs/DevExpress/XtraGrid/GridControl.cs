// Stand-in for DevExpress's GridControl (DevExpress is not served): a DataGridView; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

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
        public event ViewFocusEventHandler FocusedViewChanged;

        public event EventHandler Load;
        public DevExpress.XtraGrid.Views.Base.BaseView MainView { get; set; }
        public object MenuManager { get; set; }
        public void PrintDialog() { }
        public void RefreshDataSource() { }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public const int NewItemRowHandle = int.MinValue + 1;
        protected override void OnDataSourceChanged(EventArgs e) { base.OnDataSourceChanged(e); MainView?.RefreshData(); }
        public const int InvalidRowHandle = int.MinValue;
        public void BeginUpdate() { }
        public object DefaultView { get; set; }
        public void EndUpdate() { }
        public void ForceInitialize() { }
        public event System.Windows.Forms.KeyEventHandler ProcessGridKey;
        BaseView mainView;
        public GridControl()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            SelectionChanged += (s, e) => (mainView as DevExpress.XtraGrid.Views.Base.ColumnView)?.SyncSelection(SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
        }
        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                try { base.DataSource = value; } catch (ArgumentException) { }
                mainView?.RefreshData();
            }
        }
    }
}
