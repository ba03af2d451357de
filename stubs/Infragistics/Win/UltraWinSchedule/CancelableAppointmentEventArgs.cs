// Stand-in for Infragistics's CancelableAppointmentEventArgs (Infragistics is not served): the appointment the event is about; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class CancelableAppointmentEventArgs : CancelEventArgs
    {
        public Appointment Appointment { get; set; }
    }
}
