// Stand-in for Infragistics's UltraWeekView (Infragistics is not served): a week view of the appointments; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Imitates the week view; its events are never raised here. DateTimeFromPoint splits the width
    /// into seven columns from the first day of the active week and ignores Y, so X 250 in a
    /// 700-wide control gives the start plus two days.
    /// </summary>
    public class UltraWeekView : UltraCalendarView, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public bool AppointmentEndTimeVisible { get; set; }
        public event Infragistics.Win.UltraWinSchedule.AppointmentResizedHandler AppointmentResized;
        public event Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler AppointmentsDragDrop;
        public bool AutoAppointmentDialog { get; set; }
        public event Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler BeforeAppointmentEdit;
        public Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalendarInfo { get; set; }
        public Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalendarLook { get; set; }
        /// <summary>The date under a point: the seven days of the active week side by side.</summary>
        public DateTime? DateTimeFromPoint(System.Drawing.Point point)
        {
            var active = CalendarInfo?.ActiveDay.Date ?? DateTime.Today;
            var start = CalendarInfo?.GetDateForFirstDayOfWeek(active) ?? active.AddDays(-(int)active.DayOfWeek);
            var col = Width <= 0 ? 0 : Math.Max(0, Math.Min(6, point.X * 7 / Width));
            return start.AddDays(col);
        }
        public event Infragistics.Win.UIElementEventHandler MouseEnterElement;
        public Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle OwnerDisplayStyle { get; set; }
        public Infragistics.Win.UltraWinSchedule.OwnerNavigationStyle OwnerNavigationStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowClickToAddIndicator { get; set; }
        public Infragistics.Win.UltraWinSchedule.TipStyleActivity TipStyleActivity { get; set; }
        public Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public event Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler BeforeActivitiesDeleted;
        public int MaximumOwnersInView { get; set; }
        public Owner OwnerFromPoint(System.Drawing.Point point) => OwnerAt(CalendarInfo, this, point);
    }
}
