// Stand-in for Infragistics's UltraMonthViewSingle (Infragistics is not served): a month view of the appointments; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Imitates the month view; its events are never raised here. DateTimeFromPoint clamps the
    /// point into a 7 by 6 grid that starts the week holding the first of the active month, always
    /// six rows whatever VisibleWeeks holds, so X 350, Y 250 in a 700 by 600 control is column 3,
    /// row 2, the start plus 17 days.
    /// </summary>
    public class UltraMonthViewSingle : UltraCalendarView, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public event Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler AppointmentsDragDrop;
        public bool AutoAppointmentDialog { get; set; }
        public event Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler BeforeAppointmentEdit;
        public Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalendarInfo { get; set; }
        public Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalendarLook { get; set; }
        /// <summary>The date under a point: six weeks of seven days, starting the week that holds the first of the active month.</summary>
        public DateTime? DateTimeFromPoint(System.Drawing.Point point)
        {
            var active = CalendarInfo?.ActiveDay.Date ?? DateTime.Today;
            var first = new DateTime(active.Year, active.Month, 1);
            var start = CalendarInfo?.GetDateForFirstDayOfWeek(first) ?? first.AddDays(-(int)first.DayOfWeek);
            var col = Width <= 0 ? 0 : Math.Max(0, Math.Min(6, point.X * 7 / Width));
            var row = Height <= 0 ? 0 : Math.Max(0, Math.Min(5, point.Y * 6 / Height));
            return start.AddDays(row * 7 + col);
        }
        public event Infragistics.Win.UIElementEventHandler MouseEnterElement;
        public Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle OwnerDisplayStyle { get; set; }
        public Infragistics.Win.UltraWinSchedule.OwnerNavigationStyle OwnerNavigationStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowClickToAddIndicator { get; set; }
        public Infragistics.Win.UltraWinSchedule.TipStyleActivity TipStyleActivity { get; set; }
        public bool AppointmentEndTimeVisible { get; set; }
        public event Infragistics.Win.UltraWinSchedule.AppointmentResizedHandler AppointmentResized;
        public event Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler BeforeActivitiesDeleted;
        public event Infragistics.Win.UltraWinSchedule.MoreActivityIndicatorClickedEventHandler MoreActivityIndicatorClicked;
        public int VisibleWeeks { get; set; } = 6;
        public Infragistics.Win.UltraWinSchedule.WeekendDisplayStyleEnum WeekendDisplayStyle { get; set; }
        public int MaximumOwnersInView { get; set; }
        public Owner OwnerFromPoint(System.Drawing.Point point) => OwnerAt(CalendarInfo, this, point);
        public event Infragistics.Win.UltraWinSchedule.AppointmentsDraggingHandler AppointmentsDragging;
    }
}
