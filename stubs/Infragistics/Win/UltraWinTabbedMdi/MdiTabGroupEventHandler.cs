// Stand-in for Infragistics's MdiTabGroupEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    public delegate void MdiTabGroupEventHandler(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabGroupEventArgs e);
}
