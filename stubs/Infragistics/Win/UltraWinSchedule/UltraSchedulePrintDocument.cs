// Stand-in for Infragistics's UltraSchedulePrintDocument (Infragistics is not served): prints the calendar; only called members.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraSchedulePrintDocument : System.Drawing.Printing.PrintDocument
    {
    }
}
