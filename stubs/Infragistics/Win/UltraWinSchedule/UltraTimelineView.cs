// Stand-in for Infragistics's UltraTimelineView (Infragistics is not served): a timeline view of the appointments; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraTimelineView : UltraCalendarView
    {
        public event Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler AppointmentsDragDrop;
        public Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalendarInfo { get; set; }
        public Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalendarLook { get; set; }
        public Infragistics.Win.UltraWinSchedule.TimeInterval PrimaryInterval { get; set; }
        public DateIntervalsCollection AdditionalIntervals { get; set; } = new DateIntervalsCollection();
    }
}
