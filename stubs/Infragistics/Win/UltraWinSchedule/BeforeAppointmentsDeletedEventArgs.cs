// Stand-in for Infragistics's BeforeAppointmentsDeletedEventArgs (Infragistics is not served): the appointments about to be deleted; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class BeforeAppointmentsDeletedEventArgs : CancelEventArgs
    {
        public bool DisplayPromptMsg { get; set; } = true;
    }
}
