// Stand-in for Infragistics's MoreActivityIndicatorClickedEventArgs (Infragistics is not served): the day whose "more activities" indicator was clicked; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class MoreActivityIndicatorClickedEventArgs : EventArgs
    {
        public MoreActivityIndicatorClickedEventArgs(Infragistics.Win.UltraWinSchedule.Day day) { Day = day; }
        public Infragistics.Win.UltraWinSchedule.Day Day { get; }
    }
}
