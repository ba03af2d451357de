// Stand-in for DevExpress's DetailExpandButtonMode (DevExpress is not served): an enumeration; only called members.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailExpandButtonMode
    {
        Default,
        AlwaysEnabled,
        CheckAllDetails,
        CheckDefaultDetail
    }
}
