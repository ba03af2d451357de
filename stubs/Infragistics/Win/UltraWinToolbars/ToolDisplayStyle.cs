// Stand-in for Infragistics's ToolDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle
{
    Default,
    ImageAndText,
    ImageOnlyAlways,
    ImageOnlyOnToolbars,
    TextOnlyAlways,
    TextOnlyInMenus,
    DefaultForToolType,
        ImageOnlyOnMenus,
}
}
