// Stand-in for DevExpress's GridControl (DevExpress is not served): the data grid: a DataGridView bound to the data source; its views read rows from it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public const int NewItemRowHandle = -2147483647;
        public const int InvalidRowHandle = -2147483648;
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
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } } }
        public BaseView FocusedView => mainView;
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public object MenuManager { get; set; }
        public void RefreshDataSource() { if (BindingContext != null && base.DataSource != null) (BindingContext[base.DataSource, DataMember] as CurrencyManager)?.Refresh(); mainView?.RefreshData(); }
    }
}
