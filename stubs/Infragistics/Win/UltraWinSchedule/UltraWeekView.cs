// Stand-in for Infragistics's UltraWeekView (Infragistics is not served): a week view of the appointments; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraWeekView : Control
    {
    }
}
