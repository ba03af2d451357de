// Stand-in for Infragistics's BeforeAppointmentToolTipDisplayedEventArgs (Infragistics is not served): the appointment the event is about; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class BeforeAppointmentToolTipDisplayedEventArgs : CancelEventArgs
    {
        public Appointment Appointment { get; set; }
        public string ToolTipText { get; set; }
    }
}
