// Stand-in for DevExpress's MultiColumn (DevExpress is not served): a detail band's column layout.
using System;

namespace DevExpress.XtraReports.UI
{
    public class MultiColumn
    {
        public float ColumnWidth { get; set; }
        public int ColumnCount { get; set; } = 1;
        public MultiColumnMode Mode { get; set; }
        public ColumnLayout Layout { get; set; }
    }
}
