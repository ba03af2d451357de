// Stand-in for Infragistics's ColorStop (Infragistics is not served): a colour at a point (0 to 1) of a gradient; only called members.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
    public class ColorStop
    {
        public Color Color { get; set; }
        public float Stop { get; set; }
    }
}
