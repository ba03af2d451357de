// Stand-in for DevExpress's BarButtonItem (DevExpress is not served): a BarItem; only called members.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
    }
}
