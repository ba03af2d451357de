// Stand-in for Infragistics's CalendarInfoCategories (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum CalendarInfoCategories
    {
        None,
        Appointments,
        Holidays,
        Notes,
        Owners,
        All
    }
}
