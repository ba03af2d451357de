// Stand-in for Infragistics's UltraCalendarInfo (Infragistics is not served): the calendar's data: appointments, owners, selected days; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarInfo : Component
    {
    }
}
