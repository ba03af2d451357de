// Stand-in for Telerik's ReportViewer (Telerik is not served): a report viewer: it names the report it is given; the report renderer is not rebuilt, so it shows no pages and prints nothing; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.ReportViewer.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly Label caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        public ReportViewer() { Controls.Add(caption); }
        public object AccessibilityKeyMap { get; set; }
        public bool ParametersAreaVisible { get; set; }
        public Telerik.Reporting.ReportSource ReportSource { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowHistoryButtons { get; set; }
        public bool ShowPageNavigationControls { get; set; }
        public bool ShowPageSetupButton { get; set; }
        public bool ShowParametersButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowPrintPreviewButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public bool ShowZoom { get; set; }
        public bool ToolbarVisible { get; set; }
        public Telerik.ReportViewer.WinForms.ViewMode ViewMode { get; set; }
        public int CurrentPage { get; set; }
        public int TotalPages => 0;
        public void RefreshReport() => caption.Text = (ReportSource as Telerik.Reporting.UriReportSource)?.Uri ?? "";
        public void PrintReport() { }
    }
}
