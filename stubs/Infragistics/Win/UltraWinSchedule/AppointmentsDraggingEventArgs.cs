// Stand-in for Infragistics's AppointmentsDraggingEventArgs (Infragistics is not served): what a drag of appointments may do; only called members.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinSchedule
{
    public class AppointmentsDraggingEventArgs : CancelEventArgs
    {
        public bool AllowCopy { get; set; } = true;
        public bool AllowOwnerChange { get; set; } = true;
    }
}
