// Stand-in for Infragistics's VisibleRelation (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum VisibleRelation
    {
        First,
        Last,
        Next,
        Previous
    }
}
