// Stand-in for DevExpress's DragOverGridEventArgs (DevExpress is not served): a DragOverEventArgs with the grid row under the pointer; only called members.
using System;
using System.Windows.Forms;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class DragOverGridEventArgs : DragOverEventArgs
    {
        public GridHitInfo HitInfo { get; private set; }

        /// <summary>The drag-over arguments for a grid target, with the row under the mouse pointer.</summary>
        public static DragOverGridEventArgs GetDragOverGridEventArgs(DragOverEventArgs e)
        {
            var view = e.Target as GridView;
            var grid = view?.GridControl;
            var hit = grid == null ? new GridHitInfo() : view.CalcHitInfo(grid.PointToClient(Cursor.Position));
            return new DragOverGridEventArgs { Source = e.Source, Target = e.Target, Data = e.Data, Action = e.Action, InsertType = e.InsertType, Cursor = e.Cursor, Handled = e.Handled, HitInfo = hit };
        }
    }
}
