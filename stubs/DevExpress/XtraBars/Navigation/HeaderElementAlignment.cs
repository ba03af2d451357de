// Stand-in for DevExpress's HeaderElementAlignment (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraBars.Navigation
{
    public enum HeaderElementAlignment
    {
        Left,
        Right
    }
}
