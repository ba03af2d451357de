// Stand-in for Infragistics's ToolTipInfo (Infragistics is not served): the settings of a tooltip to show; only called members.
namespace Infragistics.Win
{
    public class ToolTipInfo
    {
        public int AutoPopDelay { get; set; }
        public string ToolTipText { get; set; }
    }
}
