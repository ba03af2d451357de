// Stand-in for DevExpress's ToolTipAnchor enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Utils
{
    public enum ToolTipAnchor
    {
        Default,
        Cursor
    }
}
