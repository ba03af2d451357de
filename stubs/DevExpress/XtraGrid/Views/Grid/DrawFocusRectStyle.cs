// Stand-in for DevExpress's DrawFocusRectStyle enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        Default, RowFocus
    }
}
