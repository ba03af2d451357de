// Stand-in for DevExpress's GridControl (DevExpress is not served): a DataGridView whose mouse presses, clicks and double-clicks reach the grid view under the pointer; only called members.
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
    public class GridControl : DataGridView, ISupportInitialize
    {
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public new DevExpress.XtraEditors.ControlNavigator EmbeddedNavigator { get; } = new DevExpress.XtraEditors.ControlNavigator();
        public DevExpress.XtraGrid.Views.Base.BaseView FocusedView { get; set; }
        public DevExpress.XtraGrid.GridLevelNode LevelTree { get; set; } = new DevExpress.XtraGrid.GridLevelNode();
        public DevExpress.XtraGrid.ViewRepositoryCollection ViewCollection { get; } = new DevExpress.XtraGrid.ViewRepositoryCollection();
        /// <summary>Writes the main view's visible columns (their captions on the first row) and its rows to the named file as a workbook.</summary>
        public void ExportToXlsx(object fileName, object options)
        {
            // The options argument is ignored here, so export settings that DevExpress honors have
            // no effect.
            var view = MainView as ColumnView;
            var columns = view == null ? new List<DevExpress.XtraGrid.Columns.GridColumn>() : view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.AddWorksheet("Sheet1");
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = string.IsNullOrEmpty(columns[c].Caption) ? columns[c].FieldName : columns[c].Caption;
                    for (int r = 0; r < view.RowCount; r++)
                    {
                        object value = view.GetRowCellValue(r, columns[c]);
                        sheet.Cell(r + 2, c + 1).Value = value == null || value is DBNull ? ClosedXML.Excel.Blank.Value : ClosedXML.Excel.XLCellValue.FromObject(value, System.Globalization.CultureInfo.CurrentCulture);
                    }
                }
                using (var file = System.IO.File.Create((string)fileName)) book.SaveAs(file);
            }
        }
        /// <summary>Writes the grid as ExportToXlsx does (the workbook in its Open XML form).</summary>
        public void ExportToXls(object fileName, object options) => ExportToXlsx(fileName, options);
        public event ViewFocusEventHandler FocusedViewChanged;

        public event EventHandler Load;
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } } }
        public object MenuManager { get; set; }
        /// <summary>
        /// Does nothing here, while DevExpress opens a print dialog for the grid.
        /// </summary>
        public void PrintDialog() { }
        public void RefreshDataSource() { if (BindingContext != null && base.DataSource != null) (BindingContext[base.DataSource, DataMember] as CurrencyManager)?.Refresh(); mainView?.RefreshData(); }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public const int NewItemRowHandle = int.MinValue + 1;
        protected override void OnDataSourceChanged(EventArgs e) { base.OnDataSourceChanged(e); MainView?.RefreshData(); }
        public const int InvalidRowHandle = int.MinValue;
        /// <summary>
        /// Both update calls are empty here, while DevExpress holds off repainting until EndUpdate.
        /// </summary>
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
        public event System.Windows.Forms.KeyEventHandler EditorKeyDown;
        public event DevExpress.XtraGrid.ViewOperationEventHandler ViewRegistered;
        /// <summary>The grid's views: the main view and those of its levels.</summary>
        public List<DevExpress.XtraGrid.Views.Base.BaseView> Views => new[] { MainView }.Concat(ViewCollection).Where(v => v != null).Distinct().ToList();
        /// <summary>The view shown at the point: this stand-in shows the main view only.</summary>
        public DevExpress.XtraGrid.Views.Base.BaseView GetViewAt(Point point) => ClientRectangle.Contains(point) ? MainView : null;
        /// <summary>The controller asked for a tool tip wherever the mouse rests on the grid.</summary>
        public DevExpress.Utils.ToolTipController ToolTipController
        {
            get => toolTipController;
            set { toolTipController?.Detach(this); toolTipController = value; toolTipController?.Attach(this); }
        }
        DevExpress.Utils.ToolTipController toolTipController;
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.Utils.DefaultBoolean AllowRestoreSelectionAndFocusedRow { get; set; }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); (GetViewAt(e.Location) as DevExpress.XtraGrid.Views.Grid.GridView)?.OnGridMouseDown(e); }
        protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); (GetViewAt(e.Location) as DevExpress.XtraGrid.Views.Grid.GridView)?.OnGridClick(e); }
        protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); (GetViewAt(e.Location) as DevExpress.XtraGrid.Views.Grid.GridView)?.OnGridClick(e); }
    }
}
