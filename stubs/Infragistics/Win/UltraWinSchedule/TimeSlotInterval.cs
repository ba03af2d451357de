// Stand-in for Infragistics's TimeSlotInterval (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum TimeSlotInterval
    {
        Minutes1,
        Minutes2,
        Minutes3,
        Minutes4,
        Minutes5,
        Minutes6,
        Minutes10,
        Minutes12,
        Minutes15,
        Minutes20,
        Minutes30,
        Minutes60,
        FifteenMinutes,
        FiveMinutes,
        FourMinutes,
        OneMinute,
        SixMinutes,
        SixtyMinutes,
        TenMinutes,
        ThirtyMinutes,
        ThreeMinutes,
        TwelveMinutes,
        TwentyMinutes,
        TwoMinutes
    }
}
