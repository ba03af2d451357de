// Stand-in for the tick-mark settings of an Infragistics linear gauge scale (Infragistics is not served): where MajorTickmarks and MinorTickmarks are drawn; only called members.
namespace Infragistics.UltraGauge.Resources
{
    public class LinearGaugeTickmarks
    {
        public double StartExtent { get; set; }
        public double EndExtent { get; set; }
        public int StartWidth { get; set; } = 1;
        public int EndWidth { get; set; } = 1;
        public double Frequency { get; set; } = 1;
        public StrokeElement StrokeElement { get; } = new StrokeElement();
    }
}
