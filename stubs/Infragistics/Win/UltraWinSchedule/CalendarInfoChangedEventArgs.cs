// Stand-in for Infragistics's CalendarInfoChangedEventArgs (Infragistics is not served): a change to a calendar's data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class CalendarInfoChangedEventArgs : EventArgs
    {
        public CalendarInfoChangedEventArgs(Infragistics.Shared.PropChangeInfo propChangeInfo) { PropChangeInfo = propChangeInfo; }
        public Infragistics.Shared.PropChangeInfo PropChangeInfo { get; }
    }
}
