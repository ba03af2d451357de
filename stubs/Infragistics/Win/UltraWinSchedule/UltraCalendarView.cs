// Stand-in for Infragistics's UltraCalendarView (Infragistics is not served): the base of the calendar views (day, week, month, timeline); only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarView : Control
    {
        public List<Infragistics.Win.UltraWinSchedule.SchedulePrintStyle> PrintStylesCollection { get; } = new List<Infragistics.Win.UltraWinSchedule.SchedulePrintStyle> { Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.Daily };
    }
}
