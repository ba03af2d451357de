// Stand-in for Crystal Reports's ToolPanelViewType enumeration (Crystal Reports is not served): only the values the code names.
namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None,
        GroupTree
    }
}
