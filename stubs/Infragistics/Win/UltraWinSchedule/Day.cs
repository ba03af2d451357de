// Stand-in for Infragistics's Day (Infragistics is not served): one date of the calendar; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class Day
    {
        public Day(DateTime date) { Date = date.Date; }
        public DateTime Date { get; }
        public bool Selected { get; set; }
        public Infragistics.Win.UltraWinSchedule.AppointmentsCollection Appointments { get; } = new Infragistics.Win.UltraWinSchedule.AppointmentsCollection();
    }
}
