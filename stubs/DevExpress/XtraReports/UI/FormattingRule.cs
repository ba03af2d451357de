// Stand-in for DevExpress's FormattingRule (DevExpress is not served): a condition and the look it gives.
using System;

namespace DevExpress.XtraReports.UI
{
    public class FormattingRule
    {
        public string Name { get; set; }
        public string Condition { get; set; }
        public Formatting Formatting { get; } = new Formatting();
    }
}
