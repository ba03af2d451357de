// Stand-in for Infragistics's AppointmentsDraggingHandler (Infragistics is not served): a delegate.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void AppointmentsDraggingHandler(object sender, AppointmentsDraggingEventArgs e);
}
