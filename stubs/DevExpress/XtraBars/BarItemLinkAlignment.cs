// Stand-in for DevExpress's BarItemLinkAlignment enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default, Left, Right
    }
}
