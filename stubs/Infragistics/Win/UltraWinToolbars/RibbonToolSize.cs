// Stand-in for Infragistics's RibbonToolSize enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum RibbonToolSize
{
    Default,
    Normal,
    Large
}
}
