// Stand-in for Infragistics's UltraCalendarCombo (Infragistics is not served): a date picker; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarCombo : DateTimePicker
    {
    }
}
