// Stand-in for Infragistics's gauge Measure (Infragistics is not served): the unit of a gauge length; only the values the code names.
namespace Infragistics.UltraGauge.Resources
{
    public enum Measure
    {
        Pixels, Percent
    }
}
