// Stand-in for Crystal Reports's CrystalReportViewer (Crystal Reports is not served; no report renderer here): a
// UserControl that holds the report source and the viewer settings the program sets; it draws no pages.
using System.Windows.Forms;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        public event NavigateEventHandler Navigate;

        public object ReportSource { get; set; }
        public int ActiveViewIndex { get; set; }
        public int AllowedExportFormats { get; set; }
        public int CachedPageNumberPerDoc { get; set; }
        public bool DisplayBackgroundEdge { get; set; }
        public bool DisplayToolbar { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowPageNavigateButtons { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public bool ShowZoomButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        // With no rendered pages, each page move stays where it is but still reports the navigation.
        public void ShowFirstPage() => Navigate?.Invoke(this, new NavigateEventArgs());
        public void ShowPreviousPage() => Navigate?.Invoke(this, new NavigateEventArgs());
        public void ShowNextPage() => Navigate?.Invoke(this, new NavigateEventArgs());
        public void ShowLastPage() => Navigate?.Invoke(this, new NavigateEventArgs());

        public void Zoom(int zoomLevel)
        {
        }

        public void SearchForText(string text)
        {
        }

        public void PrintReport()
        {
        }

        public void ExportReport()
        {
        }
    }
}
