// Stand-in for Infragistics's HeaderClickAction enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction
    {
        Default, SortMulti, SortSingle
    }
}
