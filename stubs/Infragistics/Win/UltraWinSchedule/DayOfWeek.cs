// Stand-in for Infragistics's DayOfWeek (Infragistics is not served): one day of the week in the calendar's settings; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DayOfWeek
    {
        public DayOfWeek(DayOfWeekEnum day) { DayOfTheWeek = day; IsWorkDay = day != DayOfWeekEnum.Saturday && day != DayOfWeekEnum.Sunday; }
        public DayOfWeekEnum DayOfTheWeek { get; }
        public bool IsWorkDay { get; set; }
        public bool IsNonWorkDay { get => !IsWorkDay; set => IsWorkDay = !value; }
        public string LongDescriptionResolved { get; set; }
    }
}
