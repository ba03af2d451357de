// Stand-in for Infragistics's RowSelectorHeaderStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSelectorHeaderStyle
    {
        Default, ColumnChooserButton
    }
}
