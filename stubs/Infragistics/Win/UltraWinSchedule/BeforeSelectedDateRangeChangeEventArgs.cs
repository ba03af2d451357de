// Stand-in for Infragistics's BeforeSelectedDateRangeChangeEventArgs (Infragistics is not served): event data; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class BeforeSelectedDateRangeChangeEventArgs : CancelEventArgs
    {
    }
}
