// Stand-in for DevExpress's SearchItemPosition (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraBars.Ribbon
{
    public enum SearchItemPosition
    {
        None, PageHeader
    }
}
