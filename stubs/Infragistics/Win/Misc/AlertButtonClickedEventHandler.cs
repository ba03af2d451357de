// Stand-in for Infragistics's AlertButtonClickedEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.Misc
{
    public delegate void AlertButtonClickedEventHandler(object sender, Infragistics.Win.Misc.AlertButtonClickedEventArgs e);
}
