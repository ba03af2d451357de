// Stand-in for Infragistics's SelectType enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType
{
    Default,
    Extended,
    None,
    SingleAutoDrag,
    Single
}
}
