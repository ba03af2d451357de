// Stand-in for DevExpress's Formatting (DevExpress is not served): the look a formatting rule gives.
using System;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class Formatting
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public bool? Visible { get; set; }
    }
}
