// Stand-in for DevExpress's BaseView (DevExpress is not served): a Component; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _grid;

        /// <summary>The grid this view shows; setting it makes this view the grid's main view.</summary>
        public GridControl GridControl
        {
            get => _grid;
            set { _grid = value; if (value != null && value.MainView == null) value.MainView = this; OnDataSourceChanged(); }
        }

        public string Name { get; set; }

        /// <summary>Rows the view holds, read from the grid's data source.</summary>
        public virtual int RowCount => 0;

        public virtual void PostEditor() { }

        /// <summary>The editor open in a cell, if any.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get; set; }

        public virtual int DataRowCount => RowCount;

        public virtual object GetRow(int rowHandle) => null;

        public virtual void RefreshData() => OnDataSourceChanged();

        /// <summary>Called when the grid's data source is set or changes.</summary>
        protected internal virtual void OnDataSourceChanged() { }

        public object DetailLevel { get; set; }
        public object RestoreLayoutFromStream(object p0, object p1) => null;
        public void RestoreLayoutFromXml(object p0, object p1) { }
        public void SaveLayoutToStream(object p0, object p1) { }
        public void SaveLayoutToXml(object p0, object p1) { }
        public object Tag { get; set; }
        /// <summary>A view that is not its grid's main view shows detail rows.</summary>
        public bool IsDetailView => GridControl != null && GridControl.MainView != this;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
