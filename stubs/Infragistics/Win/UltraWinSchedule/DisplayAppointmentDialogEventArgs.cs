// Stand-in for Infragistics's DisplayAppointmentDialogEventArgs (Infragistics is not served): the appointment whose dialog is about to open; only called members.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DisplayAppointmentDialogEventArgs : CancelEventArgs
    {
        public Appointment Appointment { get; set; }
    }
}
