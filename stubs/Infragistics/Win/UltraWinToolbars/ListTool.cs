// Stand-in for Infragistics's ListTool (Infragistics is not served): a tool that shows a list of items in a menu; only called members.
namespace Infragistics.Win.UltraWinToolbars
{
    public class ListTool : ToolBase
    {
        public ListTool(string key) : base(key) { }
        public bool DisplayCheckmark { get; set; } = true;
    }
}
