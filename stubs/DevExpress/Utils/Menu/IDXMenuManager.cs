// Stand-in for DevExpress's IDXMenuManager (DevExpress is not served): what shows a control's context menus; no member is called.
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager
    {
    }
}
