// Stand-in for Infragistics's EmbeddableElementDisplayStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum EmbeddableElementDisplayStyle
{
    Default,
    Office2007,
    Flat,
    ScenicRibbon,
    StandardAllowEdit,
    VisualStudio2005,
    FlatBorder,
    FlatBorderless,
    Office2010,
    StandardAdjustBorders,
    StandardAlternate,
    WindowsVista,
        System
    }
}
