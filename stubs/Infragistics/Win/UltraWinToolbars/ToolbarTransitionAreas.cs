// Stand-in for Infragistics's ToolbarTransitionAreas enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolbarTransitionAreas
{
    None,
    Menus,
    Popups,
    Toolbars,
    FloatedToolbarResize,
    ToolbarReflow
}
}
