// Stand-in for Infragistics's DesktopAlertLinkClickedEventHandler (Infragistics is not served): a delegate; only called members.
namespace Infragistics.Win.Misc
{
    public delegate void DesktopAlertLinkClickedEventHandler(object sender, Infragistics.Win.Misc.DesktopAlertLinkClickedEventArgs e);
}
