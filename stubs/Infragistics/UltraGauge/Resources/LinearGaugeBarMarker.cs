// Stand-in for Infragistics's LinearGaugeBarMarker (Infragistics is not served): a bar from the scale's start to its value; only called members.
namespace Infragistics.UltraGauge.Resources
{
    public class LinearGaugeBarMarker
    {
        public BrushElementGroup Background { get; } = new BrushElementGroup();
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();
        public double BulbSpan { get; set; }
        public double SegmentSpan { get; set; }
        public double InnerExtent { get; set; }
        public double OuterExtent { get; set; }
        public double Value { get; set; }
    }
}
