// Stand-in for Infragistics's DayViewGroupingStyle (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum DayViewGroupingStyle
    {
        NoGrouping,
        DateWithinOwner,
        OwnerWithinDate,
        Horizontal,
        Unified,
    }
}
