// Stand-in for DevExpress's SchedulerCellAutoHeightMode (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraScheduler
{
    public enum SchedulerCellAutoHeightMode
    {
        None
    }
}
