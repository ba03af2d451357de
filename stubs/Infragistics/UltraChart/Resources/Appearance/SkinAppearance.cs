// Stand-in for Infragistics's SkinAppearance (Infragistics is not served): the paint elements a custom-skin colour model uses; only called members.
namespace Infragistics.UltraChart.Resources.Appearance
{
    public class SkinAppearance
    {
        public bool ApplyRowWise { get; set; }
        public Infragistics.UltraChart.Resources.Appearance.PaintElementCollection PEs { get; } = new Infragistics.UltraChart.Resources.Appearance.PaintElementCollection();
    }
}
