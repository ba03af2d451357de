// Stand-in for Infragistics's DayOfWeekEnumerator (Infragistics is not served): walks the days of the week; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DayOfWeekEnumerator : IEnumerator<DayOfWeek>
    {
        readonly IList<DayOfWeek> days; int index = -1;
        public DayOfWeekEnumerator(IList<DayOfWeek> days) { this.days = days; }
        public DayOfWeek Current => days[index];
        object IEnumerator.Current => Current;
        public bool MoveNext() => ++index < days.Count;
        public void Reset() => index = -1;
        public void Dispose() { }
    }
}
