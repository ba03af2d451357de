// Stand-in for DevExpress's BarLinkUserDefines enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars
{
    public enum BarLinkUserDefines
    {
        None = 0, Caption = 1, PaintStyle = 2
    }
}
