// Stand-in for Infragistics's MdiTabEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinTabbedMdi
{
    public delegate void MdiTabEventHandler(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e);
}
