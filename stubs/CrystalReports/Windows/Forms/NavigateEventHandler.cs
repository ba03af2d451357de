// Stand-in for Crystal Reports's NavigateEventHandler (Crystal Reports is not served).
namespace CrystalDecisions.Windows.Forms
{
    public delegate void NavigateEventHandler(object source, NavigateEventArgs e);
}
