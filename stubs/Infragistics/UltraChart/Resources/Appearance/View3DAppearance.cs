// Stand-in for Infragistics's View3DAppearance (Infragistics is not served): a chart's 3-D view settings; only called members.
namespace Infragistics.UltraChart.Resources.Appearance
{
    public class View3DAppearance
    {
        public float Scale { get; set; }
    }
}
