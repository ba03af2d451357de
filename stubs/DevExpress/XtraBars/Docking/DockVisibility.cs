// Stand-in for DevExpress's DockVisibility (DevExpress is not served): an enum; only the values the code names.
namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility
    {
        Visible, Hidden, AutoHide
    }
}
