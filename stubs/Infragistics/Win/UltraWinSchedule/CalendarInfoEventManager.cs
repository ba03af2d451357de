// Stand-in for Infragistics's CalendarInfoEventManager (Infragistics is not served): turns the calendar's events on and off; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class CalendarInfoEventManager
    {
        readonly HashSet<CalendarInfoEventIds> disabled = new HashSet<CalendarInfoEventIds>();
        public void SetEnabled(CalendarInfoEventIds id, bool enabled) { if (enabled) disabled.Remove(id); else disabled.Add(id); }
        public bool IsEnabled(CalendarInfoEventIds id) => !disabled.Contains(id);
    }
}
