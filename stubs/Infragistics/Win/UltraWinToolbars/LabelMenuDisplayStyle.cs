// Stand-in for Infragistics's LabelMenuDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum LabelMenuDisplayStyle
{
    Default,
    Header,
    Normal,
    LabelOnly
}
}
