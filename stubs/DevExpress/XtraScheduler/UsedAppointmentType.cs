// Stand-in for DevExpress's UsedAppointmentType (DevExpress is not served): an enumeration; only the values the code names.
namespace DevExpress.XtraScheduler
{
    public enum UsedAppointmentType
    {
        None
    }
}
