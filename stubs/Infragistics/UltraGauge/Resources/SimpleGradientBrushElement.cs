// Stand-in for Infragistics's SimpleGradientBrushElement (Infragistics is not served): a fill from one colour to another; only called members.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.UltraGauge.Resources
{
    public class SimpleGradientBrushElement : BrushElement
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public override Brush CreateBrush(RectangleF bounds) => bounds.Width <= 0 || bounds.Height <= 0 ? (Brush)new SolidBrush(StartColor) : new LinearGradientBrush(bounds, StartColor, EndColor, LinearGradientMode.Vertical);
    }
}
