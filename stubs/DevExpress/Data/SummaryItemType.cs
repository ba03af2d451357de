// Stand-in for DevExpress's SummaryItemType enum (DevExpress is not served): only the values the code names.
namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        None,
        Count,
        Sum,
        Average
    }
}
