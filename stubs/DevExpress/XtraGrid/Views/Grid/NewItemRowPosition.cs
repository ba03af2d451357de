// Stand-in for DevExpress's NewItemRowPosition enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition
    {
        None, Top
    }
}
