// Stand-in for DevExpress's ScrollVisibility (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility
    {
        Never, Auto
    }
}
