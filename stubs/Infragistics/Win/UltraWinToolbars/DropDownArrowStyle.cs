// Stand-in for Infragistics's DropDownArrowStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle
{
    Default,
    Segmented,
    Standard,
    MenuToolArrow,
    DropDown,
    None,
    Split,
    DropDownList,
    Flexible,
    SplitButton,
    SplitDropDown,
    ToolSetting,
    Visible,
        DisplayOnHotTracking,
}
}
