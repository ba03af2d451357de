// Stand-in for Infragistics's UIElementBorderStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win
{
    public enum UIElementBorderStyle
{
    Default,
    Dotted,
    Dotted3,
    Inset,
    InsetSoft,
    None,
    RaisedSoft,
    Rounded1,
    Rounded1Etched,
    Rounded4,
    Solid,
    WindowsVista,
    Etched,
    Dotted4,
    Dashed,
    Raised,
    TwoColor,
    Rounded2,
    Rounded4Thick,
    WindowsXPExplorerBar,
    WindowsXPExplorerBarContainer,
        Rounded,
        RoundedSolid
    }
}
