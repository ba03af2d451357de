// Stand-in for DevExpress's AppointmentFormEventArgs (DevExpress is not served): an appointment's edit form about to open; handled, it does not; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class AppointmentFormEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }
}
