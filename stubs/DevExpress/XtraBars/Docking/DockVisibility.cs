// Stand-in for DevExpress's DockVisibility enum (DevExpress is not served): only the values the code names.
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible,
        Hidden,
        AutoHide,
    }
}
