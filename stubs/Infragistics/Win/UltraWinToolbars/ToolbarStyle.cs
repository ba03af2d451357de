// Stand-in for Infragistics's ToolbarStyle enum (Infragistics is not served): only the values the code names.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolbarStyle
{
    Default,
    Office2003,
    Office2007,
    Office2010,
    Office2013,
    WindowsXP,
    VisualStudio2005,
    Office2010Silver,
    WindowsXPExplorerBar,
        OfficeXP,
        VisualStudio2012
    }
}
