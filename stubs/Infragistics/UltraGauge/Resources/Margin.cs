// Stand-in for Infragistics's gauge Margin (Infragistics is not served): the space kept round a gauge; only called members.
namespace Infragistics.UltraGauge.Resources
{
    public class Margin
    {
        public Margin(double left, double top, double right, double bottom, Measure measure) { Left = left; Top = top; Right = right; Bottom = bottom; Measure = measure; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public Measure Measure { get; set; }
    }
}
