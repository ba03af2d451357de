// Stand-in for Infragistics's TimeSlot (Infragistics is not served): one time slot of a day view; only called members.
using System;

namespace Infragistics.Win.UltraWinSchedule
{
    public class TimeSlot
    {
        public TimeSlot(DateTime startDateTime, DateTime endDateTime) { StartDateTime = startDateTime; EndDateTime = endDateTime; }
        public DateTime StartDateTime { get; }
        public DateTime EndDateTime { get; }
    }
}
