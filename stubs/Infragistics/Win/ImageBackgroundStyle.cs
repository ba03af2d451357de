// Stand-in for Infragistics's ImageBackgroundStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum ImageBackgroundStyle
{
    Default,
    Stretched,
    Centered
}
}
