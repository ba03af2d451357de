// Stand-in for Infragistics's PageSetupDialogDisplayingEventArgs (Infragistics is not served): event data that can cancel the page setup dialog.
using System.ComponentModel;

namespace Infragistics.Win.Printing
{
    public class PageSetupDialogDisplayingEventArgs : CancelEventArgs
    {
    }
}
