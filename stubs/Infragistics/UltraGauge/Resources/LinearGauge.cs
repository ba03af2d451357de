// Stand-in for Infragistics's LinearGauge (Infragistics is not served): a horizontal gauge made of scales; only called members.
using System.Collections.Generic;

namespace Infragistics.UltraGauge.Resources
{
    public class LinearGauge
    {
        public double CornerExtent { get; set; }
        public Margin Margin { get; set; } = new Margin(0, 0, 0, 0, Measure.Pixels);
        public List<LinearGaugeScale> Scales { get; } = new List<LinearGaugeScale>();
        public StrokeElement StrokeElement { get; set; } = new StrokeElement();
    }
}
