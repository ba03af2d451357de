// Stand-in for Infragistics's AxisIntervalType enum (Infragistics is not served): only the values the code names.
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum AxisIntervalType
    {
        Automatic,
        Custom,
        Number,
        Percent,
        Ticks,
        Hours,
        Days,
        Months,
    }
}
