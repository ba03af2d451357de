// Stand-in for Infragistics's DateInterval (Infragistics is not served): a settings object of the date picker; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class DateInterval
    {
    }
}
