// Stand-in for Infragistics's StrokeEffect (Infragistics is not served): a chart effect's outline settings; only called members.
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class StrokeEffect
    {
        public Color StrokeColor { get; set; }
        public byte StrokeOpacity { get; set; }
        public int StrokeWidth { get; set; }
    }
}
