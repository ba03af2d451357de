// Stand-in for DevExpress's RatingItemFillPrecision (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraEditors
{
    public enum RatingItemFillPrecision
    {
        Full,
        Half,
        Exact
    }
}
