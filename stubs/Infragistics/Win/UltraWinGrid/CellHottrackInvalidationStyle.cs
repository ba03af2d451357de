// Stand-in for Infragistics's CellHottrackInvalidationStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum CellHottrackInvalidationStyle
{
    Default,
    Always,
    Never
}
}
