// Stand-in for DevExpress's XRWatermark (DevExpress is not served): the text or picture a report stamps on its pages; only called members.
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraReports.UI
{
    public class XRWatermark
    {
        public string Text { get; set; }
        public DirectionMode TextDirection { get; set; }
        public DXFont Font { get; set; }
        public Color ForeColor { get; set; }
        public int TextTransparency { get; set; }
        public bool ShowBehind { get; set; }
        public ImageSource ImageSource { get; set; }
        public void CopyFrom(XRWatermark other)
        {
            if (other == null) return;
            Text = other.Text; TextDirection = other.TextDirection; Font = other.Font; ForeColor = other.ForeColor;
            TextTransparency = other.TextTransparency; ShowBehind = other.ShowBehind; ImageSource = other.ImageSource;
        }
    }
}
