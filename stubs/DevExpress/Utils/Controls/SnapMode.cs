// Stand-in for DevExpress's SnapMode (DevExpress is not served): a flags enumeration of where forms snap; only called members.
namespace DevExpress.Utils.Controls
{
    public enum SnapMode
    {
        None = 0,
        OwnerControl = 1,
        SnapForms = 2,
        ScreenEdges = 4,
        MdiClient = 8,
        All = OwnerControl | SnapForms | ScreenEdges | MdiClient
    }
}
