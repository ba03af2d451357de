// Stand-in for Infragistics's UltraMonthViewSingle (Infragistics is not served): a month view of the appointments; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraMonthViewSingle : Control
    {
    }
}
