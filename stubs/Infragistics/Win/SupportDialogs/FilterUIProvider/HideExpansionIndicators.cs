// Stand-in for Infragistics's HideExpansionIndicators enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public enum HideExpansionIndicators
    {
        None, All,
        Multiselect
    }
}
