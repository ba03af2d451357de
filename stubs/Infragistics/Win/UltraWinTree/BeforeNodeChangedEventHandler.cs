// Stand-in for Infragistics's BeforeNodeChangedEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.UltraWinTree
{
    public delegate void BeforeNodeChangedEventHandler(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e);
}
