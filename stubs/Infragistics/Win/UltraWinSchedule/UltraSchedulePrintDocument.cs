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
        public UltraSchedulePrintDocument() { }
        public UltraSchedulePrintDocument(IContainer container) { container?.Add(this); }
        public bool ExcludeNonWorkingDays { get; set; }
        public Infragistics.Win.UltraWinSchedule.SchedulePrintStyle PrintStyle { get; set; }
        public void Reset(bool arg0) { }
        public Infragistics.Win.UltraWinSchedule.WeeklyLayoutStyle WeeklyLayoutStyle { get; set; }
    }
}
