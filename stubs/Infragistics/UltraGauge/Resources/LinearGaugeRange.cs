// Stand-in for Infragistics's LinearGaugeRange (Infragistics is not served): a band of a scale between two values; only called members.
namespace Infragistics.UltraGauge.Resources
{
    public class LinearGaugeRange
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();
        public double StartValue { get; set; }
        public double EndValue { get; set; }
        public double InnerExtent { get; set; }
        public double OuterExtent { get; set; }
    }
}
