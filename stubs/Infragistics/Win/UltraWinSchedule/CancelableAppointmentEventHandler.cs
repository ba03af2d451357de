// Stand-in for Infragistics's CancelableAppointmentEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void CancelableAppointmentEventHandler(object sender, Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventArgs e);
}
