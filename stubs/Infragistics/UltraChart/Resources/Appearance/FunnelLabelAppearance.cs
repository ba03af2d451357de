// Stand-in for Infragistics's FunnelLabelAppearance (Infragistics is not served): a funnel chart's label settings; only called members.
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class FunnelLabelAppearance
    {
        public Color FontColor { get; set; }
    }
}
