// Stand-in for DevExpress's MouseWheelScrollAction (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraScheduler
{
    public enum MouseWheelScrollAction
    {
        None
    }
}
