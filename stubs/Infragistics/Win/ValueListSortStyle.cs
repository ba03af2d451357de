// Stand-in for Infragistics's ValueListSortStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum ValueListSortStyle
    {
        None, Ascending, AscendingByValue,
        Descending
    }
}
