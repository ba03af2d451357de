// Stand-in for Infragistics's Appointment (Infragistics is not served): an appointment of the calendar: its times, texts and the caller's data; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class Appointment
    {
        public Appointment() { }
        public Appointment(DateTime startDateTime, DateTime endDateTime) { StartDateTime = startDateTime; EndDateTime = endDateTime; }
        public bool AllDayEvent { get; set; }
        public object DataKey { get; set; }
        public string Description { get; set; }
        public bool Locked { get; set; }
        public bool Selected { get; set; }
        public string Subject { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        /// <summary>The start time; the same value as StartDateTime.</summary>
        public DateTime Start { get => StartDateTime; set => StartDateTime = value; }
        /// <summary>The end time; the same value as EndDateTime.</summary>
        public DateTime End { get => EndDateTime; set => EndDateTime = value; }
        public object Tag { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.UltraWinSchedule.Day Day => new Infragistics.Win.UltraWinSchedule.Day(StartDateTime);
        public bool IsRemoved { get; set; }
        public Infragistics.Win.UltraWinSchedule.Owner Owner { get; set; }
        public string OwnerKey { get; set; }
        public bool HasReminder { get; set; }
        public Infragistics.Win.UltraWinSchedule.Reminder Reminder { get; } = new Infragistics.Win.UltraWinSchedule.Reminder();
        public System.Drawing.Color BarColor { get; set; }
        /// <summary>How the appointment repeats; null for a single appointment.</summary>
        public AppointmentRecurrence Recurrence { get; set; }
        /// <summary>For an occurrence of a recurring appointment, the appointment that holds the recurrence.</summary>
        public Appointment RecurringAppointmentRoot { get; set; }
        public bool IsRecurringAppointmentRoot => Recurrence != null && RecurringAppointmentRoot == null;
        public bool IsSameAppointment(Appointment other) => ReferenceEquals(this, other) || (other != null && ReferenceEquals(RecurringAppointmentRoot ?? this, other.RecurringAppointmentRoot ?? other) && StartDateTime == other.StartDateTime);
    }
}
