// Stand-in for Infragistics's FilterUIProviderViewStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
    public enum FilterUIProviderViewStyle
{
    Default,
    Office2013,
    VisualStudio2005,
    Outlook
}
}
