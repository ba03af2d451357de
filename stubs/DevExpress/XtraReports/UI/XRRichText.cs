// Stand-in for DevExpress's XRRichText (DevExpress is not served): a rich-text control.
using System;

namespace DevExpress.XtraReports.UI
{
    public class XRRichText : XRControl
    {
        public string Html { get; set; }
    }
}
