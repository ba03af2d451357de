// Stand-in for DevExpress's DragDropEvents (DevExpress is not served): a Component whose events a DragDropBehavior raises; only called members.
using System;
using System.ComponentModel;

namespace DevExpress.Utils.DragDrop
{
    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) { container?.Add(this); }
        public event EventHandler<BeginDragDropEventArgs> BeginDragDrop;
        public event EventHandler<DragOverEventArgs> DragOver;
        public event EventHandler<DragDropEventArgs> DragDrop;
        public event EventHandler<EndDragDropEventArgs> EndDragDrop;

        internal void RaiseBeginDragDrop(BeginDragDropEventArgs e) => BeginDragDrop?.Invoke(this, e);
        internal void RaiseDragOver(DragOverEventArgs e) => DragOver?.Invoke(this, e);
        internal void RaiseDragDrop(DragDropEventArgs e) => DragDrop?.Invoke(this, e);
        internal void RaiseEndDragDrop(EndDragDropEventArgs e) => EndDragDrop?.Invoke(this, e);
    }
}
