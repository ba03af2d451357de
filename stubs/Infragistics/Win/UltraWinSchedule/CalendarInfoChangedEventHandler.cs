// Stand-in for Infragistics's CalendarInfoChangedEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void CalendarInfoChangedEventHandler(object sender, Infragistics.Win.UltraWinSchedule.CalendarInfoChangedEventArgs e);
}
