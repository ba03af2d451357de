// Stand-in for Infragistics's chart GradientStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum GradientStyle
    {
        None,
        Vertical,
        Horizontal,
        ForwardDiagonal,
        BackwardDiagonal,
        DiagonalRight,
        GlassTop,
    }
}
