// Stand-in for Infragistics's DropDownResizeHandleStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum DropDownResizeHandleStyle
{
    Default,
    DiagonalResize,
    ResizeBottomRight,
    VerticalResize,
    SizingGrip,
    AllEdges,
    AllowResizingAndFixedResultsSize,
    Both,
    None,
    ResizeAnywhere,
    UpAndDown,
    WindowsVista,
    DragBothSides,
    MoveGrab,
    DimpleBottomRight,
    Native,
    SizingGripAndWindowCorners,
    SoftEdge,
        In2007Mode, TriangleAtBottomRight
    }
}
