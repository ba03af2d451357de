// Stand-in for DevExpress's PrintingSystem (DevExpress is not served): a printed document (see PrintingSystemBase).
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using System;
using System.Linq;
using System.Text;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : PrintingSystemBase
    {
        private readonly XtraReport report;
        public PrintingSystem() { }
        public PrintingSystem(XtraReport report) { this.report = report; }

        protected override string CurrentDocument() => report == null ? DocumentText : Describe(report);

        /// <summary>
        /// The listing shows only the report's structure and the raw expression texts. No data
        /// source is read and no expression is evaluated, while DevExpress builds pages filled with
        /// data.
        /// </summary>
        private static string Describe(XtraReport report)
        {
            var text = new StringBuilder();
            text.AppendLine("Report " + report.Name);
            foreach (Parameter p in report.Parameters) text.AppendLine("Parameter " + p.Name + " = " + p.Value);
            foreach (Band band in report.Bands) Describe(band, text, 0);
            return text.ToString();
        }

        private static void Describe(XRControl control, StringBuilder text, int depth)
        {
            text.Append(new string(' ', depth * 2)).Append(control.GetType().Name).Append(' ').Append(control.Name);
            if (!string.IsNullOrEmpty(control.Text)) text.Append(" \"").Append(control.Text).Append('"');
            foreach (var b in control.ExpressionBindings) text.Append(" [").Append(b.PropertyName).Append(" = ").Append(b.Expression).Append(']');
            text.AppendLine();
            var children = control is XtraReportBase r ? r.Bands.Cast<XRControl>().Concat(control.Controls) : control.Controls.Cast<XRControl>();
            if (control is Band band) children = children.Concat(band.SubBands);
            if (control is XRTable table) children = children.Concat(table.Rows);
            if (control is XRTableRow row) children = children.Concat(row.Cells);
            foreach (var child in children) Describe(child, text, depth + 1);
            if (control is XRSubreport sub && sub.ReportSource != null) Describe(sub.ReportSource, text, depth + 1);
        }
    }
}
