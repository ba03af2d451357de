// Stand-in for Infragistics's LinearGaugeScale (Infragistics is not served): a scale of a linear gauge with its axis, ranges and markers; only called members.
using System.Collections.Generic;

namespace Infragistics.UltraGauge.Resources
{
    public class LinearGaugeScale
    {
        public double StartExtent { get; set; }
        public double EndExtent { get; set; } = 100;
        public double InnerExtent { get; set; }
        public double OuterExtent { get; set; } = 100;
        public StrokeElement StrokeElement { get; set; } = new StrokeElement();
        public List<NumericAxis> Axes { get; } = new List<NumericAxis>();
        public LinearGaugeTickmarks MajorTickmarks { get; } = new LinearGaugeTickmarks();
        public LinearGaugeTickmarks MinorTickmarks { get; } = new LinearGaugeTickmarks();
        public LinearGaugeLabels Labels { get; } = new LinearGaugeLabels();
        public List<LinearGaugeBarMarker> Markers { get; } = new List<LinearGaugeBarMarker>();
        public List<LinearGaugeRange> Ranges { get; } = new List<LinearGaugeRange>();
    }
}
