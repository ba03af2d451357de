// Stand-in for Infragistics's GradientStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum GradientStyle
{
    Default,
    None,
    Horizontal,
    Vertical,
    Elliptical,
    ForwardDiagonal,
        BackwardDiagonal,
        GlassLeft37,
        VerticalWithGlassTop50,
        GlassTop37,
        VerticalWithGlassBottom50,
        Circular,
        GlassLeft50,
        GlassTop50,
}
}
