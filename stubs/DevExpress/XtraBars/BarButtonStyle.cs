// Stand-in for DevExpress's BarButtonStyle (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Check, DropDown
    }
}
