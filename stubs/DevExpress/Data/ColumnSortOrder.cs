// Stand-in for DevExpress's ColumnSortOrder enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None, Ascending, Descending
    }
}
