// Stand-in for Infragistics's QuickAccessToolbarModifiedEventHandler (Infragistics is not served): a delegate.
namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void QuickAccessToolbarModifiedEventHandler(object sender, QuickAccessToolbarModifiedEventArgs e);
}
