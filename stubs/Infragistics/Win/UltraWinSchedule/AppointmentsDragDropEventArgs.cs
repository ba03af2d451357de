// Stand-in for Infragistics's AppointmentsDragDropEventArgs (Infragistics is not served): the appointments the event is about; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class AppointmentsDragDropEventArgs : EventArgs
    {
        public AppointmentsCollection Appointments { get; } = new AppointmentsCollection();
    }
}
