// Stand-in for DevExpress's DragDropBehavior (DevExpress is not served): a Behavior that lets rows be dragged and dropped, telling its DragDropEvents; only called members.
using System;

namespace DevExpress.Utils.DragDrop
{
    public class DragDropBehavior : DevExpress.Utils.Behaviors.Behavior
    {
        public Type SourceType { get; private set; }
        public bool PreviewVisible { get; private set; }
        public bool InsertIndicatorVisible { get; private set; }
        public bool AllowDrop { get; private set; }
        public bool AllowDrag { get; private set; }
        public DragDropEvents Events { get; private set; }

        public static DragDropBehavior Create(Type sourceType, bool previewVisible, bool insertIndicatorVisible, bool allowDrop, bool allowDrag, DragDropEvents events)
            => new DragDropBehavior { SourceType = sourceType, PreviewVisible = previewVisible, InsertIndicatorVisible = insertIndicatorVisible, AllowDrop = allowDrop, AllowDrag = allowDrag, Events = events };
    }
}
