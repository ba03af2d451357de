// Stand-in for Infragistics's AfterAppointmentsMovedEventArgs (Infragistics is not served): the appointments the event is about; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class AfterAppointmentsMovedEventArgs : EventArgs
    {
        public AppointmentsCollection Appointments { get; } = new AppointmentsCollection();
    }
}
