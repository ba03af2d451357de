// Stand-in for DevExpress's GroupFooterBand (DevExpress is not served): a group's footer band.
using System;

namespace DevExpress.XtraReports.UI
{
    public class GroupFooterBand : Band
    {
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
        public bool PrintAtBottom { get; set; }
    }
}
