// Stand-in for Infragistics's BeforeSelectChangeEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void BeforeSelectChangeEventHandler(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e);
}
