// Stand-in for Infragistics's DockableGroupPane (Infragistics is not served): a dock pane that groups other panes; only called members.
namespace Infragistics.Win.UltraWinDock
{
    public class DockableGroupPane : DockablePaneBase
    {
    }
}
