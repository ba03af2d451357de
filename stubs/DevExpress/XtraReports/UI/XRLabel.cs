// Stand-in for DevExpress's XRLabel (DevExpress is not served): a text control.
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public string TextFormatString { get; set; }
        public XRSummary Summary { get; set; }
    }
}
