// Stand-in for Infragistics's MoreActivityIndicatorClickedEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void MoreActivityIndicatorClickedEventHandler(object sender, Infragistics.Win.UltraWinSchedule.MoreActivityIndicatorClickedEventArgs e);
}
