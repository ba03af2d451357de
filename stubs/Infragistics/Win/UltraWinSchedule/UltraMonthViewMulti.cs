// Stand-in for Infragistics's UltraMonthViewMulti (Infragistics is not served): a multi-month date picker; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraMonthViewMulti : Control
    {
    }
}
