// Stand-in for Infragistics's PageSetupDialogDisplayingEventHandler (Infragistics is not served): a delegate.
namespace Infragistics.Win.Printing
{
    public delegate void PageSetupDialogDisplayingEventHandler(object sender, PageSetupDialogDisplayingEventArgs e);
}
