// Stand-in for Infragistics's TileStateChangedEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.Misc
{
    public delegate void TileStateChangedEventHandler(object sender, Infragistics.Win.Misc.TileStateChangedEventArgs e);
}
