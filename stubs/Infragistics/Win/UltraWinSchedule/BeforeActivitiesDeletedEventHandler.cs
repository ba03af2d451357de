// Stand-in for Infragistics's BeforeActivitiesDeletedEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinSchedule
{
    public delegate void BeforeActivitiesDeletedEventHandler(object sender, Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventArgs e);
}
