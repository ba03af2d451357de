// Stand-in for DevExpress's DragOverEventArgs (DevExpress is not served): a DragDropEventArgs raised while the pointer moves over a target; only called members.
using System;

namespace DevExpress.Utils.DragDrop
{
    public class DragOverEventArgs : DragDropEventArgs
    {
    }
}
