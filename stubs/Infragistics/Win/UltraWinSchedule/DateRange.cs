// Stand-in for Infragistics's DateRange (Infragistics is not served): a selected range of dates; only called members.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DateRange
    {
        public DateRange(DateTime startDate, DateTime endDate) { StartDate = startDate.Date; EndDate = endDate.Date; }
        public DateTime StartDate { get; }
        public DateTime EndDate { get; }
        public bool Contains(DateTime date) => date.Date >= StartDate && date.Date <= EndDate;
    }
}
