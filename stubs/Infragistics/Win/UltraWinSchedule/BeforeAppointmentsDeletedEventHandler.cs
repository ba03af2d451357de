// Stand-in for Infragistics's BeforeAppointmentsDeletedEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void BeforeAppointmentsDeletedEventHandler(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentsDeletedEventArgs e);
}
