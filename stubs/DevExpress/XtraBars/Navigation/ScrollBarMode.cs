// Stand-in for DevExpress's ScrollBarMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Navigation
{
    public enum ScrollBarMode
    {
        Default,
        TouchOverlap,
        Hide
,Touch,
    Auto,
    Fluent,
    Hidden,
    Show
,TouchUI}
}
