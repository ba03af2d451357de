// Stand-in for Infragistics's QuickAccessToolbarModifiedEventArgs (Infragistics is not served): event data; only called members.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public class QuickAccessToolbarModifiedEventArgs : EventArgs
    {
    }
}
