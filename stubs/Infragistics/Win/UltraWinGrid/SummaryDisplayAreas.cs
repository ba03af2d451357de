// Stand-in for Infragistics's SummaryDisplayAreas enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SummaryDisplayAreas
{
    None,
    BottomFixed,
    Default,
    GroupByRowsFooter,
    InGroupByRows,
    TopFixed,
    HideDataRowFooters
}
}
