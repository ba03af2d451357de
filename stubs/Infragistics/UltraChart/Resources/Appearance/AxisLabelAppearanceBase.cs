// Stand-in for Infragistics's AxisLabelAppearanceBase (Infragistics is not served): what axis item and series labels share; only called members.
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public abstract class AxisLabelAppearanceBase
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public Infragistics.UltraChart.Shared.Styles.TextOrientation Orientation { get; set; }
        public int OrientationAngle { get; set; }
        public bool Visible { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.LabelLayoutAppearance Layout { get; set; } = new Infragistics.UltraChart.Resources.Appearance.LabelLayoutAppearance();
    }
}
