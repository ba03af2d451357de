// Stand-in for Infragistics's TipStyleDay (Infragistics is not served): only the values the code names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum TipStyleDay
    {
        None,
        IdleDuration,
        Custom,
        Normal
    }
}
