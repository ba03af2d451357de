// Stand-in for Infragistics's AppointmentRecurrence (Infragistics is not served): how an appointment repeats (frequency, interval, range)
// and the occurrences changed on their own; only called members.
using System;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinSchedule
{
    public class AppointmentRecurrence
    {
        public RecurrencePatternFrequency PatternFrequency { get; set; } = RecurrencePatternFrequency.Weekly;
        public int PatternInterval { get; set; } = 1;
        public DateTime RangeStartDate { get; set; } = DateTime.Today;
        /// <summary>The last day an occurrence may fall on; DateTime.MaxValue for no end.</summary>
        public DateTime RangeEndDate { get; set; } = DateTime.MaxValue;
        /// <summary>Occurrences that were moved or changed apart from the pattern.</summary>
        public List<Appointment> Variances { get; } = new List<Appointment>();

        /// <summary>Starts the pattern on the appointment's day.</summary>
        public void InitializeFromAppointment(Appointment appointment) { RangeStartDate = appointment.StartDateTime.Date; }

        /// <summary>Takes the pattern and range of another recurrence (and its variances when asked).</summary>
        public void InitializeFrom(AppointmentRecurrence source, bool includeVariances)
        {
            if (source == null) return;
            PatternFrequency = source.PatternFrequency; PatternInterval = source.PatternInterval;
            RangeStartDate = source.RangeStartDate; RangeEndDate = source.RangeEndDate;
            Variances.Clear();
            if (includeVariances) Variances.AddRange(source.Variances);
        }
    }
}
