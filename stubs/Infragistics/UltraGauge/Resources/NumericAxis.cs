// Stand-in for Infragistics's NumericAxis (Infragistics is not served): the value range of a gauge scale; only called members.
namespace Infragistics.UltraGauge.Resources
{
    public class NumericAxis
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; } = 100;
        public double TickmarkInterval { get; set; }
    }
}
