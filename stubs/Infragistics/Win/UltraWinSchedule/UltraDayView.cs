// Stand-in for Infragistics's UltraDayView (Infragistics is not served): a day view of the appointments; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Imitates the day view with settable properties and events this stub never raises, and finds
    /// the point's slot only by proportion: GetTimeSlotFromPoint splits the height into 1440 /
    /// SlotMinutes bands of the active day, so with SlotMinutes 30 and Height 480, y 100 gives
    /// index 100 * 48 / 480 = 10, the 05:00 to 05:30 slot; the int overload and DateTimeFromPoint
    /// reuse it.
    /// </summary>
    public class UltraDayView : UltraCalendarView, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public event Infragistics.Win.UltraWinSchedule.AfterAppointmentResizedEventHandler AfterAppointmentResized;
        public event Infragistics.Win.UltraWinSchedule.AfterAppointmentsMovedEventHandler AfterAppointmentsMoved;
        public Infragistics.Win.DefaultableBoolean AllowColumnResizing { get; set; }
        public event Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler AppointmentsDragDrop;
        public Infragistics.Win.DefaultableBoolean AppointmentShadowVisible { get; set; }
        public bool AutoAppointmentCreate { get; set; }
        public event Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler BeforeAppointmentEdited;
        public event Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventHandler BeforeAppointmentToolTipDisplayed;
        public void BeginUpdate() { }
        public Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalendarInfo { get; set; }
        public Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalendarLook { get; set; }
        public void EndUpdate() { }
        /// <summary>The time slot under a point: the active day's 24 hours run down the control in TimeSlotInterval steps.</summary>
        public TimeSlot GetTimeSlotFromPoint(System.Drawing.Point point)
        {
            var day = CalendarInfo?.ActiveDay.Date ?? DateTime.Today;
            var minutes = SlotMinutes;
            var slots = 1440 / minutes;
            var index = Math.Max(0, Math.Min(slots - 1, Height <= 0 ? 0 : point.Y * slots / Height));
            var start = day.AddMinutes(index * minutes);
            return new TimeSlot(start, start.AddMinutes(minutes));
        }
        public DateTime? DateTimeFromPoint(System.Drawing.Point point, ref TimeSlot slot)
        {
            slot = GetTimeSlotFromPoint(point);
            return slot.StartDateTime;
        }
        int SlotMinutes => new[] { 1, 2, 3, 4, 5, 6, 10, 12, 15, 20, 30, 60 }[(int)TimeSlotInterval];
        public Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle GroupingStyle { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowClickToAddIndicator { get; set; }
        public Infragistics.Win.DefaultableBoolean ShowOwnerHeader { get; set; }
        public Infragistics.Win.UltraWinSchedule.TimeSlotInterval TimeSlotInterval { get; set; }
        public TimeSlotRange SelectedTimeSlotRange { get; } = new TimeSlotRange();
        public Infragistics.Win.UltraWinSchedule.AppointmentsCollection Appointments => CalendarInfo?.Appointments;
        public bool AutoAppointmentDialog { get; set; }
        public event Infragistics.Win.UltraWinSchedule.BeforeAppointmentsDeletedEventHandler BeforeAppointmentsDeleted;
        public int AllDayEventAreaPreferredMaxHeight { get; set; }
        public Infragistics.Win.DefaultableBoolean CurrentTimeIndicatorVisible { get; set; }
        public int PreferredColumnWidth { get; set; }
        public int PreferredInViewGroupCount { get; set; }
        public TimeSlot GetTimeSlotFromPoint(int x, int y) => GetTimeSlotFromPoint(new System.Drawing.Point(x, y));
        public Owner OwnerFromPoint(System.Drawing.Point point) => OwnerAt(CalendarInfo, this, point);
        public Infragistics.Win.UltraWinSchedule.AllDayEventAreaScrolling AllDayEventAreaScrolling { get; set; }
        public Infragistics.Win.UltraWinSchedule.DayViewColumnScrolling ColumnScrolling { get; set; }
    }
}
