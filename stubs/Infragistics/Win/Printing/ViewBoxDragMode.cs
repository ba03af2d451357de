// Stand-in for Infragistics's ViewBoxDragMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.Printing
{
    public enum ViewBoxDragMode
{
    AutoDragScroll,
    ShiftKeyOnly,
    Manual,
    ScrollOnlyOnDrag,
    DragWithoutClick,
    VisibleSideFirst,
        ScrollOnMouseDrag,
}
}
