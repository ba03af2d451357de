// Stand-in for Infragistics's SolidFillBrushElement (Infragistics is not served): a fill of one colour; only called members.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
    public class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; }
        public Rectangle RelativeBounds { get; set; }
        public Measure RelativeBoundsMeasure { get; set; }
        public override Brush CreateBrush(RectangleF bounds) => new SolidBrush(Color);
    }
}
