// Stand-in for DevExpress's SchedulerGroupType (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraScheduler
{
    public enum SchedulerGroupType
    {
        Resource
    }
}
