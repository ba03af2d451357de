// Stand-in for Infragistics's GradientStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum GradientStyle
{
    Default,
    None,
    Horizontal,
    Vertical,
    Elliptical
}
}
