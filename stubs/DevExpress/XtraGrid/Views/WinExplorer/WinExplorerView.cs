// Stand-in for DevExpress's WinExplorerView (DevExpress is not served): a ColumnView showing each row as an item with a check box, text and description; its fill-in editor opens over the focused row; only called members.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.WinExplorer
{
    public class WinExplorerView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
        public WinExplorerViewColumns ColumnSet { get; } = new WinExplorerViewColumns();
        public DevExpress.Utils.ContextItemCollection ContextButtons { get; } = new DevExpress.Utils.ContextItemCollection();
        public DevExpress.Utils.ContextItemCollectionOptions ContextButtonOptions { get; } = new DevExpress.Utils.ContextItemCollectionOptions();
        public int GroupCount { get; set; }
        public WinExplorerViewOptionsView OptionsView { get; } = new WinExplorerViewOptionsView();
        public WinExplorerViewStyleOptionsCollection OptionsViewStyles { get; } = new WinExplorerViewStyleOptionsCollection();
        public event WinExplorerViewItemClickEventHandler ItemClick;
        public event WinExplorerViewContextButtonCustomizeEventHandler ContextButtonCustomize;
        public event DevExpress.Utils.ContextItemClickEventHandler ContextButtonClick;
        public event EventHandler ShownEditor;

        /// <summary>Opens a memo editor over the grid for the focused row's text column, unless ShowingEditor cancels; leaving it writes the text back.</summary>
        public void ShowEditor()
        {
            var grid = GridControl;
            if (grid == null || !IsDataRow(FocusedRowHandle) || !RaiseShowingEditor()) return;
            int row = FocusedRowHandle;
            var column = ColumnSet.TextColumn;
            var editor = new DevExpress.XtraEditors.MemoEdit { Text = Convert.ToString(GetRowCellValue(row, column)) };
            Rectangle bounds = row < grid.Rows.Count ? grid.GetRowDisplayRectangle(row, false) : new Rectangle(0, 0, grid.Width, 24);
            editor.Bounds = bounds;
            editor.Leave += (s, e) =>
            {
                SetRowCellValue(row, column, editor.Text);
                ActiveEditor = null;
                editor.Parent = null;
                editor.Dispose();
            };
            grid.Controls.Add(editor);
            ActiveEditor = editor;
            ShownEditor?.Invoke(this, EventArgs.Empty);
            editor.Focus();
        }
    }
}
