// Stand-in for DevExpress's XRControlStyle (DevExpress is not served): a named style controls take by StyleName.
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using System;
using System.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public BorderSide? Borders { get; set; }
        public float? BorderWidth { get; set; }
        public DXFont Font { get; set; }
        public PaddingInfo? Padding { get; set; }
        public TextAlignment? TextAlignment { get; set; }
        public object Clone() => MemberwiseClone();
    }
}
