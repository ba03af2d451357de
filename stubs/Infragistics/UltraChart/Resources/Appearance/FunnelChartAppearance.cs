// Stand-in for Infragistics's FunnelChartAppearance (Infragistics is not served): a funnel chart's settings; only called members.
namespace Infragistics.UltraChart.Resources.Appearance
{
    public class FunnelChartAppearance
    {
        public FunnelLabelAppearance Labels { get; set; } = new FunnelLabelAppearance();
    }
}
