// Stand-in for Infragistics's DoubleClickCellEventHandler (Infragistics is not served): a delegate.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
}
