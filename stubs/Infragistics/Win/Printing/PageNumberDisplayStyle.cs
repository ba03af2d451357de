// Stand-in for Infragistics's PageNumberDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.Printing
{
    public enum PageNumberDisplayStyle
{
    PageNofM,
    Default,
    Both,
    XofY,
    AsFraction,
    CurrentNumberOfTotal,
        OverPreview,
}
}
