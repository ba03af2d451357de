// Stand-in for Infragistics's ColorScaling (Infragistics is not served): an enum; only the values the code names.
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ColorScaling
    {
        None, Increasing, Decreasing, Oscillating, Random
    }
}
