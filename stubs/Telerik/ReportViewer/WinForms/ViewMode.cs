// Stand-in for Telerik's ViewMode (Telerik is not served): an enumeration; only called members.
namespace Telerik.ReportViewer.WinForms
{
    public enum ViewMode
    {
        Interactive,
        PrintPreview
    }
}
