// Stand-in for DevExpress's BeginDragDropEventArgs (DevExpress is not served): a DragDropEventArgs that may cancel the drag; only called members.
using System;

namespace DevExpress.Utils.DragDrop
{
    public class BeginDragDropEventArgs : DragDropEventArgs
    {
        public bool Cancel { get; set; }
    }
}
