// Stand-in for Infragistics's TimeInterval (Infragistics is not served): a settings object of the calendar; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class TimeInterval
    {
    }
}
