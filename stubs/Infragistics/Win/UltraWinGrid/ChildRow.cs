// Stand-in for Infragistics's ChildRow enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ChildRow
    {
        Last, First
    }
}
