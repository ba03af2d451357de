// Stand-in for DevExpress's BarDockStyle (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        Top, Bottom, Standalone
    }
}
