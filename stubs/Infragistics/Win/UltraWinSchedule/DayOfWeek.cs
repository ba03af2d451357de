// Stand-in for Infragistics's DayOfWeek (Infragistics is not served): one day of the week in the calendar's settings; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DayOfWeek
    {
    }
}
