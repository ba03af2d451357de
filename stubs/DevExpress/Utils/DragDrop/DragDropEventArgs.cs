// Stand-in for DevExpress's DragDropEventArgs (DevExpress is not served): an EventArgs naming the drag's source, target and action; only called members.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils.DragDrop
{
    public class DragDropEventArgs : EventArgs
    {
        public object Source { get; set; }
        public object Target { get; set; }
        public object Data { get; set; }
        public DragDropActions Action { get; set; } = DragDropActions.Move;
        public InsertType InsertType { get; set; }
        public Cursor Cursor { get; set; }
        public bool Handled { get; set; }
    }
}
