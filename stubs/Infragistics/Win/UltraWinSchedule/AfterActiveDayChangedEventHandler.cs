// Stand-in for Infragistics's AfterActiveDayChangedEventHandler (Infragistics is not served): a delegate.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void AfterActiveDayChangedEventHandler(object sender, AfterActiveDayChangedEventArgs e);
}
