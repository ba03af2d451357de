// Stand-in for Infragistics's days-of-week collection (Infragistics is not served): the seven days and their work-day settings; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DaysOfWeekCollection : IEnumerable<DayOfWeek>
    {
        readonly List<DayOfWeek> days = Enum.GetValues(typeof(DayOfWeekEnum)).Cast<DayOfWeekEnum>().Select(d => new DayOfWeek(d)).ToList();
        public DayOfWeek this[DayOfWeekEnum day] => days[(int)day];
        public DayOfWeek this[System.DayOfWeek day] => days[(int)day];
        public DayOfWeekEnumerator GetEnumerator() => new DayOfWeekEnumerator(days);
        IEnumerator<DayOfWeek> IEnumerable<DayOfWeek>.GetEnumerator() => GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
