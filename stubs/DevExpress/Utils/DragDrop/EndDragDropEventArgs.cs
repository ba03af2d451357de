// Stand-in for DevExpress's EndDragDropEventArgs (DevExpress is not served): a DragDropEventArgs raised when a drag ends; only called members.
using System;

namespace DevExpress.Utils.DragDrop
{
    public class EndDragDropEventArgs : DragDropEventArgs
    {
    }
}
