// Stand-in for DevExpress's XRLine (DevExpress is not served): a line.
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1f;
    }
}
