// Stand-in for Infragistics's InitializeLayoutEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void InitializeLayoutEventHandler(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e);
}
