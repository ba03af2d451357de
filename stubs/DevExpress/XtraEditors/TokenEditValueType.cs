// Stand-in for DevExpress's TokenEditValueType (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum TokenEditValueType
    {
        List
    }
}
