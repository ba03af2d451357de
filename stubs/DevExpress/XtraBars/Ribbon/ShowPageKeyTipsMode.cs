// Stand-in for DevExpress's ShowPageKeyTipsMode (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageKeyTipsMode
    {
        Show, Hide, ShowForVisiblePages,
        Default
    }
}
