// Stand-in for DevExpress's DetailMode enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailMode
    {
        Default, Embedded, TabsWithDetails
    }
}
