// Stand-in for DevExpress's TreeListHitInfo (DevExpress is not served): the node at a point of a tree list; only called members.
namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        public TreeListHitInfo(DevExpress.XtraTreeList.Nodes.TreeListNode node) { Node = node; }
        public DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; }
    }
}
