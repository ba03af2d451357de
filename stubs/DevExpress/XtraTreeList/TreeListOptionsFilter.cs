// Stand-in for DevExpress's TreeListOptionsFilter (DevExpress is not served): a tree list's filter settings; only called members.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsFilter
    {
        public FilterMode FilterMode { get; set; }
    }
}
