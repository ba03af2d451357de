// Stand-in for DevExpress's DragNodesMode (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode
    {
        Single
    }
}
