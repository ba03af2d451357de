// Stand-in for DevExpress's ColumnViewDragDropSource (DevExpress is not served): the drag source type that a DragDropBehavior names for grid views; only called members.
using System;

namespace DevExpress.XtraGrid.Extensions
{
    public class ColumnViewDragDropSource
    {
    }
}
