// Stand-in for DevExpress's HotTrackSelectMode (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum HotTrackSelectMode
    {
        SelectItemOnHotTrackEx, SelectItemOnClick
    }
}
