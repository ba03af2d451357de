// Stand-in for Infragistics's SelectedDateRanges (Infragistics is not served): the calendar's selected dates; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class SelectedDateRanges : System.Collections.ObjectModel.Collection<DateRange>
    {
        public DateRange Add(DateTime date) => Add(date, date);
        public DateRange Add(DateTime startDate, int additionalDays) => Add(startDate, startDate.AddDays(additionalDays));
        public DateRange Add(DateTime startDate, DateTime endDate)
        {
            var range = new DateRange(startDate, endDate);
            Add(range);
            return range;
        }
        /// <summary>Takes one date out of the selection, splitting the range that holds it.</summary>
        public void Remove(DateTime date)
        {
            foreach (var r in this.Where(r => r.Contains(date)).ToList())
            {
                var i = IndexOf(r);
                RemoveAt(i);
                if (r.EndDate > date.Date) Insert(i, new DateRange(date.Date.AddDays(1), r.EndDate));
                if (r.StartDate < date.Date) Insert(i, new DateRange(r.StartDate, date.Date.AddDays(-1)));
            }
        }
        public bool Contains(DateTime date) => this.Any(r => r.Contains(date));
        public DateRange Add(Infragistics.Win.UltraWinSchedule.Day day) => Add(day.Date);
    }
}
