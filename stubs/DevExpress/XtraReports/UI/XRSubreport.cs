// Stand-in for DevExpress's XRSubreport (DevExpress is not served): a control printing another report.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraReports.UI
{
    public class XRSubreport : XRControl
    {
        public string ReportSourceUrl { get; set; }
        public XtraReport ReportSource { get; set; }
        public bool GenerateOwnPages { get; set; }
        public List<ParameterBinding> ParameterBindings { get; } = new List<ParameterBinding>();
    }
}
