// Stand-in for Infragistics's SpecialRowSeparator enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SpecialRowSeparator
    {
        None, All, Default, EmptyRows, FilterRow, FixedRows, Headers, SummaryRow
    }
}
