// Stand-in for Infragistics's DayOfWeekEnumerator (Infragistics is not served): walks the days of the week; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DayOfWeekEnumerator
    {
    }
}
