// Stand-in for DevExpress's TokenEditNewTokenLocation (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum TokenEditNewTokenLocation
    {
        Bottom
    }
}
