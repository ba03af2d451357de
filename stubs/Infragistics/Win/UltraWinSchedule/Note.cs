// Stand-in for Infragistics's Note (Infragistics is not served): a note on a calendar date; only called members.
using System;

namespace Infragistics.Win.UltraWinSchedule
{
    public class Note
    {
        public Note(DateTime date, string description) { Date = date.Date; Description = description; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
    }
}
