// Stand-in for Infragistics's UltraDayView (Infragistics is not served): a day view of the appointments; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraDayView : Control
    {
    }
}
