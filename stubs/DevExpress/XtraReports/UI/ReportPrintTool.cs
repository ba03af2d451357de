// Stand-in for DevExpress's ReportPrintTool (DevExpress is not served): prints a report (PrintTool) and shows its preview in a
// window holding the stand-in DocumentViewer; only called members.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool : PrintTool
    {
        private readonly XtraReport report;
        public ReportPrintTool(XtraReport report) : base(report.PrintingSystem) { this.report = report; }

        /// <summary>Builds the report's pages and shows them in a modal preview window.</summary>
        public void ShowPreviewDialog()
        {
            using (var form = new Form { Text = report.DisplayName ?? report.Name, Size = new Size(900, 700), StartPosition = FormStartPosition.CenterParent })
            {
                var viewer = new DocumentViewer { Dock = DockStyle.Fill, DocumentSource = report };
                form.Controls.Add(viewer);
                report.CreateDocument(false);
                form.ShowDialog();
            }
        }
    }
}
