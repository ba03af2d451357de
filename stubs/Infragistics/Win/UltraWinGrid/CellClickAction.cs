// Stand-in for Infragistics's CellClickAction enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum CellClickAction
    {
        Default, CellSelect, Edit, EditAndSelectText, RowSelect
    }
}
