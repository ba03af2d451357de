// Stand-in for Infragistics's UltraGrid (Infragistics is not served): the grid: a DataGridView bound to the data source, with bands, columns and rows read from that source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSpellChecker;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UltraGridBase, ISupportInitialize
    {
        object dataSource;
        string dataMember = "";
        RowsCollection rows;
        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected(this);
            AllowUserToAddRows = false;
        }
        public Selected Selected { get; }
        public override object DataSource { get => dataSource; set { dataSource = value; DataBind(); } }
        public new string DataMember { get => dataMember; set { dataMember = value ?? ""; DataBind(); } }
        internal IList ListOf(object source, string member)
        {
            if (source is DataSet set) source = string.IsNullOrEmpty(member) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[member];
            if (source is IListSource ls) source = ls.GetList();
            if (source is BindingSource bs) source = bs.List;
            return source as IList ?? (source is IEnumerable e ? e.Cast<object>().ToList() : (IList)Array.Empty<object>());
        }
        public void DataBind()
        {
            rows = null;
            DisplayLayout.Bind(dataSource, dataMember);
            try { base.DataMember = dataSource is DataSet && dataMember == "" ? ((DataSet)dataSource).Tables.Count > 0 ? ((DataSet)dataSource).Tables[0].TableName : "" : dataMember; base.DataSource = dataSource; } catch (ArgumentException) { } catch (InvalidOperationException) { }
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
        }
        public override RowsCollection Rows => rows ?? (rows = new RowsCollection(this, DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null, ListOf(dataSource, dataMember)));
        public UltraGridCell ActiveCell { get; set; }
        /// <summary>
        /// The displayPrompt argument is ignored in this stub, so no confirmation prompt ever
        /// appears, unlike Infragistics, which can ask before deleting when it is true.
        /// </summary>
        public void DeleteSelectedRows(bool displayPrompt) => DeleteSelectedRows();
        public void DeleteSelectedRows()
        {
            var e = new BeforeRowsDeletedEventArgs(Selected.Rows.ToArray());
            BeforeRowsDeleted?.Invoke(this, e);
            if (e.Cancel) return;
            foreach (var r in Selected.Rows.ToList()) r.Delete();
            Selected.Rows.Clear();
            rows = null;
        }
        public void PerformAction(UltraGridAction action) => PerformAction(action, false, false);
        /// <summary>
        /// Only clipboard export of the selected rows is carried out in this stub; every other
        /// action does nothing, yet true is always returned.
        /// </summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            if (action == UltraGridAction.ExportSelectedCellsToClipboard && Selected.Rows.Count > 0)
                Clipboard.SetText(string.Join(Environment.NewLine, Selected.Rows.Select(r => string.Join("\t", r.Cells.Select(c => Convert.ToString(c.Value))))));
            return true;
        }
        /// <summary>
        /// Empty in this stub, unlike Infragistics, which shows the column chooser.
        /// </summary>
        public void ShowColumnChooser(string caption, bool modal) { }
        public object CalcManager { get; set; }
        public List<object> Layouts { get; } = new List<object>();
        public Infragistics.Win.TextRenderingMode TextRenderingMode { get; set; }
        public UpdateMode UpdateMode { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public event InitializeLayoutEventHandler InitializeLayout;
        public event CellEventHandler AfterCellUpdate;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CancelEventHandler BeforeEnterEditMode;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
        public event ErrorEventHandler Error;
        public event Infragistics.Win.UIElementEventHandler MouseEnterElement;
        public event Infragistics.Win.UIElementEventHandler MouseLeaveElement;
        public event CancelEventHandler SelectionDrag;
        public event SummaryValueChangedEventHandler SummaryValueChanged;
        internal bool RaiseBeforeCellUpdate(UltraGridCell cell, object value)
        {
            var e = new BeforeCellUpdateEventArgs(cell, value);
            BeforeCellUpdate?.Invoke(this, e);
            return !e.Cancel;
        }
        internal void RaiseAfterCellUpdate(UltraGridCell cell) => AfterCellUpdate?.Invoke(this, new CellEventArgs(cell));
        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count) { ActiveRow = Rows[e.RowIndex]; DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(ActiveRow)); if (e.ColumnIndex >= 0) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(ActiveRow.Cells[Columns[e.ColumnIndex].Name])); }
        }
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (base.CurrentRow != null && base.CurrentRow.Index < Rows.Count) ActiveRow = Rows[base.CurrentRow.Index];
        }
        public event Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler AfterSelectChange;
        public event Infragistics.Win.UltraWinGrid.CancelableCellEventHandler BeforeCellActivate;
        public event System.EventHandler AfterRowsDeleted;
        public event Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler BeforeExitEditMode;
        /// <summary>
        /// BeginUpdate and EndUpdate are empty in this stub, unlike Infragistics, where they
        /// suspend and resume the grid's painting.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public bool IsUpdating { get; set; }
        /// <summary>
        /// Empty in this stub: unlike Infragistics, it binds nothing, so DataSource and DataMember
        /// keep their old values.
        /// </summary>
        public void SetDataBinding(System.Data.DataSet p0, string p1) { }
        /// <summary>
        /// Empty in this stub, unlike Infragistics, which commits pending edits to the data source.
        /// </summary>
        public void UpdateData() { }
        public Infragistics.Win.UltraWinGrid.RowScrollRegion ActiveRowScrollRegion { get; set; } = new Infragistics.Win.UltraWinGrid.RowScrollRegion();
        public new UltraGridRow GetRow(object child) => child is ChildRow c ? base.GetRow(c) : null;
        public Infragistics.Win.IUIElementDrawFilter DrawFilter { get; set; }
        public void SuspendRowSynchronization() { }
        public void ResumeRowSynchronization() { }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public event Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler BeforeSelectChange;
        public event CellEventHandler CellChange;
        public event Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler DoubleClickCell;
        public event EventHandler AfterRowActivate;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
