// Stand-in for DevExpress's TokenEditRemoveButtons (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraEditors
{
    public enum TokenEditRemoveButtons
    {
        All
    }
}
