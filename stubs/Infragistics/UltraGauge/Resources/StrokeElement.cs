// Stand-in for Infragistics's StrokeElement (Infragistics is not served): the outline of a gauge part; only called members.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
    public class StrokeElement
    {
        public Color Color { get; set; } = Color.Black;
        public double Thickness { get; set; } = 1;
    }
}
