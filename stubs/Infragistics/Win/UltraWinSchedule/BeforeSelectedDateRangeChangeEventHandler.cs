// Stand-in for Infragistics's BeforeSelectedDateRangeChangeEventHandler (Infragistics is not served): a delegate.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void BeforeSelectedDateRangeChangeEventHandler(object sender, BeforeSelectedDateRangeChangeEventArgs e);
}
