// Stand-in for Infragistics's TextRenderingMode enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum TextRenderingMode
{
    Default,
    GDI,
    GDIPlus,
    GdiPlus,
    Auto,
    ClearTypeGridFit
}
}
