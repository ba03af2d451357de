// Stand-in for the label settings of an Infragistics linear gauge scale (Infragistics is not served): a scale's value labels; only called members.
using System.Drawing;

namespace Infragistics.UltraGauge.Resources
{
    public class LinearGaugeLabels
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();
        public double Extent { get; set; }
        public Font Font { get; set; }
        public BrushElementGroup Shadow { get; } = new BrushElementGroup();
        public LinearTickmarkZPosition ZPosition { get; set; }
    }
}
