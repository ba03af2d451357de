// Stand-in for DevExpress's StylePriority (DevExpress is not served): which style values a control sets itself.
using System;

namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UsePadding { get; set; }
    }
}
