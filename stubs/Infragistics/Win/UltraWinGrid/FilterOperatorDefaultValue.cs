// Stand-in for Infragistics's FilterOperatorDefaultValue (Infragistics is not served): an enumeration; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public enum FilterOperatorDefaultValue
    {
        Default,
        Contains
    }
}
