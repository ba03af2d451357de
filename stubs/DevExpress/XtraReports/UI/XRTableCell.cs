// Stand-in for DevExpress's XRTableCell (DevExpress is not served): a table cell.
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRControl
    {
        public bool Multiline { get; set; }
        public string TextFormatString { get; set; }
        public XRSummary Summary { get; set; }
    }
}
