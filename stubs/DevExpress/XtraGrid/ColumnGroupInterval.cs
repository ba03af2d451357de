// Stand-in for DevExpress's ColumnGroupInterval (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval
    {
        DisplayText
    }
}
