// Stand-in for Infragistics's SchedulePrintStyle (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum SchedulePrintStyle
    {
        Daily,
        Weekly,
        Monthly,
        TriFold,
        CalendarDetails,
        Memo,
        Yearly,
        Day,
        Month,
        Week,
        DailyCalendarStyle,
        WeeklyCalendarStyle,
        MonthlyCalendarStyle,
        YearlyCalendarStyle,
        TriFoldCalendarStyle,
        CalendarDetailsStyle,
        AppointmentsOnlyMemoStyle,
    }
}
