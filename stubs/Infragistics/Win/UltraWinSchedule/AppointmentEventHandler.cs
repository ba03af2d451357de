// Stand-in for Infragistics's AppointmentEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void AppointmentEventHandler(object sender, Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e);
}
