// Stand-in for Infragistics's CancelableMdiTabEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    public delegate void CancelableMdiTabEventHandler(object sender, Infragistics.Win.UltraWinTabbedMdi.CancelableMdiTabEventArgs e);
}
